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

	/// <summary>
	/// Checked every frame. Below y -20 the object moves to (-278.7917, 127.2626, 105.565), each
	/// axis written in turn from the position just set.
	/// </summary>
	public virtual void Update()
	{
		// The negated test also fires when y is NaN, not only below -20.
		if (!(((Component)this).transform.position.y >= -20))
		{
			((Component)this).transform.position = new Vector3(-278.7917f, ((Component)this).transform.position.y, ((Component)this).transform.position.z);
			((Component)this).transform.position = new Vector3(((Component)this).transform.position.x, 127.2626f, ((Component)this).transform.position.z);
			((Component)this).transform.position = new Vector3(((Component)this).transform.position.x, ((Component)this).transform.position.y, 105.565f);
			((Component)this).transform.rotation = new Quaternion(0, ((Component)this).transform.rotation.y, ((Component)this).transform.rotation.z, ((Component)this).transform.rotation.w);
			((Component)this).transform.rotation = new Quaternion(((Component)this).transform.rotation.x, 0, ((Component)this).transform.rotation.z, ((Component)this).transform.rotation.w);
			((Component)this).transform.rotation = new Quaternion(((Component)this).transform.rotation.x, ((Component)this).transform.rotation.y, 0, ((Component)this).transform.rotation.w);
		}
	}

	public virtual void Main()
	{
	}
}
