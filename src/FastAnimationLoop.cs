/*
 * When Main runs, it sets every state of the attached Animation component to 0.7 of normal
 * playback speed.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class FastAnimationLoop : MonoBehaviour
{
	public FastAnimationLoop()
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
			// At 0.7, a clip lasting 7 seconds plays through in 10.
			animationState.speed = 0.7f;
			UnityRuntimeServices.Update(enumerator, animationState);
		}
	}
}
