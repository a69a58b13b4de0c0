/*
 * On Start, picks a random clip from animList, plays it, and gives that clip a random speed
 * between minSpeed and maxSpeed.
 */
using System;
using UnityEngine;

[Serializable]
public class SM_animRandomizer : MonoBehaviour
{
	public AnimationClip[] animList;
	public AnimationClip actualAnim;
	public float minSpeed;
	public float maxSpeed;
	public SM_animRandomizer ()
	{
		minSpeed = 0.7f;
		maxSpeed = 1.5f;
	}
	
	public virtual void Start ()
	{
		// The integer Range excludes its upper bound, so with four clips the index is 0 to 3. An
		// empty animList makes the indexing fail.
		float animIndex = Mathf.Round (UnityEngine.Random.Range (0, animList.Length));
		actualAnim = animList[(int)animIndex];
		animation.Play (actualAnim.name);
		animation[actualAnim.name].speed = UnityEngine.Random.Range (minSpeed, maxSpeed);
	}
	
	public virtual void Main ()
	{
	}
}
