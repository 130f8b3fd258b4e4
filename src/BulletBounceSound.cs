/*
 * Plays one of the blips clips, picked by integer Random.Range over 0..Length-1, each time an
 * object tagged "bullet" collides with this one.
 */
using UnityEngine;


[System.Serializable]
public class BulletBounceSound : MonoBehaviour
{
	public AudioClip[] blips;
	
	public virtual void OnCollisionEnter (Collision collision) {
	if(collision.gameObject.tag == "bullet")
		audio.PlayOneShot (blips[Random.Range(0,blips.Length)]);
	}
}
