/*
 * Bullet behaviour that accelerates forward up to maxSpeed, turns on gravity after 2 s, and
 * removes itself with a sound and a black puff. This happens after about 4 s, or almost
 * immediately once more than three bullets are live. Each puff decrements the shared
 * Shoot.LiveBulletCounter, and puff stops the removal from running more than once. A Destroy with
 * a 4 s delay is requested every frame as a fallback.
 */
using UnityEngine;


[System.Serializable]
public class DestroyMySelf : MonoBehaviour
{
	public GameObject blackPuff;
	public AudioClip sound;
	public bool puff;
	public float respawnTimer;
	public int maxSpeed;
	public int accel;
	
	public DestroyMySelf ()
	{
		maxSpeed = 35;
		accel = 5;
	}
	
	
	public virtual void  FixedUpdate ()
	{
		// Force is added only while the speed is at or below maxSpeed (35 by default), so the
		// speed levels off near that cap.
		if (rigidbody.velocity.magnitude <= maxSpeed)
		rigidbody.AddRelativeForce(Vector3.forward * accel);
	}
	
	
	public virtual void  Update ()
	{
		respawnTimer += Time.deltaTime;
		// The lifetime has run out. The puff is shown, the timer is zeroed, and puff blocks both
		// branches from running again.
		if (respawnTimer > 3.99f && !puff)
		{
			Wait ();
			respawnTimer = 0;
			puff = true;
		}
		// Once more than three bullets are live, any bullet older than 0.05 s puffs and is
		// destroyed at once, which keeps the count near the limit.
		if (respawnTimer > 0.05f && !puff && Shoot.LiveBulletCounter > 3)
		{
			ShortWait ();
			Destroy (gameObject);
			respawnTimer = 0;
			puff = true;
		}
		if (respawnTimer > 2)
		gameObject.rigidbody.useGravity = true;
		Destroy (gameObject, 4.0f);
	}
	
	
	public virtual void  Wait ()
	{
		Shoot.LiveBulletCounter -= 1;
		AudioSource.PlayClipAtPoint(sound,transform.position);
		GameObject puffInstance;
		// The bullet is pulled to z = -12 before the puff is spawned, so the puff appears at that
		// depth. The puff itself is destroyed after 0.5 s.
		int puffDepth = -12;
		Vector3 position = transform.position;
		position.z = puffDepth;
		transform.position = position;
		puffInstance = (GameObject) Instantiate(blackPuff, transform.position, transform.rotation);
		Destroy(puffInstance, 0.5f);
	}
	
	
	public virtual void  ShortWait ()
	{
		Shoot.LiveBulletCounter -= 1;
		AudioSource.PlayClipAtPoint(sound,transform.position);
		GameObject puffInstance;
		int puffDepth = -12;
		Vector3 position = transform.position;
		position.z = puffDepth;
		transform.position = position;
		puffInstance = (GameObject) Instantiate(blackPuff, transform.position, transform.rotation);
		Destroy(puffInstance, 0.5f);
	}
}
