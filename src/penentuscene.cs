/*
 * Keeps the static penentu, which ENGLISH sets to 1 and INDO sets to 2 (0 means no choice yet).
 * Start loads it from the "pen" pref and OnDestroy saves it. Other scripts read penentu to choose
 * scenes and toggles.
 */
using UnityEngine;
using UnityEngine.UI;

public class penentuscene : MonoBehaviour {
    Text text;
    public static int penentu=0;
    void Awake()
    {

    }
	// Use this for initialization
	void Start () {
        text = GetComponent<Text>();
        penentu = 0;
        penentu = PlayerPrefs.GetInt("pen",penentu);
	}
    void OnDestroy()
    {
        PlayerPrefs.SetInt("pen", penentu);
    }

    public void ENGLISH()
    {
        penentu = 1;
    }
    public void INDO()
    {
        penentu = 2;
    }
	// Update is called once per frame
	void Update () {

	}
}
