/*
 * Starts loading the "play" scene in the background and logs once loading has finished.
 */
using UnityEngine;
using System.Collections;

public class LevelLoader : MonoBehaviour {

	IEnumerator Start()
	{
		yield return Application.LoadLevelAsync("play");
		Debug.Log("Loading complete");
    }
}
