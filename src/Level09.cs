/*
 * Level 9 select button: Start reads the saved unlock flag, Update shows or hides the lock overlay
 * from it each frame, hovering enlarges the button, and a click loads AlienLevel9 only while the
 * overlay is inactive.
 */
using UnityEngine;
[System.Serializable]
public class Level09 : MonoBehaviour {
	public GameObject Level09Lock;
	private object level09Unlocked;
	public AudioClip myClip;
	public object oldScale;
	public Level09() {
	}
	public virtual void Start() {
		// PlayerPrefs.GetInt returns 0 for a key that was never saved, so the level stays locked
		// until a 1 is stored under this key.
		level09Unlocked = PlayerPrefs.GetInt("level09Unlocked");
	}
	public virtual void Update() {
		if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level09Unlocked, 1) ) {
			Level09Lock.gameObject.SetActive(false);
		}
		else {
			if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level09Unlocked, null) || Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level09Unlocked, 0) ) {
				Level09Lock.gameObject.SetActive(true);
			}
		}
	}
	public virtual void OnMouseEnter() {
		if ( Boo.Lang.Runtime.RuntimeServices.EqualityOperator(level09Unlocked, 1) ) {
			base.audio.PlayOneShot(myClip);
		}
		oldScale = base.transform.localScale;
		// Adds 30 percent of the current scale to itself, so (1, 1, 1) becomes (1.3, 1.3, 1.3);
		// OnMouseExit puts back the copy saved just above.
		base.transform.localScale = base.transform.localScale + base.transform.localScale * 0.3f;
	}
	public virtual void OnMouseExit() {
		base.transform.localScale = ((Vector3)(oldScale));
	}
	public virtual void OnMouseDown() {
		if ( !(Level09Lock.gameObject.activeInHierarchy) ) {
			DontDestroy.CurrentLevel = 9;
			Shoot.AmmoCounter = 25;
			Shoot.Counter = 0;
			Application.LoadLevel("AlienLevel9");
		}
	}
	public virtual void Main() {
	}
}
