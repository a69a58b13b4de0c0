/*
 * In Start, it calls Play by name on the material's main texture, so the texture's run-time type
 * must provide a parameterless Play.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class TexturePlayOnStart : MonoBehaviour
{
	public TexturePlayOnStart() 
	{
	}

	public virtual void Start()
	{
		UnityRuntimeServices.Invoke(renderer.material.mainTexture, "Play", new object[0] , typeof(MonoBehaviour));
	}

	public virtual void Main()
	{
	}
}
