/*
 * Level 3 menu button: the saved level03Unlocked flag, read once in Start, drives the lock overlay
 * in Update, and a click loads AlienLevel3 with reset Shoot counters only while that overlay is
 * inactive.
 */
using UnityEngine;

public class Level03 : MonoBehaviour 
{
	
	public GameObject Level03Lock;
	object level03Unlocked;
	
	public AudioClip myClip;
	public object oldScale;
	
	
    void Start () 
	{
		level03Unlocked = (PlayerPrefs.GetInt("level03Unlocked"));
	}
	
	
	
	void Update () 
	{
		// A saved value other than 0 or 1 matches neither branch and leaves the lock in its scene
		// state.
		if(Equals(level03Unlocked, 1))
		{
			Level03Lock.gameObject.SetActive(false);
		}
		else if(level03Unlocked == null || Equals(level03Unlocked, 0))
		{
			Level03Lock.gameObject.SetActive(true);
		}
	}
	
	
	void OnMouseEnter()
	{
		if(Equals(level03Unlocked, 1))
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
		if(!Level03Lock.gameObject.activeInHierarchy)
		{
			DontDestroy.CurrentLevel = 3;
			Shoot.AmmoCounter = 25;
			Shoot.Counter = 0;
			Application.LoadLevel("AlienLevel3");	
		}	
	}
}
