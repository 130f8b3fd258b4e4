/*
 * Level 11 select button: Start reads the saved unlock flag, Update toggles the lock overlay from
 * it, hovering enlarges the button, and a click loads AlienLevel11 only while the overlay is
 * inactive.
 */
using UnityEngine;
[System.Serializable]
public class Level11 : MonoBehaviour {
	public GameObject Level11Lock;
	private object level11Unlocked;
	public AudioClip myClip;
	public object oldScale;
	public Level11() {
	}
	public virtual void Start() {
		level11Unlocked = PlayerPrefs.GetInt("level11Unlocked");
	}
	public virtual void Update() {
		if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level11Unlocked, 1) ) {
			Level11Lock.gameObject.SetActive(false);
		}
		else {
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level11Unlocked, null) || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level11Unlocked, 0) ) {
				Level11Lock.gameObject.SetActive(true);
			}
		}
	}
	public virtual void OnMouseEnter() {
		// The sound plays only for an unlocked level, but the enlargement below happens either
		// way.
		if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level11Unlocked, 1) ) {
			base.audio.PlayOneShot(myClip);
		}
		oldScale = base.transform.localScale;
		base.transform.localScale = base.transform.localScale + base.transform.localScale * 0.3f;
	}
	public virtual void OnMouseExit() {
		base.transform.localScale = ((Vector3)(oldScale));
	}
	public virtual void OnMouseDown() {
		if ( !(Level11Lock.gameObject.activeInHierarchy) ) {
			// These statics are written before LoadLevel, so they are already set when the new
			// scene starts: current level 11, AmmoCounter 25, Counter 0.
			DontDestroy.CurrentLevel = 11;
			Shoot.AmmoCounter = 25;
			Shoot.Counter = 0;
			Application.LoadLevel("AlienLevel11");
		}
	}
	public virtual void Main() {
	}
}
