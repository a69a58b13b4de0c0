/*
 * In Start, it makes hq loop, sets it as the material's main texture and starts playback.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Object = UnityEngine.Object;

[Serializable]
public class movieTexture : MonoBehaviour
{
	public MovieTexture hq;

	public movieTexture()
	{
	}

	public virtual void Start()
	{
		// hq must be assigned before Start runs.
		hq.loop = true;
		renderer.material.mainTexture = hq;
		hq.Play();
	}

	public virtual void Main()
	{
	}
}
