using UnityEngine;
[System.Serializable]
public class CoinCollectorLevel18 : MonoBehaviour {
    public AudioClip coinSound;
    public UnityEngine.Animation coinPickAnimation;
    public int score;
    public string scoreText;
    public UnityEngine.GUISkin mySkin;
    public CoinCollectorLevel18() {
        scoreText = "Score: 0";
    }
    /// <summary>
    /// Counts coins the player touches and loads bramevialvl18 once the score reaches 74.
    /// OnTriggerEnter raises score and rebuilds scoreText, and Update checks the threshold every
    /// frame.
    /// </summary>
    public void OnTriggerEnter(Collider other) {
        Debug.Log("OnTriggerEnter() was called");
        if (other.tag == "coin") {
            score++;
            audio.PlayOneShot(coinSound);
            // Score goes up by two for each coin, so 37 coins give exactly 74.
            score++;
            scoreText = "Score: " + score;
            Debug.Log("Score is now " + score);
            Object.Destroy(other.gameObject);
        }
    }
    public void Update() {
        if (score >= 74) Application.LoadLevel("bramevialvl18");
    }
    public virtual void Main() {
    }
}
