/*
 * Counts coins the trigger touches, plays a sound for each one, and keeps a score label. Once the
 * score reaches 6, it loads the completion level.
 */
using System;
using UnityEngine;

[Serializable]
public class CoinCollector2 : MonoBehaviour
{
	public AudioClip coinSound;
	public Animation coinPickAnimation;
	public int score;
	public string scoreText;
	public GUISkin mySkin;
	public CoinCollector2 ()
	{
		scoreText = "Score: 0";
	}
	
	public virtual void OnTriggerEnter (Collider other)
	{
		Debug.Log ("OnTriggerEnter() was called");
		// Only colliders tagged coin count. The coin object is destroyed so it cannot be collected
		// twice.
		if (other.tag == "coin") {
			score++;
			audio.PlayOneShot (coinSound);
			score++;
			scoreText = "Score: " + score;
			Debug.Log ("Score is now " + score);
			UnityEngine.Object.Destroy (other.gameObject);
		}
	}
	
	public virtual void Update ()
	{
		// Each coin raises score by two, so the third coin collected reaches 6.
		if (score >= 6) {
			Application.LoadLevel ("gioco-completato");
		}
	}
	
	public virtual void Main ()
	{
	}
}
