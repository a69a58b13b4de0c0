/*
 * Sets the playback speed of each state in this object's Animation component to 0.5 when Main
 * runs.
 */
using UnityEngine;
[System.Serializable]
public class HalfSpeedAnimator : MonoBehaviour {
    public virtual void Main() {
        foreach (AnimationState state in animation) {
            state.speed = 0.5f;
        }
    }
}
