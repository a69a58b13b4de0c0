using UnityEngine;
[System.Serializable]
public class QuickAnimationSpeed : MonoBehaviour {
    public virtual void Main() {
        foreach (AnimationState state in animation) {
            // Each clip's speed becomes 0.6, so a one-second clip takes about 1.7 seconds.
            state.speed = 0.6f;
        }
    }
}
