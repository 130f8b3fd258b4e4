/*
 * Music-on button that enlarges by 10% and plays a click while hovered. Clicking restores its
 * size, shows the on renderer and stores Music as 0.
 */
using UnityEngine;

public class MusicON : MonoBehaviour {
	public AudioClip myClip;
	public object oldScale;
	public GameObject on;
	public GameObject off;

	void OnMouseEnter (){
		GetComponent<AudioSource>().PlayOneShot(myClip);
		oldScale = transform.localScale;
		transform.localScale = transform.localScale + transform.localScale * 0.1f;
	}

	void OnMouseExit(){ transform.localScale = (Vector3)oldScale; }
	
	void OnMouseDown(){
		transform.localScale = (Vector3)oldScale;
	
		on.GetComponent<Renderer>().enabled = true;
		// MusicOFF reads this key every frame and reactivates the music object when it is 0.
		PlayerPrefs.SetInt("Music", 0);
		off.GetComponent<Renderer>().enabled = false;
	
	}

}
