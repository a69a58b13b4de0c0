/*
 * Counts coins the player touches. For each coin it plays a sound and removes the coin, and it
 * switches scene once the score reaches this level's threshold.
 */
using System;
using UnityEngine;

[Serializable]
public class CoinScoreLevel12 : MonoBehaviour
{
	public AudioClip coinSound;

	public Animation coinPickAnimation;

	public int score;

	public string scoreText;

	public GUISkin mySkin;

	public CoinScoreLevel12()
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
			// Each coin adds two to the score, so 32 coins give 64 and trigger the scene change in
			// Update.
			scoreText = "Score: " + score;
			Debug.Log("Score is now " + score);
			UnityEngine.Object.Destroy(other.gameObject);
		}
	}

	public void Update()
	{
		if (score >= 64)
		{
			Application.LoadLevel("haivintolvl12");
		}
	}
}
