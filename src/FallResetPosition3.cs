using System;
using UnityEngine;

[Serializable]
public class FallResetPosition3 : MonoBehaviour
{
	public FallResetPosition3()
	{
	}

	/// <summary>
	/// Runs each frame. Below y -20 the object jumps to (-114.8288, 155.2068, -7.35119), setting x,
	/// then y, then z from the freshly written position.
	/// </summary>
	public virtual void Update()
	{
		// Because the comparison is negated, a NaN y also counts as fallen.
		if (!(((Component)this).transform.position.y >= -20))
		{
			((Component)this).transform.position = new Vector3(-114.8288f, ((Component)this).transform.position.y, ((Component)this).transform.position.z);
			((Component)this).transform.position = new Vector3(((Component)this).transform.position.x, 155.2068f, ((Component)this).transform.position.z);
			((Component)this).transform.position = new Vector3(((Component)this).transform.position.x, ((Component)this).transform.position.y, -7.35119f);
			((Component)this).transform.rotation = new Quaternion(0, ((Component)this).transform.rotation.y, ((Component)this).transform.rotation.z, ((Component)this).transform.rotation.w);
			((Component)this).transform.rotation = new Quaternion(((Component)this).transform.rotation.x, 0, ((Component)this).transform.rotation.z, ((Component)this).transform.rotation.w);
			((Component)this).transform.rotation = new Quaternion(((Component)this).transform.rotation.x, ((Component)this).transform.rotation.y, 0, ((Component)this).transform.rotation.w);
		}
	}

	public virtual void Main()
	{
	}
}
