using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Keeps this toggle in sync with the language choice. It is on only while Indonesian (2) is
/// selected.
/// </summary>
public class pergantianb : MonoBehaviour {
    Toggle togelB;

	// Use this for initialization
	void Start () {
        togelB = GetComponent<Toggle>();
	}
	
	// Update is called once per frame
	void Update () {
        if(penentuscene.penentu == 2)
        {
            togelB.isOn = true;
        }
        else
        {
            togelB.isOn = false;
        }
	}
     
    

}
