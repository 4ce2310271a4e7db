using UnityEngine;

/// <summary>
/// Counts the coins of a run and saves the best run under "highscore".
/// </summary>
public class ScoreSystem : MonoBehaviour
{
    public static int score = 0;

    void Start()
    {
        score = 0;
    }

    void Update()
    {
        if (score > PlayerPrefs.GetInt("highscore"))
        {
            PlayerPrefs.SetInt("highscore", score);
        }
    }
}
