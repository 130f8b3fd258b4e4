/*
 * When an object tagged bullet hits this gem, the gem records itself as found for the current
 * level in PlayerPrefs, removes itself, plays its sound and leaves a short-lived puff. The level
 * comes from the static DontDestroy.CurrentLevel, so that value must be set before the hit. The
 * saved key combines the two-digit level number with this gem's number.
 */
using UnityEngine;

[System.Serializable]
public class Gem01 : MonoBehaviour {

    /// <summary>
    /// Prefab cloned where the gem was shot; each clone is destroyed half a second after it
    /// appears.
    /// </summary>
    public GameObject whitePuff;
    public AudioClip sound;


    public virtual void OnCollisionEnter ( Collision collision ) {
        if ( collision.gameObject.tag == "bullet" ) {
            // Recording comes first, so the gem counts as found even though the object is being
            // removed in the same call.
            GemsKeepTrack();

            // Destroy takes effect only at the end of the frame, so the transform can still be
            // read and moved by the steps below.
            Destroy ( gameObject );

            // PlayClipAtPoint plays through its own temporary source, so the sound continues after
            // this gem is gone.
            AudioSource.PlayClipAtPoint ( sound, transform.position );

            // Moves the gem to z -12 first, so the puff is spawned at that depth rather than at
            // the gem's own.
            Vector3 position = transform.position;
            position.z = -12;
            transform.position = position;
            GameObject clonePuff = Instantiate ( whitePuff, transform.position, transform.rotation ) as GameObject;

            Destroy ( clonePuff, 0.5f );
        }

    }
    
    public virtual void GemsKeepTrack () {
        // Writes 1 under a key made of the two-digit level and this gem's number; for example,
        // CurrentLevel 7 writes level07Gem01. A level outside 1 to 25 writes nothing, and a repeat
        // hit just rewrites the same 1.
        if ( DontDestroy.CurrentLevel == 1 ) { PlayerPrefs.SetInt ( "level01Gem01", 1 ); }
        if ( DontDestroy.CurrentLevel == 2 ) { PlayerPrefs.SetInt ( "level02Gem01", 1 ); }
        if ( DontDestroy.CurrentLevel == 3 ) { PlayerPrefs.SetInt ( "level03Gem01", 1 ); }
        if ( DontDestroy.CurrentLevel == 4 ) { PlayerPrefs.SetInt ( "level04Gem01", 1 ); }
        if ( DontDestroy.CurrentLevel == 5 ) { PlayerPrefs.SetInt ( "level05Gem01", 1 ); }
        if ( DontDestroy.CurrentLevel == 6 ) { PlayerPrefs.SetInt ( "level06Gem01", 1 ); }
        if ( DontDestroy.CurrentLevel == 7 ) { PlayerPrefs.SetInt ( "level07Gem01", 1 ); }
        if ( DontDestroy.CurrentLevel == 8 ) { PlayerPrefs.SetInt ( "level08Gem01", 1 ); }
        if ( DontDestroy.CurrentLevel == 9 ) { PlayerPrefs.SetInt ( "level09Gem01", 1 ); }
        if ( DontDestroy.CurrentLevel == 10 ) { PlayerPrefs.SetInt ( "level10Gem01", 1 ); }
        if ( DontDestroy.CurrentLevel == 11 ) { PlayerPrefs.SetInt ( "level11Gem01", 1 ); }
        if ( DontDestroy.CurrentLevel == 12 ) { PlayerPrefs.SetInt ( "level12Gem01", 1 ); }
        if ( DontDestroy.CurrentLevel == 13 ) { PlayerPrefs.SetInt ( "level13Gem01", 1 ); }
        if ( DontDestroy.CurrentLevel == 14 ) { PlayerPrefs.SetInt ( "level14Gem01", 1 ); }
        if ( DontDestroy.CurrentLevel == 15 ) { PlayerPrefs.SetInt ( "level15Gem01", 1 ); }
        if ( DontDestroy.CurrentLevel == 16 ) { PlayerPrefs.SetInt ( "level16Gem01", 1 ); }
        if ( DontDestroy.CurrentLevel == 17 ) { PlayerPrefs.SetInt ( "level17Gem01", 1 ); }
        if ( DontDestroy.CurrentLevel == 18 ) { PlayerPrefs.SetInt ( "level18Gem01", 1 ); }
        if ( DontDestroy.CurrentLevel == 19 ) { PlayerPrefs.SetInt ( "level19Gem01", 1 ); }
        if ( DontDestroy.CurrentLevel == 20 ) { PlayerPrefs.SetInt ( "level20Gem01", 1 ); }
        if ( DontDestroy.CurrentLevel == 21 ) { PlayerPrefs.SetInt ( "level21Gem01", 1 ); }
        if ( DontDestroy.CurrentLevel == 22 ) { PlayerPrefs.SetInt ( "level22Gem01", 1 ); }
        if ( DontDestroy.CurrentLevel == 23 ) { PlayerPrefs.SetInt ( "level23Gem01", 1 ); }
        if ( DontDestroy.CurrentLevel == 24 ) { PlayerPrefs.SetInt ( "level24Gem01", 1 ); }
        if ( DontDestroy.CurrentLevel == 25 ) { PlayerPrefs.SetInt ( "level25Gem01", 1 ); }
    }


}
