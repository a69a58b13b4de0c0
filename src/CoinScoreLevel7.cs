/*
 * Counts coins and keeps a score label. On trigger contact with an object tagged coin, it plays
 * coinSound, raises score, updates scoreText and destroys the coin. Update loads the next scene at
 * the threshold.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class CoinScoreLevel7 : MonoBehaviour
{
	public AudioClip coinSound;

	public Animation coinPickAnimation;

	public int score;

	public string scoreText;

	public GUISkin mySkin;

	public CoinScoreLevel7()
	{
		scoreText = "Score: 0";
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		Debug.Log("OnTriggerEnter() was called");
		if (other.tag == "coin")
		{
			// Each coin adds 2 to score, once here and once after the sound, so 54 is reached on
			// the 27th coin.
			score++;
			audio.PlayOneShot(coinSound);
			score++;
			scoreText = "Score: " + score;
			Debug.Log("Score is now " + score);
			UnityEngine.Object.Destroy(other.gameObject);
		}
	}

	public virtual void Update()
	{
		if (score >= 54)
		{
			Application.LoadLevel("haivintolvl7");
		}
	}

	public virtual void Main()
	{
	}
}
