/*
 * Counts down from 180 seconds plus tambahwaktu and shows the time as mm:ss. While the timer reads
 * 0, Update sets Darah.nyawa to 0.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class waktutext : MonoBehaviour {

    Text text;
    public int tambahwaktu;
    public static int timer;
    
    int minutes;
    int seconds;
	// Use this for initialization
	void Start () {
	    text= GetComponent<Text>();
        timer = 180;
        // Example: a tambahwaktu of 30 gives 210, shown as "03:30".
        timer = timer + tambahwaktu;
	}
	
	// Update is called once per frame
	void Update () {
      minutes = timer / 60;
      seconds = timer %60;
      if (timer == 0)
      {
          Darah.nyawa = 0;
      }

      // minutes gets a literal leading 0, and seconds gets one only below 10. Example: 65 gives
      // minutes 1 and seconds 5, shown as "01:05".
      if (seconds >= 10)
      {
          text.text = "0" + minutes + ":" + seconds;
      }
      if (seconds < 10)
      {
          text.text = "0" + minutes + ":0" + seconds;
      }
      if (timer >0)
      {
          StartCoroutine("kurang");
      }
	}
     private IEnumerator kurang()
    {
        yield return new WaitForSeconds(1);
        timer--;
        StopCoroutine("kurang");
    }
}
