using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Shows the saved highscore.
/// </summary>
public class highscore : MonoBehaviour {
	public GUIStyle customGuiStyle;
	public int DelayTime = 10;
	public Text txt;	
	
		void OnGUI()
	{
		
		
// OnGUI runs several times per frame, so this text always matches the stored value.
txt.text = "HIGHSCORE: " +  PlayerPrefs.GetInt("highscore");
	}
	// Update is called once per frame
	void Update () {

	}
}
