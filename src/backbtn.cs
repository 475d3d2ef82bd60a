/*
 * On Escape, fires the animator's "ganti" trigger and, one second later, loads the scene named in
 * gantiscenes, so the transition animation has time to play first.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class backbtn : MonoBehaviour {
    private Animator anim;
    public string gantiscenes;
    // Use this for initialization
    void Start () {
        anim = GetComponent<Animator>();
    }
	
	// Update is called once per frame
	void Update () {
	if(Input.GetKeyDown(KeyCode.Escape))
        {
            anim.SetTrigger("ganti");
            StartCoroutine("hiding");
        }
	}
    IEnumerator hiding()
    {
        yield return new WaitForSeconds(1);
        Application.LoadLevel(gantiscenes);
        StopCoroutine("hiding");
    }
}
