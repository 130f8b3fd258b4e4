/*
 * Grows the object by 20 percent and plays a clip while the mouse is over it, restores the saved
 * scale on exit, and opens a store page when Selected is called.
 */
using UnityEngine;

public class HoverScaleButton : MonoBehaviour
{

public AudioClip myClip;

/// <summary>
/// Boxed Vector3 holding the scale from before the last hover.
/// </summary>
public object oldScale;

public virtual void OnMouseEnter ()
{

	AudioSource.PlayClipAtPoint(myClip, new Vector3(5, 1, 2));
	
	// Saving the scale before growing lets exit restore the exact size.
	oldScale = this.transform.localScale;
	this.transform.localScale += this.transform.localScale * .2f;
}

public virtual void OnMouseExit ()
{
	this.transform.localScale = (Vector3)oldScale;
}

public virtual void  Selected (){
	this.transform.localScale = (Vector3)oldScale;
	Application.OpenURL("itms-apps://itunes.com/apps/SampleArcadeGame");
		}
}
