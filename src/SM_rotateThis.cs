/*
 * Spins the object every frame at the given degrees per second on each axis, 90 around X by
 * default.
 */
using System;
using UnityEngine;

[Serializable]
public class SM_rotateThis : MonoBehaviour
{
	public float rotationSpeedX;
	public float rotationSpeedY;
	public float rotationSpeedZ;
	private Vector3 rotationVector;
	public SM_rotateThis ()
	{
		rotationSpeedX = 90;
		rotationVector = new Vector3 (rotationSpeedX, rotationSpeedY, rotationSpeedZ);
	}
	
	public virtual void Update ()
	{
		// Speeds are read every frame, so changes take effect at once. At 90 degrees per second,
		// one second of play gives a quarter turn.
		transform.Rotate (new Vector3 (rotationSpeedX, rotationSpeedY, rotationSpeedZ) * Time.deltaTime);
	}
	
	public virtual void Main ()
	{
	}
}
