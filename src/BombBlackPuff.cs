/*
 * Explodes when struck by a bullet, by a spiky object, or by anything at a relative speed above
 * 15: it plays a sound, spawns a puff and a blast-area object, and pushes every rigidbody within
 * radius away.
 */
using UnityEngine;

public class BombBlackPuff : MonoBehaviour
{

public GameObject whitePuff;
public GameObject BoomAreaPrefab;
public AudioClip sound;
public float radius = 5.0f;
public float power = 10.0f;
	
	
public virtual void OnCollisionEnter (Collision collision)
{
 		if (collision.gameObject.tag=="bullet" || collision.gameObject.tag=="spiky" || collision.relativeVelocity.magnitude > 15) {
			AudioSource.PlayClipAtPoint(sound, this.transform.position);
			
			// Only bullets are consumed and taken off the live count; spiky hits and fast impacts
			// leave the other object in place.
			if (collision.gameObject.tag=="bullet") {
				Shoot.LiveBulletCounter--;
				Destroy(collision.gameObject);
			}
			
 			Vector3 _position;
			
			Destroy(this.gameObject); 
        	GameObject sparkle;
			sparkle = GameObject.Instantiate(whitePuff, this.transform.position, this.transform.rotation) as GameObject;
			
			_position = this.transform.position;
			_position.z = -12;
			this.transform.position = _position;
			
			Destroy(sparkle, 2);
			
			// The blast object and the centre of the force both use z -10.
 			_position = this.transform.position;
			_position.z = -10;
			this.transform.position = _position;
			
        	GameObject boom;
			boom = GameObject.Instantiate(BoomAreaPrefab, this.transform.position, this.transform.rotation) as GameObject;
			
			Destroy(boom, .5f);
			
			Vector3 pos = transform.position;			
			Collider[] hitColliders = Physics.OverlapSphere(pos, radius);
			foreach (Collider hit in hitColliders)
			{
				if (!hit)
					continue;
				// Colliders without a rigidbody are skipped, and an upward modifier of 3 adds lift
				// to the push.
				if (hit.rigidbody)
					hit.rigidbody.AddExplosionForce(power, pos, radius, 3.0f);
			}
			
			
     	}
}
}
