/*
 * Level 3 menu button, built the same way as the level 2 one but using the "2level03Unlocked" key
 * and the Level03Lock object. The lock shows until that saved flag is 1. A click loads
 * "2AlienLevel3" only while the lock is hidden, after resetting the shared ammo to 25 and the
 * counter to 0.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Level03Button : MonoBehaviour
{
	public GameObject Level03Lock;

	/// <summary>
	/// Read once in Start; a value other than 0 or 1 leaves the lock in whatever state the scene
	/// set.
	/// </summary>
	private object level03Unlocked;

	public AudioClip myClip;

	public object oldScale;

	public virtual void Start()
	{
		level03Unlocked = PlayerPrefs.GetInt("2level03Unlocked");
	}

	public virtual void Update()
	{
		// Hides the lock only for an exact value of 1.
		if (RuntimeServices.EqualityOperator(level03Unlocked, 1))
		{
			Level03Lock.gameObject.SetActive(false);
		}
		else if (RuntimeServices.EqualityOperator(level03Unlocked, null) || RuntimeServices.EqualityOperator(level03Unlocked, 0))
		{
			Level03Lock.gameObject.SetActive(true);
		}
	}

	public virtual void OnMouseEnter()
	{
		// The sound depends on the flag; the 30% enlargement below happens regardless.
		if (RuntimeServices.EqualityOperator(level03Unlocked, 1))
		{
			audio.PlayOneShot(myClip);
		}
		oldScale = transform.localScale;
		transform.localScale = transform.localScale + transform.localScale * 0.3f;
	}

	public virtual void OnMouseExit()
	{
		transform.localScale = (Vector3)oldScale;
	}

	public virtual void Selected()
	{
		// The menu's checks are limited to this lock test; CurrentLevel is set to 3 only when it
		// passes.
		if (!Level03Lock.gameObject.activeInHierarchy)
		{
			DontDestroy.CurrentLevel = 3;
			Shoot.AmmoCounter = 25;
			Shoot.Counter = 0;
			Application.LoadLevel("2AlienLevel3");
		}
	}

	public virtual void Main()
	{
	}
}
