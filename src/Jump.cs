/*
 * Lets the player jump with Space while touching a ground-tagged object and once more in mid-air;
 * the collision callbacks set the flags that Update reads each frame.
 */
using System.Runtime.CompilerServices;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class Jump : MonoBehaviour
{
    public Rigidbody jumpObject;
    public bool jumpDelay;
    public bool canJump;
    public string groundTag;
    public float jumpHeight;
    public float doublejumpHeight;
    public RaycastHit hit;
    public float dist;
    public Vector3 dir;
    /// <summary>
    /// Grants one air jump; it is set by a ground jump and cleared on landing or when the air jump
    /// is used.
    /// </summary>
    private bool doubleJump;
    public Jump()
    {
        groundTag = "Ground";
        jumpHeight = 10f;
        doublejumpHeight = 7.5f;
    }
    public virtual void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.tag == groundTag)
        {
            doubleJump = false;
            canJump = true;
        }
    }
    public virtual void OnCollisionExit(Collision col)
    {
        if (col.gameObject.tag == groundTag) canJump = false;
    }
    public virtual void Update()
    {
        if (canJump && Input.GetKeyDown(KeyCode.Space))
        {
            // Only the vertical velocity is replaced, so horizontal speed carries into the jump.
            Vector3 jumpVelocity = jumpObject.velocity;
            jumpVelocity.y = jumpHeight;
            jumpObject.velocity = jumpVelocity;
            doubleJump = true;
            dist = 10;
            dir = Vector3.down;
            Debug.DrawRay(transform.position, dir * dist, Color.green);
            if (Physics.Raycast(transform.position, dir, out hit, dist))
            {
            }
        }
        // canJump is still true right after a ground jump, so one Space press cannot fire this
        // block in the same frame.
        if (!canJump && doubleJump && Input.GetKeyDown(KeyCode.Space))
        {
            Vector3 doubleJumpVelocity = jumpObject.velocity;
            doubleJumpVelocity.y = doublejumpHeight;
            jumpObject.velocity = doubleJumpVelocity;
            doubleJump = false;
        }
    }
    public void Main()
    {
    }
}
