/*
 * Level 23 select button: the unlock flag read in Start drives the lock overlay in Update,
 * hovering enlarges the button, and a click loads AlienLevel23 only while the overlay is inactive.
 */
using UnityEngine;
[System.Serializable]
public class Level23 : MonoBehaviour {
	public GameObject Level23Lock;
	private object level23Unlocked;
	public AudioClip myClip;
	public object oldScale;
	public Level23() {
	}
	public virtual void Start() {
		level23Unlocked = PlayerPrefs.GetInt("level23Unlocked");
	}
	public virtual void Update() {
		if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level23Unlocked, 1) ) {
			Level23Lock.gameObject.SetActive(false);
		}
		else {
			// Values other than 0 or 1 fall through both checks and leave the overlay unchanged.
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level23Unlocked, null) || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level23Unlocked, 0) ) {
				Level23Lock.gameObject.SetActive(true);
			}
		}
	}
	public virtual void OnMouseEnter() {
		if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level23Unlocked, 1) ) {
			base.audio.PlayOneShot(myClip);
		}
		oldScale = base.transform.localScale;
		base.transform.localScale = base.transform.localScale + base.transform.localScale * 0.3f;
	}
	public virtual void OnMouseExit() {
		base.transform.localScale = ((Vector3)(oldScale));
	}
	public virtual void OnMouseDown() {
		if ( !(Level23Lock.gameObject.activeInHierarchy) ) {
			// Written before LoadLevel so the next scene starts with level 23, AmmoCounter 25 and
			// Counter 0.
			DontDestroy.CurrentLevel = 23;
			Shoot.AmmoCounter = 25;
			Shoot.Counter = 0;
			Application.LoadLevel("AlienLevel23");
		}
	}
	public virtual void Main() {
	}
}
