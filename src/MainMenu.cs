/*
 * Main menu button handlers: two open web pages, and playplay loads the "load" scene.
 */
using UnityEngine;

public class MainMenu : MonoBehaviour {
	
void Start(){
		// Time.timeScale keeps its value across scene loads, so the menu resets it to normal
		// speed.
		Time.timeScale = 1;
		
		
		
	}
	public void soundcloud(){
		Application.OpenURL("https://soundcloud.com/example-artist");
	}
	public void freegame(){
		Application.OpenURL("https://itunes.apple.com/us/app/example-game/id0000000000?ls=1&mt=8");
	}
	 public void playplay()
    {

        Application.LoadLevel("load");
    }
}
