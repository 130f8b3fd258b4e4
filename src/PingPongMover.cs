/*
 * Slides the object back and forth forever between its starting position and pointB2, from a Start
 * coroutine that advances once per frame.
 */
using UnityEngine;
using System.Collections;

public class PingPongMover : MonoBehaviour {
    public float speed;
    public Transform pointB2;
    Vector3 pointA;

    public PingPongMover() {
        speed = 1.0f;
    }

    IEnumerator Start() {
        pointA = transform.position;
        while (true) {
            // PingPong sweeps 0 to 1 and back, so at speed 1 a full A to B2 to A trip takes two
            // seconds.
            float time = Mathf.PingPong(Time.time * speed, 1.0f);
            transform.position = Vector3.Lerp(pointA, pointB2.position, time);
            yield return null;
        }
    }
}
