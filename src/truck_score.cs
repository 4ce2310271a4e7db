/*
 * Holds the shared board number, saves it under the PlayerPrefs key "board" every frame and
 * displays it as "n/20". The value wraps between 1 and 20.
 */
using UnityEngine;

using UnityEngine.UI;

public class truck_score : MonoBehaviour
{
    public GUIStyle customGuiStyle;
    public static int score = 0;
	public Text txt;
    public int DelayTime = 10;
    public string commascore = string.Format("{0:#,###0}", score);

    void OnGUI()
    {


        txt.text = score + "/20";
    }

    void Start()
    {

        score = PlayerPrefs.GetInt("board");
        score = 1;
    }


    void Update()
    {
        PlayerPrefs.SetInt("board", score);
        // Clamping happens after saving, so 21 or 0 reaches the pref for one frame before becoming
        // 1 or 20.
        if (score < 1)
        {
            score = 20;
        }
        if (score > 20)
        {
            score = 1;
        }
    }
}
