/*
 * Exposes one public call that asks the running application to quit.
 */
using UnityEngine;

public class ApplicationManager : MonoBehaviour
{
	public ApplicationManager(){}

	public void Quit()
	{
		Application.Quit();
	}
}
