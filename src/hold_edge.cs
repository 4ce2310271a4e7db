/*
 * On contact with the player, runs a timed edge hold. Position is locked on X and Z with slowed
 * time, then the body turns around 180 degrees and is freed, and the trigger is re-armed
 * afterwards.
 */
using UnityEngine;
using System.Collections;

public class hold_edge : MonoBehaviour {
	public Rigidbody Body;
	public float thrust;
	
	IEnumerator OnTriggerEnter(Collider col)
	{
		
		if(col.tag == "Player"){
			Body.constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotation;
            Body.angularDrag = 0.25f;
            Time.timeScale = 0.7f;
            // Turning the collider off prevents a second contact from starting another run. It
            // comes back after 0.7 + 0.9 + 4 = 5.6 scaled seconds.
            gameObject.GetComponent<Collider> ().enabled = false;
			    // At a time scale of 0.7, this 0.7-second wait lasts about one real second.
			    yield return new WaitForSeconds(0.7f);
			    Time.timeScale = 1;
			    Body.constraints = RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ;
				Body.transform.Rotate(0,180,0);
                yield return new WaitForSeconds(0.9f);
                Body.angularDrag = 0;
                    Body.constraints = RigidbodyConstraints.None;
			    
			    yield return new WaitForSeconds(4);
				gameObject.GetComponent<Collider> ().enabled = true;
			
		}
		
	}
}
