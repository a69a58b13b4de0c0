/*
 * Tracks coin pickups by trigger contact, keeping a display string in step with the score, and
 * loads the next scene when the score reaches this level's target.
 */
using System;
using UnityEngine;

[Serializable]
public class CoinScoreLevel13 : MonoBehaviour
{
	public AudioClip coinSound;

	public Animation coinPickAnimation;

	public int score;

	public string scoreText;

	public GUISkin mySkin;

	public CoinScoreLevel13()
	{
		scoreText = "Score: 0";
	}

	public void OnTriggerEnter(Collider other)
	{
		Debug.Log("OnTriggerEnter() was called");
		if (other.tag == "coin")
		{
			score++;
			audio.PlayOneShot(coinSound);
			score++;
			// Score rises by two per coin, so the threshold of 54 is reached on the 27th coin.
			scoreText = "Score: " + score;
			Debug.Log("Score is now " + score);
			UnityEngine.Object.Destroy(other.gameObject);
		}
	}

	public void Update()
	{
		if (score >= 54)
		{
			Application.LoadLevel("haivintolvl13");
		}
	}
}
