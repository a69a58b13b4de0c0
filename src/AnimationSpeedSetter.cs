/*
 * Slows every animation state on this object to a speed of 0.05 when Main is called.
 */
using System;
using UnityEngine;

[Serializable]
public class AnimationSpeedSetter : MonoBehaviour
{
	public virtual void Main ()
	{
		foreach (AnimationState i in base.animation) {
			i.speed = 0.05f;
		}
	}
}
