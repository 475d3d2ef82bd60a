using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Adventure-mode counterpart of perbedaan. It uses keys "PerbedaADa" to "PerbedaADf" and shows
/// results out of 25.
/// </summary>
public class perbedaanadventure : MonoBehaviour {
   public bool lvlsatu;
   public bool lvldua;
   public bool lvltiga;
   public bool lvlempat;
   public bool lvllima;
   public bool lvlenam;
    Text text;
    public int levelberapa;
    public static int inilevelberapa;
    public static int TextA;
    public static int TextB;
    public static int TextC;
    public static int TextD;
    public static int TextE;
    public static int TextF;
	// Use this for initialization
	void Start () {
        // Only TextA gets an explicit 0 default. B to F fall back to whatever is in memory when
        // their key is missing.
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
        // Written when this object is destroyed, which overrides any prefs that KEMBALIKENOL set
        // earlier in this scene.
        PlayerPrefs.SetInt("PerbedaADa",TextA);
        PlayerPrefs.SetInt("PerbedaADb",TextB);
        PlayerPrefs.SetInt("PerbedaADc",TextC);
        PlayerPrefs.SetInt("PerbedaADd",TextD);
        PlayerPrefs.SetInt("PerbedaADe",TextE);
        PlayerPrefs.SetInt("PerbedaADf",TextF);
    }
	// Update is called once per frame
	void Update () {
        // Feeds perbedaanadventure.inilevelberapa, which penentuaktiflevelad reads to unlock the
        // next adventure level.
        inilevelberapa = levelberapa;
        if (lvlsatu)
        {
            // Each flag picks which stored count is shown. If several flags are set, the last one
            // wins.
            text.text = string.Empty + TextA + " / 25";
        }
        if (lvldua)
        {
            text.text = string.Empty + TextB + " / 25";
        }
        if (lvltiga)
        {
            text.text = string.Empty + TextC + " / 25";
        }
        if (lvlempat)
        {
            text.text = string.Empty + TextD + " / 25";
        }
        if (lvllima)
        {
            text.text = string.Empty + TextE + " / 25";
        }
        if (lvlenam)
        {
            text.text = string.Empty + TextF + " / 25";
        }
	}
    /// <summary>
    /// Resets only the saved prefs for the flagged levels. The static counters are not changed
    /// here.
    /// </summary>
    public void KEMBALIKENOL()
    {
        if (lvlsatu)
        {
            PlayerPrefs.SetInt("PerbedaADa", 0);
        }
        if (lvldua)
        {
            PlayerPrefs.SetInt("PerbedaADb", 0);
        }
        if (lvltiga)
        {
            PlayerPrefs.SetInt("PerbedaADc", 0);
        }
        if (lvlempat)
        {
            PlayerPrefs.SetInt("PerbedaADd", 0);
        }
        if (lvllima)
        {
            PlayerPrefs.SetInt("PerbedaADe", 0);
        }
        if (lvlenam)
        {
            PlayerPrefs.SetInt("PerbedaADf", 0);
        }
    }
}
