/*
 * Menu button that grows by a tenth and plays a clip on mouse enter, restores its saved scale on
 * exit, and loads the AlienMenuSelect scene when pressed or when Selected is called.
 */
using UnityEngine;

[System.Serializable]
public class LevelPack1Button : MonoBehaviour {

    public AudioClip myClip;

    public virtual void OnMouseEnter () {
        audio.PlayOneShot ( myClip );
        oldScale = transform.localScale;
        transform.localScale = transform.localScale + transform.localScale * 0.1f;
    }

    public virtual void OnMouseExit () {
        transform.localScale = ( UnityEngine.Vector3 ) oldScale;
    }

    public virtual void Selected () {
        Application.LoadLevel ( "AlienMenuSelect" );
    }


    public virtual void OnMouseDown () {
        Application.LoadLevel ( "AlienMenuSelect" );
    }


    /// <summary>
    /// Holds the boxed scale saved on enter; exit casts it back to a Vector3.
    /// </summary>
    public object oldScale;
}
