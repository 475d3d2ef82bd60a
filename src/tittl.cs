/*
 * Shows a title label for the static level.leveler. Values 1 to 12 map to fixed labels, and
 * anything above 12 shows the last label. Values below 1 leave the text unchanged. The A and B
 * keys step leveler up or down with no bounds, so B can take it below 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class tittl : MonoBehaviour {
    Text text;
	// Use this for initialization
	void Start () {
        text = GetComponent<Text>();
	}
	
	// Update is called once per frame
	void Update () {
        // The key change lands before the label checks, so the new label appears in the same
        // frame.
        if(Input.GetKeyDown(KeyCode.A))
        {
            level.leveler++;            
        }
        if(Input.GetKeyDown(KeyCode.B))
        {
            level.leveler--;
        }
        if(level.leveler == 1)
        {
            text.text= "pangkat : newbie banget";
        }
        if(level.leveler == 2)
        {
            text.text = "pangkat : newbie";
        }
        if(level.leveler == 3)
        {
            text.text ="pangkat : musician";
        }
        if(level.leveler == 4)
        {
            text.text="pangkat : music lover";
        }
        if(level.leveler == 5)
        {
            text.text="pangkat : music holic";
        }
        if(level.leveler == 6)
        {
            text.text ="pangkat : music addict";
        }
        if(level.leveler ==7)
        {
            text.text = "pangkat : music maniac";
        }
        if(level.leveler == 8)
        {
            text.text = "pangkat : music geek";
        }
        if(level.leveler ==9)
        {
            text.text ="pangkat : music freak";
        }
        if(level.leveler ==10)
        {
            text.text ="pangkat : music creator";
        }
        if(level.leveler ==11)
        {
            text.text ="pangkat : king of music";
        }
        if(level.leveler == 12)
        {
            text.text = "pangkat : god of music";
        }
        // For 12 this overwrites the previous label with a version that has two spaces, so from 12
        // upward only this line decides the text. Example: 15 shows the god of music label.
        if(level.leveler >= 12)
        {
            text.text="pangkat :  god of music";
        }
	}
}
