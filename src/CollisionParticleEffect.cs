/*
 * Marker placed on a collider to hold the effect prefab that Foot instantiates when a trigger
 * enters it.
 */
using UnityEngine;


[System.Serializable]
public class CollisionParticleEffect : MonoBehaviour
{
	public GameObject effect;
}
