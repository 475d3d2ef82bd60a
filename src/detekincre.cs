using UnityEngine;
using UnityEngine.UI;
public class detekincre : MonoBehaviour {

    private Button btn;
    private Text text;
    // Use this for initialization
	void Start () {
        text = GetComponentInChildren<Text>();
        btn = GetComponent<Button>();
    }
	
	// Update is called once per frame
	void Update () {
        if (btn.interactable)
        {
            text.color = new Color(0.5f, 0.5f, 0.5f);
        }
        else
        {
            // Same grey at half alpha marks the disabled state; enabled stays opaque.
            text.color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
        }
	}
}
