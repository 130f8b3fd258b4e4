/*
 * Level 8 menu button: Update sets the lock overlay from the level08Unlocked flag read in Start,
 * and a click resets the Shoot counters and loads AlienLevel8 only while the overlay is hidden.
 */
using UnityEngine;

public class Level08 : MonoBehaviour 
{
	
	public GameObject Level08Lock;
	object level08Unlocked;
	
	public AudioClip myClip;
	public object oldScale;
	
	
    void Start () 
	{
		level08Unlocked = (PlayerPrefs.GetInt("level08Unlocked"));
	}
	
	
	
	void Update () 
	{
		if(Equals(level08Unlocked, 1))
		{
			Level08Lock.gameObject.SetActive(false);
		}
		else if(level08Unlocked == null || Equals(level08Unlocked, 0))
		{
			Level08Lock.gameObject.SetActive(true);
		}
	}
	
	
	void OnMouseEnter()
	{
		if(Equals(level08Unlocked, 1))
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
		// While the overlay is active, the click does nothing at all: no state is changed and no
		// scene loads.
		if(!Level08Lock.gameObject.activeInHierarchy)
		{
			DontDestroy.CurrentLevel = 8;
			Shoot.AmmoCounter = 25;
			Shoot.Counter = 0;
			Application.LoadLevel("AlienLevel8");	
		}	
	}
}
