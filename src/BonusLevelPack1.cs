/*
 * Hover plays a clip and scales the object to 1.3 times its size. Selected is not a Unity event
 * method, so it runs only when other code invokes it; it resets shared state and loads
 * AlienBonusLevel.
 */
using System;
using UnityEngine;

[System.Serializable]
public class BonusLevelPack1 : MonoBehaviour
{
    public AudioClip myClip;
    public System.Object oldScale;
    public virtual void OnMouseEnter()
    {
        audio.PlayOneShot(myClip);
        oldScale = transform.localScale;
        transform.localScale = transform.localScale + transform.localScale * 0.3f;
    }

    public virtual void OnMouseExit()
    {
        // Restores the scale saved in OnMouseEnter.
        transform.localScale = (Vector3)(oldScale);
    }
	
	public virtual void Selected () {
		
		DontDestroy.CurrentLevel = 1;
        Shoot.AmmoCounter = 25;
        Shoot.Counter = 0;
		Application.LoadLevel("AlienBonusLevel");
		
	}
}
