/*
 * Plays the breathing animation every frame and, for each new touch while ButtonPause.GameIsPaused
 * is 0, plays the fire animation if Shoot.AmmoCounter is above zero or the empty-click sound
 * otherwise. Touches held still keep the fire animation playing while ammo remains.
 */
using UnityEngine;

[System.Serializable]
public class GunAnimation : MonoBehaviour {

    public GameObject Weapon;
    public AudioClip GunShotEmpty;

    public virtual void GameOver () {
    }

    public virtual void Update () {
        Weapon.animation.Play ( "WeaponBreathingAnimation" );

        for ( int i = 0; i < Input.touchCount; i++ ) {

            // A GameIsPaused value other than 0 blocks both the fire animation and the empty
            // click.
            if ( Input.GetTouch ( i ).phase == TouchPhase.Began && ButtonPause.GameIsPaused == 0 ) {

                if ( Shoot.AmmoCounter == 1 ) {
                    GameOver ();
                }

                if ( Shoot.AmmoCounter > 0 ) {
                    Weapon.animation.Play ( "WeaponFireAnimation" );
                }
                else {
                    // Played at the gun's own position, only on a new touch, so holding a finger
                    // down with no ammo clicks once.
                    AudioSource.PlayClipAtPoint ( GunShotEmpty, transform.position );
                }

            }

            if ( Input.GetTouch ( i ).phase == TouchPhase.Stationary && ButtonPause.GameIsPaused == 0 && Shoot.AmmoCounter > 0 ) {
                Weapon.animation.Play ( "WeaponFireAnimation" );
            }

        }
    }
}
