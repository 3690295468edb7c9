/*
 * Keeps the running and best scores and shows them in several UI texts; ScoreCount, reached by
 * SendMessage, adds IncrementValue and saves any new best under HighScore.
 */
using UnityEngine;
using UnityEngine.UI;



public class Scoremanager : MonoBehaviour {


	public Text scoreText;
	public Text HscoreText;
	public int IncrementValue;
	int score;
	public int Highscore;
	public Text scoreText2;
	public Text scoreText3;

	// Use this for initialization
	void Start () {
		score = 0;
		Highscore = PlayerPrefs.GetInt("HighScore");
		UpdateScore ();
	}
		


	void ScoreCount () {
		score = score + IncrementValue;
		UpdateScore ();
		Highscoretext ();
		if (score > Highscore) 
		{
			Highscore = score;
			Debug.Log("Highscore =score;");
			PlayerPrefs.SetInt("HighScore",Highscore);
			PlayerPrefs.Save ();
			Highscoretext ();
		}
	}
	void UpdateScore () {
		scoreText.text = "Score -" + score;
		scoreText2.text = "" + score;
		scoreText3.text = "" + score;
	}

	void Highscoretext () {
		// The saved value is shown when present; the field is used only if the key is missing.
		HscoreText.text = "Best -" + PlayerPrefs.GetInt("HighScore",Highscore);
	}
}
