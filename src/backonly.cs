/*
 * On Escape, fires the animator's "hide" trigger and deactivates this object one second later, so
 * the hide animation plays before the panel disappears.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class backonly : MonoBehaviour {
    private Animator anim;
    // Use this for initialization
    void Start () {
        anim = GetComponent<Animator>();
    }
	
	// Update is called once per frame
	void Update () {

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            anim.SetTrigger("hide");
            StartCoroutine("hiding");
        }

    }

    IEnumerator hiding()
    {
        yield return new WaitForSeconds(1);
        gameObject.SetActive(false);
        StopCoroutine("hiding");
    }
}
