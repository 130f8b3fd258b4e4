/*
 * Each frame, measures the screen-space angle from target to the mouse and logs it. The first time
 * that angle exceeds 85°, this object is turned 180° around Y.
 */
using UnityEngine;


[System.Serializable]
public class FlipPlayerTest : MonoBehaviour
{
	public Transform target;
	public Vector3 object_pos;
	public Vector3 mouse_pos;
	public float angle;
	public bool flipped;

	public virtual void  Update ()
	{
		 mouse_pos = Input.mousePosition;
		 mouse_pos.z = - 15;
		 object_pos = Camera.main.WorldToScreenPoint(target.position);
		 mouse_pos.x = mouse_pos.x - object_pos.x;
		 mouse_pos.y = mouse_pos.y - object_pos.y;
		 angle = Mathf.Atan2(mouse_pos.y,mouse_pos.x)*Mathf.Rad2Deg;  
		 Debug.Log(angle);
		// Atan2 returns degrees in -180..180. A mouse straight above the target gives 90, so the
		// object flips. Once flipped is set, no further flip happens.
		if (angle > 85 && !flipped)
		{
			transform.Rotate(new Vector3(0, 180, 0));
			flipped = true;
		}
	}
}
