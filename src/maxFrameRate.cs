/*
 * Requests a target of 300 frames per second on awake.
 */
using System;
using UnityEngine;

[Serializable]
public class maxFrameRate : MonoBehaviour
{
	public virtual void Awake()
	{
		Application.targetFrameRate = 300;
	}

	public virtual void Main()
	{
	}
}
