/*
 * Button that grows while hovered and opens a web page in the browser when clicked, after
 * restoring its size.
 */
using UnityEngine;

public class OpenAddToYourSite : MonoBehaviour {
	public AudioClip myClip;
	public object oldScale;

	void OnMouseEnter (){
		// The sound plays at a fixed world point rather than at the button.
		AudioSource.PlayClipAtPoint(myClip, new Vector3(5, 1, 2));
		oldScale = transform.localScale;
		// Enlarges by a fifth of the current scale, so 1 becomes 1.2.
		transform.localScale = transform.localScale + transform.localScale * 0.2f;
	}

    void OnMouseExit() { transform.localScale = (Vector3)oldScale; }

    void OnMouseDown() {
	
		transform.localScale = (Vector3)oldScale;
	
		Application.OpenURL("http://www.games.example/pages/ios/webmasters-abb.html");
	}

}
