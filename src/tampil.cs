using UnityEngine;

/// <summary>
/// Fires the "tampil" trigger once lives run out or the timer drops below 1.
/// </summary>
public class tampil : MonoBehaviour {

    
	// Use this for initialization
     Animator animator;
	void Start () {
            animator = GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
        // Both checks run every frame, so the trigger is set again for as long as the condition
        // holds.
        if(Darah.nyawa < 1)
        {
            animator.SetTrigger("tampil");
        }
        if(waktutext.timer < 1)
        {
             animator.SetTrigger("tampil");
        }
	}
}
