/*
 * Hovering plays a clip and grows the button by 20%, exit restores the saved scale, and a click or
 * Selected loads the AlienCredits scene.
 */
using UnityEngine;

public class Credits : MonoBehaviour 
{
	public AudioClip myClip;
	public object oldScale;
	
	void OnMouseEnter()
	{
		audio.PlayOneShot(myClip);
		oldScale = transform.localScale;
		transform.localScale = transform.localScale + transform.localScale * 0.2f;
	}

	void OnMouseExit()
	{
		transform.localScale = (Vector3) oldScale;
	}
	
	void OnMouseDown()
	{
		Application.LoadLevel("AlienCredits");
	}
	
	void Selected()
	{
		Application.LoadLevel("AlienCredits");
	}
}
