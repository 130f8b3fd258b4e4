/*
 * Resets the local rotation on start, then spins the object each frame by the per-axis rates in
 * degrees per second.
 */
using UnityEngine;

public class ObjectSpin : MonoBehaviour
{

public float DegreesX;		
public float DegreesY;		
public float DegreesZ;		
		
	// Use this for initialization
	public virtual void Start ()
	{
		this.transform.localRotation = Quaternion.identity;
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		// Scaling by deltaTime keeps the speed independent of frame rate: a DegreesY of 90 gives a
		// quarter turn each second.
		this.transform.Rotate(DegreesX*Time.deltaTime, DegreesY*Time.deltaTime, DegreesZ*Time.deltaTime);
	}
}
