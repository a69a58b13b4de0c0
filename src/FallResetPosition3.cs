/*
 * Resets the object to a fixed position each frame in which its height is under -20. It also
 * zeroes the x, y and z components of its rotation.
 */
using System;
using UnityEngine;

[Serializable]
public class FallResetPosition3 : MonoBehaviour
{
	public FallResetPosition3()
	{
	}

	public virtual void Update()
	{
		if (!(transform.position.y >= -20))
		{
			// The three assignments each change one axis, and each keeps the components written
			// before it.
			transform.position = new Vector3(-114.8288f, transform.position.y, transform.position.z);
			transform.position = new Vector3(transform.position.x, 155.2068f, transform.position.z);
			transform.position = new Vector3(transform.position.x, transform.position.y, -7.35119f);
			// Rotation x, y and z are cleared in turn, while w stays as it was.
			transform.rotation = new Quaternion(0, transform.rotation.y, transform.rotation.z, transform.rotation.w);
			transform.rotation = new Quaternion(transform.rotation.x, 0, transform.rotation.z, transform.rotation.w);
			transform.rotation = new Quaternion(transform.rotation.x, transform.rotation.y, 0, transform.rotation.w);
		}
	}

	public virtual void Main()
	{
	}
}
