/*
 * Loads the gamesaver8 data, sets isGoFromCategoryToRanking to true and saves it back.
 */
using UnityEngine;

public class GoToRankingCategory : MonoBehaviour {
    public onone saveClass;

    public void goToRankingFunc()
    {
        saveClass.gamesaver8.LoadGameData();
        saveClass.gamesaver8.isGoFromCategoryToRanking = true;
        saveClass.gamesaver8.SaveGameData();
    }
}
