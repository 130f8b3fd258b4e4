/*
 * Level 14 select button: Start reads the saved unlock flag, Update toggles the lock overlay from
 * it, hovering enlarges the button, and a click loads AlienLevel14 only while the overlay is
 * inactive.
 */
using UnityEngine;
[System.Serializable]
public class Level14 : MonoBehaviour {
	public GameObject Level14Lock;
	private object level14Unlocked;
	public AudioClip myClip;
	public object oldScale;
	public Level14() {
	}
	public virtual void Start() {
		// PlayerPrefs.GetInt returns 0 for a missing key, so on a fresh install this level starts
		// locked.
		level14Unlocked = PlayerPrefs.GetInt("level14Unlocked");
	}
	public virtual void Update() {
		if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level14Unlocked, 1) ) {
			Level14Lock.gameObject.SetActive(false);
		}
		else {
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level14Unlocked, null) || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level14Unlocked, 0) ) {
				Level14Lock.gameObject.SetActive(true);
			}
		}
	}
	public virtual void OnMouseEnter() {
		if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level14Unlocked, 1) ) {
			base.audio.PlayOneShot(myClip);
		}
		oldScale = base.transform.localScale;
		base.transform.localScale = base.transform.localScale + base.transform.localScale * 0.3f;
	}
	public virtual void OnMouseExit() {
		base.transform.localScale = ((Vector3)(oldScale));
	}
	public virtual void OnMouseDown() {
		if ( !(Level14Lock.gameObject.activeInHierarchy) ) {
			// These statics are set before LoadLevel so the next scene begins with current level
			// 14, AmmoCounter 25 and Counter 0.
			DontDestroy.CurrentLevel = 14;
			Shoot.AmmoCounter = 25;
			Shoot.Counter = 0;
			Application.LoadLevel("AlienLevel14");
		}
	}
	public virtual void Main() {
	}
}
