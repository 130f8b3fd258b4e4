/*
 * Each frame copies the platform's Y position onto this object, leaving its X and Z unchanged.
 */
using UnityEngine;

public class MovingWithObjectY : MonoBehaviour {

	public GameObject movingPlatform;
	
	void Update () {
		float YPosition = movingPlatform.transform.position.y;
		Vector3 _position = gameObject.transform.position;
		_position.y = YPosition;
		gameObject.transform.position = _position;
		
	}
}
