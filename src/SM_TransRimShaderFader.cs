/*
 * Lowers the material's _AllPower value each frame, starting from startStr.
 */
using System;
using UnityEngine;

[Serializable]
public class SM_TransRimShaderFader : MonoBehaviour
{
	public float startStr;
	public float speed;
	private float timeGoes;
	private float currStr;
	public SM_TransRimShaderFader ()
	{
		startStr = 2;
		speed = 3;
	}
	
	public virtual void Update ()
	{
		// The value drops by speed times startStr per second. With the defaults of 2 and 3 it
		// falls 6 per second, reaches zero after a third of a second, and then goes negative.
		timeGoes = timeGoes + (Time.deltaTime * speed) * startStr;
		currStr = startStr - timeGoes;
		renderer.material.SetFloat ("_AllPower", currStr);
	}
	
	public virtual void Main ()
	{
	}
}
