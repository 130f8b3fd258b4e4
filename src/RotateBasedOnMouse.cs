/*
 * Turns the object each frame from mouse movement: vertical motion pitches it around X and
 * horizontal motion turns it around Y, scaled by speed and frame time.
 */
using UnityEngine;

[System.Serializable]
public class RotateBasedOnMouse : MonoBehaviour {

    public float speed;

    public RotateBasedOnMouse () {
        speed = 1.0f;
    }

    public virtual void Update () {
        transform.Rotate ( new Vector3 ( Input.GetAxis ( "Mouse Y" ), Input.GetAxis ( "Mouse X" ), 0 ) * Time.deltaTime * speed );
    }
}
