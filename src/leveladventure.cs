/*
 * Enables or disables a UI Button according to saved adventure progress. Start loads the static
 * adventer from the "advent" pref, and each frame Update clamps it to 1..6 and compares it with
 * the threshold of whichever level flags are ticked on the Inspector. penentuaktiflevelad raises
 * adventer while the game runs, and OnDestroy writes it back to prefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class leveladventure : MonoBehaviour {

    /// <summary>
    /// Static, so every instance of this script and penentuaktiflevelad read and write the same
    /// value.
    /// </summary>
    public static int adventer;
	// Use this for initialization
	void Start () {
        adventer = 1;
        btn = GetComponent<Button>();
        // The 1 assigned just before is only the default that GetInt returns when no "advent" key
        // is saved.
        adventer = PlayerPrefs.GetInt("advent", adventer);
	}
    void OnDestroy()
    {
        PlayerPrefs.SetInt("advent",adventer);
    }
	// Update is called once per frame
   public bool lvldua;
   public bool lvltiga;
   public bool lvlempat;
   public bool lvllima;
   public bool lvlenam;
   Button btn;

    void Update()
    {
        if (adventer < 1)
        {
            adventer = 1;
        }
        if (adventer > 6)
        {
            adventer = 6;
        }
        // Each flag tests its own threshold, and when several flags are set the last true one in
        // this order decides interactable. Example: adventer 3 with lvldua and lvlenam set gives
        // true, then false, so the button ends up disabled. With no flag set, the button is never
        // changed.
        if (lvldua)
        {
            if (adventer >= 2)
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
            if (adventer >= 3)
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
            if (adventer >= 4)
            {
                btn.interactable = true;
            }
            else
            {
                btn.interactable = false;
            }
        }
        if (lvllima)
        {
            if (adventer >= 5)
            {
                btn.interactable = true;
            }
            else
            {
                btn.interactable = false;
            }
        }
        if (lvlenam)
        {
            if (adventer >= 6)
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
