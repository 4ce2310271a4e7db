/*
 * Plays footstep sounds while the body moves. Update sets isWalking when the squared velocity is
 * above 0.35. Walking runs every 0.6 seconds and casts a ray downward; it plays a random clip from
 * Steps on surfaces tagged "ground", or from Steps2 on "water".
 */
using UnityEngine;
using System;
using Random = UnityEngine.Random;

public class footsteps : MonoBehaviour
{
    /// <summary>
    /// Must hold at least one clip, because Random.Range(0, 0) returns 0 and indexing an empty
    /// array at 0 throws.
    /// </summary>
    public AudioClip[] Steps;
    public AudioClip[] Steps2;
    bool isWalking;
    Rigidbody body;

    void Awake()
    {
        AudioListener.volume = 2;
        body = GetComponent<Rigidbody>();
    }

    void Update()
    {
        // The squared speed avoids a square root. A threshold of 0.35 equals about 0.59 units per
        // second.
        if (body.velocity.sqrMagnitude > .35f)
        {
            isWalking = true;
        }
        else isWalking = false;
    }

    void Walking()
    {
        if (isWalking)
        {

            RaycastHit hit;

            // The ray has no length limit. If nothing is hit, or the surface has another tag, no
            // sound plays.
            if (Physics.Raycast(transform.position, -Vector3.up, out hit))
            {
                string surfaceTag = hit.collider.gameObject.tag;
                if (surfaceTag == "ground")
                {
                    AudioSource.PlayClipAtPoint(Steps[Random.Range(0, Steps.Length)], gameObject.transform.position);
                }
                else if (surfaceTag == "water")
                {
                    AudioSource.PlayClipAtPoint(Steps2[Random.Range(0, Steps2.Length)], gameObject.transform.position);

                }

            }
        }



    }
    void Start()
    {
        // The repeat interval of 0.6 seconds sets the step rhythm. The string must exactly match
        // the method name Walking.
        InvokeRepeating("Walking", 1.0f, 0.6f);
    }

}
