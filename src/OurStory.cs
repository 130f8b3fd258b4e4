 /*
  * Hover button that plays a clip and grows by 30% on mouse-over. Clicking it or calling Selected
  * resets the level, ammo and counter statics, then loads the AlienStory scene.
  */
 using UnityEngine;
using System;

[Serializable]
public class OurStory : MonoBehaviour {
public AudioClip myClip;
	public object oldScale;

public void OnMouseEnter () {
        audio.PlayOneShot(myClip);
oldScale = transform.localScale;
	transform.localScale += transform.localScale * 0.3f;
	}
	
	public void OnMouseExit () {
	transform.localScale = (Vector3)oldScale;
	}


	public void Selected () {
// Statics are reset before the load, so the new scene starts at level 1 with 25 ammo and a zero
// counter.
DontDestroy.CurrentLevel = 1;
Shoot.AmmoCounter = 25;
Shoot.Counter = 0;
Application.LoadLevel("AlienStory");
	}

	public void OnMouseDown () {
DontDestroy.CurrentLevel = 1;
Shoot.AmmoCounter = 25;
Shoot.Counter = 0;
Application.LoadLevel("AlienStory");
	}


}
