/*
 * Each frame copies the platform's X position onto this object, leaving its Y and Z unchanged.
 */
using UnityEngine;

public class MovingWithObject : MonoBehaviour {

	public GameObject movingPlatform;
	
	void Update () {
		float XPosition = movingPlatform.transform.position.x;
		Vector3 _position = gameObject.transform.position;
		_position.x = XPosition;
		gameObject.transform.position = _position;
		
	}
}
