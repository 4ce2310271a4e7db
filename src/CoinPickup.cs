/*
 * Coin pickup: when a collider tagged "boo" enters, it plays its sound, hides itself and both
 * cubes, and adds one to ScoreSystem.score. It reappears 25 seconds later.
 */
using UnityEngine;
using System.Collections;

public class CoinPickup : MonoBehaviour {
    public GameObject CubeOne;
    public GameObject CubeTwo;
	
			
	IEnumerator OnTriggerEnter(Collider col)
{
		if (col.tag == "boo") {
			GetComponent<AudioSource>().Play();
			
			gameObject.GetComponent<Collider> ().enabled = false;
			
			GetComponent<Renderer>().enabled = false;
            CubeOne.SetActive(false);
            CubeTwo.SetActive(false);
            ScoreSystem.score ++;

            // The collider stays off during this wait, so the coin cannot score twice. The wait
            // counts scaled time, so a slowed time scale makes it longer.
            yield return new  WaitForSeconds(25);
			
			gameObject.GetComponent<Collider> ().enabled = true;
			
			
			
			GetComponent<Renderer>().enabled = true;
            CubeOne.SetActive(true);
            CubeTwo.SetActive(true);

        }
			
	
}
}
