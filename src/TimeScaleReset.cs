/*
 * Sets the time scale back to 1 when the scene starts, because the value carries over from earlier
 * scenes.
 */
using UnityEngine;


public class TimeScaleReset : MonoBehaviour {
public GameObject canva;
public GameObject red;
public GameObject CameraObject;
	public GameObject left;
public GameObject right;
public GameObject ZombieObject;
	// Use this for initialization
	void Start () {
		
		Time.timeScale = 1;
		
		
		

	}
}
