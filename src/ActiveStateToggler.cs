/*
 * Each call flips its GameObject's own active flag, showing or hiding it.
 */
using UnityEngine;

public class ActiveStateToggler : MonoBehaviour
{
	public ActiveStateToggler(){}

	public void ToggleActive()
	{
		gameObject.SetActive(!gameObject.activeSelf);
	}
}
