/*
 * Sets each state of the attached Animation component to half speed when Main is called.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class HalfSpeedAnimationLoop : MonoBehaviour
{
	public HalfSpeedAnimationLoop() 
	{
	}

	public virtual void Main()
	{
		IEnumerator enumerator = UnityRuntimeServices.GetEnumerator(animation);
		while (enumerator.MoveNext())
		{
			object current = enumerator.Current;
			if (!(current is AnimationState))
			{
				current = RuntimeServices.Coerce(current, typeof(AnimationState));
			}
			AnimationState animationState = (AnimationState) current;
			// At 0.5 every clip takes twice as long, so a 4-second clip plays in 8 seconds.
			animationState.speed = 0.5f;
			UnityRuntimeServices.Update(enumerator, animationState);
		}
	}
}
