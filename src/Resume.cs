/*
 * Pause button that works only while Shoot.GameIsPlaying is true. Hovering enlarges it by a fifth
 * and sets ButtonPause.HoveringOverPauseButton, Selected toggles ButtonPause.GameIsPaused, and
 * Update applies that state by switching the music, time scale and paused overlay.
 */
using UnityEngine;

[System.Serializable]
public class Resume : MonoBehaviour {

    /// <summary>
    /// Static, so every instance shares one value; 1 means paused and 0 means running.
    /// </summary>
    public static int GameIsPaused;
    public static int HoveringOverPauseButton;
    public GameObject Music;
    public GameObject Paused;

    public virtual void OnMouseEnter () {
        oldScale = transform.localScale;
        if ( Shoot.GameIsPlaying ) {
            ButtonPause.HoveringOverPauseButton = 1;
            transform.localScale = transform.localScale + transform.localScale * 0.2f;
        }
    }

    public virtual void OnMouseExit () {
        if ( Shoot.GameIsPlaying ) {
            ButtonPause.HoveringOverPauseButton = 0;
            transform.localScale = ( UnityEngine.Vector3 ) oldScale;
        }
    }

    public virtual void Selected () {
        if ( Shoot.GameIsPlaying ) {
            if ( ButtonPause.GameIsPaused == 0 ) ButtonPause.GameIsPaused = 1;
            else ButtonPause.GameIsPaused = 0;
        }
    }

    public virtual void Update () {
        if ( Shoot.GameIsPlaying ) {
            // The pause is applied only while the hover flag is 1, so a toggle takes effect only
            // on frames when the pointer is over the button.
            if ( ButtonPause.GameIsPaused == 1 && ButtonPause.HoveringOverPauseButton == 1 ) {
                Music.gameObject.SetActive ( false );
                // A time scale of 0 freezes physics and scaled time, but Update keeps running, so
                // the resume branch below can still act.
                Time.timeScale = 0;
                Paused.gameObject.SetActive ( true );
            }

            if ( ButtonPause.GameIsPaused == 0 && ButtonPause.HoveringOverPauseButton == 1 ) {
                Music.gameObject.SetActive ( true );
                Time.timeScale = 1;
                Paused.gameObject.SetActive ( false );
            }
        }
    }

    public object oldScale;
}
