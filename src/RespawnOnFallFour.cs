/*
 * Moves the object back to a fixed spawn point once it falls below y = -20, and zeroes the x, y
 * and z parts of its rotation quaternion, leaving w as it was. Each axis is changed on a copy of
 * position or rotation that is then assigned back, because Unity returns these properties by
 * value.
 */
using UnityEngine;
[System.Serializable]
public class RespawnOnFallFour : MonoBehaviour {
    public void Update() {
        // The negated test also fires when y is NaN, because every comparison with NaN is false.
        if (!(transform.position.y >= -20)) {
            var positionX = transform.position;
            positionX.x = 1136.969f;
            transform.position = positionX;
            var positionY = transform.position;
            positionY.y = 296.6188f;
            transform.position = positionY;
            var positionZ = transform.position;
            positionZ.z = 797.4348f;
            transform.position = positionZ;
            var rotationX = transform.rotation;
            rotationX.x = 0;
            transform.rotation = rotationX;
            var rotationY = transform.rotation;
            rotationY.y = 0;
            transform.rotation = rotationY;
            var rotationZ = transform.rotation;
            rotationZ.z = 0;
            transform.rotation = rotationZ;
        }
    }
    public virtual void Main() {
    }
}
