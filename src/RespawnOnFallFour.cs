using UnityEngine;
[System.Serializable]
public class RespawnOnFallFour : MonoBehaviour {
    public void Update() {
        // Written negated so a NaN height also respawns: any comparison with NaN is false.
        if (!(transform.position.y >= -20)) {
            // Vector3 is a struct, so each axis is set on a copy and written back.
            var _ = transform.position;
            var sure_thing = 1136.969f;
            _.x = sure_thing;
            transform.position = _;
            var _e = transform.position;
            var sure_thing2 = 296.6188f;
            _e.y = sure_thing2;
            transform.position = _e;
            var _f = transform.position;
            var sure_thing3 = 797.4348f;
            _f.z = sure_thing3;
            transform.position = _f;
            var _g = transform.rotation;
            var sure_thing4 = 0;
            _g.x = sure_thing4;
            transform.rotation = _g;
            var _h = transform.rotation;
            var sure_thing5 = 0;
            _h.y = sure_thing5;
            transform.rotation = _h;
            var _a = transform.rotation;
            var sure_thing6 = 0;
            _a.z = sure_thing6;
            transform.rotation = _a;
        }
    }
    public virtual void Main() {
    }
}
