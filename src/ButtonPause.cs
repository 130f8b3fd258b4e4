/*
 * Pause toggle shared through the static GameIsPaused and HoveringOverPauseButton flags, which
 * other scripts reset to 0 when changing scenes. Clicks flip GameIsPaused only while
 * Shoot.GameIsPlaying is true. Update then applies the state by stopping or restarting music,
 * setting Time.timeScale to 0 or 1, and showing or hiding the Paused and resumeIcon objects.
 */
using UnityEngine;


[System.Serializable]
public class ButtonPause : MonoBehaviour
{
	public GameObject Music;
	[System.NonSerialized]
	public static int GameIsPaused;
	[System.NonSerialized]
	public static int HoveringOverPauseButton;
	public object oldScale;
	public GameObject Paused;
	public GameObject resumeIcon;

	static  ButtonPause ()
	{
		GameIsPaused = 0;
		HoveringOverPauseButton = 0;
	}
	
	
	public virtual void  OnMouseEnter ()
	{
		oldScale = transform.localScale;
		if (Shoot.GameIsPlaying)
		{
			HoveringOverPauseButton = 1;
		    transform.localScale = transform.localScale + (transform.localScale * 0.1f);
		}
	}
	
	
	public virtual void  OnMouseExit ()
	{
		if (Shoot.GameIsPlaying)
		{
			HoveringOverPauseButton = 0;
			transform.localScale = (Vector3) oldScale;
		}
	}
	
	
	public virtual void  OnMouseDown ()
	{
		if (Shoot.GameIsPlaying)
		{
			if (GameIsPaused == 0)
				GameIsPaused = 1;
			else
				GameIsPaused = 0;
		}
	}
	
	
	public virtual void  Update ()
	{
		if (Shoot.GameIsPlaying)
		{
			// Changes are applied only while the cursor is over the button, so a click toggles the
			// flag and the next frame applies it. When the cursor is elsewhere, the current pause
			// state is left as it is.
			if (GameIsPaused == 1 && HoveringOverPauseButton == 1)
			{
				Music.gameObject.SetActive(false);
				Time.timeScale = 0f;
				Paused.gameObject.SetActive(true);
				resumeIcon.gameObject.SetActive(true);
			}
			if (GameIsPaused == 0 && HoveringOverPauseButton == 1)
			{
				Music.gameObject.SetActive(true);
				Time.timeScale = 1f;
				Paused.gameObject.SetActive(false);
				resumeIcon.gameObject.SetActive(false);
			}
		}
	}
}
