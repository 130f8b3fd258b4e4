/*
 * Level 1 menu button with no lock. On hover it plays a clip and grows by 30%. Selected sets the
 * current level, resets the shared ammo and counter, and loads "2AlienLevel1".
 */
using System;
using UnityEngine;

[Serializable]
public class Level01Button : MonoBehaviour
{
	public AudioClip myClip;

	public object oldScale;

	public virtual void OnMouseEnter()
	{
		audio.PlayOneShot(myClip);
		// The pre-hover scale is saved so that exit can restore it; for example, (1,1,1) grows to
		// (1.3,1.3,1.3).
		oldScale = transform.localScale;
		transform.localScale = transform.localScale + transform.localScale * 0.3f;
	}

	public virtual void OnMouseExit()
	{
		transform.localScale = (Vector3)oldScale;
	}

	public virtual void Selected()
	{
		DontDestroy.CurrentLevel = 1;
		Shoot.AmmoCounter = 25;
		Shoot.Counter = 0;
		Application.LoadLevel("2AlienLevel1");
	}

	public virtual void Main()
	{
	}
}
