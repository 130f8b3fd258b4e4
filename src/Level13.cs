/*
 * Level 13 select button: the unlock flag read in Start drives the lock overlay in Update,
 * hovering enlarges the button, and a click loads AlienLevel13 only while the overlay is inactive.
 */
using UnityEngine;
[System.Serializable]
public class Level13 : MonoBehaviour {
	public GameObject Level13Lock;
	private object level13Unlocked;
	public AudioClip myClip;
	public object oldScale;
	public Level13() {
	}
	public virtual void Start() {
		level13Unlocked = PlayerPrefs.GetInt("level13Unlocked");
	}
	public virtual void Update() {
		if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level13Unlocked, 1) ) {
			Level13Lock.gameObject.SetActive(false);
		}
		else {
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level13Unlocked, null) || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level13Unlocked, 0) ) {
				Level13Lock.gameObject.SetActive(true);
			}
		}
	}
	public virtual void OnMouseEnter() {
		if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level13Unlocked, 1) ) {
			base.audio.PlayOneShot(myClip);
		}
		oldScale = base.transform.localScale;
		// Grows the scale by 30 percent of itself, so (2, 2, 1) becomes (2.6, 2.6, 1.3), and
		// OnMouseExit restores the saved value.
		base.transform.localScale = base.transform.localScale + base.transform.localScale * 0.3f;
	}
	public virtual void OnMouseExit() {
		base.transform.localScale = ((Vector3)(oldScale));
	}
	public virtual void OnMouseDown() {
		// activeInHierarchy is also false when any parent of the overlay is inactive, which
		// likewise allows the click.
		if ( !(Level13Lock.gameObject.activeInHierarchy) ) {
			DontDestroy.CurrentLevel = 13;
			Shoot.AmmoCounter = 25;
			Shoot.Counter = 0;
			Application.LoadLevel("AlienLevel13");
		}
	}
	public virtual void Main() {
	}
}
