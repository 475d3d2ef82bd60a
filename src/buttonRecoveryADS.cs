/*
 * Initialises Unity Ads and reveals recoverASLI once an ad is ready. A click shows the ad, sets
 * ReRecover.continueads to start its timed recovery, and hides this button.
 */
using UnityEngine;
using System.Collections;

using UnityEngine.UI;
using UnityEngine.Advertisements;

public class buttonRecoveryADS : MonoBehaviour {

    public GameObject recoverASLI;
    // Use this for initialization
    void Start () {
        Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", true);
    }
	
	// Update is called once per frame
	void Update () {
        StartCoroutine(ShowAdWhenReady());

        if (Advertisement.isReady(null))
        {
            
        }
	}
    IEnumerator ShowAdWhenReady()
    {
        while (!Advertisement.isReady(null))
            yield return null;

        recoverASLI.SetActive(true);        
    }

    /// <summary>
    /// Does nothing unless an ad is ready, so a click before an ad loads leaves the button in
    /// place.
    /// </summary>
    public void Recoverklik()
    {
        if (Advertisement.IsReady())
        {
            Advertisement.Show();
            ReRecover.continueads = true;
            gameObject.SetActive(false);
        }
    }
}
