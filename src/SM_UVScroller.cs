/*
 * Scrolls the main texture of one material slot on this renderer. The two axes build up their
 * offsets separately.
 */
using System;
using UnityEngine;

[Serializable]
public class SM_UVScroller : MonoBehaviour
{
	public int targetMaterialSlot;
	public float speedY;
	public float speedX;
	private float timeWentX;
	private float timeWentY;
	public SM_UVScroller ()
	{
		speedY = 0.5f;
	}
	
	public virtual void Start ()
	{
	}
	
	public virtual void Update ()
	{
		// Offsets grow without bound. With speedY 0.5 and speedX 0 by default, the texture shifts
		// half a unit along Y each second.
		timeWentY = timeWentY + (Time.deltaTime * speedY);
		timeWentX = timeWentX + (Time.deltaTime * speedX);
		renderer.materials[targetMaterialSlot].SetTextureOffset ("_MainTex", new Vector2 (timeWentX, timeWentY));
	}
	
	public virtual void Main ()
	{
	}
}
