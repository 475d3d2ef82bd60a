/*
 * Raises the adventure progress leveladventure.adventer from the adventure stage in play. Each
 * frame Update reads perbedaanadventure.inilevelberapa and, for stages 1 to 5, latches the
 * matching static flag. Every latched flag then lifts adventer to at least the stage number plus
 * one. leveladventure later clamps adventer to 1..6, and the highest value set here is 6, at stage
 * 5.
 */
using UnityEngine;
using System.Collections;

public class penentuaktiflevelad : MonoBehaviour {
    /// <summary>
    /// Static flags that are never reset in this code, so once set they keep forcing their minimum
    /// for the rest of the session.
    /// </summary>
    public static bool lvldua;
    public static bool lvltiga;
    public static bool lvlempat;
    public static bool lvllima;
    public static bool lvlenam;
    public int nilai;
    void Start () {
        StartCoroutine("mulai");
	}

    private IEnumerator mulai()
    {
        yield return new WaitForSeconds(2.5f);
        StopCoroutine("mulai");
    }
	
	// Update is called once per frame
	void Update () {
        // Example: inilevelberapa 4 sets lvllima, so adventer 2 becomes 5 and leveladventure then
        // enables buttons whose threshold is 5 or lower.
        if (perbedaanadventure.inilevelberapa == 1)
        {
            lvldua = true;
        }
        if (perbedaanadventure.inilevelberapa == 2)
        {
            lvltiga = true;
        }
        if (perbedaanadventure.inilevelberapa == 3)
        {
            lvlempat = true;
        }
        if (perbedaanadventure.inilevelberapa == 4)
        {
            lvllima = true;
        }
        if (perbedaanadventure.inilevelberapa == 5)
        {
            lvlenam = true;
        }

        // These checks only raise the value, so progress saved in prefs that is already higher is
        // never lowered.
        if (lvldua)
        {
            if (leveladventure.adventer < 2)
            {
                leveladventure.adventer = 2;
            }
        }
        if (lvltiga)
        {
            if (leveladventure.adventer < 3)
            {
                leveladventure.adventer = 3;
            }
        }
        if (lvlempat)
        {
            if (leveladventure.adventer < 4)
            {
                leveladventure.adventer = 4;
            }
        }
        if(lvllima)
        {
            if (leveladventure.adventer < 5)
            {
                leveladventure.adventer = 5;
            }
        }
        if(lvlenam)
        {
            if (leveladventure.adventer < 6)
            {
                leveladventure.adventer = 6;
            }
        }
	}

}
