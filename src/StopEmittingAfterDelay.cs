/*
 * Turns off this object's particle emitter delay seconds after it starts.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class StopEmittingAfterDelay : MonoBehaviour
{
	public float delay = 0.1f;

	public virtual IEnumerator Main()
	{
		yield return new WaitForSeconds(delay);
		particleEmitter.emit = false;
	}
}
