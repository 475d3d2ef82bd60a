/*
 * Unlocks level-select buttons by progress. leveler is loaded from PlayerPrefs "level" (default
 * 1), clamped to 1–6 each frame, and saved on destroy. A button with one lvl flag ticked stays
 * interactable only while leveler reaches that level; a button with no flag is left unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

public class level : MonoBehaviour {

    /// <summary>
    /// Shared by every level button, so each Start reloads it and each OnDestroy writes it back.
    /// </summary>
    public static int leveler;
    public bool lvldua;
    public bool lvltiga;
    public bool lvlempat;
    public bool lvllima;
    public bool lvlenam;
    private Button btn;
	// Use this for initialization
	void Start () {
        leveler = 1;
        btn = GetComponent<Button>();
        leveler = PlayerPrefs.GetInt("level", leveler);
	}

    void OnDestroy()
    {
        PlayerPrefs.SetInt("level", leveler);
    }

	// Update is called once per frame
	void Update () {
        if(leveler < 1)
        {
            leveler = 1;
        }
        if (leveler > 6)
        {
            leveler = 6;
        }
        // Example: with leveler at 3, the lvldua and lvltiga buttons are interactable, while the
        // lvlempat, lvllima and lvlenam buttons are not.
        if (lvldua)
        {
            if(leveler >= 2)
            {
                btn.interactable = true;
            }
            else
            {
                btn.interactable = false;
            }
        }
        if(lvltiga)
        {
            if(leveler >= 3)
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
            if (leveler >= 4)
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
            if (leveler >= 5)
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
            if (leveler >= 6)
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
