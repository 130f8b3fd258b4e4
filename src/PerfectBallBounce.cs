using UnityEngine;

public class PerfectBallBounce : MonoBehaviour
{
	public Vector3 velocity;

	void Update()
	{
		transform.Translate(velocity * Time.deltaTime, Space.World);
	}

	void OnTriggerEnter(Collider other) //applies reflection so that the ball will be reflected back at the same angle
	{
		velocity = Vector3.Reflect(-velocity, other.transform.forward);

		if (other.gameObject.tag == "bullet") {

			rigidbody.velocity = rigidbody.velocity + rigidbody.velocity;
		}
	}
}
