using UnityEngine;

public class MovesObjectBasedOnTouch : MonoBehaviour
{
	public float speed ;
	public MovesObjectBasedOnTouch() {
		speed =  0.1f;
	}

	void Update ()
	{
		//Input system for mobile
		if (Input.touchCount > 0)
			if (Input.GetTouch(0).phase == TouchPhase.Moved)
		{
			Vector2 touchDeltaPosition = Input.GetTouch(0).deltaPosition;
			//the code below will move the ball around the screen realtive to where your finger moves on screen
			transform.Translate(-touchDeltaPosition.x * speed, -touchDeltaPosition.y  * speed, 0);
		}
	}
}
