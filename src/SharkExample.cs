/*
 * Moves the object along its local negative X axis at speed units per second. Once it passes x 30
 * or x -30, it turns around, jumps to a new height and picks a new speed between 6 and 10.
 */
using UnityEngine;

[System.Serializable]
public class SharkExample : MonoBehaviour {

    public float speed;

    public SharkExample () {
        speed = 6.0f;
    }

    public virtual void Update () {
        if ( transform.position.x > 30 ) {
            transform.Rotate ( new Vector3 ( 0, 180, 0 ) );
            // After the 180-degree turn, local minus X is the new swim direction, so this moves it
            // 10 units back inside. The Y term sets the height to -4, -3 or -2, because the
            // integer Range excludes -1; for example, from y 1.5 with a roll of -3 it moves -4.5.
            transform.Translate ( new Vector3 ( -10, -transform.position.y + Random.Range ( -4, -1 ), 0 ) );
            speed = Random.Range ( 6f, 10f );
        }

        if ( transform.position.x < -30 ) {
            transform.Rotate ( new Vector3 ( 0, 180, 0 ) );
            transform.Translate ( new Vector3 ( -10, -transform.position.y + Random.Range ( -4, -1 ), 0 ) );
            speed = Random.Range ( 6f, 10f );
        }

        transform.Translate ( new Vector3 ( -speed * Time.deltaTime, 0, 0 ) );
    }
}
