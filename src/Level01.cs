/*
 * Unlocked level 1 button: hovering plays a clip and grows it by 30%, exit restores the saved
 * scale, and a click or Selected resets the shared Shoot counters and loads AlienLevel1.
 */
using UnityEngine;

public class Level01 : MonoBehaviour 
{
	public AudioClip myClip;
	public object oldScale;
		
	void OnMouseEnter()
	{
		audio.PlayOneShot(myClip);
		oldScale = transform.localScale;
		transform.localScale = transform.localScale + transform.localScale * 0.3f;
	}

	void OnMouseExit()
	{
		transform.localScale = (Vector3) oldScale;
	}
	
	void Selected()
	{
		DontDestroy.CurrentLevel = 1;
		Shoot.AmmoCounter = 25;
		Shoot.Counter = 0;
		Application.LoadLevel("AlienLevel1");
	}
	
	void OnMouseDown()
	{
		DontDestroy.CurrentLevel = 1;
		Shoot.AmmoCounter = 25;
		Shoot.Counter = 0;
		Application.LoadLevel("AlienLevel1");
	}	
}
