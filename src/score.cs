/*
 * Has no behaviour; attaching it changes nothing at runtime.
 */
using System;
using UnityEngine;

[Serializable]
public class score : MonoBehaviour
{
	public virtual void Main()
	{
	}
}
