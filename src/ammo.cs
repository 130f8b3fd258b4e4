/*
 * Shows the shared ball count each frame, using larger text on screens taller than 1000 pixels.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class ammo : MonoBehaviour
{
	public virtual void Update()
	{
		guiText.text = RuntimeServices.op_Addition("Balls:", Shoot.AmmoCounter);
		if (Screen.height > 1000)
		{
			guiText.fontSize = 45;
		}
		else
		{
			guiText.fontSize = 35;
		}
	}

	public virtual void Main()
	{
	}
}
