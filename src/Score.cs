/*
 * On Awake, loads saved counts through saveClass.gamesaver and mirrors the baloot and score counts
 * into PlayerPrefs. It shows both counts in the two Text fields and copies them into WordGame's
 * static baloot and score.
 */
using UnityEngine;
using UnityEngine.UI;

public class Score : MonoBehaviour {

	public onone saveClass;

	public Text Baloot;
	public Text Score1;

	void Awake () {
	saveClass.gamesaver.LoadGameData();

	PlayerPrefs.SetInt ("balootScoreScript", saveClass.gamesaver.BalootCount);
	Baloot.text = PlayerPrefs.GetInt ("balootScoreScript",0).ToString();

	PlayerPrefs.SetInt ("scoreScoreScript", saveClass.gamesaver.ScoreCount);
    Score1.text = PlayerPrefs.GetInt ("scoreScoreScript", 0).ToString();
		WordGame.baloot = PlayerPrefs.GetInt ("balootScoreScript", 0);
        WordGame.score = PlayerPrefs.GetInt ("scoreScoreScript", 0);

	}
}
