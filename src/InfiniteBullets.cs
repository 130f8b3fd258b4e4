/*
 * Raises the shared ball count by one each frame until it reaches 25.
 */
using System;
using UnityEngine;

[Serializable]
public class InfiniteBullets : MonoBehaviour
{
	public virtual void Update()
	{
		if (Shoot.AmmoCounter < 25)
		{
			Shoot.AmmoCounter++;
		}
	}

	public virtual void Main()
	{
	}
}
