/*
 * When an object tagged Player hits this one, it hides that object and spawns two semisphere
 * halves from Resources that fly apart from its position. OnCollisionEnter runs as a coroutine:
 * after three seconds it stops the object, shows it again and moves it to a fixed point. The
 * sphere, semi1 and semi2 fields are overwritten on each hit.
 */
using System;
using UnityEngine;

[Serializable]
public class SphereSplitOnPlayerHit1 : MonoBehaviour
{
	public Transform sphere;

	public GameObject semi1;

	public GameObject semi2;

	public SphereSplitOnPlayerHit1()
	{
	}

	public System.Collections.IEnumerator OnCollisionEnter(Collision collision)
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
			semi1 = (GameObject)GameObject.Instantiate(Resources.Load("semisphere"));
			semi2 = (GameObject)GameObject.Instantiate(Resources.Load("semisphere"));
			semi1.transform.position = sphere.position;
			semi2.transform.position = sphere.position;
			semi1.transform.rotation = Quaternion.Euler(0, 90, 0);
			semi2.transform.rotation = Quaternion.Euler(0, -90, 0);
			semi1.rigidbody.velocity = sphere.rigidbody.velocity;
			semi2.rigidbody.velocity = sphere.rigidbody.velocity;
			// Turned +90 and -90 degrees about y, the halves' right axes point along world -z and
			// +z. Equal 12-unit impulses therefore push them apart on top of the inherited
			// velocity.
			semi1.rigidbody.AddForce(semi1.transform.right * 12, ForceMode.Impulse);
			semi2.rigidbody.AddForce(semi2.transform.right * 12, ForceMode.Impulse);
			sphere.rigidbody.drag = 10;
			// High drag holds the hidden object back during this wait, and afterwards its drag and
			// velocities are reset.
			yield return new WaitForSeconds(3.0f);
			sphere.rigidbody.drag = 0;
			sphere.rigidbody.velocity = Vector3.zero;
			sphere.rigidbody.angularVelocity = Vector3.zero;
			mesh.enabled = true;
			col.enabled = true;
			sphere.position = new Vector3(3036.520f, 146.1800f, -1032.910f);
			GameObject.Destroy(semi1, 500.0f);
			GameObject.Destroy(semi2, 500.0f);
		}
	}

	public virtual void Main()
	{
	}
}
