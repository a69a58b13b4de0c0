/*
 * Scores coin pickups. Touching a "coin"-tagged trigger plays coinSound, raises score by two and
 * destroys that coin, while Update watches score against this level's threshold.
 */
using UnityEngine;
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[Serializable]
public class CoinCollectorLevel21 : MonoBehaviour
{
	public AudioClip coinSound;

	public Animation coinPickAnimation;

	public int score;

	public string scoreText;

	public GUISkin mySkin;

	public CoinCollectorLevel21()
	{
		scoreText = "Score: 0";
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		Debug.Log("OnTriggerEnter() was called");
		if (other.tag == "coin")
		{
			score++;
			audio.PlayOneShot(coinSound);
			score++;
			scoreText = "Score: " + score;
			Debug.Log("Score is now " + score);
			Destroy(other.gameObject);
		}
	}

	public virtual void Update()
	{
		// Each coin gives two points, so 58 is reached on the 29th coin. LoadLevel is then called
		// every frame until the scene changes.
		if (score >= 58)
		{
			Application.LoadLevel("haivintolvl21");
		}
	}

	public virtual void Main()
	{
	}
}
