/*
 * After a two-second splash, loads nextnickname while penentuscene.penentu is still 0, or
 * nextscene once it is 1 or more. A negative penentu loads neither scene.
 */
using UnityEngine;
using System.Collections;

public class splashscreen : MonoBehaviour {

	public string nextscene;
	public string nextnickname;
	// Use this for initialization
	void Start () {
	    StartCoroutine("startsplash");
	}

	// Update is called once per frame
	void Update () {
	
	}
	private IEnumerator startsplash()
	{
		yield return new WaitForSeconds(2);
        if(penentuscene.penentu == 0)
        {
        	Application.LoadLevel(nextnickname);
        }
        else if(penentuscene.penentu >= 1)
        {
        	Application.LoadLevel(nextscene);
        }
	    StopCoroutine("startsplash");
	}
}
