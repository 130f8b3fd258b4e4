/*
 * Level 15 select button: the unlock flag read in Start drives the lock overlay in Update,
 * hovering enlarges the button, and a click loads AlienLevel15 only while the overlay is inactive.
 */
using UnityEngine;
[System.Serializable]
public class Level15 : MonoBehaviour {
	public GameObject Level15Lock;
	private object level15Unlocked;
	public AudioClip myClip;
	public object oldScale;
	public Level15() {
	}
	public virtual void Start() {
		level15Unlocked = PlayerPrefs.GetInt("level15Unlocked");
	}
	public virtual void Update() {
		if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level15Unlocked, 1) ) {
			Level15Lock.gameObject.SetActive(false);
		}
		else {
			// Values other than 0 or 1 match neither branch, so the overlay keeps whatever active
			// state the scene gave it.
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level15Unlocked, null) || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level15Unlocked, 0) ) {
				Level15Lock.gameObject.SetActive(true);
			}
		}
	}
	public virtual void OnMouseEnter() {
		// Only an unlocked level plays the hover sound, while the 30 percent enlargement below
		// happens in both cases.
		if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level15Unlocked, 1) ) {
			base.audio.PlayOneShot(myClip);
		}
		oldScale = base.transform.localScale;
		base.transform.localScale = base.transform.localScale + base.transform.localScale * 0.3f;
	}
	public virtual void OnMouseExit() {
		base.transform.localScale = ((Vector3)(oldScale));
	}
	public virtual void OnMouseDown() {
		if ( !(Level15Lock.gameObject.activeInHierarchy) ) {
			DontDestroy.CurrentLevel = 15;
			Shoot.AmmoCounter = 25;
			Shoot.Counter = 0;
			Application.LoadLevel("AlienLevel15");
		}
	}
	public virtual void Main() {
	}
}
