/*
 * When Main runs, it pushes Body along its current direction of travel with a force of power, 3 by
 * default. If Body is unset, this object's own rigidbody is used.
 */
using UnityEngine;
[System.Serializable]
public class VelocityBooster : MonoBehaviour {
    public UnityEngine.Rigidbody Body;
    public float power;
    public virtual void Main() {
        if (!Body) Body = this.rigidbody;
        // A body at rest has zero velocity, which normalizes to zero, so it gets no push.
        Body.AddForce(Body.velocity.normalized * power);
    }
    public VelocityBooster() {
        power = 3;
    }
}
