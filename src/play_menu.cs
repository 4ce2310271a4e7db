/*
 * Button handlers: replay loads the "load" scene and change loads the "menu" scene.
 */
using UnityEngine;

public class play_menu : MonoBehaviour {
	
	public void replay()
    {
		
        Application.LoadLevel("load");
    }
	public void change()
    {
		
        Application.LoadLevel("menu");
    }
	
}
