using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the saved nickname. If none is saved, it shows an empty string.
/// </summary>
public class nickname : MonoBehaviour {

      Text text;
      public string name;
	// Use this for initialization
	void Start () {
        text=GetComponent<Text>();
        name = PlayerPrefs.GetString("nick");
	}
	
	// Update is called once per frame
	void Update () {
        // Rewritten every frame, so changes to name show up right away.
        text.text = name;
	}
}
