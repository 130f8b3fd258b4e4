/*
 * Crate that, on its first bullet hit, plays a sound and swaps its texture, waits two seconds and
 * jumps upward. After kaboomAirTime more seconds it destroys itself, spawns a puff and a
 * short-lived blast prefab, and pushes every rigidbody within radius away from it.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class NukeBox : MonoBehaviour {

    public AudioClip sound;
    public AudioClip KaboomSound;
    public Texture newTexture;
    public bool amIdone;
    public float kaboomJumpForce;
    public float kaboomAirTime;
    public GameObject whitePuff;
    public GameObject BoomAreaPrefab;
    public float radius;
    public float power;


    /// <summary>
    /// Defaults apply when the component is created; values set in the Inspector replace them.
    /// </summary>
    public NukeBox () {
        kaboomJumpForce=1800;
        kaboomAirTime=1;
        radius=5.0f;
        power=10.0f;
    }

    public virtual void Start () {
    }

    /// <summary>
    /// Unity runs this collision handler as a coroutine because it returns IEnumerator, so the
    /// waits delay the later steps without stalling the frame.
    /// </summary>
    public virtual IEnumerator OnCollisionEnter ( Collision collision  ) {
        if ( collision.gameObject.tag == "bullet" && !amIdone ) {
            // amIdone is set on the first hit, so bullet hits during the wait and after are ignored.
            amIdone = true;
            AudioSource.PlayClipAtPoint ( sound, transform.position );
            renderer.material.mainTexture = newTexture;


            yield return new WaitForSeconds ( 2 );
            rigidbody.AddForce ( transform.up * kaboomJumpForce, ForceMode.Impulse );


            yield return new WaitForSeconds ( kaboomAirTime );
            Destroy ( gameObject );
            GameObject clonePuff = Instantiate ( whitePuff, transform.position, transform.rotation ) as GameObject;
            Vector3 position = transform.position;
            position.z = -12;
            transform.position = position;
            Destroy ( clonePuff, 2 );


            AudioSource.PlayClipAtPoint ( KaboomSound, transform.position );

            // The sound is placed at z -12 and the blast prefab at z -10.
            position = transform.position;
            position.z = -10;
            transform.position = position;
            GameObject cloneBoomArea = Instantiate ( BoomAreaPrefab, transform.position, transform.rotation ) as GameObject;
            Destroy ( cloneBoomArea, 0.5f );


            Vector3 explosionPos = transform.position;
            Collider[] colliders = Physics.OverlapSphere ( explosionPos, radius );

            foreach ( Collider hit in colliders ) {
                if ( !hit ) {
                    continue;
                }

                // Bodies farther than radius get no force; an upwards modifier of 3 applies the
                // push from below each body's centre, so it also lifts.
                if ( hit.rigidbody ) hit.rigidbody.AddExplosionForce ( power, explosionPos, radius, 3.0f );
            }
        }
    }
}
