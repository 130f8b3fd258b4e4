/*
 * Marks this gem as collected in PlayerPrefs when a bullet strikes it, then plays a sound and
 * swaps the gem for a puff that lasts half a second.
 */
using UnityEngine;

public class Gem03Pickup : MonoBehaviour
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
		// The level is padded to two digits, so level 12 gives 2level12Gem03; levels outside 1 to
		// 25 save nothing.
		if (level >= 1 && level <= 25)
			PlayerPrefs.SetInt(string.Format("2level{0:00}Gem03", level), 1);
	}
}
