/*
 * Destroys this block when a bullet or a spiky object hits it, then plays a sound and shows a
 * half-second puff. A bullet hit also removes the bullet and lowers Shoot's live-bullet count.
 */
using UnityEngine;

public class RemoveBlocks : MonoBehaviour {

	public GameObject whitePuff;  
	public AudioClip sound;

	void OnCollisionEnter (Collision collision) {
	
		if (collision.gameObject.tag == "bullet"){

			Destroy (collision.gameObject);
			// Destroy is deferred to the end of the frame, so transform.position is still valid
			// for the sound and puff below.
			Destroy (gameObject);
			
			Shoot.LiveBulletCounter--;

			AudioSource.PlayClipAtPoint(sound, transform.position);

			GameObject whitePuffPuff = (GameObject)Instantiate(whitePuff, transform.position, transform.rotation);
			Destroy(whitePuffPuff, 0.5f);
			
		}
		
		// Spiky hits leave the other object in place and do not change the bullet count.
		if (collision.gameObject.tag == "spiky"){
			
			Destroy (gameObject);
			
			AudioSource.PlayClipAtPoint(sound, transform.position);

			GameObject whitePuffPuff = (GameObject)Instantiate(whitePuff, transform.position, transform.rotation);
			Destroy(whitePuffPuff, 0.5f);
		}
	}
}
