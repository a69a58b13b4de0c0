/*
 * Sets the playback speed of each state in this object's Animation component to 0.3 when Main
 * runs.
 */
using UnityEngine;
[System.Serializable]
public class ThirdSpeedAnimator : MonoBehaviour {
    public virtual void Main() {
        foreach (AnimationState state in animation) {
            state.speed = 0.3f;
        }
    }
}
