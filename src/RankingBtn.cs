/*
 * Switches a ranking screen between five views: total, daily, weekly, daily league and weekly
 * league. Awake looks up the ranking objects by name, loads saved data through
 * saveClass.gamesaver8 and uses a saved flag to pick the opening view. Each show method raises the
 * wait panel, sets isChoice on the matching ranking component, sets one of the five view flags
 * true and the rest false, then toggles the panels.
 */
using UnityEngine;
using UnityEngine.UI;

public class RankingBtn : MonoBehaviour {

	public onone saveClass;
	public GameObject MainRankChoiceLeague;
	public GameObject MainRankChoice;
	public GameObject RankingDaily;
	public GameObject RankingWeekly;
	public GameObject RankingTotal;
	public GameObject LeagueDaily;
	public GameObject LeagueWeekly;
	/// <summary>
	/// Starts true to match the total view, which Awake opens unless the league flag is saved.
	/// </summary>
	public bool total = true;
	public bool Daily;
	public bool weekly;
	public bool dailyLeague;
	public bool weeklyLeague;
	public GameObject rankingDaily;
	public GameObject rankingDailyLeague;
	public GameObject rankingWeekly;
	public GameObject rankingWeeklyLeague;
	public GameObject ranking;
	public GameObject waitPanel;

	// Use this for initialization
void Awake () {

		// These lookups replace any inspector values in the five fields. A missing object leaves
		// its field null, and the later GetComponent call then throws.
		rankingDaily = GameObject.Find("GameObjectRankingDaily");
		rankingDailyLeague = GameObject.Find("GameObjectRankingDailyLeague");
		rankingWeekly = GameObject.Find("GameObjectRankingWeekly");
		rankingWeeklyLeague = GameObject.Find("GameObjectRankingWeeklyLeague");
		// Finds an object named just "GameObject", which must carry the Ranking component that
		// showRankingTotal uses.
		ranking = GameObject.Find ("GameObject");

		// Loading comes first so that isGoToRankingFromLeague holds the saved value.
		saveClass.gamesaver8.LoadGameData();
		if(saveClass.gamesaver8.isGoToRankingFromLeague){
			showMainRankChoisLeague();
			// Clearing and saving the flag means the next open goes to the total view unless the
			// flag is set again.
			saveClass.gamesaver8.isGoToRankingFromLeague = false;
			saveClass.gamesaver8.SaveGameData();
		}else{
			showRankingTotal();
		}

	
	}
	
	/// <summary>
	/// Opens the non-league choice screen on its daily tab and hides both league panels.
	/// </summary>
	public void showMainRankChois(){

		waitPanel.gameObject.SetActive(true);
		Daily = true;
		rankingDaily.GetComponent<RankingDaily>().isChoice = true;
		weekly = false;
		dailyLeague = false;
		weeklyLeague = false;
		total = false;
		MainRankChoiceLeague.gameObject.SetActive(false);
		LeagueDaily.gameObject.SetActive(false);
		LeagueWeekly.gameObject.SetActive(false);
		RankingWeekly.gameObject.SetActive(false);
		RankingTotal.gameObject.SetActive(false);
		MainRankChoice.gameObject.SetActive(true);
		RankingDaily.gameObject.SetActive(true);

	}

	/// <summary>
	/// Opens the league choice screen on its daily tab. LeagueWeekly is left as it was.
	/// </summary>
	public void showMainRankChoisLeague(){
		waitPanel.gameObject.SetActive(true);
		rankingDailyLeague.GetComponent<RankingDailyLeague>().isChoice = true;
		dailyLeague = true;
		weekly = false;
		Daily = false;
		weeklyLeague = false;
		total = false;
		MainRankChoiceLeague.gameObject.SetActive(true);
		LeagueDaily.gameObject.SetActive(true);
		MainRankChoice.gameObject.SetActive(false);
		RankingDaily.gameObject.SetActive(false);
		RankingWeekly.gameObject.SetActive(false);
		RankingTotal.gameObject.SetActive(false);

	}


	/// <summary>
	/// Swaps tabs inside the league screen only; the main ranking panels are not touched.
	/// </summary>
	public void showDailyLeague(){
		waitPanel.gameObject.SetActive(true);
		rankingDailyLeague.GetComponent<RankingDailyLeague>().isChoice = true;
		dailyLeague = true;
		weekly = false;
		Daily = false;
		weeklyLeague = false;
		total = false;
		LeagueWeekly.gameObject.SetActive(false);
		LeagueDaily.gameObject.SetActive(true);


	}

	public void showWeeklyLeague(){
		waitPanel.gameObject.SetActive(true);
		rankingWeeklyLeague.GetComponent<RankingWeeklyLeague>().isChoice = true;
		weeklyLeague = true;
		weekly = false;
		dailyLeague = false;
		Daily = false;
		total = false;
		LeagueDaily.gameObject.SetActive(false);
		LeagueWeekly.gameObject.SetActive(true);
		
		
	}
	
/// <summary>
/// Swaps tabs inside the non-league screen only; the league panels are not touched.
/// </summary>
public void showRankingDaily(){
		waitPanel.gameObject.SetActive(true);
		rankingDaily.GetComponent<RankingDaily>().isChoice = true;
		Daily = true;
		weekly = false;
		dailyLeague = false;
		weeklyLeague = false;
		total = false;
		RankingTotal.gameObject.SetActive(false);
		RankingWeekly.gameObject.SetActive(false);
		RankingDaily.gameObject.SetActive(true);


	}

	public void showRankingWeekly(){
		waitPanel.gameObject.SetActive(true);
		rankingWeekly.GetComponent<RankingWeekly>().isChoice = true;
		weekly = true;
		Daily = false;
		dailyLeague = false;
		weeklyLeague = false;
		total = false;
		RankingTotal.gameObject.SetActive(false);
		RankingWeekly.gameObject.SetActive(true);
		RankingDaily.gameObject.SetActive(false);

	}

	/// <summary>
	/// Awake also calls this method. It leaves the choice and league panels as they are.
	/// </summary>
	public void showRankingTotal(){
		waitPanel.gameObject.SetActive(true);
		ranking.GetComponent<Ranking>().isChoice = true;
		total = true;
		weekly = false;
		Daily = false;
		dailyLeague = false;
		weeklyLeague = false;
		RankingTotal.gameObject.SetActive(true);
		RankingWeekly.gameObject.SetActive(false);
		RankingDaily.gameObject.SetActive(false);
	}


}
