/*
 * On Start, gives the object one random rotation, with each axis drawn from minus to plus its
 * maximum angle.
 */
using System;
using UnityEngine;

[Serializable]
public class SM_randomRotation : MonoBehaviour
{
	public float rotationMaxX;
	public float rotationMaxY;
	public float rotationMaxZ;
	public SM_randomRotation ()
	{
		rotationMaxY = 360;
	}
	
	public virtual void Start ()
	{
		float rotationX = UnityEngine.Random.Range (-(rotationMaxX), rotationMaxX);
		float rotationY = UnityEngine.Random.Range (-(rotationMaxY), rotationMaxY);
		float rotationZ = UnityEngine.Random.Range (-(rotationMaxZ), rotationMaxZ);
		// Rotate adds to the current rotation in local space. With the defaults only Y varies,
		// anywhere from -360 to 360 degrees.
		transform.Rotate (rotationX, rotationY, rotationZ);
	}
	
	public virtual void Main ()
	{
	}
}
