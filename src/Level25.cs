/*
 * Level 25 select button: the unlock flag read in Start drives the lock overlay in Update,
 * hovering enlarges the button, and a click loads AlienLevel25 only while the overlay is inactive.
 */
using UnityEngine;
[System.Serializable]
public class Level25 : MonoBehaviour {
	public GameObject Level25Lock;
	private object level25Unlocked;
	public AudioClip myClip;
	public object oldScale;
	public Level25() {
	}
	public virtual void Start() {
		level25Unlocked = PlayerPrefs.GetInt("level25Unlocked");
	}
	public virtual void Update() {
		if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level25Unlocked, 1) ) {
			Level25Lock.gameObject.SetActive(false);
		}
		else {
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level25Unlocked, null) || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level25Unlocked, 0) ) {
				Level25Lock.gameObject.SetActive(true);
			}
		}
	}
	public virtual void OnMouseEnter() {
		if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level25Unlocked, 1) ) {
			base.audio.PlayOneShot(myClip);
		}
		oldScale = base.transform.localScale;
		// Adds 30 percent of the scale to itself, so (1, 1, 1) becomes (1.3, 1.3, 1.3) until
		// OnMouseExit restores it.
		base.transform.localScale = base.transform.localScale + base.transform.localScale * 0.3f;
	}
	public virtual void OnMouseExit() {
		base.transform.localScale = ((Vector3)(oldScale));
	}
	public virtual void OnMouseDown() {
		if ( !(Level25Lock.gameObject.activeInHierarchy) ) {
			// Set before the scene load, so the new scene starts with level 25, 25 ammo and
			// Counter 0.
			DontDestroy.CurrentLevel = 25;
			Shoot.AmmoCounter = 25;
			Shoot.Counter = 0;
			Application.LoadLevel("AlienLevel25");
		}
	}
	public virtual void Main() {
	}
}
