/*
 * When a body tagged Player collides, hides it and spawns two semisphere halves at its position
 * that fly apart sideways. OnCollisionEnter runs as a coroutine, so its three-second wait does not
 * stall the frame. After the wait the player is stopped, shown again and moved to a fixed point.
 * The halves are destroyed 500 seconds later.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class SphereSplitter3 : MonoBehaviour
{
	public Transform sphere;
	public GameObject semi1;
	public GameObject semi2;
	public virtual IEnumerator OnCollisionEnter (Collision collision)
	{
		if (collision.gameObject.tag == "Player") {
			sphere = collision.transform;
			var mesh = (MeshRenderer)sphere.GetComponent (typeof(MeshRenderer));
			mesh.enabled = false;
			var col = (SphereCollider)sphere.GetComponent (typeof(SphereCollider));
			col.enabled = false;
			// Both halves come from the semisphere prefab loaded through Resources.
			semi1 = (GameObject)Instantiate (Resources.Load ("semisphere"));
			semi2 = (GameObject)Instantiate (Resources.Load ("semisphere"));
			semi1.transform.position = sphere.position;
			semi2.transform.position = sphere.position;
			// The halves face opposite ways, so their right vectors point in opposite directions
			// and equal impulses push them apart.
			semi1.transform.rotation = Quaternion.Euler (0, 90, 0);
			semi2.transform.rotation = Quaternion.Euler (0, -90, 0);
			// Each half starts with the player's velocity, so the split carries the player's
			// momentum.
			semi1.rigidbody.velocity = sphere.rigidbody.velocity;
			semi2.rigidbody.velocity = sphere.rigidbody.velocity;
			semi1.rigidbody.AddForce (semi1.transform.right * 12, ForceMode.Impulse);
			semi2.rigidbody.AddForce (semi2.transform.right * 12, ForceMode.Impulse);
			// High drag brakes the hidden player while the halves scatter.
			sphere.rigidbody.drag = 10;
			yield return new WaitForSeconds (3);
			sphere.rigidbody.drag = 0;
			sphere.rigidbody.velocity = Vector3.zero;
			sphere.rigidbody.angularVelocity = Vector3.zero;
			mesh.enabled = true;
			col.enabled = true;
			// Fixed respawn point used by this splitter.
			sphere.position = new Vector3 (-2800.44f, 417.6f, -1952.3f);
			UnityEngine.Object.Destroy (semi1, 500);
			UnityEngine.Object.Destroy (semi2, 500);
		}
	}
	
	public virtual void Main ()
	{
	}
}
