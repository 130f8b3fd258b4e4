using UnityEngine;


[System.Serializable]
public class BulletBounceSound : MonoBehaviour
{
	public AudioClip[] blips;
	
	public virtual void OnCollisionEnter (Collision collision) {
	string bulletTag = "bullet";
	if(collision.gameObject.tag == bulletTag)
		audio.PlayOneShot (blips[Random.Range(0,blips.Length)]);
	}
}
