/*
 * Level 17 select button: the unlock flag read in Start drives the lock overlay in Update,
 * hovering enlarges the button, and a click loads AlienLevel17 only while the overlay is inactive.
 */
using UnityEngine;
[System.Serializable]
public class Level17 : MonoBehaviour {
	public GameObject Level17Lock;
	private object level17Unlocked;
	public AudioClip myClip;
	public object oldScale;
	public Level17() {
	}
	public virtual void Start() {
		level17Unlocked = PlayerPrefs.GetInt("level17Unlocked");
	}
	public virtual void Update() {
		if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level17Unlocked, 1) ) {
			Level17Lock.gameObject.SetActive(false);
		}
		else {
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level17Unlocked, null) || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level17Unlocked, 0) ) {
				Level17Lock.gameObject.SetActive(true);
			}
		}
	}
	public virtual void OnMouseEnter() {
		if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level17Unlocked, 1) ) {
			base.audio.PlayOneShot(myClip);
		}
		oldScale = base.transform.localScale;
		base.transform.localScale = base.transform.localScale + base.transform.localScale * 0.3f;
	}
	public virtual void OnMouseExit() {
		// Returns the button to the scale saved on entering, undoing the 30 percent growth.
		base.transform.localScale = ((Vector3)(oldScale));
	}
	public virtual void OnMouseDown() {
		// activeInHierarchy is false also when a parent of the overlay is inactive, and that opens
		// the level as well.
		if ( !(Level17Lock.gameObject.activeInHierarchy) ) {
			DontDestroy.CurrentLevel = 17;
			Shoot.AmmoCounter = 25;
			Shoot.Counter = 0;
			Application.LoadLevel("AlienLevel17");
		}
	}
	public virtual void Main() {
	}
}
