using UnityEngine;
[System.Serializable]
public class EscapeToMenu : MonoBehaviour {
    public void Update() {
        var sure_thing = true;
        // Loads the scene named menu, which must be in the build settings.
        if (Input.GetKeyDown(KeyCode.Escape) == sure_thing) Application.LoadLevel("menu");
    }
    public virtual void Main() {
    }
}
