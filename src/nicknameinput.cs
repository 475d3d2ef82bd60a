/*
 * Saves the typed nickname under the "nick" pref and loads nextscene. It does this only once
 * penentuscene.penentu is nonzero, so pressing the button with penentu 0 does nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class nicknameinput : MonoBehaviour {

    InputField input;
    string namanya;
	public string nextscene;
	// Use this for initialization
	void Start () {
        input = GetComponent<InputField>();
	}
	
	// Update is called once per frame
	void Update () {
        // The text is copied every frame, so changenow always saves the field's latest content.
        namanya = input.text;
	}
	public void changenow()
	{
		if(penentuscene.penentu == 0)
		{
		}
		else
		{
			PlayerPrefs.SetString("nick",namanya);
			if(penentuscene.penentu == 1)
			{
			  Application.LoadLevel(nextscene);
			}
			
			else if(penentuscene.penentu == 2)
			{
			  Application.LoadLevel(nextscene);
			}

			
		}
		
	}
}
