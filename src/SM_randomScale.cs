/*
 * On Start, scales the object uniformly by one random factor between minScale and maxScale, 1 to 2
 * by default. This replaces its local scale.
 */
using System;
using UnityEngine;

[Serializable]
public class SM_randomScale : MonoBehaviour
{
	public float minScale;
	public float maxScale;
	public SM_randomScale ()
	{
		minScale = 1;
		maxScale = 2;
	}
	
	public virtual void Start ()
	{
		float scale = UnityEngine.Random.Range (minScale, maxScale);
		transform.localScale = new Vector3 (scale, scale, scale);
	}
	
	public virtual void Update ()
	{
	}
	
	public virtual void Main ()
	{
	}
}
