/*
 * When Main is called, it sets every state of the attached Animation component to 0.1 of normal
 * speed.
 */
using System;
using UnityEngine;
using System.Collections;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class SlowestAnimationLoop : MonoBehaviour
{
	public SlowestAnimationLoop()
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
			// At 0.1 each clip lasts ten times as long, so a 2-second clip takes 20 seconds.
			animationState.speed = 0.1f;
			UnityRuntimeServices.Update(enumerator, animationState);
		}
	}
}
