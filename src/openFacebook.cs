/*
 * Works as the same kind of hover button for a different page: the clip plays and the object grows
 * on entry, and exiting or clicking puts back the scale kept in oldScale.
 */
using UnityEngine;

[System.Serializable]
public class openFacebook : MonoBehaviour {

	public AudioClip myClip;
	public object oldScale;

	public void OnMouseEnter () {
		AudioSource.PlayClipAtPoint (myClip, new Vector3(5,1,2));
		 // Saved before scaling so that exit and click can restore the original size.
		 oldScale = transform.localScale;
		 transform.localScale = transform.localScale + transform.localScale * 0.2f;
		
		
	}
	
	public void OnMouseExit () {
		// reset scale
		transform.localScale = (Vector3)oldScale;
	}
	
	public void OnMouseDown () {
		// reset scale
		transform.localScale = (Vector3)oldScale;
	    Application.OpenURL("http://www.game-studio.example/pages/ios/facebook-abb.html");

	}
}
