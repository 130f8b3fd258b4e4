/*
 * Level 12 select button: Start reads the saved unlock flag, Update shows or hides the lock
 * overlay from it, hovering enlarges the button, and a click loads AlienLevel12 only while the
 * overlay is inactive.
 */
using UnityEngine;
[System.Serializable]
public class Level12 : MonoBehaviour {
	public GameObject Level12Lock;
	private object level12Unlocked;
	public AudioClip myClip;
	public object oldScale;
	public Level12() {
	}
	public virtual void Start() {
		level12Unlocked = PlayerPrefs.GetInt("level12Unlocked");
	}
	public virtual void Update() {
		// The flag is read only in Start, so a value saved while this scene runs does not show
		// until the scene reloads; each frame just reapplies the same value.
		if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level12Unlocked, 1) ) {
			Level12Lock.gameObject.SetActive(false);
		}
		else {
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level12Unlocked, null) || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level12Unlocked, 0) ) {
				Level12Lock.gameObject.SetActive(true);
			}
		}
	}
	public virtual void OnMouseEnter() {
		if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level12Unlocked, 1) ) {
			base.audio.PlayOneShot(myClip);
		}
		oldScale = base.transform.localScale;
		base.transform.localScale = base.transform.localScale + base.transform.localScale * 0.3f;
	}
	public virtual void OnMouseExit() {
		// Restores the scale recorded in OnMouseEnter, so the button returns to its size from
		// before the hover.
		base.transform.localScale = ((Vector3)(oldScale));
	}
	public virtual void OnMouseDown() {
		if ( !(Level12Lock.gameObject.activeInHierarchy) ) {
			DontDestroy.CurrentLevel = 12;
			Shoot.AmmoCounter = 25;
			Shoot.Counter = 0;
			Application.LoadLevel("AlienLevel12");
		}
	}
	public virtual void Main() {
	}
}
