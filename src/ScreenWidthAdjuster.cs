using UnityEngine;

public class ScreenWidthAdjuster : MonoBehaviour {

	void Start () {

	if (Screen.width == 1136){
	float x = transform.position.x - 3;
			Vector3 _position = transform.position;
			_position.x = x;
			transform.position = _position;
			}
	 
		}
}
