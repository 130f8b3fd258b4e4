/*
 * When this object hits one tagged bottle, it plays a sound, destroys both itself and the bottle,
 * and spawns a puff at its own position.
 */
using UnityEngine;

[System.Serializable]
public class ParticleBoom : MonoBehaviour {

    public GameObject whitePuff;
    public AudioClip sound;


    public virtual void OnCollisionEnter ( Collision collision  ) {
        if ( collision.gameObject.tag == "bottle" ) {

            AudioSource.PlayClipAtPoint ( sound, transform.position );
            Destroy ( collision.gameObject );
            Destroy ( gameObject );
            Instantiate ( whitePuff, transform.position, transform.rotation );

        }
    }
}
