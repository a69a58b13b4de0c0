/*
 * When an object tagged Player collides with this one, it hides that object and spawns two
 * semisphere halves that fly apart. Three seconds later it restores the object at a fixed point.
 * The collision handler runs as a coroutine, so the wait spans frames, and the fields hold the
 * current sphere and halves, which a later collision overwrites.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class SphereSplitter2 : MonoBehaviour {
    public Transform sphere;
    public GameObject semi1;
    public GameObject semi2;
    public IEnumerator OnCollisionEnter(Collision collision) {
        if (collision.gameObject.tag == "Player") {
            sphere = collision.transform;
            MeshRenderer mesh = null;
            // The mesh and collider are switched off, not destroyed, so the same object can be
            // shown again after the wait.
            mesh = (MeshRenderer)sphere.GetComponent(typeof(MeshRenderer));
            mesh.enabled = false;
            SphereCollider col = null;
            col = (SphereCollider)sphere.GetComponent(typeof(SphereCollider));
            col.enabled = false;
            // Both halves start at the sphere's position and velocity, so they carry on with its
            // motion before the push.
            semi1 = (GameObject)Instantiate(Resources.Load("semisphere"));
            semi2 = (GameObject)Instantiate(Resources.Load("semisphere"));
            semi1.transform.position = sphere.position;
            semi2.transform.position = sphere.position;
            // A yaw of +90 turns the right axis of semi1 to world -z, and -90 turns the right axis
            // of semi2 to +z, so the impulses of 12 push the halves in opposite directions, each
            // changing speed by 12 divided by its mass.
            semi1.transform.rotation = Quaternion.Euler(0, 90, 0);
            semi2.transform.rotation = Quaternion.Euler(0, -90, 0);
            semi1.rigidbody.velocity = sphere.rigidbody.velocity;
            semi2.rigidbody.velocity = sphere.rigidbody.velocity;
            semi1.rigidbody.AddForce(semi1.transform.right * 12, ForceMode.Impulse);
            semi2.rigidbody.AddForce(semi2.transform.right * 12, ForceMode.Impulse);
            // A drag of 10 brings the hidden sphere nearly to rest during the wait; velocities are
            // then zeroed so it reappears still.
            sphere.rigidbody.drag = 10;
            yield return new WaitForSeconds(3);
            sphere.rigidbody.drag = 0;
            sphere.rigidbody.velocity = Vector3.zero;
            sphere.rigidbody.angularVelocity = Vector3.zero;
            mesh.enabled = true;
            col.enabled = true;
            sphere.position = new Vector3(-54.54f, 860.94f, -2.27f);
            // The halves stay in the scene for 500 seconds before they are removed.
            Destroy(semi1, 500);
            Destroy(semi2, 500);
        }
    }
    public virtual void Main() {
    }
}
