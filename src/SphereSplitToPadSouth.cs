/*
 * Splits a "Player"-tagged body on contact. It is hidden and its sphere collider disabled, two
 * "semisphere" prefabs fly apart from its spot, and after three seconds it is stopped, shown again
 * and moved to a fixed position. Unity runs this IEnumerator-returning handler as a coroutine, so
 * it pauses at the yield.
 */
using UnityEngine;
using System;
using Boo.Lang;
using UnityScript.Lang;

[Serializable]
public class SphereSplitToPadSouth : MonoBehaviour
{
	public Transform sphere;

	public GameObject semi1;

	public GameObject semi2;

	public virtual System.Collections.IEnumerator OnCollisionEnter(Collision collision)
	{
		if (collision.gameObject.tag == "Player")
		{
			sphere = collision.transform;
			MeshRenderer mesh = null;
			mesh = sphere.GetComponent(typeof(MeshRenderer)) as MeshRenderer;
			mesh.enabled = false;
			SphereCollider col = null;
			col = sphere.GetComponent(typeof(SphereCollider)) as SphereCollider;
			col.enabled = false;
			semi1 = Instantiate(Resources.Load("semisphere")) as GameObject;
			semi2 = Instantiate(Resources.Load("semisphere")) as GameObject;
			semi1.transform.position = sphere.position;
			semi2.transform.position = sphere.position;
			// Yaws of 90 and -90 point the halves' right axes in opposite directions. Both start
			// with the sphere's velocity, and the equal impulses of 12 push them apart.
			semi1.transform.rotation = Quaternion.Euler(0, 90, 0);
			semi2.transform.rotation = Quaternion.Euler(0, -90, 0);
			semi1.rigidbody.velocity = sphere.rigidbody.velocity;
			semi2.rigidbody.velocity = sphere.rigidbody.velocity;
			semi1.rigidbody.AddForce((semi1.transform.right * 12), ForceMode.Impulse);
			semi2.rigidbody.AddForce((semi2.transform.right * 12), ForceMode.Impulse);
			// A drag of 10 brakes the hidden sphere during the wait. The drag is reset to 0 and
			// both velocities are zeroed before the move, so the sphere arrives at rest.
			sphere.rigidbody.drag = 10;
			yield return new WaitForSeconds(3);
			sphere.rigidbody.drag = 0;
			sphere.rigidbody.velocity = Vector3.zero;
			sphere.rigidbody.angularVelocity = Vector3.zero;
			mesh.enabled = true;
			col.enabled = true;
			sphere.position = new Vector3(-2795.93f, 416.3f, -1942.6f);
			Destroy(semi1, 500);
			Destroy(semi2, 500);
		}
	}

	public virtual void Main()
	{
	}
}
