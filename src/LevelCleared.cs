/*
 * Hides its own object on start, so the screen starts off until something shows it.
 */
using System;
using UnityEngine;

[Serializable]
public class LevelCleared : MonoBehaviour
{
	public virtual void Start()
	{
		gameObject.SetActive(false);
	}

	public virtual void Main()
	{
	}
}
