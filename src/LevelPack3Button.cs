/*
 * Hovering grows the button by a tenth and plays its clip; exit or press restores the scale stored
 * in oldScale, and a press also opens an info web page.
 */
using UnityEngine;

[System.Serializable]
public class LevelPack3Button : MonoBehaviour {

	public AudioClip myClip;

	public virtual void OnMouseEnter ()
	{
		audio.PlayOneShot(myClip);
		oldScale = transform.localScale;
		transform.localScale = transform.localScale + transform.localScale * 0.1f;
	}

	public virtual void OnMouseExit ()
	{
		transform.localScale = (UnityEngine.Vector3) oldScale;
	}

	public virtual void OnMouseDown ()
	{
		transform.localScale = (UnityEngine.Vector3) oldScale;
		Application.OpenURL ( "http://www.game-site.example/pages/ios/info-abb.html" );
	}
	
	
	public object oldScale;
}
