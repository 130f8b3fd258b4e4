/*
 * Touch handling for the welcome screen: each touch that begins enables RotateWeapon on both the
 * weapon and the head, then plays the fire animation or the empty-click sound depending on
 * Shoot.AmmoCounter. Unlike the in-game version, it does not check a pause flag.
 */
using UnityEngine;

[System.Serializable]
public class GunAnimationWelcomeScreen : MonoBehaviour {

    public GameObject Weapon;
    public GameObject Head;
    public AudioClip GunShotEmpty;

    public virtual void GameOver () {
    }

    public virtual void Update () {
        Weapon.animation.Play ( "WeaponBreathingAnimation" );
        
        for ( int i = 0; i < Input.touchCount; i++ ) {

            if ( Input.GetTouch ( i ).phase == TouchPhase.Began ) {
                // Enabling is repeated on every new touch; once enabled, the rotation components
                // stay on.
                Weapon.GetComponent<RotateWeapon> ().enabled = true;
                Head.GetComponent<RotateWeapon> ().enabled = true;

                if (Shoot.AmmoCounter == 1)
                {
                    GameOver ();
                }

                if (Shoot.AmmoCounter > 0)
                {                    
                    Weapon.animation.Play ("WeaponFireAnimation");
                }
                else
                {
                    AudioSource.PlayClipAtPoint ( GunShotEmpty, transform.position );
                }

            }

            if ( Input.GetTouch ( i ).phase == TouchPhase.Stationary ) {
                Weapon.animation.Play ( "WeaponFireAnimation" );
            }

        }
    }
}
