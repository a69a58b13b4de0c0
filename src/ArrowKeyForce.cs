/*
 * Pushes the rigidbody along world axes on every frame an arrow key is held, with a separate
 * inspector strength for each direction.
 */
using System.Runtime.CompilerServices;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class ArrowKeyForce : MonoBehaviour
{
    public int up;
    public int down;
    public int east;
    public int west;
    public ArrowKeyForce()
    {
        up = 30;
        down = -59;
        east = 30;
        west = 30;
    }
    public virtual void Update()
    {
        if (Input.GetKey("up")) rigidbody.AddForce(Vector3.forward * up);
        // The signed value goes straight onto Z, so the default of -59 pushes toward -Z.
        if (Input.GetKey("down")) rigidbody.AddForce(0, 0, down);
        if (Input.GetKey("left")) rigidbody.AddForce(Vector3.left * east);
        if (Input.GetKey("right")) rigidbody.AddForce(Vector3.right * west);
    }
    public void Main()
    {
    }
}
