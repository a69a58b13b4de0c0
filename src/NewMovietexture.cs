/*
 * On Start, sets the assigned movie texture to loop, puts it on this renderer's material and
 * starts playback.
 */
using System;
using UnityEngine;

[Serializable]
public class NewMovietexture : MonoBehaviour
{
	public MovieTexture movieTexture;
	public virtual void Start ()
	{
		movieTexture.loop = true;
		renderer.material.mainTexture = movieTexture;
		movieTexture.Play ();
	}
	
	public virtual void Main ()
	{
	}
}
