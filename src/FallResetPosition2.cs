/*
 * Once per frame, it checks whether the object's height is below -20. If so, it puts the object
 * back at a fixed position and zeroes the x, y and z parts of its rotation.
 */
using System;
using UnityEngine;

[Serializable]
public class FallResetPosition2 : MonoBehaviour
{
	public FallResetPosition2()
	{
	}

	public virtual void Update()
	{
		if (!(transform.position.y >= -20))
		{
			// Each coordinate is written separately, and later lines read the values set by
			// earlier ones.
			transform.position = new Vector3(-377.1439f, transform.position.y, transform.position.z);
			transform.position = new Vector3(transform.position.x, 77.81683f, transform.position.z);
			transform.position = new Vector3(transform.position.x, transform.position.y, 321.4272f);
			// These lines zero the quaternion's x, y and z one by one and leave w unchanged.
			transform.rotation = new Quaternion(0, transform.rotation.y, transform.rotation.z, transform.rotation.w);
			transform.rotation = new Quaternion(transform.rotation.x, 0, transform.rotation.z, transform.rotation.w);
			transform.rotation = new Quaternion(transform.rotation.x, transform.rotation.y, 0, transform.rotation.w);
		}
	}

	public virtual void Main()
	{
	}
}
