/*
 * Schedules this game object to be destroyed destroyTime seconds after Start, five seconds by
 * default.
 */
using System;
using UnityEngine;

[Serializable]
public class SM_destroyThisTimed : MonoBehaviour
{
	public float destroyTime;
	public SM_destroyThisTimed ()
	{
		destroyTime = 5;
	}
	
	public virtual void Start ()
	{
		UnityEngine.Object.Destroy (gameObject, destroyTime);
	}
	
	public virtual void Update ()
	{
	}
	
	public virtual void Main ()
	{
	}
}
