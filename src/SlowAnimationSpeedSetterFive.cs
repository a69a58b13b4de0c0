/*
 * Main walks every AnimationState on this object's Animation component and sets its playback speed
 * to 0.05, a twentieth of normal speed.
 */
using UnityEngine;
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class SlowAnimationSpeedSetterFive : MonoBehaviour
{
	public virtual void Main()
	{
		System.Collections.IEnumerator states = UnityRuntimeServices.GetEnumerator(animation);
		while (states.MoveNext())
		{
			object current = states.Current;
			// Items that are not already AnimationState are coerced to it before the cast.
			if (!(current is AnimationState))
			{
				current = RuntimeServices.Coerce(current, typeof(AnimationState));
			}
			AnimationState state = (AnimationState)current;
			state.speed = 0.05f;
			UnityRuntimeServices.Update(states, state);
		}
	}
}
