/*
 * Loads the saved data, sets the flag marking that ranking is opened from the league, and writes
 * the data back.
 */
using UnityEngine;

public class GoToRanking : MonoBehaviour {

	public onone saveClass;

	public void gotoRankingFunc()
	{
		saveClass.gamesaver8.LoadGameData ();
		saveClass.gamesaver8.isGoToRankingFromLeague = true;
        saveClass.gamesaver8.SaveGameData ();
	}
}
