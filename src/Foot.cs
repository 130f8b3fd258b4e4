/*
 * Foot contact handler, required to be a kinematic trigger with its own AudioSource. When it
 * enters a collider, it spawns that collider's CollisionParticleEffect prefab if one is present.
 * If a CollisionSoundEffect is present, it plays that clip at a scaled volume with a slightly
 * randomised pitch.
 */
using UnityEngine;


[RequireComponent(typeof(AudioSource))]
[RequireComponent(typeof(SphereCollider))]
[RequireComponent(typeof(Rigidbody))]
[System.Serializable]
public class Foot : MonoBehaviour
{
	public float baseFootAudioVolume;
	public float soundEffectPitchRandomness;

	public Foot ()
	{
		baseFootAudioVolume = 0.2f;
		soundEffectPitchRandomness = 0.05f;
	}
	
	public virtual void  OnTriggerEnter (Collider other)
	{
		var particleEffect = (CollisionParticleEffect) other.GetComponent(typeof(CollisionParticleEffect));
		if (particleEffect)
		Instantiate(particleEffect.effect, transform.position, transform.rotation);
		var soundEffect = (CollisionSoundEffect) other.GetComponent(typeof(CollisionSoundEffect));
		if (soundEffect)
		{
			audio.clip = soundEffect.audioClip;
			// A volumeModifier of 1 with the base volume of 0.2 plays at 0.2. A modifier of 2
			// plays at 0.4.
			audio.volume = soundEffect.volumeModifier * baseFootAudioVolume;
			// With the default randomness of 0.05, the pitch is drawn between 0.95 and 1.05, so
			// repeated steps do not sound identical.
			audio.pitch = Random.Range(1f - soundEffectPitchRandomness, 1f + soundEffectPitchRandomness);
			audio.Play();
		}
	}
	
	/// <summary>
	/// Reset runs when the component is added or reset in the editor. It makes the body kinematic
	/// and the collider a trigger, so OnTriggerEnter fires instead of physical collisions.
	/// </summary>
	public virtual void  Reset ()
	{
		rigidbody.isKinematic = true;
		collider.isTrigger = true;
	}
}
