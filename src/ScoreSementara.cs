/*
 * Copies score.scoree into scoreS and this object's Text every frame. Awake zeroes scoreS each
 * time the object wakes.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ScoreSementara : MonoBehaviour {
    private Text text;
    public static int scoreS=0;

    void Awake()
    {
        text = GetComponent<Text>();
        scoreS = 0;
    }
    void Start()
    {

    }

    void OnDestroy()
    {

    }

    void Update()
    {
        scoreS = score.scoree;
        text.text = scoreS.ToString();
    }
}
