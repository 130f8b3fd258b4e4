/*
 * Level 7 menu button: the lock overlay mirrors the level07Unlocked flag cached in Start, hover
 * gives a 30% growth and a clip when unlocked, and a click loads AlienLevel7 unless the overlay is
 * active.
 */
using UnityEngine;

public class Level07 : MonoBehaviour 
{
	
	public GameObject Level07Lock;
	object level07Unlocked;
	
	public AudioClip myClip;
	public object oldScale;
	
	
    void Start () 
	{
		level07Unlocked = (PlayerPrefs.GetInt("level07Unlocked"));
	}
	
	
	
	void Update () 
	{
		// The flag is read only in Start, so this applies the same state on every frame until the
		// component starts again.
		if(Equals(level07Unlocked, 1))
		{
			Level07Lock.gameObject.SetActive(false);
		}
		else if(level07Unlocked == null || Equals(level07Unlocked, 0))
		{
			Level07Lock.gameObject.SetActive(true);
		}
	}
	
	
	void OnMouseEnter()
	{
		if(Equals(level07Unlocked, 1))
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
		if(!Level07Lock.gameObject.activeInHierarchy)
		{
			DontDestroy.CurrentLevel = 7;
			Shoot.AmmoCounter = 25;
			Shoot.Counter = 0;
			Application.LoadLevel("AlienLevel7");	
		}	
	}
}
