/*
 * When this object's CharacterController runs into something tagged Floor, it destroys the
 * GameObject assigned to the other field, not the object that was hit.
 */
using UnityEngine;
[System.Serializable]
public class DestroyOnFloorHit : MonoBehaviour {
    public GameObject other;
    public void OnControllerColliderHit(ControllerColliderHit hit) {
        if (hit.gameObject.tag == "Floor") {
            Object.Destroy(other);
            print("Hey you destroyed me ");
        }
    }
    public virtual void Main() {
    }
}
