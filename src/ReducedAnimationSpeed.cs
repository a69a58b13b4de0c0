using UnityEngine;
[System.Serializable]
public class ReducedAnimationSpeed : MonoBehaviour {
    public virtual void Main() {
        foreach (AnimationState state in animation) {
            // Each clip's speed becomes 0.1, so a one-second clip takes ten seconds.
            state.speed = 0.1f;
        }
    }
}
