/*
 * This is the second-series counterpart of the level-advance button, using "2"-prefixed
 * PlayerPrefs keys and "2AlienLevel" scene names. Selected waits 0.8 s, marks the next level
 * unlocked, resets the Shoot counters, increments DontDestroy.CurrentLevel and loads the scene.
 * nextLevel is taken from CurrentLevel in Start, before any increment.
 */
using UnityEngine;
using System.Collections;
using Boo.Lang.Runtime;


[System.Serializable]
public class ButtonPlayGame2 : MonoBehaviour
{
	public AudioClip myClip;
	public object oldScale;
	[System.NonSerialized]
	public static int nextLevel;
	/// <summary>
	/// onlyOnce is null until the first finished Selected run stores "done". After that, the
	/// counter reset, level increment and scene load are skipped.
	/// </summary>
	public object onlyOnce;
	
	
	static  ButtonPlayGame2 ()
	{
		nextLevel = 0;
	}
	
	public virtual void  OnMouseEnter ()
	{
		AudioSource.PlayClipAtPoint(myClip,transform.position);
		oldScale = transform.localScale;
	        transform.localScale= transform.localScale + (transform.localScale * 0.2f);
	}
	
	
	public virtual void  OnMouseExit ()
	{
		transform.localScale = (Vector3) oldScale;
	}
	
	
	public virtual void  Start ()
	{
		// This is captured once per scene. For example, CurrentLevel 7 gives nextLevel 8, and the
		// load targets "2AlienLevel8".
		nextLevel = DontDestroy.CurrentLevel + 1;
	}
	
	
	/// <summary>
	/// Because this is an iterator, calling it directly only builds the enumerator. The body runs
	/// only when it is driven as a coroutine, for instance through StartCoroutine.
	/// </summary>
	public virtual System.Collections.IEnumerator  Selected()
	{
		yield return new WaitForSeconds (0.8f);
		// Each check maps the current level n to key "2level" plus n+1 as two digits. For example,
		// CurrentLevel 9 writes "2level10Unlocked" = 1. Levels outside 1..24 write no key.
		if (DontDestroy.CurrentLevel == 1)
			PlayerPrefs.SetInt ("2level02Unlocked", 1);
		if (DontDestroy.CurrentLevel == 2)
			PlayerPrefs.SetInt ("2level03Unlocked", 1);
		if (DontDestroy.CurrentLevel == 3)
			PlayerPrefs.SetInt ("2level04Unlocked", 1);
		if (DontDestroy.CurrentLevel == 4)
			PlayerPrefs.SetInt ("2level05Unlocked", 1);
		if (DontDestroy.CurrentLevel == 5)
			PlayerPrefs.SetInt ("2level06Unlocked", 1);
		if (DontDestroy.CurrentLevel == 6)
			PlayerPrefs.SetInt ("2level07Unlocked", 1);
		if (DontDestroy.CurrentLevel == 7)
			PlayerPrefs.SetInt ("2level08Unlocked", 1);
		if (DontDestroy.CurrentLevel == 8)
			PlayerPrefs.SetInt ("2level09Unlocked", 1);
		if (DontDestroy.CurrentLevel == 9)
			PlayerPrefs.SetInt ("2level10Unlocked", 1);
		if (DontDestroy.CurrentLevel == 10)
			PlayerPrefs.SetInt ("2level11Unlocked", 1);
		if (DontDestroy.CurrentLevel == 11)
			PlayerPrefs.SetInt ("2level12Unlocked", 1);
		if (DontDestroy.CurrentLevel == 12)
			PlayerPrefs.SetInt ("2level13Unlocked", 1);
		if (DontDestroy.CurrentLevel == 13)
			PlayerPrefs.SetInt ("2level14Unlocked", 1);
		if (DontDestroy.CurrentLevel == 14)
			PlayerPrefs.SetInt ("2level15Unlocked", 1);
		if (DontDestroy.CurrentLevel == 15)
			PlayerPrefs.SetInt ("2level16Unlocked", 1);
		if (DontDestroy.CurrentLevel == 16)
			PlayerPrefs.SetInt ("2level17Unlocked", 1);
		if (DontDestroy.CurrentLevel == 17)
			PlayerPrefs.SetInt ("2level18Unlocked", 1);
		if (DontDestroy.CurrentLevel == 18)
			PlayerPrefs.SetInt ("2level19Unlocked", 1);
		if (DontDestroy.CurrentLevel == 19)
			PlayerPrefs.SetInt ("2level20Unlocked", 1);
		if (DontDestroy.CurrentLevel == 20)
			PlayerPrefs.SetInt ("2level21Unlocked", 1);
		if (DontDestroy.CurrentLevel == 21)
			PlayerPrefs.SetInt ("2level22Unlocked", 1);
		if (DontDestroy.CurrentLevel == 22)
			PlayerPrefs.SetInt ("2level23Unlocked", 1);
		if (DontDestroy.CurrentLevel == 23)
			PlayerPrefs.SetInt ("2level24Unlocked", 1);
		if (DontDestroy.CurrentLevel == 24)
			PlayerPrefs.SetInt ("2level25Unlocked", 1);
		// The guard lets only the first finished run advance CurrentLevel and load "2AlienLevel"
		// plus nextLevel. Later runs still repeat the PlayerPrefs writes above.
		if (RuntimeServices.EqualityOperator(onlyOnce, null))
		{
			Shoot.LiveBulletCounter = 0;
			Shoot.AmmoCounter = 25;
			Shoot.Counter = 0;
			DontDestroy.CurrentLevel++;
			Application.LoadLevel(RuntimeServices.op_Addition("2AlienLevel",nextLevel));
			onlyOnce = "done";
		}
	}
}
