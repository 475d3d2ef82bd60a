/*
 * Shows and saves a per-stage counter out of 25. Start loads six static counters from the "Pa" to
 * "Pf" prefs. Each frame Update copies this object's levelberapa into the static inilevelberapa,
 * which penentuaktiflevel reads, and writes the counter of the flagged stage to the Text.
 * OnDestroy saves all six counters, and KEMBALIKENOL zeroes only the flagged ones, both in memory
 * and in prefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class perbedaan : MonoBehaviour {
   public bool lvlsatu;
   public bool lvldua;
   public bool lvltiga;
   public bool lvlempat;
   public bool lvllima;
   public bool lvlenam;
    Text text;
    public int levelberapa;
    /// <summary>
    /// Static, so with several instances in one scene it holds the levelberapa of whichever
    /// instance ran Update last.
    /// </summary>
    public static int inilevelberapa;
    public static int TextA;
    public static int TextB;
    public static int TextC;
    public static int TextD;
    public static int TextE;
    public static int TextF;
	// Use this for initialization
	void Start () {
        // Only TextA is zeroed before loading. TextB to TextF use their current static values as
        // the default for a missing key, which is 0 on the first load.
        TextA =0;
        text = GetComponent<Text>();
        TextA=PlayerPrefs.GetInt("Pa",TextA);
        TextB=PlayerPrefs.GetInt("Pb",TextB);
        TextC=PlayerPrefs.GetInt("Pc",TextC);
        TextD=PlayerPrefs.GetInt("Pd",TextD);
        TextE=PlayerPrefs.GetInt("Pe",TextE);
        TextF=PlayerPrefs.GetInt("Pf",TextF);
	}
    void OnDestroy()
    {
        // Saving on destroy writes the static values, which KEMBALIKENOL zeroes along with the prefs.
        PlayerPrefs.SetInt("Pa",TextA);
        PlayerPrefs.SetInt("Pb",TextB);
        PlayerPrefs.SetInt("Pc",TextC);
        PlayerPrefs.SetInt("Pd",TextD);
        PlayerPrefs.SetInt("Pe",TextE);
        PlayerPrefs.SetInt("Pf",TextF);
    }
	// Update is called once per frame
	void Update () {
        // Published every frame, so penentuaktiflevel sees this stage number as long as this
        // object is active.
        inilevelberapa = levelberapa;
        // If several flags are ticked, the last one in this order sets the text. Example: lvlsatu
        // and lvltiga with TextC 7 show "7 / 25".
        if (lvlsatu)
        {
            text.text = TextA + " / 25";
        }
        if (lvldua)
        {
            text.text = TextB + " / 25";
        }
        if (lvltiga)
        {
            text.text = TextC + " / 25";
        }
        if (lvlempat)
        {
            text.text = TextD + " / 25";
        }
        if (lvllima)
        {
            text.text = TextE + " / 25";
        }
        if (lvlenam)
        {
            text.text = TextF + " / 25";
        }
	}
    /// <summary>
    /// Clears the saved score and the in-memory static counter only for the levels whose flags are
    /// set.
    /// </summary>
    public void KEMBALIKENOL()
    {
        // With no flag ticked, nothing is cleared. Each flag clears only its own counter and its
        // own key.
        if (lvlsatu)
        {
            TextA = 0;
            PlayerPrefs.SetInt("Pa", 0);
        }
        if (lvldua)
        {
            TextB = 0;
            PlayerPrefs.SetInt("Pb", 0);
        }
        if (lvltiga)
        {
            TextC = 0;
            PlayerPrefs.SetInt("Pc", 0);
        }
        if (lvlempat)
        {
            TextD = 0;
            PlayerPrefs.SetInt("Pd", 0);
        }
        if (lvllima)
        {
            TextE = 0;
            PlayerPrefs.SetInt("Pe", 0);
        }
        if (lvlenam)
        {
            TextF = 0;
            PlayerPrefs.SetInt("Pf", 0);
        }
    }
}
