/*
 * Saves the Gem02 flag for the current level on a bullet hit, then removes the gem and leaves a
 * sound and a short puff, without touching the bullet.
 */
using UnityEngine;

public class Gem02Pickup : MonoBehaviour
{
	
	public GameObject whitePuff;
	public AudioClip sound;
		
	
	public virtual void OnCollisionEnter (Collision collision)
	{
 		if (collision.gameObject.tag=="bullet") {
			GemsKeepTrack();
			// Destroy takes effect at the end of the frame, so the transform can still be moved
			// and used for the puff afterwards.
			Destroy(this.gameObject);
			AudioSource.PlayClipAtPoint(sound, this.transform.position);
			
 			Vector3 _position;
			_position = this.transform.position;
			_position.z = -12;
			this.transform.position = _position;
        	GameObject sparkle;
			sparkle = GameObject.Instantiate(whitePuff, this.transform.position, this.transform.rotation) as GameObject;
			
			Destroy(sparkle, .5f);
     	}
	}
	
	public virtual void GemsKeepTrack ()
	{
		int level = DontDestroy.CurrentLevel;
		if (level >= 1 && level <= 25)
			PlayerPrefs.SetInt(string.Format("2level{0:00}Gem02", level), 1);
	}
}
