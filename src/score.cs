/*
 * Tracks the static run score scoree and a best score Hscoree. Awake zeroes both, and Start loads
 * the best from "Hscore" and scoresemen from "lowscore". Each frame Update raises the best
 * whenever scoree passes it and shows the value the flags choose. OnDestroy saves both.
 */
using UnityEngine;
using UnityEngine.UI;

public class score : MonoBehaviour {
  Text text;
  public static int scoree=0;
  public int scoresemen;
  int Hscoree;

  public bool scored;
  public bool hiscored;
  public bool lowscored;
  
  void Awake()
  {
      text = GetComponent<Text>();
      scoree=0;
      Hscoree=0;
      scoresemen=0;
  }
  void Start()
  {
      Hscoree=PlayerPrefs.GetInt("Hscore", Hscoree);
      // This assignment only supplies the default for a missing "lowscore" key. scoree is 0 here
      // after Awake.
      scoresemen=scoree;
      scoresemen=PlayerPrefs.GetInt("lowscore", scoresemen);
  }
	void OnDestroy()
    {
        PlayerPrefs.SetInt("Hscore",Hscoree);
        PlayerPrefs.SetInt("lowscore",scoresemen);
    }
  void Update()
  {
      // Example: a best of 40 and a run score of 55 make Hscoree 55, which is saved on destroy.
      if(scoree>Hscoree)
      {
          Hscoree=scoree;
      }
      
    if(scored)
    {
      text.text = scoree.ToString();
    }
    if(hiscored)
    {
        text.text = Hscoree.ToString();
    }
    if(lowscored)
    {
        text.text=scoresemen.ToString();
    }
  }
}
