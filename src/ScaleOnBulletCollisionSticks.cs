/*
 * Shrinks the object and plays a sound on each of its first nine bullet hits, then turns on
 * gravity from the tenth hit on.
 */
using UnityEngine;

public class ScaleOnBulletCollisionSticks : MonoBehaviour {

	public AudioClip sound;    
	public int hits = 0;

	void OnCollisionEnter (Collision collision){

		if (collision.gameObject.tag == "bullet"){

			hits++;

			if (hits < 10){

				// Nine shrinks take 7.2 off X and 0.63 off Y in total.
				transform.localScale += new Vector3(-0.8f, -0.07f, 0);
				AudioSource.PlayClipAtPoint(sound, transform.position);

			} else {

				gameObject.rigidbody.useGravity = true;
			}
		}
	}
}
