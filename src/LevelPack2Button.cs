/*
 * Button that grows by a tenth with a sound on hover and returns to its saved scale on exit or
 * press. Pressing opens a web page, while Selected opens a store link instead.
 */
using UnityEngine;

[System.Serializable]
public class LevelPack2Button : MonoBehaviour {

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

	public virtual void Selected ()
	{
		Application.OpenURL("itms-apps://itunes.com/apps/AlienBottleBuccaneer");
	}

	
	public virtual void OnMouseDown ()
	{
		// Scale is restored before the page opens.
		transform.localScale = (UnityEngine.Vector3) oldScale;
		Application.OpenURL ( "http://www.game-site.example/pages/ios/appStore-abb.html" );
	}


	public object oldScale;
}
