/*
 * When Main runs, it sets every state on the attached Animation component to 0.3 times normal
 * speed.
 */
using System;
using UnityEngine;
using System.Collections;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class SlowAnimationPlayer : MonoBehaviour
{
	public SlowAnimationPlayer() 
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
			AnimationState animationState = (AnimationState)current;
			// A 3-second clip at 0.3 lasts 10 seconds.
			animationState.speed = 0.3f;
			UnityRuntimeServices.Update(enumerator, animationState);
		}
	}
}
