/*
 * Counts coins the player touches, draws the score with OnGUI and loads level4 once the score
 * reaches 15. OnTriggerEnter keeps score and scoreText in step, OnGUI draws scoreText on each GUI
 * pass, and Update checks the threshold every frame.
 */
using UnityEngine;
[System.Serializable]
public class CoinCollectorHud : MonoBehaviour {
    public AudioClip coinSound;
    public UnityEngine.Animation coinPickAnimation;
    public int score;
    public string scoreText;
    public UnityEngine.GUISkin mySkin;
    public CoinCollectorHud() {
        scoreText = "Score: 0";
    }
    public void OnTriggerEnter(Collider other) {
        Debug.Log("OnTriggerEnter() was called");
        if (other.tag == "coin") {
            score++;
            audio.PlayOneShot(coinSound);
            // Score goes up by two for each coin, so 8 coins give 16, the first total at or above
            // 15.
            score++;
            scoreText = "Score: " + score;
            Debug.Log("Score is now " + score);
            Object.Destroy(other.gameObject);
        }
    }
    public void OnGUI() {
        GUI.skin = mySkin;
        GUI.Label(new UnityEngine.Rect(10, 10, 500, 200), scoreText);
    }
    public void Update() {
        if (score >= 15) Application.LoadLevel("level4");
    }
    public virtual void Main() {
    }
}
