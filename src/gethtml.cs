using UnityEngine;

/// <summary>
/// Start is empty; adding this component has no runtime effect.
/// </summary>
public class gethtml : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
}
