using UnityEngine;
[System.Serializable]
public class LowSpeedAnimator : MonoBehaviour {
    public virtual void Main() {
        foreach (AnimationState state in animation) {
            // Each clip's speed becomes 0.2, so a one-second clip takes five seconds.
            state.speed = 0.2f;
        }
    }
}
