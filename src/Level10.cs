/*
 * Level 10 select button: the unlock flag read in Start drives the lock overlay in Update, hover
 * enlarges the button and plays a sound only if unlocked, and a click loads AlienLevel10 only
 * while the overlay is inactive.
 */
using UnityEngine;
[System.Serializable]
public class Level10 : MonoBehaviour {
	public GameObject Level10Lock;
	private object level10Unlocked;
	public AudioClip myClip;
	public object oldScale;
	public Level10() {
	}
	public virtual void Start() {
		level10Unlocked = PlayerPrefs.GetInt("level10Unlocked");
	}
	public virtual void Update() {
		if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level10Unlocked, 1) ) {
			Level10Lock.gameObject.SetActive(false);
		}
		else {
			// A stored value other than 0 or 1 matches neither branch and leaves the overlay as
			// the scene set it.
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level10Unlocked, null) || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level10Unlocked, 0) ) {
				Level10Lock.gameObject.SetActive(true);
			}
		}
	}
	public virtual void OnMouseEnter() {
		if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level10Unlocked, 1) ) {
			base.audio.PlayOneShot(myClip);
		}
		oldScale = base.transform.localScale;
		base.transform.localScale = base.transform.localScale + base.transform.localScale * 0.3f;
	}
	public virtual void OnMouseExit() {
		base.transform.localScale = ((Vector3)(oldScale));
	}
	public virtual void OnMouseDown() {
		// activeInHierarchy is also false when a parent of the overlay is inactive, and that lets
		// the click through too.
		if ( !(Level10Lock.gameObject.activeInHierarchy) ) {
			DontDestroy.CurrentLevel = 10;
			Shoot.AmmoCounter = 25;
			Shoot.Counter = 0;
			Application.LoadLevel("AlienLevel10");
		}
	}
	public virtual void Main() {
	}
}
