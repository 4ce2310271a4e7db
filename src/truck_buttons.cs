/*
 * Button handlers that move truck_score.score up or down by one and play the sound object's audio.
 * Wrapping is left to truck_score.
 */
using UnityEngine;

public class truck_buttons : MonoBehaviour {
    public GameObject sound;
    public ParticleEmitter sparks_right;
    public ParticleEmitter sparks_left;
    
    public void Add_board_score()
    {
        truck_score.score++;
        sound.GetComponent<AudioSource>().Play();
    }

    public void Minus_board_score()
    {
        truck_score.score--;
        sound.GetComponent<AudioSource>().Play();
    }
}
