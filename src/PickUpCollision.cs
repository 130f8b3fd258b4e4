/*
 * Counts coins: each collision with an object tagged coin destroys the coin, plays the collect
 * sound and adds one to the static Counter, which all instances share.
 */
using UnityEngine;

[System.Serializable]
public class PickUpCollision : MonoBehaviour {
    public static int Counter;
    public AudioClip collectSound;

    public virtual void OnCollisionEnter ( Collision collision  ) {
        if ( collision.gameObject.tag == "coin" ) {
            Destroy ( collision.gameObject );
            AudioSource.PlayClipAtPoint ( collectSound, transform.position );

            Counter++;

        }
    }
}
