/*
 * Plays the assigned clip at this object's position whenever something tagged bullet collides with
 * it.
 */
using UnityEngine;

public class BulletSoundPlayer : MonoBehaviour {

	public AudioClip sound;
	
	void OnCollisionEnter (Collision collision) {
		
		if (collision.gameObject.tag == "bullet"){
			AudioSource.PlayClipAtPoint(sound, transform.position);
		}
		
		
	}
	
}
