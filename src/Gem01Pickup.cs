/*
 * Records this gem as collected for the current level when a bullet hits it, then removes the gem
 * with a sound and a half-second puff placed at z -12.
 */
using UnityEngine;

public class Gem01Pickup : MonoBehaviour
{
	
	public GameObject whitePuff;
	public AudioClip sound;
		
	
	public virtual void OnCollisionEnter (Collision collision)
	{
 		if (collision.gameObject.tag=="bullet") {
			GemsKeepTrack();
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
		// Only levels 1 to 25 are saved; level 7 writes key 2level07Gem01 with value 1.
		if (level >= 1 && level <= 25)
			PlayerPrefs.SetInt(string.Format("2level{0:00}Gem01", level), 1);
	}
}
