/*
 * Level 20 select button: Start reads the saved unlock flag, Update shows or hides the lock
 * overlay from it, hovering enlarges the button, and a click loads AlienLevel20 only while the
 * overlay is inactive.
 */
using UnityEngine;
[System.Serializable]
public class Level20 : MonoBehaviour {
	public GameObject Level20Lock;
	private object level20Unlocked;
	public AudioClip myClip;
	public object oldScale;
	public Level20() {
	}
	public virtual void Start() {
		level20Unlocked = PlayerPrefs.GetInt("level20Unlocked");
	}
	public virtual void Update() {
		// Update reapplies the value read in Start each frame, so a flag saved later is not seen
		// until the scene reloads.
		if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level20Unlocked, 1) ) {
			Level20Lock.gameObject.SetActive(false);
		}
		else {
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level20Unlocked, null) || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level20Unlocked, 0) ) {
				Level20Lock.gameObject.SetActive(true);
			}
		}
	}
	public virtual void OnMouseEnter() {
		if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level20Unlocked, 1) ) {
			base.audio.PlayOneShot(myClip);
		}
		oldScale = base.transform.localScale;
		// Scales by 1.3 in effect: (1, 1, 1) becomes (1.3, 1.3, 1.3), undone in OnMouseExit.
		base.transform.localScale = base.transform.localScale + base.transform.localScale * 0.3f;
	}
	public virtual void OnMouseExit() {
		base.transform.localScale = ((Vector3)(oldScale));
	}
	public virtual void OnMouseDown() {
		if ( !(Level20Lock.gameObject.activeInHierarchy) ) {
			DontDestroy.CurrentLevel = 20;
			Shoot.AmmoCounter = 25;
			Shoot.Counter = 0;
			Application.LoadLevel("AlienLevel20");
		}
	}
	public virtual void Main() {
	}
}
