/*
 * Handles menu input and scene changes. Escape works as a two-press exit. The first press sets jml
 * to 1, places the ad banner and shows a toast. While jml stays above 0, Update keeps restarting
 * kurangin, which clears jml about four seconds after the first press. A second press within that
 * time shows an interstitial and quits 0.2 s later. Each public button handler starts a coroutine
 * by name that waits one second and then loads a configured scene or reloads the current one. Rate
 * and Facebook open the configured URLs.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class menu : MonoBehaviour {
 public string sceneganti;
 public string scenegantidua;
 public string scenegantitiga;
 public string rate;
 public string facebook;
 /// <summary>
 /// Escape-press counter: 0 means no recent press, and any positive value arms the exit.
 /// </summary>
 int jml;	
	// Use this for initialization
	void Start () {
        jml = 0;
	}

	   private IEnumerator exit()
    {
        yield return new WaitForSeconds(0.2f);
        Application.Quit();
        StopCoroutine("exit");
    }
    
	
	private IEnumerator kurangin()
    {
        yield return new WaitForSeconds(4);
        jml=0;
        StopCoroutine("kurangin");
    }

	// Update is called once per frame
	void Update () {
	    // This starts a new kurangin every frame while jml is positive, so many run at once. The
	    // earliest one finishes about four seconds after the first press and sets jml back to 0.
	    if(jml >0)
        {
            StartCoroutine("kurangin");
        }
        
        // The first press only increments jml and shows a toast. While jml is above 0, the next
        // press shows an ad and quits.
        if(Input.GetKeyDown(KeyCode.Escape))
        {
            if(jml > 0)
            {
                // Reached only on a press made while jml is still positive, that is, within the
                // reset window.
                AdmobVNTIS_Interstitial._showInterstitialImmediately();
                StartCoroutine("exit");
            }
            else
            {
                // jml is incremented even if no ad instance is found, so the second press still
                // exits in that case.
                jml++;
                AdmobVNTIS ads = AdmobVNTIS._get();
                if (ads != null)
                {
                    // Anchors the banner to the bottom, centred horizontally. The 2 passed next
                    // matches the two rules in the array.
                    AdmobVNTIS.Rules[] rulerule = new AdmobVNTIS.Rules[] { AdmobVNTIS.Rules.ALIGN_PARENT_BOTTOM, AdmobVNTIS.Rules.CENTER_HORIZONTAL };
                    ads.setRules(rulerule, 2);
                    Toast.showText("Press Back Again To Exit", Toast.LENGTH_SHORT);
                }

            }
           
        }
		
	}
	   
    /// <summary>
    /// These handlers are for UI button events. They start coroutines by string, so each name must
    /// match its IEnumerator method exactly.
    /// </summary>
    public void gantiScene()
    {
        StartCoroutine("gantiScenes");
    }
    public void gantiScenedua()
    {
        StartCoroutine("ExRetry");
    }
    public void RetryChallange()
    {
        StartCoroutine("RetryChallanges");
    }
    public void gantiScenestiga()
    {
        StartCoroutine("gantitiga");
    }

    private IEnumerator gantiScenes()
    {
        yield return new WaitForSeconds(1);
        Application.LoadLevel(sceneganti);
        StopCoroutine("gantiScenes");
    }
    
    private IEnumerator ExRetry()
    {
        yield return new WaitForSeconds(1);
        Application.LoadLevel(scenegantidua);
        StopCoroutine("ExRetry");
    }
    private IEnumerator RetryChallanges()
    {
        yield return new WaitForSeconds(1);
        // Reloads by the current level's index, so it does not depend on the configured scene
        // names.
        Application.LoadLevel(Application.loadedLevel);
        StopCoroutine("RetryChallanges");
    }
    private IEnumerator gantitiga()
    {
        yield return new WaitForSeconds(1);
        Application.LoadLevel(scenegantitiga);
        StopCoroutine("gantitiga");
    }
    public void Rate()
    {
        Application.OpenURL(rate);
    }
    public void Facebook()
    {
        Application.OpenURL(facebook);
    }
}
