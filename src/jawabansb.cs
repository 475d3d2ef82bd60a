/*
 * Handles one answer button for questions whose levels are tracked in perbedaan, sharing statics
 * with Darah and disabl. Each frame it sets interactability from disabl.penentu, advances on a
 * pass or full-answer help, and applies the 50:50 help. jawab scores a click, then locks every
 * button and swaps panels after one second.
 */
using UnityEngine;
using System.Collections;

using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class jawabansb : MonoBehaviour
{

    /// <summary>
    /// Set only on the right answer; it decides the scoring branch in jawab and keeps this button
    /// visible during the 50:50 help.
    /// </summary>
    public bool benar;
    public bool levelberikut;
    public GameObject next;
    public GameObject panel;

    private Animator anim;
    private Button btn;

    /// <summary>
    /// Start clears these flags and Update sets the one of the level being played, so a correct
    /// answer raises only that level's count, even after other levels in the same run.
    /// </summary>
    public static bool levelA;
    public static bool levelB;
    public static bool levelC;
    public static bool levelD;
    public static bool levelE;
    public static bool levelF;

    /// <summary>
    /// Lets a wrong answer on the last question skip the life loss.
    /// </summary>
    public bool finalquestion;
    // Use this for initialization
    void Start()
    {
        btn = GetComponent<Button>();
        anim = GetComponent<Animator>();
        disabl.penentu = 1;
        levelA = levelB = levelC = levelD = levelE = levelF = false;
    }

    // Update is called once per frame
    void Update()
    {
        if (disabl.penentu > 0)
        {
            btn.interactable = true;
        }
        else
        {
            btn.interactable = false;
        }
        // The first button to see the counter clears it, so one help press advances the question
        // only once.
        if (Darah.benarseratus >= 1)
        {
            Darah.benarseratus = 0;
            next.SetActive(true);
            panel.SetActive(false);
        }
        if (Darah.pass >= 1)
        {
            Darah.pass = 0;
            next.SetActive(true);
            panel.SetActive(false);
        }

        // Example: LimavLima makes benarlima 2, so the first two wrong buttons to run hide
        // themselves and any further wrong button stays.
        if (!benar && Darah.benarlima > 0)
        {
            gameObject.SetActive(false);
            Darah.benarlima--;
        }
        if (perbedaan.inilevelberapa == 1)
        {
            levelA = true;
        }
        if (perbedaan.inilevelberapa == 2)
        {
            levelB = true;
        }
        if (perbedaan.inilevelberapa == 3)
        {
            levelC = true;
        }
        if (perbedaan.inilevelberapa == 4)
        {
            levelD = true;
        }
        if (perbedaan.inilevelberapa == 5)
        {
            levelE = true;
        }
        if (perbedaan.inilevelberapa == 6)
        {
            levelF = true;
        }
    }
    /// <summary>
    /// Adds 1 instead of setting it, which reopens the buttons once the one-second animation ends,
    /// then swaps the answered panel for the next one.
    /// </summary>
    IEnumerator nonaktif()
    {
        yield return new WaitForSeconds(1);
        disabl.penentu = disabl.penentu + 1;
        next.SetActive(true);
        panel.SetActive(false);
        StopCoroutine("nonaktif");
    }

    public void jawab()
    {
        if (benar)
        {
            
            if (levelA)
            {
                perbedaan.TextA++;
            }
            if (levelB)
            {
                perbedaan.TextB++;
            }
            if (levelC)
            {
                perbedaan.TextC++;
            }
            if (levelD)
            {
                perbedaan.TextD++;
            }
            if (levelE)
            {
                perbedaan.TextE++;
            }
            if (levelF)
            {
                perbedaan.TextF++;
            }
            Darah.bonus++;
            Darah.nilaiamazing++;

            anim.SetTrigger("benar");

            StartCoroutine("nonaktif");
            disabl.penentu = 0;
        }
        else if (finalquestion)
        {
            anim.SetTrigger("salah");
            StartCoroutine("nonaktif");
            disabl.penentu = 0;
        }
        else
        {
            // Lives start at 2, so a second wrong answer drops them below 1 and Darah shows game
            // over.
            Darah.nyawa--;
            anim.SetTrigger("salah");
            StartCoroutine("nonaktif");
            disabl.penentu = 0;
        }
        
        
    }

}
