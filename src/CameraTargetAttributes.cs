/*
 * Holds per-target camera settings as inspector fields; no behavior is defined here.
 */
using UnityEngine;

public class CameraTargetAttributes : MonoBehaviour
{
	public float heightOffset;
	public float distanceModifier = 1.0f;
	public float velocityLookAhead = 0.15f;
	public Vector2 maxLookAhead = new Vector2(3.0f, 3.0f);
}
