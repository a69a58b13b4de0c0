/*
 * Sets every state of the attached Animation component to 0.3 times normal playback speed when
 * Main runs.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class AnimationSpeedLoopFive : MonoBehaviour
{
	public AnimationSpeedLoopFive() 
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
				// Entries that are not already AnimationState are converted with the Boo runtime
				// coercion before the cast.
				current = RuntimeServices.Coerce(current, typeof(AnimationState));
			}
			AnimationState animationState = (AnimationState) current;
			animationState.speed = 0.3f;
			UnityRuntimeServices.Update(enumerator, animationState);
		}
	}
}
