/*
 * Shows DontDestroy.CurrentLevel each frame, with font size 45 above 1000 pixels of screen height
 * and 35 otherwise.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class showLevel : MonoBehaviour
{
	public virtual void Update()
	{
		guiText.text = RuntimeServices.op_Addition("Level:", DontDestroy.CurrentLevel);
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
