using UnityEngine;

public class frame : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		
		// Asks for up to 300 frames per second; the platform may still cap it lower.
		Application.targetFrameRate = 300;
		
	}
}
