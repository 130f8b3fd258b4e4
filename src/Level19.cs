/*
 * Level 19 select button: the unlock flag read in Start drives the lock overlay in Update,
 * hovering enlarges the button, and a click loads AlienLevel19 only while the overlay is inactive.
 */
using UnityEngine;
[System.Serializable]
public class Level19 : MonoBehaviour {
	public GameObject Level19Lock;
	private object level19Unlocked;
	public AudioClip myClip;
	public object oldScale;
	public Level19() {
	}
	public virtual void Start() {
		level19Unlocked = PlayerPrefs.GetInt("level19Unlocked");
	}
	public virtual void Update() {
		if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level19Unlocked, 1) ) {
			Level19Lock.gameObject.SetActive(false);
		}
		else {
			// A stored value other than 0 or 1 changes nothing here, leaving the overlay as the
			// scene set it.
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level19Unlocked, null) || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level19Unlocked, 0) ) {
				Level19Lock.gameObject.SetActive(true);
			}
		}
	}
	public virtual void OnMouseEnter() {
		// The sound is gated on the unlock flag, but the scale change below runs for locked levels
		// too.
		if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level19Unlocked, 1) ) {
			base.audio.PlayOneShot(myClip);
		}
		oldScale = base.transform.localScale;
		base.transform.localScale = base.transform.localScale + base.transform.localScale * 0.3f;
	}
	public virtual void OnMouseExit() {
		base.transform.localScale = ((Vector3)(oldScale));
	}
	public virtual void OnMouseDown() {
		if ( !(Level19Lock.gameObject.activeInHierarchy) ) {
			DontDestroy.CurrentLevel = 19;
			Shoot.AmmoCounter = 25;
			Shoot.Counter = 0;
			Application.LoadLevel("AlienLevel19");
		}
	}
	public virtual void Main() {
	}
}
