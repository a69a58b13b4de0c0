/*
 * On Start, sets the speed of the default animation clip to a random value between minSpeed and
 * maxSpeed, which are 0.7 and 1.5 by default.
 */
using System;
using UnityEngine;

[Serializable]
public class SM_animSpeedRandomizer : MonoBehaviour
{
	public float minSpeed;
	public float maxSpeed;
	public SM_animSpeedRandomizer ()
	{
		minSpeed = 0.7f;
		maxSpeed = 1.5f;
	}
	
	public virtual void Start ()
	{
		animation[animation.clip.name].speed = UnityEngine.Random.Range (minSpeed, maxSpeed);
	}
	
	public virtual void Main ()
	{
	}
}
