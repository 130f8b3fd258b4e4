/*
 * On a bullet hit, plays a sound, removes both the bullet and this object, and leaves a puff at
 * its position for half a second.
 */
using UnityEngine;

public class BlackPuff : MonoBehaviour
{

public GameObject blackPuff;
public AudioClip sound;
	
public virtual void OnCollisionEnter (Collision collision)
{
 		if (collision.gameObject.tag=="bullet") {
			AudioSource.PlayClipAtPoint(sound, this.transform.position);
			// Lowered here because this handler destroys the bullet.
			Shoot.LiveBulletCounter--;
			Destroy(collision.gameObject);
			Destroy(this.gameObject); 
        	GameObject sparkle;
			sparkle = GameObject.Instantiate(blackPuff, this.transform.position, this.transform.rotation) as GameObject;
			
			Destroy(sparkle, .5f);
     	}
}
}
