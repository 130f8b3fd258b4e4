/*
 * Shows or hides level 22's lock from a flag saved in PlayerPrefs, grows the button on hover, and
 * when unlocked sets shared level and ammo values, then loads the level's scene.
 */
using UnityEngine; 

[System.Serializable]
public class Level22Button : MonoBehaviour
{
	public GameObject Level22Lock; 
	private object level22Unlocked;
	public AudioClip myClip;
	public object oldScale;

	public virtual void  Start (){
	// A missing key reads as 0, which shows the lock.
	level22Unlocked = PlayerPrefs.GetInt("2level22Unlocked");
	}
 
 	public virtual void  Update (){
	// Any value other than 0 or 1 leaves the lock as it was.
	if (object.Equals(level22Unlocked, 1)) 
			{
				Level22Lock.gameObject.SetActive(false);
			}
		else if (level22Unlocked == null || object.Equals(level22Unlocked, 0)) 
			{
				Level22Lock.gameObject.SetActive(true);
			}
}

 	public virtual void  OnMouseEnter (){
		if (object.Equals(level22Unlocked, 1)) {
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
	if (Level22Lock.gameObject.activeInHierarchy==false) {
				DontDestroy.CurrentLevel=22;
				Shoot.AmmoCounter=25;
				Shoot.Counter=0;
			Application.LoadLevel("2AlienLevel22");
			}
	}
  
	public virtual void  Main (){
	}
}
