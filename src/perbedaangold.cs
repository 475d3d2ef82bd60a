/*
 * Shows and saves a per-stage counter out of 15 for gold stages. Start loads six static counters
 * from the "perbedaGDa" to "perbedaGDf" prefs. Each frame Update copies levelberapa into the
 * static inilevelberapa, which penentugold reads to raise gold progress, and writes the flagged
 * stage's counter to the Text. OnDestroy saves all six counters, and KEMBALIKENOL zeroes only the
 * flagged ones.
 */
using UnityEngine;
using UnityEngine.UI;

public class perbedaangold : MonoBehaviour {
   public bool lvlsatu;
   public bool lvldua;
   public bool lvltiga;
   public bool lvlempat;
   public bool lvllima;
   public bool lvlenam;
    Text text;
    public int levelberapa;
    /// <summary>
    /// Static and shared by every instance, so it holds the levelberapa written last in the frame.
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
        // Only TextA is cleared before loading. TextB to TextF keep their static values as the
        // default for a missing key, which is 0 on the first load.
        TextA =0;
        text = GetComponent<Text>();
        TextA=PlayerPrefs.GetInt("perbedaGDa",TextA);
        TextB=PlayerPrefs.GetInt("perbedaGDb",TextB);
        TextC=PlayerPrefs.GetInt("perbedaGDc",TextC);
        TextD=PlayerPrefs.GetInt("perbedaGDd",TextD);
        TextE=PlayerPrefs.GetInt("perbedaGDe",TextE);
        TextF=PlayerPrefs.GetInt("perbedaGDf",TextF);
	}
    void OnDestroy()
    {
        // Saving happens on destroy and writes the in-memory values, which KEMBALIKENOL zeroes too.
        PlayerPrefs.SetInt("perbedaGDa",TextA);
        PlayerPrefs.SetInt("perbedaGDb",TextB);
        PlayerPrefs.SetInt("perbedaGDc",TextC);
        PlayerPrefs.SetInt("perbedaGDd",TextD);
        PlayerPrefs.SetInt("perbedaGDe",TextE);
        PlayerPrefs.SetInt("perbedaGDf",TextF);
    }
	// Update is called once per frame
	void Update () {
        // Refreshed every frame, so penentugold follows the stage of whichever instance is active.
        inilevelberapa = levelberapa;
        // The total shown here is 15, not the 25 used by the other two counters. With several
        // flags ticked, the last true one wins. Example: lvlempat with TextD 9 shows "9 / 15".
        if (lvlsatu)
        {
            text.text = TextA + " / 15";
        }
        if (lvldua)
        {
            text.text = TextB + " / 15";
        }
        if (lvltiga)
        {
            text.text = TextC + " / 15";
        }
        if (lvlempat)
        {
            text.text = TextD + " / 15";
        }
        if (lvllima)
        {
            text.text = TextE + " / 15";
        }
        if (lvlenam)
        {
            text.text = TextF + " / 15";
        }
	}
    /// <summary>
    /// The saved prefs and the static fields of the flagged levels are zeroed.
    /// </summary>
    public void KEMBALIKENOL()
    {
        // A flag that is not ticked leaves both the counter and its key untouched.
        if (lvlsatu)
        {
            TextA = 0;
            PlayerPrefs.SetInt("perbedaGDa", 0);
        }
        if (lvldua)
        {
            TextB = 0;
            PlayerPrefs.SetInt("perbedaGDb", 0);
        }
        if (lvltiga)
        {
            TextC = 0;
            PlayerPrefs.SetInt("perbedaGDc", 0);
        }
        if (lvlempat)
        {
            TextD = 0;
            PlayerPrefs.SetInt("perbedaGDd", 0);
        }
        if (lvllima)
        {
            TextE = 0;
            PlayerPrefs.SetInt("perbedaGDe", 0);
        }
        if (lvlenam)
        {
            TextF = 0;
            PlayerPrefs.SetInt("perbedaGDf", 0);
        }
    }
}
