using UnityEngine;

/// <summary>
/// Currently has no behaviour. Attaching it to an object does nothing.
/// </summary>
public class peringkat : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	    
	}
}
