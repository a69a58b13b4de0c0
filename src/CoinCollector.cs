/*
 * Counts coins the player's trigger touches, plays a sound, keeps a score string, and loads
 * another scene once Update sees a score of 32 or more.
 */
using System.Runtime.CompilerServices;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class CoinCollector : MonoBehaviour
{
    public AudioClip coinSound;
    public Animation coinPickAnimation;
    public int score;
    public string scoreText;
    public GUISkin mySkin;
    public CoinCollector()
    {
        scoreText = "Score: 0";
    }
    public virtual void OnTriggerEnter(Collider other)
    {
        Debug.Log("OnTriggerEnter() was called");
        // Each coin-tagged trigger raises score by two, then the coin is destroyed so it cannot
        // count again.
        if (other.tag == "coin")
        {
            score++;
            audio.PlayOneShot(coinSound);
            score++;
            scoreText = "Score: " + score;
            Debug.Log("Score is now " + score);
            GameObject.Destroy(other.gameObject);
        }
    }
    public virtual void Update()
    {
        if (score >= 32) Application.LoadLevel("haivintolvl17");
    }
    public void Main()
    {
    }
}
