/*
 * When the player's sphere hits this object, it hides and disables the sphere and spawns two
 * half-sphere copies that fly apart from its position. After three seconds it restores the sphere
 * at a fixed spot with its motion cleared.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class SphereSplitter : MonoBehaviour
{
	public Transform sphere;

	public GameObject semi1;

	public GameObject semi2;

	/// <summary>
	/// Returning IEnumerator makes Unity run this collision handler as a coroutine, so the yield
	/// below pauses it across frames.
	/// </summary>
	public IEnumerator OnCollisionEnter(Collision collision)
	{
		if (collision.gameObject.tag == "Player")
		{
			sphere = collision.transform;
			MeshRenderer mesh = null;
			mesh = (MeshRenderer)sphere.GetComponent(typeof(MeshRenderer));
			mesh.enabled = false;
			SphereCollider col = null;
			col = (SphereCollider)sphere.GetComponent(typeof(SphereCollider));
			col.enabled = false;
			semi1 = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("semisphere"));
			semi2 = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("semisphere"));
			semi1.transform.position = sphere.position;
			semi2.transform.position = sphere.position;
			// Opposite yaw turns the halves' local right axes in opposite directions, so the equal
			// impulses below push them apart.
			semi1.transform.rotation = Quaternion.Euler(0f, 90f, 0f);
			semi2.transform.rotation = Quaternion.Euler(0f, -90f, 0f);
			semi1.rigidbody.velocity = sphere.rigidbody.velocity;
			semi2.rigidbody.velocity = sphere.rigidbody.velocity;
			semi1.rigidbody.AddForce(semi1.transform.right * 12f, ForceMode.Impulse);
			semi2.rigidbody.AddForce(semi2.transform.right * 12f, ForceMode.Impulse);
			// High drag keeps the hidden sphere nearly still during the three-second wait.
			sphere.rigidbody.drag = 10f;
			yield return new WaitForSeconds(3f);
			sphere.rigidbody.drag = 0f;
			sphere.rigidbody.velocity = Vector3.zero;
			sphere.rigidbody.angularVelocity = Vector3.zero;
			mesh.enabled = true;
			col.enabled = true;
			sphere.position = new Vector3(1809.64f, 98.45925f, -1165.203f);
			UnityEngine.Object.Destroy(semi1, 500f);
			UnityEngine.Object.Destroy(semi2, 500f);
		}
	}
}
