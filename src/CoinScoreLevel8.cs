/*
 * Tracks coins picked up through trigger contact with objects tagged coin. It plays coinSound,
 * updates score and scoreText, and destroys each coin. Update loads the next scene once the score
 * is high enough.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

[Serializable]
public class CoinScoreLevel8 : MonoBehaviour
{
	public AudioClip coinSound;

	public Animation coinPickAnimation;

	public int score;

	public string scoreText;

	public GUISkin mySkin;

	public CoinScoreLevel8()
	{
		scoreText = "Score: 0";
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		Debug.Log("OnTriggerEnter() was called");
		if (other.tag == "coin")
		{
			// Score goes up by 2 for each coin, here and again after the sound, so Update's test
			// against 78 passes on the 39th coin.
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
		if (score >= 78)
		{
			Application.LoadLevel("haivintolvl8");
		}
	}

	public virtual void Main()
	{
	}
}
