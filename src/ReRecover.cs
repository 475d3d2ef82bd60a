/*
 * Whenever continueads is set, Update starts a 40-second wait that then shows recoman and clears
 * the flag. buttonRecoveryADS sets the flag after showing an ad.
 */
using UnityEngine;
using System.Collections;

public class ReRecover : MonoBehaviour {

    public GameObject recoman;

    public static bool continueads;
    // Use this for initialization
    void Start () {
        continueads = false;
    }
	
	// Update is called once per frame
	void Update () {
	    if(continueads)
        {
            StartCoroutine("reco");
        }
	}

    IEnumerator reco()
    {
        yield return new WaitForSeconds(40);
        recoman.SetActive(true);
        continueads = false;
        StopCoroutine("reco");
    }
}
