/*
 * Makes a button that plays a clip and grows on hover, then shrinks back on exit; clicking resets
 * the pause flag and the shot counters, then loads the "Map" scene after a short delay.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ButtonMap : MonoBehaviour {

	public AudioClip myClip;
	public object oldScale;
	public virtual void OnMouseEnter () {
		audio.PlayOneShot(myClip);
		oldScale = transform.localScale;
		// Adds a fifth of the current scale, so (1,1,1) becomes (1.2,1.2,1.2).
		transform.localScale += transform.localScale * 0.2f;
	}
	public virtual void OnMouseExit () {
		transform.localScale = (Vector3)oldScale;
	}
	public virtual IEnumerator OnMouseDown () {
	       	// The time scale is restored first because WaitForSeconds counts scaled time and would
	       	// never finish while the game is paused at zero.
	       	Time.timeScale = 1;
		yield return new WaitForSeconds (0.4f);
		ButtonPause.GameIsPaused = 0;
		Shoot.AmmoCounter = 25;
		Shoot.Counter = 0;
		Shoot.LiveBulletCounter = 0;
		Application.LoadLevel ("Map");
	}
	public virtual IEnumerator Selected () {
	       	Time.timeScale = 1;
		yield return new WaitForSeconds (0.4f);
		ButtonPause.GameIsPaused = 0;
		Shoot.AmmoCounter = 25;
		Shoot.Counter = 0;
		Shoot.LiveBulletCounter = 0;
		Application.LoadLevel ("Map");
	}
	public virtual void Main () {
	}
}
