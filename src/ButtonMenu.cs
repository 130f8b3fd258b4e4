/*
 * Button that grows on hover and, when clicked, returns to the AlienMenuSelect scene. Before the
 * load it resets time scale, the pause flag and the shared Shoot counters, so the next level
 * starts unpaused with 25 ammo.
 */
using UnityEngine;


[System.Serializable]
public class ButtonMenu : MonoBehaviour
{
	public AudioClip myClip;
	public object oldScale;

	
	public virtual void  OnMouseEnter ()
	{
		audio.PlayOneShot(myClip);
		oldScale = transform.localScale;
	        // The scale grows by a fifth of itself, so a scale of (1,1,1) becomes (1.2,1.2,1.2).
	        // OnMouseExit puts back the value saved just above.
	        transform.localScale = transform.localScale + (transform.localScale * 0.2f);
	}
	
	
	public virtual void  OnMouseExit ()
	{
		transform.localScale = (Vector3) oldScale;
	}
	
	
	public virtual void  OnMouseDown ()
	{
        Time.timeScale = 1f;
        ButtonPause.GameIsPaused = 0;
        Shoot.AmmoCounter = 25;
        Shoot.Counter = 0;
        Shoot.LiveBulletCounter = 0;
        Application.LoadLevel ("AlienMenuSelect");
    }
}
