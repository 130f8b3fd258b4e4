/*
 * Breaks when hit by a bullet, struck at a relative speed above 7, or touched by a spiky object,
 * counting one break in Shoot.Counter and leaving a half-second puff at z -12.
 */
using UnityEngine;

public class BottleWhitePuff : MonoBehaviour
{
	public GameObject whitePuff;
	public AudioClip sound;
	
	/// <summary>
	/// Set by whichever branch runs first, so a single collision, or later ones before the deferred
	/// Destroy, count only once.
	/// </summary>
	public bool amIdone = false;
		
	
	public virtual void OnCollisionEnter (Collision collision)
	{
		// Only the bullet branch removes the bullet and lowers the live bullet count.
		if (collision.gameObject.tag=="bullet" && !amIdone) {
			Shoot.Counter++;
			amIdone = true;
			Destroy(collision.gameObject);
			Shoot.LiveBulletCounter--;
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

		
		// A fast bullet is already handled above because amIdone is set there, so only a fast
		// non-bullet breaks the bottle here.
		if(collision.relativeVelocity.magnitude > 7 && !amIdone)
		{
			Shoot.Counter++;
			amIdone = true;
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
		
		// A slow spiky contact also breaks the bottle.
		if (collision.gameObject.tag=="spiky" && !amIdone) {
			Shoot.Counter++;
			amIdone = true;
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
}
