/*
 * A collision with an object tagged bullet makes this gem store a found flag for the current
 * level, play its clip, disappear and leave a puff that lasts half a second. The flag goes to
 * PlayerPrefs under a key formed from DontDestroy.CurrentLevel and the gem number, and it persists
 * between sessions. DontDestroy.CurrentLevel has to hold the right level before any hit for the
 * correct key to be written.
 */
using UnityEngine;

[System.Serializable]
public class Gem03 : MonoBehaviour {

    /// <summary>
    /// Cloned at the gem's final position; each clone is removed after 0.5 seconds.
    /// </summary>
    public GameObject whitePuff;
    public AudioClip sound;
    

    public virtual void OnCollisionEnter ( Collision collision  ) {
        if ( collision.gameObject.tag == "bullet" ) {
            // The flag is written first, so a shot gem always counts as found in PlayerPrefs.
            GemsKeepTrack();

            // Unity destroys the object only after the current frame, so the code below still
            // works with its transform.
            Destroy ( gameObject );

            // The sound plays from a temporary source, so it keeps playing after the gem is
            // removed.
            AudioSource.PlayClipAtPoint ( sound, transform.position );

            // Moves the gem to z -12 so the puff clone spawns at that depth.
            Vector3 position = transform.position;
            position.z = -12;
            transform.position = position;
            GameObject clonePuff = Instantiate ( whitePuff, transform.position, transform.rotation ) as GameObject;

            Destroy ( clonePuff, 0.5f );
        }

    }


    public virtual void GemsKeepTrack () {
        // Builds keys such as level03Gem03 for CurrentLevel 3 and stores 1 there. Values outside 1
        // to 25 match no line, and hitting the gem again on a level only rewrites the same 1.
        if ( DontDestroy.CurrentLevel == 1 ) { PlayerPrefs.SetInt ( "level01Gem03", 1 ); }
        if ( DontDestroy.CurrentLevel == 2 ) { PlayerPrefs.SetInt ( "level02Gem03", 1 ); }
        if ( DontDestroy.CurrentLevel == 3 ) { PlayerPrefs.SetInt ( "level03Gem03", 1 ); }
        if ( DontDestroy.CurrentLevel == 4 ) { PlayerPrefs.SetInt ( "level04Gem03", 1 ); }
        if ( DontDestroy.CurrentLevel == 5 ) { PlayerPrefs.SetInt ( "level05Gem03", 1 ); }
        if ( DontDestroy.CurrentLevel == 6 ) { PlayerPrefs.SetInt ( "level06Gem03", 1 ); }
        if ( DontDestroy.CurrentLevel == 7 ) { PlayerPrefs.SetInt ( "level07Gem03", 1 ); }
        if ( DontDestroy.CurrentLevel == 8 ) { PlayerPrefs.SetInt ( "level08Gem03", 1 ); }
        if ( DontDestroy.CurrentLevel == 9 ) { PlayerPrefs.SetInt ( "level09Gem03", 1 ); }
        if ( DontDestroy.CurrentLevel == 10 ) { PlayerPrefs.SetInt ( "level10Gem03", 1 ); }
        if ( DontDestroy.CurrentLevel == 11 ) { PlayerPrefs.SetInt ( "level11Gem03", 1 ); }
        if ( DontDestroy.CurrentLevel == 12 ) { PlayerPrefs.SetInt ( "level12Gem03", 1 ); }
        if ( DontDestroy.CurrentLevel == 13 ) { PlayerPrefs.SetInt ( "level13Gem03", 1 ); }
        if ( DontDestroy.CurrentLevel == 14 ) { PlayerPrefs.SetInt ( "level14Gem03", 1 ); }
        if ( DontDestroy.CurrentLevel == 15 ) { PlayerPrefs.SetInt ( "level15Gem03", 1 ); }
        if ( DontDestroy.CurrentLevel == 16 ) { PlayerPrefs.SetInt ( "level16Gem03", 1 ); }
        if ( DontDestroy.CurrentLevel == 17 ) { PlayerPrefs.SetInt ( "level17Gem03", 1 ); }
        if ( DontDestroy.CurrentLevel == 18 ) { PlayerPrefs.SetInt ( "level18Gem03", 1 ); }
        if ( DontDestroy.CurrentLevel == 19 ) { PlayerPrefs.SetInt ( "level19Gem03", 1 ); }
        if ( DontDestroy.CurrentLevel == 20 ) { PlayerPrefs.SetInt ( "level20Gem03", 1 ); }
        if ( DontDestroy.CurrentLevel == 21 ) { PlayerPrefs.SetInt ( "level21Gem03", 1 ); }
        if ( DontDestroy.CurrentLevel == 22 ) { PlayerPrefs.SetInt ( "level22Gem03", 1 ); }
        if ( DontDestroy.CurrentLevel == 23 ) { PlayerPrefs.SetInt ( "level23Gem03", 1 ); }
        if ( DontDestroy.CurrentLevel == 24 ) { PlayerPrefs.SetInt ( "level24Gem03", 1 ); }
        if ( DontDestroy.CurrentLevel == 25 ) { PlayerPrefs.SetInt ( "level25Gem03", 1 ); }
    }
}
