/*
 * Holds the game's shared static counters for lives and answer events, which the answer buttons
 * read and reset, and draws the life bar from the lives left: two fill it, one half-fills it, and
 * none empties it and shows the game-over object.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Darah : MonoBehaviour {

    private Image img;

    public static int nyawa;
    public static int benarseratus;
    public static int benarlima;
    public static int pass;
    public static int bonus;
    public static int nilaiamazing;

    public GameObject gameover;

    void Start () {
        img = GetComponent<Image>();
        nyawa = 2;
        benarseratus = 0;
        benarlima = 0;
        pass = 0;
        bonus = 0;
        nilaiamazing = 0;
    }

    void Awake()
    {
        nyawa = 2;
    }

    public void PASSbtn()
    {
        pass++;
    }

    public void RECODARAH()
    {
        nyawa = 2;
    }

    public void BENERSERATUSbtn()
    {
        benarseratus++;
    }

    /// <summary>
    /// Adds 2 so that two wrong-answer buttons can each hide themselves and take one off this
    /// count.
    /// </summary>
    public void LimavLima()
    {
        benarlima += 2;
    }

    void Update () {


        if ( nyawa == 2)
        {
            img.fillAmount = 1f;
        }
        if(nyawa == 1)
        {
            img.fillAmount = 0.5f;
        }
        if(nyawa < 1)
        {
            gameover.SetActive(true);
            img.fillAmount = 0f;
        }
	}
}
