/*
 * Counts coins this object touches through its trigger, shows the score and the coins left in two
 * Text fields, and loads another scene once the score passes max_score.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScoreCounterlvl07 : MonoBehaviour
{
	public GameObject scoreObj;
	public GameObject coinObj;
	public int score_per_coin;
	public int max_score;
	public int total_coins;
	private int score;
	private int current_coins;
	private Text scoreText;
	private Text coinText;
	
	// Use this for initialization
	void Start ()
	{
		score = 0;
		current_coins = total_coins;
		scoreText = scoreObj.GetComponent<Text> ();
		coinText = coinObj.GetComponent<Text> ();
		scoreText.text = score.ToString ();
		coinText.text = total_coins.ToString ();
	}
	
	void OnTriggerEnter (Collider other)
	{
		if (other.tag == "coin") {
			score += score_per_coin;
			current_coins--;
			scoreText.text = score.ToString ();
			coinText.text = current_coins.ToString ();
			// The test is strictly greater: with 5 per coin and max_score 20, the fifth coin
			// (score 25) loads the scene.
			if (score > max_score) {
				Application.LoadLevel ("haivintolvl7");
			}
		}
		
	}
}
