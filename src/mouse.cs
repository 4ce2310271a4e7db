/*
 * Hides the mouse cursor, reapplying the setting every frame while this component runs.
 */
using UnityEngine;

public class mouse : MonoBehaviour {

	void Start () {}

	void Update () 
	{
		Cursor.visible = false;
	}
}
