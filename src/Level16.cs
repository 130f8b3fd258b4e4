/*
 * Level 16 select button: Start reads the saved unlock flag, Update shows or hides the lock
 * overlay from it, hovering enlarges the button, and a click loads AlienLevel16 only while the
 * overlay is inactive.
 */
using UnityEngine;
[System.Serializable]
public class Level16 : MonoBehaviour {
	public GameObject Level16Lock;
	private object level16Unlocked;
	public AudioClip myClip;
	public object oldScale;
	public Level16() {
	}
	public virtual void Start() {
		level16Unlocked = PlayerPrefs.GetInt("level16Unlocked");
	}
	public virtual void Update() {
		// Because the flag is read once in Start, unlocking during this scene only takes effect
		// after the scene reloads.
		if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level16Unlocked, 1) ) {
			Level16Lock.gameObject.SetActive(false);
		}
		else {
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level16Unlocked, null) || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level16Unlocked, 0) ) {
				Level16Lock.gameObject.SetActive(true);
			}
		}
	}
	public virtual void OnMouseEnter() {
		if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level16Unlocked, 1) ) {
			base.audio.PlayOneShot(myClip);
		}
		oldScale = base.transform.localScale;
		// Adds 30 percent of the current scale to itself: (1, 1, 1) becomes (1.3, 1.3, 1.3).
		base.transform.localScale = base.transform.localScale + base.transform.localScale * 0.3f;
	}
	public virtual void OnMouseExit() {
		base.transform.localScale = ((Vector3)(oldScale));
	}
	public virtual void OnMouseDown() {
		if ( !(Level16Lock.gameObject.activeInHierarchy) ) {
			DontDestroy.CurrentLevel = 16;
			Shoot.AmmoCounter = 25;
			Shoot.Counter = 0;
			Application.LoadLevel("AlienLevel16");
		}
	}
	public virtual void Main() {
	}
}
