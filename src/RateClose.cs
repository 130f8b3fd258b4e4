 /*
  * Close button for the rate panel with the same hover effect. Selected saves Rate as 1, so
  * RateControl hides the panel on later starts. Update keeps the panel hidden whenever the main
  * player is active.
  */
 using UnityEngine;
using System;

[Serializable]
public class RateClose : MonoBehaviour {
	public AudioClip myClip;
	public object oldScale;
	public GameObject rate;
	public GameObject mainPlayer;

public void OnMouseEnter () {
        audio.PlayOneShot(myClip);
oldScale = transform.localScale;
	transform.localScale += transform.localScale * 0.1f;
	}
	
	public void OnMouseExit () {
	transform.localScale = (Vector3)oldScale;
	}

	public void Selected () {
	transform.localScale = (Vector3)oldScale;
	PlayerPrefs.SetInt ("Rate", 1);
	rate.gameObject.SetActive(false);
	mainPlayer.gameObject.SetActive(true);
	}

void Update () {
// Checked every frame, so the panel is turned off as soon as the main player becomes active by any
// route.
if (mainPlayer.gameObject.activeInHierarchy) {
	rate.gameObject.SetActive(false);
	}
	}


}
