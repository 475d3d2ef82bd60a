using UnityEngine;

/// <summary>
/// Shows the next-button for the chosen language. With no choice made (0), the two objects keep
/// their current state.
/// </summary>
public class penentuactive : MonoBehaviour {
    public GameObject nextEnglish;
    public GameObject nextIndo;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	    if(penentuscene.penentu == 1)
        {
            nextEnglish.SetActive(true);
            nextIndo.SetActive(false);
        }
        else if(penentuscene.penentu == 2)
        {
            nextIndo.SetActive(true);
            nextEnglish.SetActive(false);
        }
		
	}
}
