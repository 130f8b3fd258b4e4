 /*
  * Hover button: plays a clip and grows on mouse-over. Selected restores its scale, saves Rate as
  * 0, hides the rate panel and shows the main player.
  */
 using UnityEngine;
using System;

[Serializable]
public class LaterButton : MonoBehaviour {
	public AudioClip myClip;
	public object oldScale;
	public GameObject mainPlayer;
	public GameObject rate;


public void OnMouseEnter () {
        audio.PlayOneShot(myClip);
// Boxed pre-hover scale, cast back to Vector3 on exit or selection.
oldScale = transform.localScale;
	// Adds a tenth of the current scale, so (1,1,1) becomes (1.1,1.1,1.1).
	transform.localScale += transform.localScale * 0.1f;
	}
	
	public void OnMouseExit () {
	transform.localScale = (Vector3)oldScale;
	}

	public void Selected () {
	transform.localScale = (Vector3)oldScale;
	PlayerPrefs.SetInt ("Rate", 0);
	rate.gameObject.SetActive(false);
	mainPlayer.gameObject.SetActive(true);
	}

}
