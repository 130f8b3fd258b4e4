/*
 * Level 5 menu button: Update hides or shows the lock overlay from the level05Unlocked flag cached
 * in Start, and a click while it is hidden resets the Shoot counters and loads AlienLevel5.
 */
using UnityEngine;

public class Level05 : MonoBehaviour 
{
	
	public GameObject Level05Lock;
	object level05Unlocked;
	
	public AudioClip myClip;
	public object oldScale;
	
	
    void Start () 
	{
		level05Unlocked = (PlayerPrefs.GetInt("level05Unlocked"));
	}
	
	
	
	void Update () 
	{
		if(Equals(level05Unlocked, 1))
		{
			Level05Lock.gameObject.SetActive(false);
		}
		else if(level05Unlocked == null || Equals(level05Unlocked, 0))
		{
			Level05Lock.gameObject.SetActive(true);
		}
	}
	
	
	void OnMouseEnter()
	{
		if(Equals(level05Unlocked, 1))
		{
			audio.PlayOneShot(myClip);
		}
		
		oldScale = transform.localScale;
		transform.localScale = transform.localScale + transform.localScale * 0.3f;
	}
	
	
	
	void OnMouseExit()
	{
		// Unboxes the Vector3 saved by OnMouseEnter, so a scale of 1 grown to 1.3 returns to
		// exactly 1 rather than being divided back.
		transform.localScale = (Vector3) oldScale;
	}
	
	
	
	void OnMouseDown()
	{
		if(!Level05Lock.gameObject.activeInHierarchy)
		{
			DontDestroy.CurrentLevel = 5;
			Shoot.AmmoCounter = 25;
			Shoot.Counter = 0;
			Application.LoadLevel("AlienLevel5");	
		}	
	}
}
