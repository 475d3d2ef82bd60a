/*
 * Each second after it starts, adds 30 to waktutext.timer when dapettambahan is set and 50 to
 * score.scoree when dapetscore is set, then deactivates this object.
 */
using UnityEngine;
using System.Collections;

public class hilangdetik : MonoBehaviour {
    
    public bool dapettambahan;
    public bool dapetscore;

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        StartCoroutine("hilang");
	}

    IEnumerator hilang()
    {
        yield return new WaitForSeconds(1);
        if(dapettambahan)
        {
            waktutext.timer += 30;
        }
        if(dapetscore)
        {
            score.scoree += 50;
        }
        gameObject.SetActive(false);
        StopCoroutine("hilang");
    }
}
