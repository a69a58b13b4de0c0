/*
 * Each frame, if the object has fallen below a height of -20, it is moved back to a fixed point
 * and the x, y and z parts of its rotation are cleared.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class FallResetPosition1 : MonoBehaviour
{
	public FallResetPosition1()
	{
	}

	public virtual void Update()
	{
		if (!(transform.position.y >= -20))
		{
			// Each axis is set in its own assignment, and each one reads back the components
			// written just before.
			transform.position = new Vector3(-278.7917f, transform.position.y, transform.position.z);
			transform.position = new Vector3(transform.position.x, 127.2626f, transform.position.z);
			transform.position = new Vector3(transform.position.x, transform.position.y, 105.565f);
			// Only the x, y and z components of the quaternion are zeroed, and w keeps its
			// previous value.
			transform.rotation = new Quaternion(0, transform.rotation.y, transform.rotation.z, transform.rotation.w);
			transform.rotation = new Quaternion(transform.rotation.x, 0, transform.rotation.z, transform.rotation.w);
			transform.rotation = new Quaternion(transform.rotation.x, transform.rotation.y, 0, transform.rotation.w);
		}
	}

	public virtual void Main()
	{
	}
}
