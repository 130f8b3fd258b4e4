/*
 * Marks this gem as found for the current level when an object tagged bullet strikes it, then
 * plays a sound, removes the gem and shows a puff for half a second. The found flag lives in
 * PlayerPrefs under a key built from DontDestroy.CurrentLevel and the gem number, so it stays
 * after the scene ends. The level value must already be set when the collision happens.
 */
using UnityEngine;

[System.Serializable]
public class Gem02 : MonoBehaviour {

    /// <summary>
    /// Puff prefab spawned at the hit spot; the copy is destroyed 0.5 seconds later.
    /// </summary>
    public GameObject whitePuff;
    public AudioClip sound;
    

    public virtual void OnCollisionEnter ( Collision collision  ) {
        if ( collision.gameObject.tag == "bullet" ) {
            // Saving happens before removal, so a bullet hit always records the gem even though
            // the gem disappears in this same call.
            GemsKeepTrack();

            // Removal is deferred until the frame ends, which is why the position is still usable
            // below.
            Destroy ( gameObject );

            // The clip plays on a temporary source at this spot, so removing the gem does not cut
            // it off.
            AudioSource.PlayClipAtPoint ( sound, transform.position );

            // The gem is shifted to z -12 and the puff is cloned at that new position.
            Vector3 position = transform.position;
            position.z = -12;
            transform.position = position;
            GameObject clonePuff = Instantiate ( whitePuff, transform.position, transform.rotation ) as GameObject;

            Destroy ( clonePuff, 0.5f );
        }
    }


    public virtual void GemsKeepTrack () {
        // Key pattern is level, two-digit number, then Gem02; CurrentLevel 12 gives level12Gem02
        // set to 1. Only levels 1 to 25 are matched, so any other value saves nothing, and a
        // second hit rewrites the same flag.
        if ( DontDestroy.CurrentLevel == 1 ) { PlayerPrefs.SetInt ( "level01Gem02", 1 ); }
        if ( DontDestroy.CurrentLevel == 2 ) { PlayerPrefs.SetInt ( "level02Gem02", 1 ); }
        if ( DontDestroy.CurrentLevel == 3 ) { PlayerPrefs.SetInt ( "level03Gem02", 1 ); }
        if ( DontDestroy.CurrentLevel == 4 ) { PlayerPrefs.SetInt ( "level04Gem02", 1 ); }
        if ( DontDestroy.CurrentLevel == 5 ) { PlayerPrefs.SetInt ( "level05Gem02", 1 ); }
        if ( DontDestroy.CurrentLevel == 6 ) { PlayerPrefs.SetInt ( "level06Gem02", 1 ); }
        if ( DontDestroy.CurrentLevel == 7 ) { PlayerPrefs.SetInt ( "level07Gem02", 1 ); }
        if ( DontDestroy.CurrentLevel == 8 ) { PlayerPrefs.SetInt ( "level08Gem02", 1 ); }
        if ( DontDestroy.CurrentLevel == 9 ) { PlayerPrefs.SetInt ( "level09Gem02", 1 ); }
        if ( DontDestroy.CurrentLevel == 10 ) { PlayerPrefs.SetInt ( "level10Gem02", 1 ); }
        if ( DontDestroy.CurrentLevel == 11 ) { PlayerPrefs.SetInt ( "level11Gem02", 1 ); }
        if ( DontDestroy.CurrentLevel == 12 ) { PlayerPrefs.SetInt ( "level12Gem02", 1 ); }
        if ( DontDestroy.CurrentLevel == 13 ) { PlayerPrefs.SetInt ( "level13Gem02", 1 ); }
        if ( DontDestroy.CurrentLevel == 14 ) { PlayerPrefs.SetInt ( "level14Gem02", 1 ); }
        if ( DontDestroy.CurrentLevel == 15 ) { PlayerPrefs.SetInt ( "level15Gem02", 1 ); }
        if ( DontDestroy.CurrentLevel == 16 ) { PlayerPrefs.SetInt ( "level16Gem02", 1 ); }
        if ( DontDestroy.CurrentLevel == 17 ) { PlayerPrefs.SetInt ( "level17Gem02", 1 ); }
        if ( DontDestroy.CurrentLevel == 18 ) { PlayerPrefs.SetInt ( "level18Gem02", 1 ); }
        if ( DontDestroy.CurrentLevel == 19 ) { PlayerPrefs.SetInt ( "level19Gem02", 1 ); }
        if ( DontDestroy.CurrentLevel == 20 ) { PlayerPrefs.SetInt ( "level20Gem02", 1 ); }
        if ( DontDestroy.CurrentLevel == 21 ) { PlayerPrefs.SetInt ( "level21Gem02", 1 ); }
        if ( DontDestroy.CurrentLevel == 22 ) { PlayerPrefs.SetInt ( "level22Gem02", 1 ); }
        if ( DontDestroy.CurrentLevel == 23 ) { PlayerPrefs.SetInt ( "level23Gem02", 1 ); }
        if ( DontDestroy.CurrentLevel == 24 ) { PlayerPrefs.SetInt ( "level24Gem02", 1 ); }
        if ( DontDestroy.CurrentLevel == 25 ) { PlayerPrefs.SetInt ( "level25Gem02", 1 ); }
    }
}
