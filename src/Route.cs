/*
 * Plain serializable data: distance starts at zero, while speed's components and waitTime all
 * start at -1.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class Route
{
	public Vector3 distance;

	public Vector3 speed;

	public float waitTime;

	public Route()
	{
		distance = Vector3.zero;
		speed = new Vector3(-1, -1, -1);
		waitTime = -1;
	}
}
