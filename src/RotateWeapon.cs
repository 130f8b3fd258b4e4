/*
 * While the game is not paused, turns the weapon each frame so it points from the target's screen
 * position toward the mouse. It flips a texture vertically when the mouse is left of the target.
 */
using UnityEngine;

public class RotateWeapon : MonoBehaviour 
{
	public Vector3 mouse_pos;
	public Transform target;       
	public Vector3 object_pos;
	public float angle;
	public GameObject TextureFlipObject;

	void Update()
	{
		if (ButtonPause.GameIsPaused == 0)
		{
			mouse_pos = Input.mousePosition;
			mouse_pos.z = 5.23f; //The distance between the camera and object
			object_pos = Camera.main.WorldToScreenPoint(target.position);
			mouse_pos.x = mouse_pos.x - object_pos.x;
			mouse_pos.y = mouse_pos.y - object_pos.y;
			// Atan2 of the screen-space offset gives degrees from +X: an offset of (0,10) gives 90
			// and (-10,0) gives 180.
			angle = Mathf.Atan2(mouse_pos.y, mouse_pos.x) * Mathf.Rad2Deg;

			transform.rotation = Quaternion.Euler(new Vector3(0, 0, angle));
			
			if (mouse_pos.x >= 0){ //flip square for left and right side reflection
				TextureFlipObject.GetComponent<Renderer>().material.mainTextureScale = new Vector3(1f, 1f, 1);
			} else {
				TextureFlipObject.GetComponent<Renderer>().material.mainTextureScale = new Vector3(1f, -1f, 1);
			}
		}
	}
}
