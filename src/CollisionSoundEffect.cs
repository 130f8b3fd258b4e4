/*
 * Marker on a collider naming the clip Foot plays on contact, plus a volume multiplier that
 * defaults to 1.
 */
using UnityEngine;


[System.Serializable]
public class CollisionSoundEffect : MonoBehaviour
{
	public AudioClip audioClip;
	public float volumeModifier;

	public CollisionSoundEffect ()
	{
		volumeModifier = 1.0f;
	}
}
