/*
 * Music-off button that enlarges by 10% and plays a click while hovered, and stores Music as 1
 * when clicked. Every frame it reads the stored value back to switch the music object on or off
 * and to show the matching on or off renderer.
 */
using UnityEngine;

public class MusicOFF : MonoBehaviour {
	public AudioClip myClip;
	public object oldScale;
	public GameObject on;
	public GameObject off;
	private object music;
	public GameObject musicBeat;
		
	void OnMouseEnter (){
		GetComponent<AudioSource>().PlayOneShot(myClip);
        oldScale = transform.localScale;
        // Grows the scale by a tenth of itself, so 1 becomes 1.1; the original size is kept in
        // oldScale so exit and click can restore it.
        transform.localScale = transform.localScale + transform.localScale * 0.1f;
    }

    /// <summary>
    /// Needs OnMouseEnter to have stored oldScale first, because the cast unboxes it back to a
    /// Vector3.
    /// </summary>
    void OnMouseExit() { transform.localScale = (Vector3)oldScale; }

    void OnMouseDown(){
		
		transform.localScale = (Vector3)oldScale;
		
		on.GetComponent<Renderer>().enabled = false;
		PlayerPrefs.SetInt("Music", 1);
		off.GetComponent<Renderer>().enabled = true;

	}
	
	void Update () {
		// Read again every frame, so a value written by MusicON takes effect here on the next
		// frame.
		music = PlayerPrefs.GetInt ("Music");
		
	if (object.Equals(music, 1)) {
			musicBeat.gameObject.SetActive(false);
			off.GetComponent<Renderer>().enabled = true;
			on.GetComponent<Renderer>().enabled = false;
		} else if (music == null || object.Equals(music, 0)) {
			musicBeat.gameObject.SetActive(true);
			off.GetComponent<Renderer>().enabled = false;
			on.GetComponent<Renderer>().enabled = true;
		}
	
		
	}

}
