/*
 * Walks the attached Animation component's states when Main runs and sets each one's playback
 * speed to 0.3.
 */
using System;
using UnityEngine;
using System.Collections;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using Object = System.Object;

[Serializable]
public class AnimationSpeedLoopOne : MonoBehaviour
{
	public AnimationSpeedLoopOne()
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
				// Non-AnimationState entries are coerced by the Boo runtime so the cast below
				// succeeds.
				current = RuntimeServices.Coerce(current, typeof(AnimationState));
			}
			AnimationState animationState = (AnimationState) current;
			animationState.speed = 0.3f;
			// The modified state is passed to UnityRuntimeServices.Update along with the
			// enumerator that produced it.
			UnityRuntimeServices.Update(enumerator, animationState);
		}
	}
}
