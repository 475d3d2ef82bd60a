using UnityEngine;

public class disabl : MonoBehaviour {
    /// <summary>
    /// Shared gate for answer buttons: above 0 enables them all, 0 disables them all.
    /// </summary>
    public static int penentu;
	// Use this for initialization
	void Start () {
        penentu = 1;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
