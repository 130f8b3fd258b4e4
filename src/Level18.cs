/*
 * Level 18 select button: Start reads the saved unlock flag, Update toggles the lock overlay from
 * it, hovering enlarges the button, and a click loads AlienLevel18 only while the overlay is
 * inactive.
 */
using UnityEngine;
[System.Serializable]
public class Level18 : MonoBehaviour {
	public GameObject Level18Lock;
	private object level18Unlocked;
	public AudioClip myClip;
	public object oldScale;
	public Level18() {
	}
	public virtual void Start() {
		// PlayerPrefs.GetInt gives 0 for a key never saved, so the level remains locked by
		// default.
		level18Unlocked = PlayerPrefs.GetInt("level18Unlocked");
	}
	public virtual void Update() {
		if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level18Unlocked, 1) ) {
			Level18Lock.gameObject.SetActive(false);
		}
		else {
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level18Unlocked, null) || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level18Unlocked, 0) ) {
				Level18Lock.gameObject.SetActive(true);
			}
		}
	}
	public virtual void OnMouseEnter() {
		if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level18Unlocked, 1) ) {
			base.audio.PlayOneShot(myClip);
		}
		oldScale = base.transform.localScale;
		base.transform.localScale = base.transform.localScale + base.transform.localScale * 0.3f;
	}
	public virtual void OnMouseExit() {
		base.transform.localScale = ((Vector3)(oldScale));
	}
	public virtual void OnMouseDown() {
		if ( !(Level18Lock.gameObject.activeInHierarchy) ) {
			// These statics are written before the scene load, so the new scene starts with level
			// 18, 25 ammo and a zeroed Counter.
			DontDestroy.CurrentLevel = 18;
			Shoot.AmmoCounter = 25;
			Shoot.Counter = 0;
			Application.LoadLevel("AlienLevel18");
		}
	}
	public virtual void Main() {
	}
}
