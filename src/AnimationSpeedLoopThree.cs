/*
 * When Main is called, sets every state of the attached Animation component to 0.3 of normal
 * speed.
 */
using System;
using UnityEngine;
using System.Collections;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class AnimationSpeedLoopThree : MonoBehaviour
{
	public AnimationSpeedLoopThree()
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
			animationState.speed = 0.3f;
			// Each changed state goes back through UnityRuntimeServices.Update together with its
			// enumerator.
			UnityRuntimeServices.Update(enumerator, animationState);
		}
	}
}
