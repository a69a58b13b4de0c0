/*
 * Sets one colour channel from a value, or on a pointer click sets a random opaque colour, on this
 * object's Renderer material, or on its Light if it has no Renderer.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class ChangeColor : MonoBehaviour, IPointerClickHandler 
{
	public ChangeColor(){}

	void OnEnable()
	{
	}

	public void SetRed(float value)
	{
		OnValueChanged(value, 0);
	}

	public void SetGreen(float value)
	{
		OnValueChanged(value, 1);
	}

	public void SetBlue(float value)
	{
		OnValueChanged(value, 2);
	}

	/// <summary>
	/// Reads the current colour, replaces only channel 0, 1 or 2 (red, green or blue), and writes
	/// the result back; a Renderer takes precedence over a Light, and with neither the new colour
	/// is discarded.
	/// </summary>
	public void OnValueChanged(float value, int channel)
	{
		Color color = Color.white;
		
		if(GetComponent<Renderer>() != null)
		{
			color = GetComponent<Renderer>().material.color;
		}
		else if(GetComponent<Light>() != null)
		{
			color = GetComponent<Light>().color;
		}
		
		color[channel] = value;
		
		if(GetComponent<Renderer>() != null)
		{
			GetComponent<Renderer>().material.color = color;
		}
		else if(GetComponent<Light>() != null)
		{
			GetComponent<Light>().color = color;
		}
	}

	public void OnPointerClick(PointerEventData data)
	{
		if(GetComponent<Renderer>() != null)
		{
			GetComponent<Renderer>().material.color = new Color(Random.value, Random.value, Random.value, 1);
		}
		else if(GetComponent<Light>() != null)
		{
			GetComponent<Light>().color = new Color(Random.value, Random.value, Random.value, 1);
		}
	}
}
