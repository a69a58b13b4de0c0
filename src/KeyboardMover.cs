/*
 * When Main runs, it plays ArmatureAction while the up key is held. It moves along local z by the
 * Vertical axis and turns about y by the Horizontal axis in degrees.
 */
using UnityEngine;
[System.Serializable]
public class KeyboardMover : MonoBehaviour {
    public bool farword;
    public virtual void Main() {
        farword = Input.GetKey("up");
        if (farword) animation.Play("ArmatureAction");
        transform.Translate(0, 0, Input.GetAxis("Vertical"));
        transform.Rotate(0, Input.GetAxis("Horizontal"), 0);
    }
}
