/*
 * Drains a filled Image. Update starts a new mulai every frame, and each one lowers waktugauge by
 * 0.00115 after 0.15 s. At 60 frames per second the gauge therefore drops by about 0.069 per
 * second.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class waktu : MonoBehaviour {
    Image img;
    public float waktugauge;
	// Use this for initialization
	void Start () {
        img = GetComponent<Image>();
        waktugauge = 1;
	}
	
	// Update is called once per frame
	void Update () {
      
        img.fillAmount = waktugauge;
         StartCoroutine("mulai");
        
	    
	}
    private IEnumerator mulai()
    {
        yield return new WaitForSeconds(0.15f);
        waktugauge -= 0.00115f;
        StopCoroutine("mulai");
    }
}
