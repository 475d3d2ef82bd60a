using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Mirrors the language choice on this toggle. It is on only while English (1) is selected.
/// </summary>
public class pergantiana : MonoBehaviour {
    Toggle togelA;

	// Use this for initialization
	void Start () {
        togelA = GetComponent<Toggle>();
	}
	
	// Update is called once per frame
	void Update () {
        if(penentuscene.penentu == 1)
        {
            togelA.isOn = true;
        }
        else
        {
            togelA.isOn = false;
        }
	}
}
