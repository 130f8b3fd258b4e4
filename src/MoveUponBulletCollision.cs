/*
 * Turns a floating object into a falling one on its first bullet hit: it unlocks Y, X and Z
 * rotation, removes the bullet, lowers Shoot's shared live-bullet count, plays a sound and spawns
 * a short-lived puff.
 */
using UnityEngine;

public class MoveUponBulletCollision : MonoBehaviour {

	public GameObject whitePuff;   
	public AudioClip sound;

	void OnCollisionEnter (Collision collision) {

		if (collision.gameObject.tag == "bullet"){
			
			// Works as a one-shot guard: once gravity is switched on below, later bullet hits skip
			// this block and are neither destroyed nor counted.
			if (gameObject.rigidbody.useGravity == false){
				
				gameObject.rigidbody.useGravity = true;
				rigidbody.constraints &= ~RigidbodyConstraints.FreezePositionY;//unfreeze Y position
				rigidbody.constraints &= ~RigidbodyConstraints.FreezePositionX; //unfreeze X
				rigidbody.constraints &= ~RigidbodyConstraints.FreezeRotationZ; //unfreeze Z rotation
				
				
				
				Destroy(collision.gameObject);

				Shoot.LiveBulletCounter--;
				
				AudioSource.PlayClipAtPoint(sound, transform.position);
				
				GameObject whitePuffPuff = (GameObject)Instantiate(whitePuff, transform.position, transform.rotation);
				Destroy(whitePuffPuff, 0.5f);
			}
		}
	}
}
