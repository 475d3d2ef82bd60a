/*
 * Raises level.leveler from the stage in play. Each frame Update reads perbedaan.inilevelberapa
 * and, for stages 1 to 5, latches the matching static flag. Every latched flag then lifts leveler
 * to at least the stage number plus one. The flags are static and never cleared here, so once set
 * they keep enforcing that minimum for the rest of the session.
 */
using UnityEngine;
using System.Collections;

public class penentuaktiflevel : MonoBehaviour {
    /// <summary>
    /// Static, so the latched state outlives this object and is shared by every instance.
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
        // Example: inilevelberapa 2 sets lvltiga, and leveler 1 becomes 3. If inilevelberapa later
        // reads 1, lvldua is set too, but leveler stays 3, because this code only ever raises it.
        if (perbedaan.inilevelberapa == 1)
        {
            lvldua = true;
        }
        if (perbedaan.inilevelberapa == 2)
        {
            lvltiga = true;
        }
        if (perbedaan.inilevelberapa == 3)
        {
            lvlempat = true;
        }
        if (perbedaan.inilevelberapa == 4)
        {
            lvllima = true;
        }
        if (perbedaan.inilevelberapa == 5)
        {
            lvlenam = true;
        }

        // Lower flags are checked first, so when several are set the highest one decides the final
        // minimum.
        if (lvldua)
        {
            if (level.leveler < 2)
            {
                level.leveler = 2;
            }
        }
        if (lvltiga)
        {
            if (level.leveler < 3)
            {
                level.leveler = 3;
            }
        }
        if (lvlempat)
        {
            if (level.leveler < 4)
            {
                level.leveler = 4;
            }
        }
        if(lvllima)
        {
            if (level.leveler < 5)
            {
                level.leveler = 5;
            }
        }
        if(lvlenam)
        {
            if (level.leveler < 6)
            {
                level.leveler = 6;
            }
        }
	}

}
