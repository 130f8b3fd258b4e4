/*
 * Level 22 select button: Start reads the saved unlock flag, Update toggles the lock overlay from
 * it, hovering enlarges the button, and a click loads AlienLevel22 only while the overlay is
 * inactive.
 */
using UnityEngine;
[System.Serializable]
public class Level22 : MonoBehaviour {
	public GameObject Level22Lock;
	private object level22Unlocked;
	public AudioClip myClip;
	public object oldScale;
	public Level22() {
	}
	public virtual void Start() {
		// A missing key reads as 0 from PlayerPrefs.GetInt, which keeps the level locked.
		level22Unlocked = PlayerPrefs.GetInt("level22Unlocked");
	}
	public virtual void Update() {
		if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level22Unlocked, 1) ) {
			Level22Lock.gameObject.SetActive(false);
		}
		else {
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level22Unlocked, null) || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level22Unlocked, 0) ) {
				Level22Lock.gameObject.SetActive(true);
			}
		}
	}
	public virtual void OnMouseEnter() {
		// Only an unlocked level plays the sound; the enlargement below happens either way.
		if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level22Unlocked, 1) ) {
			base.audio.PlayOneShot(myClip);
		}
		oldScale = base.transform.localScale;
		base.transform.localScale = base.transform.localScale + base.transform.localScale * 0.3f;
	}
	public virtual void OnMouseExit() {
		base.transform.localScale = ((Vector3)(oldScale));
	}
	public virtual void OnMouseDown() {
		if ( !(Level22Lock.gameObject.activeInHierarchy) ) {
			DontDestroy.CurrentLevel = 22;
			Shoot.AmmoCounter = 25;
			Shoot.Counter = 0;
			Application.LoadLevel("AlienLevel22");
		}
	}
	public virtual void Main() {
	}
}
