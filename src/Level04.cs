/*
 * Level 4 menu button whose lock overlay follows the level04Unlocked flag read in Start. Hovering
 * grows it by 30%, and clicking loads AlienLevel4 only when the overlay is hidden.
 */
using UnityEngine;

public class Level04 : MonoBehaviour 
{
	
	public GameObject Level04Lock;
	object level04Unlocked;
	
	public AudioClip myClip;
	public object oldScale;
	
	
    void Start () 
	{
		level04Unlocked = (PlayerPrefs.GetInt("level04Unlocked"));
	}
	
	
	
	void Update () 
	{
		if(Equals(level04Unlocked, 1))
		{
			Level04Lock.gameObject.SetActive(false);
		}
		else if(level04Unlocked == null || Equals(level04Unlocked, 0))
		{
			Level04Lock.gameObject.SetActive(true);
		}
	}
	
	
	void OnMouseEnter()
	{
		// Locked buttons still grow on hover but stay silent; only a flag of exactly 1 plays the
		// clip.
		if(Equals(level04Unlocked, 1))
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
		if(!Level04Lock.gameObject.activeInHierarchy)
		{
			DontDestroy.CurrentLevel = 4;
			Shoot.AmmoCounter = 25;
			Shoot.Counter = 0;
			Application.LoadLevel("AlienLevel4");	
		}	
	}
}
