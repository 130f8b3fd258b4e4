/*
 * Empty behaviour; its Start does nothing, so attaching it has no effect.
 */
using UnityEngine;


[System.Serializable]
public class FlipPlayer : MonoBehaviour
{
	
	public virtual void  Start ()
	{
		
	}
}
