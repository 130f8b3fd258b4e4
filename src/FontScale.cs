/*
 * Prints the current screen width and height to the console every frame, as one concatenated line.
 */
using UnityEngine;
using Boo.Lang.Runtime;


[System.Serializable]
public class FontScale : MonoBehaviour
{
	
	public virtual void  Update ()
	{
		print(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("width: ",Screen.width),"         height: "),Screen.height));
	}
}
