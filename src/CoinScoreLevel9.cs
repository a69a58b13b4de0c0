/*
 * Counts coins collected by trigger contact with objects tagged coin. Each pickup plays coinSound,
 * raises score, refreshes scoreText and destroys the coin, and Update switches scene once the
 * score reaches its threshold.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

[Serializable]
public class CoinScoreLevel9 : MonoBehaviour
{
	public AudioClip coinSound;

	public Animation coinPickAnimation;

	public int score;

	public string scoreText;

	public GUISkin mySkin;

	public CoinScoreLevel9()
	{
		scoreText = "Score: 0";
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		Debug.Log("OnTriggerEnter() was called");
		if (other.tag == "coin")
		{
			// Each coin adds 2 to score, here and after the sound, so the check for 48 passes on
			// the 24th coin.
			score++;
			audio.PlayOneShot(coinSound);
			score++;
			scoreText = "Score: " + score;
			Debug.Log("Score is now " + score);
			Object.Destroy(other.gameObject);
		}
	}

	public virtual void Update()
	{
		if (score >= 48)
		{
			Application.LoadLevel("haivintolvl9");
		}
	}

	public virtual void Main()
	{
	}
}
