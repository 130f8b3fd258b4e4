/*
 * Menu button that plays a sound and grows by 20 percent on hover, returns to its saved scale on
 * exit, and opens an external web page in the browser when clicked.
 */
using UnityEngine;
[System.Serializable]
public class MoreGames : MonoBehaviour {
	public AudioClip myClip;
	public object oldScale;
	public MoreGames() {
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
		Application.OpenURL("http://www.games-portal.example/pages/ios/more-games.html");
	}
	public virtual void Main() {
	}
}
