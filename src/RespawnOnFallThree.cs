using UnityEngine;
[System.Serializable]
public class RespawnOnFallThree : MonoBehaviour {
    public void Update() {
        // Written negated so a NaN height also respawns: any comparison with NaN is false.
        if (!(transform.position.y >= -20)) {
            // Vector3 is a struct, so each axis is set on a copy and written back.
            var _ = transform.position;
            _.x = 1650.074f;
            transform.position = _;
            var _e = transform.position;
            _e.y = 94.58937f;
            transform.position = _e;
            var _f = transform.position;
            _f.z = -866.8253f;
            transform.position = _f;
            var _g = transform.rotation;
            _g.x = 0;
            transform.rotation = _g;
            var _h = transform.rotation;
            _h.y = 0;
            transform.rotation = _h;
            var _a = transform.rotation;
            _a.z = 0;
            transform.rotation = _a;
        }
    }
    public virtual void Main() {
    }
}
