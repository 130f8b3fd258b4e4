/*
 * Shows or hides level 23's lock from a flag saved in PlayerPrefs, grows the button on hover, and
 * when unlocked sets shared level and ammo values, then loads the level's scene.
 */
using UnityEngine; 

[System.Serializable]
public class Level23Button : MonoBehaviour
{
	public GameObject Level23Lock; 
	private object level23Unlocked;
	public AudioClip myClip;
	public object oldScale;

	public virtual void  Start (){
	// A missing key reads as 0, which shows the lock.
	level23Unlocked = PlayerPrefs.GetInt("2level23Unlocked");
	}
 
 	public virtual void  Update (){
	// Any value other than 0 or 1 leaves the lock as it was.
	if (object.Equals(level23Unlocked, 1)) 
			{
				Level23Lock.gameObject.SetActive(false);
			}
		else if (level23Unlocked == null || object.Equals(level23Unlocked, 0)) 
			{
				Level23Lock.gameObject.SetActive(true);
			}
}

 	public virtual void  OnMouseEnter (){
		if (object.Equals(level23Unlocked, 1)) {
        	audio.PlayOneShot(myClip);
		}
        oldScale = transform.localScale;
        // Adds 30%, so a scale of (1,1,1) becomes (1.3,1.3,1.3).
        transform.localScale = transform.localScale + (transform.localScale * 0.3f);
}
 
 	public virtual void  OnMouseExit (){
        transform.localScale = (Vector3)oldScale;
}
  
	public virtual void  Selected (){
	if (Level23Lock.gameObject.activeInHierarchy==false) {
				DontDestroy.CurrentLevel=23;
				Shoot.AmmoCounter=25;
				Shoot.Counter=0;
			Application.LoadLevel("2AlienLevel23");
			}
	}
  
	public virtual void  Main (){
	}
}
