/*
 * Shows and saves a per-stage counter out of 25 for adventure stages. Start loads six static
 * counters from the "PerbedaADa" to "PerbedaADf" prefs. Each frame Update copies levelberapa into
 * the static inilevelberapa, which penentuaktiflevelad uses to raise adventure progress, and
 * writes the flagged stage's counter to the Text. OnDestroy saves all six counters, and
 * KEMBALIKENOL zeroes only the flagged ones.
 */
using UnityEngine;
using UnityEngine.UI;

public class perbedaanadventure : MonoBehaviour {
   public bool lvlsatu;
   public bool lvldua;
   public bool lvltiga;
   public bool lvlempat;
   public bool lvllima;
   public bool lvlenam;
    Text text;
    public int levelberapa;
    /// <summary>
    /// Static and shared, so the instance that updates last in a frame decides the stage number
    /// that penentuaktiflevelad sees.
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
        // TextA alone is reset before loading. The other counters fall back to their current
        // static values when a key is missing, which is 0 on the first load.
        TextA =0;
        text = GetComponent<Text>();
        TextA=PlayerPrefs.GetInt("PerbedaADa",TextA);
        TextB=PlayerPrefs.GetInt("PerbedaADb",TextB);
        TextC=PlayerPrefs.GetInt("PerbedaADc",TextC);
        TextD=PlayerPrefs.GetInt("PerbedaADd",TextD);
        TextE=PlayerPrefs.GetInt("PerbedaADe",TextE);
        TextF=PlayerPrefs.GetInt("PerbedaADf",TextF);
	}
    void OnDestroy()
    {
        // Written when this object is destroyed; KEMBALIKENOL zeroes these values as well as the prefs.
        PlayerPrefs.SetInt("PerbedaADa",TextA);
        PlayerPrefs.SetInt("PerbedaADb",TextB);
        PlayerPrefs.SetInt("PerbedaADc",TextC);
        PlayerPrefs.SetInt("PerbedaADd",TextD);
        PlayerPrefs.SetInt("PerbedaADe",TextE);
        PlayerPrefs.SetInt("PerbedaADf",TextF);
    }
	// Update is called once per frame
	void Update () {
        // Copied every frame rather than once, so changing levelberapa at runtime takes effect on
        // the next frame.
        inilevelberapa = levelberapa;
        // With several flags ticked, the last true one in this order wins the text. Example:
        // lvldua and lvlenam with TextF 12 show "12 / 25".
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
    /// Resets the saved prefs and the static counters of the flagged levels.
    /// </summary>
    public void KEMBALIKENOL()
    {
        // Each flag clears its own counter and key, so an instance with only lvllima ticked resets
        // only TextE and "PerbedaADe".
        if (lvlsatu)
        {
            TextA = 0;
            PlayerPrefs.SetInt("PerbedaADa", 0);
        }
        if (lvldua)
        {
            TextB = 0;
            PlayerPrefs.SetInt("PerbedaADb", 0);
        }
        if (lvltiga)
        {
            TextC = 0;
            PlayerPrefs.SetInt("PerbedaADc", 0);
        }
        if (lvlempat)
        {
            TextD = 0;
            PlayerPrefs.SetInt("PerbedaADd", 0);
        }
        if (lvllima)
        {
            TextE = 0;
            PlayerPrefs.SetInt("PerbedaADe", 0);
        }
        if (lvlenam)
        {
            TextF = 0;
            PlayerPrefs.SetInt("PerbedaADf", 0);
        }
    }
}
