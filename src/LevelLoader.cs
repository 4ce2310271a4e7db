using UnityEngine;
using System.Collections;

/// <summary>
/// Loads the "play" scene in the background as soon as this scene starts.
/// </summary>
public class LevelLoader : MonoBehaviour {

	IEnumerator Start()
	{
		AsyncOperation async = Application.LoadLevelAsync("play");
		// Resumes only once loading finishes.
		yield return async;
		Debug.Log("Loading complete");
    }
}
