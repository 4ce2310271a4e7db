/*
 * On contact with the player, locks the body so it slides only along X without rotating for half a
 * second, then restores normal time and frees it.
 */
using UnityEngine;
using System.Collections;

public class grind : MonoBehaviour {
	public Rigidbody Body;
	public float thrust;
	
	IEnumerator OnTriggerEnter(Collider col)
	{
		
		if(col.tag == "Player"){
			
			Body.constraints = RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotation;
			yield return new WaitForSeconds(0.5f);
			// Resets time to normal speed, for example after hold_edge has slowed it to 0.7.
			Time.timeScale = 1;
			Body.constraints = RigidbodyConstraints.None;
			    
			    yield return new WaitForSeconds(2);
				
			
		}
		
	}
}
