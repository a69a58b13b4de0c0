/*
 * Counts coins the player touches and shows the total as text. Once the score is high enough, it
 * loads the next scene. A trigger contact with an object tagged coin plays coinSound, raises
 * score, refreshes scoreText and destroys the coin.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

[Serializable]
public class CoinScoreLevel11 : MonoBehaviour
{
	public AudioClip coinSound;

	public Animation coinPickAnimation;

	public int score;

	public string scoreText;

	public GUISkin mySkin;

	public CoinScoreLevel11()
	{
		scoreText = "Score: 0";
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		Debug.Log("OnTriggerEnter() was called");
		if (other.tag == "coin")
		{
			// Score rises by 2 per coin, once here and once after the sound, so the check for 58
			// passes on the 29th coin.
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
		if (score >= 58)
		{
			Application.LoadLevel("haivintolvl11");
		}
	}

	public virtual void Main()
	{
	}
}
