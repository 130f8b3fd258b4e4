/*
 * Menu button that plays a sound and grows by 20 percent while hovered, returns to its saved scale
 * on exit, and loads the AlienOptions scene on click.
 */
using UnityEngine;
[System.Serializable]
public class Options : MonoBehaviour {
	public AudioClip myClip;
	public object oldScale;
	public Options() {
	}
	public virtual void OnMouseEnter() {
		base.audio.PlayOneShot(myClip);
		oldScale = base.transform.localScale;
		base.transform.localScale = base.transform.localScale + base.transform.localScale * 0.2f;
	}
	public virtual void OnMouseExit() {
		base.transform.localScale = ((Vector3)(oldScale));
	}
	public virtual void OnMouseDown() {
		Application.LoadLevel("AlienOptions");
	}
	public virtual void Main() {
	}
}
