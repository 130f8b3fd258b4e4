/*
 * On start, moves the object 3 units left only when the screen is exactly 1136 pixels wide.
 */
using UnityEngine;

public class ScreenWidthAdjuster : MonoBehaviour {

	void Start () {

	if (Screen.width == 1136){
			Vector3 _position = transform.position;
			_position.x -= 3;
			transform.position = _position;
			}
	 
		}
}
