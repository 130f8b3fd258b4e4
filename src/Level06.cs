/*
 * Level 6 menu button: the level06Unlocked flag, read once in Start, decides each frame whether
 * the lock overlay shows, and clicking loads AlienLevel6 only while the overlay is inactive.
 */
using UnityEngine;

public class Level06 : MonoBehaviour 
{
	
	public GameObject Level06Lock;
	object level06Unlocked;
	
	public AudioClip myClip;
	public object oldScale;
	
	
    void Start () 
	{
		level06Unlocked = (PlayerPrefs.GetInt("level06Unlocked"));
	}
	
	
	
	void Update () 
	{
		if(Equals(level06Unlocked, 1))
		{
			Level06Lock.gameObject.SetActive(false);
		}
		else if(level06Unlocked == null || Equals(level06Unlocked, 0))
		{
			Level06Lock.gameObject.SetActive(true);
		}
	}
	
	
	void OnMouseEnter()
	{
		if(Equals(level06Unlocked, 1))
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
		if(!Level06Lock.gameObject.activeInHierarchy)
		{
			// These statics are set before LoadLevel, so the next scene starts with CurrentLevel
			// at 6, AmmoCounter at 25 and Counter at 0.
			DontDestroy.CurrentLevel = 6;
			Shoot.AmmoCounter = 25;
			Shoot.Counter = 0;
			Application.LoadLevel("AlienLevel6");	
		}	
	}
}
