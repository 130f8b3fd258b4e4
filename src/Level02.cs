/*
 * Level 2 menu button gated by the saved level02Unlocked flag. Start reads the flag once, Update
 * shows or hides the lock overlay from it each frame, and a click loads AlienLevel2 only while the
 * lock is inactive.
 */
using UnityEngine;

public class Level02 : MonoBehaviour 
{
	
	public GameObject Level02Lock;
	object level02Unlocked;
	
	public AudioClip myClip;
	public object oldScale;
	
	
    void Start () 
	{
		level02Unlocked = (PlayerPrefs.GetInt("level02Unlocked"));
	}
	
	
	
	void Update () 
	{
		if(Equals(level02Unlocked, 1))
		{
			Level02Lock.gameObject.SetActive(false);
		}
		else if(level02Unlocked == null || Equals(level02Unlocked, 0))
		{
			Level02Lock.gameObject.SetActive(true);
		}
	}
	
	
	void OnMouseEnter()
	{
		if(Equals(level02Unlocked, 1))
		{
			audio.PlayOneShot(myClip);
		}
		
		oldScale = transform.localScale;
		transform.localScale = transform.localScale + transform.localScale * 0.3f;
	}
	
	
	
	void OnMouseExit()
	{
		transform.localScale = (Vector3) oldScale;
	}
	
	
	
	void OnMouseDown()
	{
		// Tests the lock object rather than the flag, so the click follows whatever Update last
		// set.
		if(!Level02Lock.gameObject.activeInHierarchy)
		{
			DontDestroy.CurrentLevel = 2;
			Shoot.AmmoCounter = 25;
			Shoot.Counter = 0;
			Application.LoadLevel("AlienLevel2");	
		}	
	}
}
