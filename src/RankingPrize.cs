/*
 * Grants one-time currency prizes to players placed first, second or third in four rankings:
 * daily, daily league, weekly and weekly league. On Start a coroutine fetches the current date and
 * hour from a server. From that reply it sets two claim windows: dailyTimeGiftCount opens for
 * hours 22–23 and weeklyTimeGiftCount opens on Fridays. Each of the twelve public claim methods
 * checks a claimed flag for its category in saveClass.gamesaver6, then the open window, then a
 * rank flag on the matching ranking component, and shows one of four panels. A successful claim
 * adds the prize to saveClass.gamesaver.BalootCount, hides that place's object and stores the
 * category flag, while the close methods hide the panels again.
 */
using UnityEngine;
using System.Collections;

using LitJson;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// Every claim method dereferences saveClass, its two save objects and the four ranking GameObjects
/// found in Start, so all of them must be present before any button calls into this class.
/// </summary>
public class RankingPrize : MonoBehaviour {

	/// <summary>
	/// Provides two save objects: gamesaver, whose BalootCount receives prizes, and gamesaver6,
	/// whose bools daily, dailyLeague, weekly and weeklyLeague record a claim per category. Every
	/// read or change of them here sits between a LoadGameData call and a SaveGameData call.
	/// </summary>
	public onone saveClass;

	public string dailyTimeGift;
	public string weeklyTimeGift;
	/// <summary>
	/// Hour from the fourth field of the server reply, compared against 22–23 to open the daily
	/// window.
	/// </summary>
	public int hours;
	/// <summary>
	/// 1 when the server date falls on a Friday, else 0; this is the only time gate on weekly and
	/// weekly-league claims, which ignore the hour.
	/// </summary>
	public  int weeklyTimeGiftCount;
	/// <summary>
	/// 1 when the server hour is 22 or 23, else 0; gates daily and daily-league claims. Both counts
	/// keep their initial values until the reply is parsed, so a claim pressed before then is
	/// judged by those values.
	/// </summary>
	public int dailyTimeGiftCount;
	/// <summary>
	/// Together with month and day, filled from the first three reply fields; in this class they
	/// only feed the DateTime whose weekday sets weeklyTimeGiftCount.
	/// </summary>
	public  int year;
	public int month;
	public int day;

	//activeFakeGameObject
	public GameObject weeklyRanking;
	/// <summary>
	/// weeklyRanking above and these three are overwritten in Start by GameObject.Find, replacing
	/// any Inspector value. Find returns null for a missing or inactive object, and a claim method
	/// would then fail at GetComponent. Each object must carry its component (RankingWeekly,
	/// RankingDaily, RankingWeeklyLeague, RankingDailyLeague), whose first, secoend and third bools
	/// say which place the player holds.
	/// </summary>
	public GameObject dailyRanking;
	public GameObject weeklyLeague;
	public GameObject dailyLeague;
	//activeErrorGetGift
	public GameObject panelGetGiftWeekly;
	/// <summary>
	/// Gift panels, one per category, shown on a successful claim and hidden by the matching close
	/// method, which also stores the category flag again.
	/// </summary>
	public GameObject panelGetGiftDaily;
	public GameObject panelGetGiftWeeklyLeague;
	public GameObject panelGetGiftDailyLeague;
	/// <summary>
	/// Shared by all twelve claim methods when the player holds the place but the category's window
	/// is closed.
	/// </summary>
	public GameObject panelNoTimeYet;
	/// <summary>
	/// Shared by all twelve claim methods when the player does not hold the requested place.
	/// </summary>
	public GameObject panelNotCorrectRank;
	/// <summary>
	/// Shown when the category flag is already set; this check comes before any window or rank
	/// check.
	/// </summary>
	public GameObject panelYouAreGetGift;


	/// <summary>
	/// One object per place and category; a successful claim deactivates only the object for the
	/// claimed place.
	/// </summary>
	public GameObject rankingDailyFirst;
	public GameObject rankingDailySecond;
	public GameObject rankingDailyThird;
	public GameObject weeklyRankingFirst;
	public GameObject weeklyRankingSecond;
	public GameObject weeklyRankingThird;
	public GameObject weeklyLeagueFirst;
	public GameObject weeklyLeagueSecond;
	public GameObject weeklyLeagueThird;
	public GameObject dailyLeagueFirst;
	public GameObject dailyLeagueSecond;
	public GameObject dailyLeagueThird;



	//MessageText
	public Text messageShow;
	/// <summary>
	/// Text groups per panel: the unsuffixed messageShow, wellcome and okey serve daily-league
	/// gifts, suffix 4 daily gifts, 5 weekly-league gifts and 6 weekly gifts. Suffixes 1 and 11
	/// serve the no-time panel, 2 the wrong-rank panel and 3 the already-claimed panel. Every
	/// string assigned here passes through Fa.faConvert first.
	/// </summary>
	public Text wellcome;
	public Text okey;
	public Text messageShow1 ;
	public Text messageShow11 ;
	public Text wellcome1;
	public Text okey1;
	public Text messageShow2;
	public Text wellcome2;
	public Text okey2;
	public Text messageShow3;
	public Text wellcome3;
	public Text okey3;
	public Text messageShow4;
	public Text wellcome4;
	public Text okey4;
	public Text messageShow5;
	public Text wellcome5;
	public Text okey5;
	public Text messageShow6;
	public Text wellcome6;
	public Text okey6;

	private bool getPrize;

	// Use this for initialization

	void Start () {
        // StartCoroutine runs prizeTime up to its yield before returning, so the request is in
        // flight while the Find calls and text setup below run; the windows are set only once the
        // reply arrives.
        StartCoroutine (prizeTime ());
		weeklyRanking = GameObject.Find ("GameObjectRankingWeekly");
		dailyRanking = GameObject.Find ("GameObjectRankingDaily");
		weeklyLeague = GameObject.Find ("GameObjectRankingWeeklyLeague");
		dailyLeague = GameObject.Find ("GameObjectRankingDailyLeague");
		// Pre-fills the no-time, daily-league gift and wrong-rank texts; the claim methods write
		// the same Text fields again whenever they show a panel.
		messageShow1.text = Fa.faConvert ("زمان دریافت جایزه ساعت 11 تا 12 شب");
		messageShow11.text = Fa.faConvert (" هر روز و هرهفته است");
		// The int is appended after the converted text, so the label ends in 3000 until a
		// daily-league claim writes its own amount here.
		messageShow.text = Fa.faConvert ("  بلوط جایزه رتبه اولی شما") + 3000;
		messageShow2.text = Fa.faConvert ("برای اینکه جایزه بگیری باید اول تا سوم بشی");
	}


	/// <summary>
	/// Reads the server reply as slash-separated integers, year/month/day/hour, and derives both
	/// windows. If the request fails, a field is missing or non-numeric, or the date is impossible,
	/// the array index, int.Parse or the DateTime constructor throws and the coroutine ends early.
	/// </summary>
	IEnumerator prizeTime(){
	
		// Create a new WWW object with the url of the PHP script as its parameter.
		WWW _www2 = new WWW ("http://203.0.113.10/clients/game/prizeTime.php");
		
		// Yield waits for _www2 to finish.
		yield return _www2;
		
		// Logs the raw reply before parsing, so the received text appears in the log even when a
		// parse below throws.
		print (_www2.text);
		
		
		// For a reply ending in "/23", parts 0–2 build the date and part 3 later parses to hours =
		// 23.
		string[] todayTime = _www2.text.Split ('/');
		
		
		year = int.Parse (todayTime [0]);
		month = int.Parse (todayTime [1]);
		day = int.Parse (todayTime [2]);
		
		// A failure up to and including this constructor leaves both counts unchanged, since
		// neither has been assigned yet.
		System.DateTime dt = new System.DateTime (year, month, day);	
		
		print(dt.DayOfWeek.ToString());
		
		// Only Friday opens the weekly window, and it stays open for that whole day whatever the
		// hour.
		if (dt.DayOfWeek == System.DayOfWeek.Friday) {
			weeklyTimeGiftCount = 1;
		} else {
			weeklyTimeGiftCount = 0;
		}
		
		
		// Parsed after the weekday step, so a missing or non-numeric hour throws with
		// weeklyTimeGiftCount already updated and dailyTimeGiftCount unchanged.
		hours = int.Parse (todayTime [3]);
		
		// Both bounds are inclusive: 22 and 23 give 1, while 21 or 0 give 0; a value above 23 is
		// not rejected and simply gives 0.
		if (hours >= 22 && hours <= 23) {
			dailyTimeGiftCount = 1;
		} else {
			dailyTimeGiftCount = 0;
		}
	
		
	}



	/// <summary>
	/// Claims the daily-league first-place prize of 2000. The dailyLeague flag is checked first and
	/// overrides everything else. Next the daily window is checked together with
	/// RankingDailyLeague.first, and finally first alone picks between the no-time and wrong-rank
	/// panels. The flag covers the whole category, so a claim at any place blocks the other two
	/// places.
	/// </summary>
	public  void firstPersonDailyLeague () {

		// The claimed flag is tested right after this load, and a successful claim ends with the
		// matching save.
		saveClass.gamesaver6.LoadGameData ();

		if (saveClass.gamesaver6.dailyLeague == true) {
			panelYouAreGetGift.gameObject.SetActive (true);
			messageShow3.text = Fa.faConvert ("یه بار جایزه را دریافت کردی... ");
			wellcome3.text = Fa.faConvert ("خطا");
			okey3.text = Fa.faConvert ("حله");
		} else {
			if (dailyTimeGiftCount == 1 && dailyLeague.GetComponent<RankingDailyLeague> ().first == true) {
				panelGetGiftDailyLeague.gameObject.SetActive (true);
				saveClass.gamesaver.LoadGameData();
				// The amount is written to PlayerPrefs under balootAddSave3 and read straight back
				// with the same default, so 2000 is added either way; for example, BalootCount 150
				// becomes 2150.
				PlayerPrefs.SetInt ("balootAddSave3", 2000);
				
				saveClass.gamesaver.BalootCount = saveClass.gamesaver.BalootCount + PlayerPrefs.GetInt ("balootAddSave3", 2000);
				saveClass.gamesaver.SaveGameData();
                messageShow.text = Fa.faConvert ("  بلوط جایزه رتبه اولی شما") + PlayerPrefs.GetInt("balootAddSave3", 2000);
                wellcome.text = Fa.faConvert ("تبریک");
				okey.text = Fa.faConvert ("حله");
				// Hides the first-place daily-league object, then records the claim so a second
				// press lands in the already-claimed branch.
				dailyLeagueFirst.gameObject.SetActive (false);
				saveClass.gamesaver6.dailyLeague = true;
				saveClass.gamesaver6.SaveGameData ();
			
			} else {
				// Reached when the window is closed or the player is not first; a first-place
				// player is told to wait, and anyone else gets the wrong-rank panel.
				if(dailyLeague.GetComponent<RankingDailyLeague> ().first == true){
					panelNoTimeYet.gameObject.SetActive (true);
					messageShow1.text = Fa.faConvert ("زمان دریافت جایزه ساعت 11 تا 12 شب");
					messageShow11.text = Fa.faConvert (" هر روز و هرهفته است");
					wellcome1.text = Fa.faConvert ("توجه");
					okey1.text = Fa.faConvert ("حله");
				
				}else{
					panelNotCorrectRank.gameObject.SetActive (true);
					messageShow2.text = Fa.faConvert ("برای اینکه جایزه بگیری باید اول تا سوم بشی");
					wellcome2.text = Fa.faConvert ("توجه");
					okey2.text = Fa.faConvert ("حله");
				
				}
			}

		}


	}

	/// <summary>
	/// Daily-league second place, with the same flow: reads RankingDailyLeague.secoend, adds 1000
	/// under balootAddSave4, hides dailyLeagueSecond and shares the dailyLeague flag with the other
	/// two places.
	/// </summary>
	public void secoendPersonDailyLeague () {
		saveClass.gamesaver6.LoadGameData ();

		if (saveClass.gamesaver6.dailyLeague == true) {
			panelYouAreGetGift.gameObject.SetActive (true);
			messageShow3.text = Fa.faConvert ("یه بار جایزه را دریافت کردی... ");
			wellcome3.text = Fa.faConvert ("خطا");
			okey3.text = Fa.faConvert ("حله");
		} else {

			if (dailyTimeGiftCount == 1 && dailyLeague.GetComponent<RankingDailyLeague> ().secoend == true) {
				panelGetGiftDailyLeague.gameObject.SetActive (true);
				saveClass.gamesaver.LoadGameData();
				PlayerPrefs.SetInt ("balootAddSave4", 1000);
				
				// For example, BalootCount 150 becomes 1150.
				saveClass.gamesaver.BalootCount = saveClass.gamesaver.BalootCount + PlayerPrefs.GetInt ("balootAddSave4", 1000);
				saveClass.gamesaver.SaveGameData();
				
				messageShow.text = Fa.faConvert ("  بلوط جایزه رتبه دومی شما") + PlayerPrefs.GetInt ("balootAddSave4", 1000);
				wellcome.text = Fa.faConvert ("تبریک");
				okey.text = Fa.faConvert ("حله");
				dailyLeagueSecond.gameObject.SetActive (false);
				saveClass.gamesaver6.dailyLeague = true;
				saveClass.gamesaver6.SaveGameData ();
			} else {
				if(dailyLeague.GetComponent<RankingDailyLeague> ().secoend == true){
					panelNoTimeYet.gameObject.SetActive (true);
					messageShow1.text = Fa.faConvert ("زمان دریافت جایزه ساعت 11 تا 12 شب");
					messageShow11.text = Fa.faConvert (" هر روز و هرهفته است");
					wellcome1.text = Fa.faConvert ("توجه");
					okey1.text = Fa.faConvert ("حله");
				
				}else{
					panelNotCorrectRank.gameObject.SetActive (true);
					messageShow2.text = Fa.faConvert ("برای اینکه جایزه بگیری باید اول تا سوم بشی");
					wellcome2.text = Fa.faConvert ("توجه");
					okey2.text = Fa.faConvert ("حله");
				
				}

			}
		}
	}

	/// <summary>
	/// Daily-league third place: reads third, adds 500 under balootAddSave5 and hides
	/// dailyLeagueThird. balootAddSave5 is also written with 4000 by firstPersonWeeklyLeague, but
	/// each method writes before it reads, so the value read here is 500.
	/// </summary>
	public void thirdPersonDailyLeague () {
		saveClass.gamesaver6.LoadGameData ();

		if (saveClass.gamesaver6.dailyLeague == true) {
			panelYouAreGetGift.gameObject.SetActive (true);
			messageShow3.text = Fa.faConvert ("یه بار جایزه را دریافت کردی... ");
			wellcome3.text = Fa.faConvert ("خطا");
			okey3.text = Fa.faConvert ("حله");
		} else {

			if (dailyTimeGiftCount == 1 && dailyLeague.GetComponent<RankingDailyLeague> ().third == true) {
				panelGetGiftDailyLeague.gameObject.SetActive (true);
				saveClass.gamesaver.LoadGameData();
				PlayerPrefs.SetInt ("balootAddSave5", 500);
				
				saveClass.gamesaver.BalootCount = saveClass.gamesaver.BalootCount + PlayerPrefs.GetInt ("balootAddSave5", 500);
				saveClass.gamesaver.SaveGameData();
				
                messageShow.text = Fa.faConvert ("  بلوط جایزه رتبه سومی شما") + PlayerPrefs.GetInt ("balootAddSave5", 500);
                wellcome.text = Fa.faConvert ("تبریک");
				okey.text = Fa.faConvert ("حله");
				dailyLeagueThird.gameObject.SetActive (false);
				saveClass.gamesaver6.dailyLeague = true;
				saveClass.gamesaver6.SaveGameData ();
			} else {
				if(dailyLeague.GetComponent<RankingDailyLeague> ().third == true){
					panelNoTimeYet.gameObject.SetActive (true);
					messageShow1.text = Fa.faConvert ("زمان دریافت جایزه ساعت 11 تا 12 شب");
					messageShow11.text = Fa.faConvert (" هر روز و هرهفته است");
					wellcome1.text = Fa.faConvert ("توجه");
					okey1.text = Fa.faConvert ("حله");
				
				}else{
					panelNotCorrectRank.gameObject.SetActive (true);
					messageShow2.text = Fa.faConvert ("برای اینکه جایزه بگیری باید اول تا سوم بشی");
					wellcome2.text = Fa.faConvert ("توجه");
					okey2.text = Fa.faConvert ("حله");
				
				}
			}
		}
	}






	/// <summary>
	/// Daily-ranking first place: guarded by the gamesaver6.daily flag and RankingDaily.first on
	/// dailyRanking. It opens panelGetGiftDaily, writes to the texts with suffix 4 and adds 2000
	/// under balootAddSave3, the same key and amount as firstPersonDailyLeague.
	/// </summary>
	public  void firstPersonDaily () {
		
		saveClass.gamesaver6.LoadGameData ();
		
		if (saveClass.gamesaver6.daily == true) {
			panelYouAreGetGift.gameObject.SetActive (true);
			messageShow3.text = Fa.faConvert ("یه بار جایزه را دریافت کردی... ");
			wellcome3.text = Fa.faConvert ("خطا");
			okey3.text = Fa.faConvert ("حله");
		} else {
			// With dailyTimeGiftCount at 0, before hour 22 or before the reply has arrived, the
			// rank is still checked below to pick the panel.
			if (dailyTimeGiftCount == 1 && dailyRanking.GetComponent<RankingDaily> ().first == true) {
				panelGetGiftDaily.gameObject.SetActive (true);
				saveClass.gamesaver.LoadGameData();
				PlayerPrefs.SetInt ("balootAddSave3", 2000);
				
				saveClass.gamesaver.BalootCount = saveClass.gamesaver.BalootCount + PlayerPrefs.GetInt ("balootAddSave3", 2000);
				saveClass.gamesaver.SaveGameData();
				messageShow4.text = Fa.faConvert ("  بلوط جایزه رتبه اولی شما") + PlayerPrefs.GetInt("balootAddSave3", 2000);
                wellcome4.text = Fa.faConvert ("تبریک");
				okey4.text = Fa.faConvert ("حله");
				rankingDailyFirst.gameObject.SetActive (false);
				saveClass.gamesaver6.daily = true;
				saveClass.gamesaver6.SaveGameData ();
			
			} else {
				if(dailyRanking.GetComponent<RankingDaily> ().first == true){
					panelNoTimeYet.gameObject.SetActive (true);
					messageShow1.text = Fa.faConvert ("زمان دریافت جایزه ساعت 11 تا 12 شب");
					messageShow11.text = Fa.faConvert (" هر روز و هرهفته است");
					wellcome1.text = Fa.faConvert ("توجه");
					okey1.text = Fa.faConvert ("حله");
				
				}else{
					panelNotCorrectRank.gameObject.SetActive (true);
					messageShow2.text = Fa.faConvert ("برای اینکه جایزه بگیری باید اول تا سوم بشی");
					wellcome2.text = Fa.faConvert ("توجه");
					okey2.text = Fa.faConvert ("حله");
				
				}
			}

		}

	}
	
	/// <summary>
	/// Daily-ranking second place: adds 1000 under balootAddSave4, hides rankingDailySecond and
	/// sets the daily flag.
	/// </summary>
	public void secoendPersonDaily () {

		saveClass.gamesaver6.LoadGameData ();

		if (saveClass.gamesaver6.daily == true) {
			panelYouAreGetGift.gameObject.SetActive (true);
			messageShow3.text = Fa.faConvert ("یه بار جایزه را دریافت کردی... ");
			wellcome3.text = Fa.faConvert ("خطا");
			okey3.text = Fa.faConvert ("حله");
		} else {
		
			if (dailyTimeGiftCount == 1 && dailyRanking.GetComponent<RankingDaily> ().secoend == true) {
				panelGetGiftDaily.gameObject.SetActive (true);
				saveClass.gamesaver.LoadGameData();
				PlayerPrefs.SetInt ("balootAddSave4", 1000);
				
				saveClass.gamesaver.BalootCount = saveClass.gamesaver.BalootCount + PlayerPrefs.GetInt ("balootAddSave4", 1000);
				saveClass.gamesaver.SaveGameData();
				
				messageShow4.text = Fa.faConvert ("  بلوط جایزه رتبه دومی شما") + PlayerPrefs.GetInt ("balootAddSave4", 1000);
				wellcome4.text = Fa.faConvert ("تبریک");
				okey4.text = Fa.faConvert ("حله");
				rankingDailySecond.gameObject.SetActive (false);
				saveClass.gamesaver6.daily = true;
				saveClass.gamesaver6.SaveGameData ();
			} else {

				if(dailyRanking.GetComponent<RankingDaily> ().secoend == true){
					panelNoTimeYet.gameObject.SetActive (true);
					messageShow1.text = Fa.faConvert ("زمان دریافت جایزه ساعت 11 تا 12 شب");
					messageShow11.text = Fa.faConvert (" هر روز و هرهفته است");
					wellcome1.text = Fa.faConvert ("توجه");
					okey1.text = Fa.faConvert ("حله");
				
				}else{
					panelNotCorrectRank.gameObject.SetActive (true);
					messageShow2.text = Fa.faConvert ("برای اینکه جایزه بگیری باید اول تا سوم بشی");
					wellcome2.text = Fa.faConvert ("توجه");
					okey2.text = Fa.faConvert ("حله");
				
				}
			}
		}

		
	}
	
	/// <summary>
	/// Daily-ranking third place: adds 500 under balootAddSave5 and hides rankingDailyThird; like
	/// the other daily claims it needs a server hour of 22 or 23.
	/// </summary>
	public void thirdPersonDaily () {

		saveClass.gamesaver6.LoadGameData();

		if (saveClass.gamesaver6.daily == true) {
			panelYouAreGetGift.gameObject.SetActive (true);
			messageShow3.text = Fa.faConvert ("یه بار جایزه را دریافت کردی... ");
			wellcome3.text = Fa.faConvert ("خطا");
			okey3.text = Fa.faConvert ("حله");
		} else {


			if (dailyTimeGiftCount == 1 && dailyRanking.GetComponent<RankingDaily> ().third == true) {
				panelGetGiftDaily.gameObject.SetActive (true);
				saveClass.gamesaver.LoadGameData();
				PlayerPrefs.SetInt ("balootAddSave5", 500);
				
				saveClass.gamesaver.BalootCount = saveClass.gamesaver.BalootCount + PlayerPrefs.GetInt ("balootAddSave5", 500);
				saveClass.gamesaver.SaveGameData();
                messageShow4.text = Fa.faConvert ("  بلوط جایزه رتبه سومی شما") + PlayerPrefs.GetInt("balootAddSave5", 500);
                wellcome4.text = Fa.faConvert ("تبریک");
				okey4.text = Fa.faConvert ("حله");
				rankingDailyThird.gameObject.SetActive (false);
				saveClass.gamesaver6.daily = true;
				saveClass.gamesaver6.SaveGameData ();
			} else {
				if(dailyRanking.GetComponent<RankingDaily> ().third == true){
					panelNoTimeYet.gameObject.SetActive (true);
					messageShow1.text = Fa.faConvert ("زمان دریافت جایزه ساعت 11 تا 12 شب");
					messageShow11.text = Fa.faConvert (" هر روز و هرهفته است");
					wellcome1.text = Fa.faConvert ("توجه");
					okey1.text = Fa.faConvert ("حله");
				
				}else{
					panelNotCorrectRank.gameObject.SetActive (true);
					messageShow2.text = Fa.faConvert ("برای اینکه جایزه بگیری باید اول تا سوم بشی");
					wellcome2.text = Fa.faConvert ("توجه");
					okey2.text = Fa.faConvert ("حله");
				
				}
			}

		}

		
	}














	/// <summary>
	/// Weekly-league first place: gated by the weeklyLeague flag, weeklyTimeGiftCount (Friday, any
	/// hour) and RankingWeeklyLeague.first. It adds 4000 and writes to the texts with suffix 5.
	/// </summary>
	public  void firstPersonWeeklyLeague () {
		saveClass.gamesaver6.LoadGameData();

		if (saveClass.gamesaver6.weeklyLeague == true) {
			panelYouAreGetGift.gameObject.SetActive (true);
			messageShow3.text = Fa.faConvert ("یه بار جایزه را دریافت کردی... ");
			wellcome3.text = Fa.faConvert ("خطا");
			okey3.text = Fa.faConvert ("حله");
		} else {
			if (weeklyTimeGiftCount == 1 && weeklyLeague.GetComponent<RankingWeeklyLeague> ().first == true) {
				panelGetGiftWeeklyLeague.gameObject.SetActive (true);
				saveClass.gamesaver.LoadGameData();
				// The GetInt right after returns the value just set, so BalootCount 150 becomes
				// 4150.
				PlayerPrefs.SetInt ("balootAddSave5", 4000);
				
				saveClass.gamesaver.BalootCount = saveClass.gamesaver.BalootCount + PlayerPrefs.GetInt ("balootAddSave5", 4000);
				saveClass.gamesaver.SaveGameData();
				
                messageShow5.text = Fa.faConvert ("  بلوط جایزه رتبه اولی شما") + PlayerPrefs.GetInt("balootAddSave5", 4000);
                wellcome5.text = Fa.faConvert ("تبریک");
				okey5.text = Fa.faConvert ("حله");
				weeklyLeagueFirst.gameObject.SetActive (false);
				saveClass.gamesaver6.weeklyLeague = true;
				saveClass.gamesaver6.SaveGameData ();
			} else {
				if(weeklyLeague.GetComponent<RankingWeeklyLeague> ().first == true){
					panelNoTimeYet.gameObject.SetActive (true);
					messageShow1.text = Fa.faConvert ("زمان دریافت جایزه ساعت 11 تا 12 شب");
					messageShow11.text = Fa.faConvert (" هر روز و هرهفته است");
					wellcome1.text = Fa.faConvert ("توجه");
					okey1.text = Fa.faConvert ("حله");
				
				}else{
					panelNotCorrectRank.gameObject.SetActive (true);
					messageShow2.text = Fa.faConvert ("برای اینکه جایزه بگیری باید اول تا سوم بشی");
					wellcome2.text = Fa.faConvert ("توجه");
					okey2.text = Fa.faConvert ("حله");
					
				}
			}

		}
		
	}
	
	/// <summary>
	/// Weekly-league second place: adds 2000 under balootAddSave7 and hides weeklyLeagueSecond.
	/// </summary>
	public void secoendPersonWeeklyLeague () {

		saveClass.gamesaver6.LoadGameData();

		if (saveClass.gamesaver6.weeklyLeague == true) {
			panelYouAreGetGift.gameObject.SetActive (true);
			messageShow3.text = Fa.faConvert ("یه بار جایزه را دریافت کردی... ");
			wellcome3.text = Fa.faConvert ("خطا");
			okey3.text = Fa.faConvert ("حله");
		} else {

			if (weeklyTimeGiftCount == 1 && weeklyLeague.GetComponent<RankingWeeklyLeague> ().secoend == true) {
				panelGetGiftWeeklyLeague.gameObject.SetActive (true);
				saveClass.gamesaver.LoadGameData();
				PlayerPrefs.SetInt ("balootAddSave7", 2000);
				
				saveClass.gamesaver.BalootCount = saveClass.gamesaver.BalootCount + PlayerPrefs.GetInt ("balootAddSave7", 2000);
				saveClass.gamesaver.SaveGameData();
                messageShow5.text = Fa.faConvert ("  بلوط جایزه رتبه دومی شما") + PlayerPrefs.GetInt("balootAddSave7", 2000);
                wellcome5.text = Fa.faConvert ("تبریک");
				okey5.text = Fa.faConvert ("حله");
				weeklyLeagueSecond.gameObject.SetActive (false);
				saveClass.gamesaver6.weeklyLeague = true;
				saveClass.gamesaver6.SaveGameData ();
			} else {
				if(weeklyLeague.GetComponent<RankingWeeklyLeague> ().secoend == true){
					panelNoTimeYet.gameObject.SetActive (true);
					messageShow1.text = Fa.faConvert ("زمان دریافت جایزه ساعت 11 تا 12 شب");
					messageShow11.text = Fa.faConvert (" هر روز و هرهفته است");
					wellcome1.text = Fa.faConvert ("توجه");
					okey1.text = Fa.faConvert ("حله");
				
				}else{
					panelNotCorrectRank.gameObject.SetActive (true);
					messageShow2.text = Fa.faConvert ("برای اینکه جایزه بگیری باید اول تا سوم بشی");
					wellcome2.text = Fa.faConvert ("توجه");
					okey2.text = Fa.faConvert ("حله");
					
				}

			}
		}
	}
	
	/// <summary>
	/// Weekly-league third place: adds 1000 under balootAddSave8 and hides weeklyLeagueThird.
	/// </summary>
	public void thirdPersonWeeklyLeague () {

		saveClass.gamesaver6.LoadGameData();

		if (saveClass.gamesaver6.weeklyLeague == true) {
			panelYouAreGetGift.gameObject.SetActive (true);
			messageShow3.text = Fa.faConvert ("یه بار جایزه را دریافت کردی... ");
			wellcome3.text = Fa.faConvert ("خطا");
			okey3.text = Fa.faConvert ("حله");
		} else {

			if (weeklyTimeGiftCount == 1 && weeklyLeague.GetComponent<RankingWeeklyLeague> ().third == true) {
				panelGetGiftWeeklyLeague.gameObject.SetActive (true);
				saveClass.gamesaver.LoadGameData();
				PlayerPrefs.SetInt ("balootAddSave8", 1000);
				
				saveClass.gamesaver.BalootCount = saveClass.gamesaver.BalootCount + PlayerPrefs.GetInt ("balootAddSave8", 1000);
				saveClass.gamesaver.SaveGameData();
				
                messageShow5.text = Fa.faConvert ("  بلوط جایزه رتبه سومی شما") + PlayerPrefs.GetInt("balootAddSave8", 1000);
                wellcome5.text = Fa.faConvert ("تبریک");
				okey5.text = Fa.faConvert ("حله");
				weeklyLeagueThird.gameObject.SetActive (false);
				saveClass.gamesaver6.weeklyLeague = true;
				saveClass.gamesaver6.SaveGameData ();
			} else {

				if(weeklyLeague.GetComponent<RankingWeeklyLeague> ().third == true){
					panelNoTimeYet.gameObject.SetActive (true);
					messageShow1.text = Fa.faConvert ("زمان دریافت جایزه ساعت 11 تا 12 شب");
					messageShow11.text = Fa.faConvert (" هر روز و هرهفته است");
					wellcome1.text = Fa.faConvert ("توجه");
					okey1.text = Fa.faConvert ("حله");
				
				}else{
					panelNotCorrectRank.gameObject.SetActive (true);
					messageShow2.text = Fa.faConvert ("برای اینکه جایزه بگیری باید اول تا سوم بشی");
					wellcome2.text = Fa.faConvert ("توجه");
					okey2.text = Fa.faConvert ("حله");
					
				}
			}
		}
	}





	/// <summary>
	/// Weekly-ranking first place: checks the weekly flag and RankingWeekly.first on weeklyRanking,
	/// adds 4000 under balootAddSave6 and writes to the texts with suffix 6; no other method here
	/// writes balootAddSave6.
	/// </summary>
	public  void firstPersonWeekly () {
		saveClass.gamesaver6.LoadGameData();

		if (saveClass.gamesaver6.weekly == true) {
			panelYouAreGetGift.gameObject.SetActive (true);
			messageShow3.text = Fa.faConvert ("یه بار جایزه را دریافت کردی... ");
			wellcome3.text = Fa.faConvert ("خطا");
			okey3.text = Fa.faConvert ("حله");
		} else {

			if (weeklyTimeGiftCount == 1 && weeklyRanking.GetComponent<RankingWeekly> ().first == true) {
				panelGetGiftWeekly.gameObject.SetActive (true);
				saveClass.gamesaver.LoadGameData();
				PlayerPrefs.SetInt ("balootAddSave6", 4000);
				
				saveClass.gamesaver.BalootCount = saveClass.gamesaver.BalootCount + PlayerPrefs.GetInt ("balootAddSave6", 4000);
				saveClass.gamesaver.SaveGameData();
				
                messageShow6.text = Fa.faConvert ("  بلوط جایزه رتبه اولی شما") + PlayerPrefs.GetInt("balootAddSave6", 4000);
                wellcome6.text = Fa.faConvert ("تبریک");
				okey6.text = Fa.faConvert ("حله");
				weeklyRankingFirst.gameObject.SetActive (false);
				saveClass.gamesaver6.weekly = true;
				saveClass.gamesaver6.SaveGameData ();
			} else {

				if(weeklyRanking.GetComponent<RankingWeekly> ().first == true){
					panelNoTimeYet.gameObject.SetActive (true);
					messageShow1.text = Fa.faConvert ("زمان دریافت جایزه ساعت 11 تا 12 شب");
					messageShow11.text = Fa.faConvert (" هر روز و هرهفته است");
					wellcome1.text = Fa.faConvert ("توجه");
					okey1.text = Fa.faConvert ("حله");
				
				}else{
					panelNotCorrectRank.gameObject.SetActive (true);
					messageShow2.text = Fa.faConvert ("برای اینکه جایزه بگیری باید اول تا سوم بشی");
					wellcome2.text = Fa.faConvert ("توجه");
					okey2.text = Fa.faConvert ("حله");
					
				}
			}

		}
		
	}
	
	/// <summary>
	/// Weekly-ranking second place: adds 2000 under balootAddSave7, the same key and amount as
	/// secoendPersonWeeklyLeague.
	/// </summary>
	public void secoendPersonWeekly () {

		saveClass.gamesaver6.LoadGameData();

		if (saveClass.gamesaver6.weekly == true) {
			panelYouAreGetGift.gameObject.SetActive (true);
			messageShow3.text = Fa.faConvert ("یه بار جایزه را دریافت کردی... ");
			wellcome3.text = Fa.faConvert ("خطا");
			okey3.text = Fa.faConvert ("حله");
		} else {

			if (weeklyTimeGiftCount == 1 && weeklyRanking.GetComponent<RankingWeekly> ().secoend == true) {

				panelGetGiftWeekly.gameObject.SetActive (true);
				saveClass.gamesaver.LoadGameData();
				PlayerPrefs.SetInt ("balootAddSave7", 2000);
				
				saveClass.gamesaver.BalootCount = saveClass.gamesaver.BalootCount + PlayerPrefs.GetInt ("balootAddSave7", 2000);
				saveClass.gamesaver.SaveGameData();
				 messageShow6.text = Fa.faConvert ("  بلوط جایزه رتبه دومی شما") + PlayerPrefs.GetInt("balootAddSave7", 2000);
                    wellcome6.text = Fa.faConvert ("تبریک");
				okey6.text = Fa.faConvert ("حله");
				weeklyRankingSecond.gameObject.SetActive (false);
				saveClass.gamesaver6.weekly = true;
				saveClass.gamesaver6.SaveGameData ();
			} else {
				if(weeklyRanking.GetComponent<RankingWeekly> ().secoend == true){
					panelNoTimeYet.gameObject.SetActive (true);
					messageShow1.text = Fa.faConvert ("زمان دریافت جایزه ساعت 11 تا 12 شب");
					messageShow11.text = Fa.faConvert (" هر روز و هرهفته است");
					wellcome1.text = Fa.faConvert ("توجه");
					okey1.text = Fa.faConvert ("حله");
				
				}else{
					panelNotCorrectRank.gameObject.SetActive (true);
					messageShow2.text = Fa.faConvert ("برای اینکه جایزه بگیری باید اول تا سوم بشی");
					wellcome2.text = Fa.faConvert ("توجه");
					okey2.text = Fa.faConvert ("حله");
					
				}
			}
		}

		
	}
	
	/// <summary>
	/// Weekly-ranking third place: adds 1000 under balootAddSave8 and hides weeklyRankingThird; the
	/// weekly flag set here also blocks the first- and second-place weekly claims.
	/// </summary>
	public void thirdPersonWeekly () {

		saveClass.gamesaver6.LoadGameData();

		if (saveClass.gamesaver6.weekly == true) {
			panelYouAreGetGift.gameObject.SetActive (true);
			messageShow3.text = Fa.faConvert ("یه بار جایزه را دریافت کردی... ");
			wellcome3.text = Fa.faConvert ("خطا");
			okey3.text = Fa.faConvert ("حله");
		} else {

			if (weeklyTimeGiftCount == 1 && weeklyRanking.GetComponent<RankingWeekly> ().third == true) {
				panelGetGiftWeekly.gameObject.SetActive (true);
				saveClass.gamesaver.LoadGameData();
				PlayerPrefs.SetInt ("balootAddSave8", 1000);
				
				saveClass.gamesaver.BalootCount = saveClass.gamesaver.BalootCount + PlayerPrefs.GetInt ("balootAddSave8", 1000);
				saveClass.gamesaver.SaveGameData();
				
				 messageShow6.text = Fa.faConvert ("  بلوط جایزه رتبه سومی شما") + PlayerPrefs.GetInt("balootAddSave8", 1000);
                    wellcome6.text = Fa.faConvert ("تبریک");
				okey6.text = Fa.faConvert ("حله");
				weeklyRankingThird.gameObject.SetActive (false);
				saveClass.gamesaver6.weekly = true;
				saveClass.gamesaver6.SaveGameData ();
			} else {

				if(weeklyRanking.GetComponent<RankingWeekly> ().third == true){
					panelNoTimeYet.gameObject.SetActive (true);
					messageShow1.text = Fa.faConvert ("زمان دریافت جایزه ساعت 11 تا 12 شب");
					messageShow11.text = Fa.faConvert (" هر روز و هرهفته است");
					wellcome1.text = Fa.faConvert ("توجه");
					okey1.text = Fa.faConvert ("حله");
				
				}else{
					panelNotCorrectRank.gameObject.SetActive (true);
					messageShow2.text = Fa.faConvert ("برای اینکه جایزه بگیری باید اول تا سوم بشی");
					wellcome2.text = Fa.faConvert ("توجه");
					okey2.text = Fa.faConvert ("حله");
					
				}
			}
		}

		
	}







	
	/// <summary>
	/// Hides the weekly gift panel and sets the weekly flag again with its own load and save, so
	/// closing repeats the record the claim already made. No method in this class ever clears a
	/// flag.
	/// </summary>
	public void closeGetGiftPanelweekly () {
		panelGetGiftWeekly.gameObject.SetActive (false);
		saveClass.gamesaver6.LoadGameData ();
		saveClass.gamesaver6.weekly =  true;
		saveClass.gamesaver6.SaveGameData ();
		
	}

	/// <summary>
	/// Same as above for the weekly-league panel and its weeklyLeague flag.
	/// </summary>
	public void closeGetGiftPanelweeklyLeague () {
		panelGetGiftWeeklyLeague.gameObject.SetActive (false);
		saveClass.gamesaver6.LoadGameData ();
		saveClass.gamesaver6.weeklyLeague =  true;
		saveClass.gamesaver6.SaveGameData ();
		
	}


	
	
	/// <summary>
	/// Same as above for the daily panel and the daily flag.
	/// </summary>
	public void closeGetGiftPaneldaily () {
		panelGetGiftDaily.gameObject.SetActive (false);
		saveClass.gamesaver6.LoadGameData ();
		saveClass.gamesaver6.daily =  true;
		saveClass.gamesaver6.SaveGameData ();
		
	}

	/// <summary>
	/// Same as above for the daily-league panel and the dailyLeague flag.
	/// </summary>
	public void closeGetGiftPaneldailyLeague () {
		panelGetGiftDailyLeague.gameObject.SetActive (false);
		saveClass.gamesaver6.LoadGameData ();
		saveClass.gamesaver6.dailyLeague =  true;
		saveClass.gamesaver6.SaveGameData ();
		
	}



	/// <summary>
	/// The three message panels close by deactivation only and touch no saved state; their texts
	/// stay as last written until a claim method writes them again.
	/// </summary>
	public void closeYouAreGetGift () {
		panelYouAreGetGift.gameObject.SetActive (false);
	}
	public void closeNoTimeYetPanel () {
		panelNoTimeYet.gameObject.SetActive (false);
	}
	public void closeNoCorrectRankPanel () {
		panelNotCorrectRank.gameObject.SetActive (false);
	}









} 
