/*
 * On a collision with an object tagged Player, it hides that object and spawns two semisphere
 * halves from Resources at its position, then pushes them apart. As a coroutine it then waits
 * three seconds, stops the object, restores its renderer and collider and moves it to a fixed
 * point. The sphere, semi1 and semi2 fields are replaced on every hit.
 */
using System;
using System.Collections;
using UnityEngine;
using Object = UnityEngine.Object;

[Serializable]
public class SphereSplitOnPlayerHit2 : MonoBehaviour
{
	public Transform sphere;

	public GameObject semi1;

	public GameObject semi2;

	public SphereSplitOnPlayerHit2()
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
			// With rotations of +90 and -90 degrees about y, the halves' right axes are world -z
			// and +z, so impulses of 12 send them in opposite directions.
			semi1.rigidbody.AddForce(semi1.transform.right * 12, ForceMode.Impulse);
			semi2.rigidbody.AddForce(semi2.transform.right * 12, ForceMode.Impulse);
			sphere.rigidbody.drag = 10;
			// During the pause, drag 10 slows the hidden object; afterwards drag goes back to 0
			// and all motion is cleared.
			yield return new WaitForSeconds(3.0f);
			sphere.rigidbody.drag = 0;
			sphere.rigidbody.velocity = Vector3.zero;
			sphere.rigidbody.angularVelocity = Vector3.zero;
			mesh.enabled = true;
			col.enabled = true;
			sphere.position = new Vector3(2039.42f, -88.72f, -808.28f);
			Object.Destroy(semi1, 500.0f);
			Object.Destroy(semi2, 500.0f);
		}
	}

	public virtual void Main()
	{
	}
}
