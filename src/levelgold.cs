/*
 * Enables or disables a UI Button according to saved gold-mode progress. Start loads the static
 * golder from the "gold" pref, and each frame Update clamps it to 1..6 and compares it with the
 * threshold of whichever level flags are ticked. penentugold raises golder while the game runs,
 * and OnDestroy writes the value back.
 */
using UnityEngine;
using UnityEngine.UI;

public class levelgold : MonoBehaviour {

    /// <summary>
    /// Static and shared with penentugold and with every instance of this script.
    /// </summary>
    public static int golder;
	// Use this for initialization
	void Start () {
        golder = 1;
        btn = GetComponent<Button>();
        // If no "gold" key exists, GetInt returns the 1 assigned just before.
        golder = PlayerPrefs.GetInt("gold", golder);
	}
    void OnDestroy()
    {
        PlayerPrefs.SetInt("gold", golder);
    }
	// Update is called once per frame
   public bool lvldua;
   public bool lvltiga;
   public bool lvlempat;
   public bool lvllima;
   public bool lvlenam;
    Button btn;
	void Update () {
        // The clamp runs before the checks, so an out-of-range value such as 0 is treated as 1 and
        // 9 as 6.
        if (golder < 1)
        {
            golder = 1;
        }
        if (golder > 6)
        {
            golder = 6;
        }
        // If several flags are ticked, the last true one in this order decides. Example: golder 4
        // with lvltiga and lvllima gives true, then false.
        if (lvldua)
        {
            if (golder>=2)
            {
                btn.interactable = true;
            }
            else
            {
                 btn.interactable = false;
            }
        }
        if (lvltiga)
        {
            if (golder>=3)
            {
                btn.interactable = true;
            }
            else
            {
                 btn.interactable = false;
            }
        }
        if (lvlempat)
        {
            if (golder>=4)
            {
                btn.interactable = true;
            }
            else
            {
                btn.interactable = false;
            }
        }
        if(lvllima)
        {
            if (golder>=5)
            {
                 btn.interactable = true;
            }
            else
            {
                 btn.interactable = false;
            }
        }
        if(lvlenam)
        {
            if (golder>=6)
            {
                 btn.interactable = true;
            }
            else
            {
                 btn.interactable = false;
            }
        }
		
	}
}
