/*
 * Level 2 menu button that stays locked until the saved "2level02Unlocked" flag is 1. Start reads
 * the flag once, and Update shows or hides the lock object from it. Selected loads the level only
 * when that lock is inactive. Hover always enlarges the button by 30%, but plays the clip only
 * when the level is unlocked.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class Level02Button : MonoBehaviour
{
	public GameObject Level02Lock;

	/// <summary>
	/// Boxed int from PlayerPrefs; 0 when the key was never saved, which leaves the lock shown.
	/// </summary>
	private object level02Unlocked;

	public AudioClip myClip;

	public object oldScale;

	public virtual void Start()
	{
		level02Unlocked = PlayerPrefs.GetInt("2level02Unlocked");
	}

	public virtual void Update()
	{
		// Checked each frame, but the value only changes in Start, so unlocking takes effect on
		// the next scene load.
		if (RuntimeServices.EqualityOperator(level02Unlocked, 1))
		{
			Level02Lock.gameObject.SetActive(false);
		}
		else if (RuntimeServices.EqualityOperator(level02Unlocked, null) || RuntimeServices.EqualityOperator(level02Unlocked, 0))
		{
			Level02Lock.gameObject.SetActive(true);
		}
	}

	public virtual void OnMouseEnter()
	{
		// A locked button still grows on hover, but stays silent.
		if (RuntimeServices.EqualityOperator(level02Unlocked, 1))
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
		// Gated on the lock object's active state rather than the flag, so the lock shown in the
		// scene decides whether clicking works.
		if (!Level02Lock.gameObject.activeInHierarchy)
		{
			DontDestroy.CurrentLevel = 2;
			Shoot.AmmoCounter = 25;
			Shoot.Counter = 0;
			Application.LoadLevel("2AlienLevel2");
		}
	}

	public virtual void Main()
	{
	}
}
