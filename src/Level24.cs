/*
 * Level 24 select button: Start reads the saved unlock flag, Update shows or hides the lock
 * overlay from it, hovering enlarges the button, and a click loads AlienLevel24 only while the
 * overlay is inactive.
 */
using UnityEngine;
[System.Serializable]
public class Level24 : MonoBehaviour {
	public GameObject Level24Lock;
	private object level24Unlocked;
	public AudioClip myClip;
	public object oldScale;
	public Level24() {
	}
	public virtual void Start() {
		level24Unlocked = PlayerPrefs.GetInt("level24Unlocked");
	}
	public virtual void Update() {
		// The flag comes only from Start, so each frame reapplies the same value until the scene
		// reloads.
		if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level24Unlocked, 1) ) {
			Level24Lock.gameObject.SetActive(false);
		}
		else {
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level24Unlocked, null) || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level24Unlocked, 0) ) {
				Level24Lock.gameObject.SetActive(true);
			}
		}
	}
	public virtual void OnMouseEnter() {
		if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level24Unlocked, 1) ) {
			base.audio.PlayOneShot(myClip);
		}
		oldScale = base.transform.localScale;
		base.transform.localScale = base.transform.localScale + base.transform.localScale * 0.3f;
	}
	public virtual void OnMouseExit() {
		base.transform.localScale = ((Vector3)(oldScale));
	}
	public virtual void OnMouseDown() {
		// activeInHierarchy is also false under an inactive parent, so the level opens in that
		// case too.
		if ( !(Level24Lock.gameObject.activeInHierarchy) ) {
			DontDestroy.CurrentLevel = 24;
			Shoot.AmmoCounter = 25;
			Shoot.Counter = 0;
			Application.LoadLevel("AlienLevel24");
		}
	}
	public virtual void Main() {
	}
}
