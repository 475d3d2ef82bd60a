/*
 * Made for a button's click: gantiScene waits one second, so a transition can play, then loads the
 * scene named in scenenya.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class klikscene : MonoBehaviour {
    public string scenenya;
	// Use this for initialization
	void Start () {
	
	}

    IEnumerator ganti()
    {
        yield return new WaitForSeconds(1);
        Application.LoadLevel(scenenya);
        StopCoroutine("ganti");
    }

    public void gantiScene()
    {
        StartCoroutine("ganti");
    }
}
