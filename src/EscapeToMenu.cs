/*
 * Loads the menu scene on the frame the Escape key is pressed.
 */
using UnityEngine;
[System.Serializable]
public class EscapeToMenu : MonoBehaviour {
    public void Update() {
        if (Input.GetKeyDown(KeyCode.Escape)) Application.LoadLevel("menu");
    }
    public virtual void Main() {
    }
}
