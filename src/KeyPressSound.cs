/*
 * Plays sound1 through the required AudioSource on the frame Q is pressed. The clip is assigned
 * again before each Play, so a press restarts it from the beginning.
 */
using UnityEngine;
[System.Serializable]
[UnityEngine.RequireComponent(typeof(AudioSource))]
public class KeyPressSound : MonoBehaviour {
    public AudioClip sound1;
    public void Update() {
        if (Input.GetKeyDown("q")) {
            GetComponent<AudioSource>().clip = sound1;
            GetComponent<AudioSource>().Play();
        }
    }
    public virtual void Main() {
    }
}
