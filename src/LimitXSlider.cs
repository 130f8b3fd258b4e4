/*
 * Clamps the assigned object's x position to the range -225 to 225 every frame, leaving y and z
 * untouched.
 */
using UnityEngine;

public class LimitXSlider : MonoBehaviour
{
	
public GameObject thisCharacter;	
		
	// Update is called once per frame
	public virtual void Update ()
	{
		// The position is a copied struct, so x is changed on a copy and written back; an x of 300
		// becomes 225.
		if (this.thisCharacter.transform.position.x > 225) {
			Vector3 _position;
			_position = this.thisCharacter.transform.position;
			_position.x = 225;
			this.thisCharacter.transform.position = _position;
		}
		if (this.thisCharacter.transform.position.x < -225) {
			Vector3 newPosition;
			newPosition = this.thisCharacter.transform.position;
			newPosition.x = -225;
			this.thisCharacter.transform.position = newPosition;
		}
	}
}
