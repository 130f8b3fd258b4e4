/*
 * Second-series win button. It grows by 30% on hover, and Selected resets CurrentLevel to 1 and
 * the ammo counters, writes "2levelBonus" = 1 and loads the 2AlienWin scene.
 */
using UnityEngine;


[System.Serializable]
public class ButtonWinScreen2 : MonoBehaviour
{
	public AudioClip myClip;
	public object oldScale;
	
	
	public virtual void  OnMouseEnter ()
	{
		audio.PlayOneShot(myClip);
		oldScale = transform.localScale;
	        transform.localScale = transform.localScale + (transform.localScale * 0.3f);
	}
	
	
	public virtual void  OnMouseExit ()
	{
		transform.localScale = (Vector3) oldScale;
	}
	
	
	public virtual void  Selected ()
	{
        DontDestroy.CurrentLevel = 1;
        Shoot.AmmoCounter = 25;
        Shoot.Counter = 0;
        PlayerPrefs.SetInt ("2levelBonus", 1);
        Application.LoadLevel ("2AlienWin");
    }
}
