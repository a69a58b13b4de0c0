/*
 * On a Player-tagged collision, hides the player's sphere, fires two semisphere instances apart,
 * and after three seconds restores the sphere at rest at a fixed point. Returning IEnumerator
 * makes Unity run the handler as a coroutine, so the wait spans frames.
 */
using System.Runtime.CompilerServices;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class SphereSplitWarpOne : MonoBehaviour
{
    public Transform sphere;
    public GameObject semi1;
    public GameObject semi2;
    public virtual System.Collections.IEnumerator OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag == "Player")
        {
            sphere = collision.transform;
            // The renderer and collider are kept in locals so the same components are re-enabled
            // after the wait; the player must have both.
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
            // Yaws of 90 and -90 degrees point the halves' local right axes in opposite
            // directions, so the equal pushes below separate them.
            semi1.transform.rotation = Quaternion.Euler(0, 90, 0);
            semi2.transform.rotation = Quaternion.Euler(0, -90, 0);
            semi1.rigidbody.velocity = sphere.rigidbody.velocity;
            semi2.rigidbody.velocity = sphere.rigidbody.velocity;
            // VelocityChange adds 12 units per second at once, ignoring mass, on top of the
            // velocity inherited from the sphere.
            semi1.rigidbody.AddForce(semi1.transform.right * 12, ForceMode.VelocityChange);
            semi2.rigidbody.AddForce(semi2.transform.right * 12, ForceMode.VelocityChange);
            sphere.rigidbody.drag = 10;
            yield return new WaitForSeconds(3);
            sphere.rigidbody.drag = 0;
            sphere.rigidbody.velocity = Vector3.zero;
            sphere.rigidbody.angularVelocity = Vector3.zero;
            mesh.enabled = true;
            col.enabled = true;
            sphere.position = new Vector3(979.51f, 296.83f, 693.79f);
            MonoBehaviour.Destroy(semi1, 500);
            MonoBehaviour.Destroy(semi2, 500);
        }
    }
    public void Main()
    {
    }
}
