/*
 * When an object tagged Player collides, it disables that object's mesh renderer and sphere
 * collider and places two semisphere halves from Resources at its position, driving them apart.
 * The coroutine then waits three seconds, halts the object, re-enables both components and moves
 * it to a fixed point. The sphere, semi1 and semi2 fields are overwritten each time.
 */
using System;
using System.Collections;
using UnityEngine;
using Object = UnityEngine.Object;

[Serializable]
public class SphereSplitOnPlayerHit3 : MonoBehaviour
{
	public Transform sphere;

	public GameObject semi1;

	public GameObject semi2;

	public SphereSplitOnPlayerHit3()
	{
	}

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
			semi1 = (GameObject)Object.Instantiate(Resources.Load("semisphere"));
			semi2 = (GameObject)Object.Instantiate(Resources.Load("semisphere"));
			semi1.transform.position = sphere.position;
			semi2.transform.position = sphere.position;
			semi1.transform.rotation = Quaternion.Euler(0, 90, 0);
			semi2.transform.rotation = Quaternion.Euler(0, -90, 0);
			semi1.rigidbody.velocity = sphere.rigidbody.velocity;
			semi2.rigidbody.velocity = sphere.rigidbody.velocity;
			// The +90 and -90 degree turns about y make the halves' right axes world -z and +z, so
			// each 12-unit impulse drives them apart, added to the velocity they inherit.
			semi1.rigidbody.AddForce(semi1.transform.right * 12, ForceMode.Impulse);
			semi2.rigidbody.AddForce(semi2.transform.right * 12, ForceMode.Impulse);
			sphere.rigidbody.drag = 10;
			// Drag 10 damps the hidden object for three seconds. The halves themselves are
			// destroyed 500 seconds after the reset.
			yield return new WaitForSeconds(3.0f);
			sphere.rigidbody.drag = 0;
			sphere.rigidbody.velocity = Vector3.zero;
			sphere.rigidbody.angularVelocity = Vector3.zero;
			mesh.enabled = true;
			col.enabled = true;
			sphere.position = new Vector3(1949.458f, 4.82058f, -1031.85f);
			Object.Destroy(semi1, 500.0f);
			Object.Destroy(semi2, 500.0f);
		}
	}

	public virtual void Main()
	{
	}
}
