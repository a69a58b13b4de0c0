using System;
using UnityEngine;

[Serializable]
public class FallResetPosition2 : MonoBehaviour
{
	public FallResetPosition2()
	{
	}

	/// <summary>
	/// Polled every frame. Falling below y -20 sends the object to (-377.1439, 77.81683, 321.4272),
	/// one axis at a time, each step reading the last.
	/// </summary>
	public virtual void Update()
	{
		// Written as a negation, so a NaN height triggers the reset too.
		if (!(((Component)this).transform.position.y >= -20))
		{
			((Component)this).transform.position = new Vector3(-377.1439f, ((Component)this).transform.position.y, ((Component)this).transform.position.z);
			((Component)this).transform.position = new Vector3(((Component)this).transform.position.x, 77.81683f, ((Component)this).transform.position.z);
			((Component)this).transform.position = new Vector3(((Component)this).transform.position.x, ((Component)this).transform.position.y, 321.4272f);
			((Component)this).transform.rotation = new Quaternion(0, ((Component)this).transform.rotation.y, ((Component)this).transform.rotation.z, ((Component)this).transform.rotation.w);
			((Component)this).transform.rotation = new Quaternion(((Component)this).transform.rotation.x, 0, ((Component)this).transform.rotation.z, ((Component)this).transform.rotation.w);
			((Component)this).transform.rotation = new Quaternion(((Component)this).transform.rotation.x, ((Component)this).transform.rotation.y, 0, ((Component)this).transform.rotation.w);
		}
	}

	public virtual void Main()
	{
	}
}
