/*
 * Level 21 select button: the unlock flag read in Start drives the lock overlay in Update,
 * hovering enlarges the button, and a click loads AlienLevel21 only while the overlay is inactive.
 */
using UnityEngine;
[System.Serializable]
public class Level21 : MonoBehaviour {
	public GameObject Level21Lock;
	private object level21Unlocked;
	public AudioClip myClip;
	public object oldScale;
	public Level21() {
	}
	public virtual void Start() {
		level21Unlocked = PlayerPrefs.GetInt("level21Unlocked");
	}
	public virtual void Update() {
		if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level21Unlocked, 1) ) {
			Level21Lock.gameObject.SetActive(false);
		}
		else {
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level21Unlocked, null) || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level21Unlocked, 0) ) {
				Level21Lock.gameObject.SetActive(true);
			}
		}
	}
	public virtual void OnMouseEnter() {
		if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level21Unlocked, 1) ) {
			base.audio.PlayOneShot(myClip);
		}
		oldScale = base.transform.localScale;
		base.transform.localScale = base.transform.localScale + base.transform.localScale * 0.3f;
	}
	public virtual void OnMouseExit() {
		// Puts back the scale stored by OnMouseEnter so the hover growth does not build up.
		base.transform.localScale = ((Vector3)(oldScale));
	}
	public virtual void OnMouseDown() {
		// activeInHierarchy is also false when a parent of the overlay is inactive, letting the
		// click load the level.
		if ( !(Level21Lock.gameObject.activeInHierarchy) ) {
			DontDestroy.CurrentLevel = 21;
			Shoot.AmmoCounter = 25;
			Shoot.Counter = 0;
			Application.LoadLevel("AlienLevel21");
		}
	}
	public virtual void Main() {
	}
}
