/*
 * Shows the sparks1 object for two seconds whenever a collider tagged "grind" enters this trigger.
 */
using UnityEngine;
using System.Collections;

public class sparks : MonoBehaviour {

	public GameObject	sparks1;
	IEnumerator OnTriggerEnter(Collider col)
	{
		
		if(col.tag == "grind"){
			
			
			
            sparks1.SetActive(true);
			    
			    yield return new WaitForSeconds(2);
				sparks1.SetActive(false);
    }
}
}
