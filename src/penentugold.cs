/*
 * Raises the gold progress levelgold.golder from the gold stage in play. Each frame Update reads
 * perbedaangold.inilevelberapa and, for stages 1 to 5, latches the matching static flag. Every
 * latched flag then lifts golder to at least the stage number plus one. Because the flags are
 * static and never cleared here, a stage reached once keeps its minimum for the rest of the
 * session.
 */
using UnityEngine;
using System.Collections;

public class penentugold : MonoBehaviour {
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
        // Example: inilevelberapa 3 sets lvlempat, so golder 1 becomes 4, and levelgold then
        // enables buttons with thresholds up to 4.
        if (perbedaangold.inilevelberapa == 1)
        {
            lvldua = true;
        }
        if (perbedaangold.inilevelberapa == 2)
        {
            lvltiga = true;
        }
        if (perbedaangold.inilevelberapa == 3)
        {
            lvlempat = true;
        }
        if (perbedaangold.inilevelberapa == 4)
        {
            lvllima = true;
        }
        if (perbedaangold.inilevelberapa == 5)
        {
            lvlenam = true;
        }

        // Checked in ascending order, so with several flags set the highest one decides, and a
        // higher saved golder is left alone.
        if (lvldua)
        {
            if (levelgold.golder < 2)
            {
                levelgold.golder = 2;
            }
        }
        if (lvltiga)
        {
            if (levelgold.golder < 3)
            {
                levelgold.golder = 3;
            }
        }
        if (lvlempat)
        {
            if (levelgold.golder < 4)
            {
                levelgold.golder = 4;
            }
        }
        if(lvllima)
        {
            if (levelgold.golder < 5)
            {
                levelgold.golder = 5;
            }
        }
        if(lvlenam)
        {
            if (levelgold.golder < 6)
            {
                levelgold.golder = 6;
            }
        }
	}

}
