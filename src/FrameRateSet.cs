/*
 * Requests 60 frames per second on awake; any later targetFrameRate write overrides it.
 */
using System;
using UnityEngine;

[Serializable]
public class FrameRateSet : MonoBehaviour
{
	public virtual void Awake()
	{
		Application.targetFrameRate = 60;
	}

	public virtual void Main()
	{
	}
}
