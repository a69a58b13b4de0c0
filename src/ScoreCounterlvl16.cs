/*
 * Tracks coin pickups. Start resets the score, copies total_coins into the remaining count and
 * shows both values on the Text components of scoreObj and coinObj. Each trigger entry by a
 * collider tagged "coin" adds score_per_coin, decrements the count and refreshes both labels.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScoreCounterlvl16 : MonoBehaviour {
    public GameObject scoreObj;
    public GameObject coinObj;

    public int score_per_coin;
    public int max_score;
    public int total_coins;

    int score;
    int current_coins;
    Text scoreText;
    Text coinText;


    // Use this for initialization
    void Start () {
        score = 0;
        current_coins = total_coins;
        scoreText = scoreObj.GetComponent<Text>();
        coinText = coinObj.GetComponent<Text>();
        scoreText.text = score.ToString();
        coinText.text = total_coins.ToString();
    }
	

    void OnTriggerEnter(Collider other)
    {
        if(other.tag == "coin")
        {
            score = score + score_per_coin;
            current_coins--; 
            scoreText.text = score.ToString();
            coinText.text = current_coins.ToString();


            // The comparison is strictly greater: with 10 per coin and a max_score of 50, the
            // scene loads on the sixth coin, at a score of 60.
            if(score > max_score)
            {
                Application.LoadLevel("haivintolvl16");
            }

        }
    }

	
}
