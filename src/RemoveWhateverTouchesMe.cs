/*
 * When a falling block hits this object, this object is destroyed with a sound and a half-second
 * puff; other collisions are ignored.
 */
using UnityEngine;

public class RemoveWhateverTouchesMe : MonoBehaviour {

	public GameObject whitePuff;  
	public AudioClip sound;

	void OnCollisionEnter (Collision collision) {

		if (collision.gameObject.tag == "fallingBlock"){

			// Destruction is deferred to the end of the frame, so the position below still reads
			// correctly.
			Destroy (gameObject);

			AudioSource.PlayClipAtPoint(sound, transform.position);

			GameObject whitePuffPuff = (GameObject)Instantiate(whitePuff, transform.position, transform.rotation);
			Destroy(whitePuffPuff, 0.5f);
		}
	}
}
