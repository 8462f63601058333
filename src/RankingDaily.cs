/*
 * Drives the daily leaderboard screen: it checks the connection, registers or updates the player's
 * daily score on a ranking server, then shows the top fifty rows and marks the player's own place.
 * Awake and ExitPanel copy the saved user name and id into Grid.User and Grid.id, which every
 * request below sends as the "user" and "rand" form fields. Update waits until the RankingBtn
 * component reports Daily, then resets the screen once and starts checkUser. checkUser awaits the
 * insert or update, then starts LoadCoroutine2 (the player's own row) and, 0.2 s later,
 * LoadCoroutine (the full list), which run alongside each other. The player's rank from the list
 * decides whether a top-three medal object or one of the imgGreen highlights is shown.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using LitJson;
using UnityEngine.UI;
using System;

/// <summary>
/// MonoBehaviour holding every label and image of the daily ranking view as separately wired
/// inspector fields, so adding a row means adding fields and matching code in each method that
/// touches them.
/// </summary>
public class RankingDaily : MonoBehaviour {

	/// <summary>
	/// Source of saved data: gamesaver supplies user and id, gamesaver5 supplies scoreDaily, and
	/// gamesaver6 supplies the daily flag that gates the medal swap. Each is reloaded with
	/// LoadGameData just before its values are read.
	/// </summary>
	public onone saveClass;



	/// <summary>
	/// Top-three objects come in plain and "1" pairs; for the daily ranking, Update shows the "1"
	/// variant and hides the plain one, and LoadCoroutine swaps them when the player holds that
	/// place.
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
	/// <summary>
	/// "1" variants of the objects above; the weekly and league ones are hidden by Update and are
	/// not shown anywhere in this class.
	/// </summary>
	public GameObject rankingDailyFirst1;
	public GameObject rankingDailySecond1;
	public GameObject rankingDailyThird1;
	public GameObject weeklyRankingFirst1;
	public GameObject weeklyRankingSecond1;
	public GameObject weeklyRankingThird1;
	public GameObject weeklyLeagueFirst1;
	public GameObject weeklyLeagueSecond1;
	public GameObject weeklyLeagueThird1;
	public GameObject dailyLeagueFirst1;
	public GameObject dailyLeagueSecond1;
	public GameObject dailyLeagueThird1;
	/// <summary>
	/// Set true by LoadCoroutine when the player's rank is 1, 2 or 3; nothing in this class sets
	/// them back to false, so they stay set across later refreshes.
	/// </summary>
	public bool first;
	public bool secoend;
	public bool third;



	/// <summary>
	/// Shared busy overlay: IsConnected, checkUser and LoadCoroutine all switch WaitPanel, and
	/// since they run at the same time, whichever touches it last decides whether it is visible.
	/// </summary>
	public Text Wait;
	public GameObject WaitPanel;
	/// <summary>
	/// Error panel shown when a request fails or returns empty text; ExitPanel hides it again and
	/// retries.
	/// </summary>
	public GameObject NoInternet;
	/// <summary>
	/// Labels whose text is set once in Awake through Fa.faConvert.
	/// </summary>
	public Text khatar;
	public Text Darkhast1;
	public Text retry;
	/// <summary>
	/// Medal images and panels; every reset path hides all six and nothing in this class shows them
	/// again.
	/// </summary>
	public GameObject gold;
	public GameObject goldPanel;
	public GameObject silver;
	public GameObject silverPanel;
	public GameObject boronz;
	public GameObject BoronzPanel;
	/// <summary>
	/// Shown together with rankeYou on every reset.
	/// </summary>
	public GameObject taj;
	public GameObject GreenPanel;

	/// <summary>
	/// Rank and score labels for the list rows: RankN and scoreN show row N-1 of the sorted
	/// response, except row index 10, which is written to Rank111 and score111.
	/// </summary>
	public Text Rank1;
	public Text Rank2;
	public Text Rank3;
	public Text score1;
	public Text score2;
	public Text score3;
	public Text Rank4;
	public Text Rank5;
	public Text Rank6;
	public Text score4;
	public Text score5;
	public Text score6;
	public Text Rank7;
	public Text Rank8;
	public Text Rank9;
	public Text score7;
	public Text score8;
	public Text score9;
	public Text Rank10;
	/// <summary>
	/// Rank111 and score111 hold row index 10; Rank11 and score11 further down are used for the
	/// player's own row instead.
	/// </summary>
	public Text Rank111;
	public Text Rank12;
	public Text score10;
	public Text score111;
	public Text score12;
	public Text Rank13;
	public Text Rank14;
	public Text Rank15;
	public Text score13;
	public Text score14;
	public Text score15;
	public Text Rank16;
	public Text Rank17;
	public Text Rank18;
	public Text score16;
	public Text score17;
	public Text score18;
	public Text Rank19;
	public Text Rank20;
	public Text Rank21;
	public Text score19;
	public Text score20;
	public Text score21;
	public Text Rank22;
	public Text Rank23;
	public Text Rank24;
	public Text score22;
	public Text score23;
	public Text score24;
	public Text Rank25;
	public Text Rank26;
	public Text Rank27;
	public Text score25;
	public Text score26;
	public Text score27;
	public Text Rank28;
	public Text Rank29;
	public Text Rank30;
	public Text score28;
	public Text score29;
	public Text score30;
	public Text Rank31;
	public Text Rank32;
	public Text Rank33;
	public Text score31;
	public Text score32;
	public Text score33;
	public Text Rank34;
	public Text Rank35;
	public Text Rank36;
	public Text score34;
	public Text score35;
	public Text score36;
	public Text Rank37;
	public Text Rank38;
	public Text Rank39;
	public Text score37;
	public Text score38;
	public Text score39;
	public Text Rank40;
	public Text Rank41;
	public Text Rank42;
	public Text score40;
	public Text score41;
	public Text score42;
	public Text Rank43;
	public Text Rank44;
	public Text Rank45;
	public Text score43;
	public Text score44;
	public Text score45;
	public Text Rank46;
	public Text Rank47;
	public Text Rank48;
	public Text Rank49;
	public Text Rank50;
	public Text score46;
	public Text score47;
	public Text score48;
	public Text score49;
	public Text score50;
	/// <summary>
	/// Back-button caption, set in Awake.
	/// </summary>
	public Text Back;


	/// <summary>
	/// Highlight images for ranks 4 to 50: imgGreenK is activated when the player's rank is K + 3,
	/// so imgGreen1 is rank 4 and imgGreen47 is rank 50.
	/// </summary>
	public GameObject imgGreen1;
	public GameObject imgGreen2;
	public GameObject imgGreen3;
	public GameObject imgGreen4;
	public GameObject imgGreen5;
	public GameObject imgGreen6;
	public GameObject imgGreen7;
	public GameObject imgGreen8;
	public GameObject imgGreen9;
	public GameObject imgGreen10;
	/// <summary>
	/// Switched on by every reset path together with taj.
	/// </summary>
	public GameObject rankeYou;

	public GameObject imgGreen11;
	public GameObject imgGreen12;
	public GameObject imgGreen13;
	public GameObject imgGreen14;
	public GameObject imgGreen15;
	public GameObject imgGreen16;
	public GameObject imgGreen17;
	public GameObject imgGreen18;
	public GameObject imgGreen19;
	public GameObject imgGreen20;

	public GameObject imgGreen21;
	public GameObject imgGreen22;
	public GameObject imgGreen23;
	public GameObject imgGreen24;
	public GameObject imgGreen25;
	public GameObject imgGreen26;
	public GameObject imgGreen27;
	public GameObject imgGreen28;
	public GameObject imgGreen29;
	public GameObject imgGreen30;

	public GameObject imgGreen31;
	public GameObject imgGreen32;
	public GameObject imgGreen33;
	public GameObject imgGreen34;
	public GameObject imgGreen35;
	public GameObject imgGreen36;
	public GameObject imgGreen37;
	public GameObject imgGreen38;
	public GameObject imgGreen39;
	public GameObject imgGreen40;

	public GameObject imgGreen41;
	public GameObject imgGreen42;
	public GameObject imgGreen43;
	public GameObject imgGreen44;
	public GameObject imgGreen45;
	public GameObject imgGreen46;
	public GameObject imgGreen47;

	/// <summary>
	/// Player's own row, filled by LoadCoroutine2 as name plus rank and the locally saved daily
	/// score.
	/// </summary>
	public Text Rank11;
	public Text score11;

	/// <summary>
	/// Overwritten in Awake by a scene lookup, so the inspector value is not kept; the found object
	/// must carry a RankingBtn component, which Update and ExitPanel read.
	/// </summary>
	public GameObject rankingBtn;
	/// <summary>
	/// One-shot latch for Update: true lets the next frame with Daily set run a full reset and
	/// reload, and Update clears it afterwards. Nothing in this class sets it back to true.
	/// </summary>
	public bool isChoice = true;

	/// <summary>
	/// Polled each frame; the body runs only on a frame where RankingBtn.Daily is true and isChoice
	/// is still set, so a refresh happens once per latch.
	/// </summary>
	void Update()
	{
	
		if (rankingBtn.GetComponent<RankingBtn>().Daily &&isChoice) {
			print ("update");

			// gamesaver6 is loaded here so its daily flag is current when LoadCoroutine decides
			// whether to swap in the top-three objects.
			saveClass.gamesaver6.LoadGameData ();
			// Connectivity check and user check start together rather than in sequence; checkUser
			// does not wait for IsConnected's result and shows its own error panel if its request
			// fails.
			StartCoroutine (IsConnected());
			StartCoroutine (checkUser());

			// Hides the medal images and panels before new data arrives, so nothing from a
			// previous view stays visible.
			gold.gameObject.SetActive (false);
			goldPanel.gameObject.SetActive (false);
			silver.gameObject.SetActive (false);
			silverPanel.gameObject.SetActive (false);
			boronz.gameObject.SetActive (false);
			BoronzPanel.gameObject.SetActive (false);

			// Daily top-three slots start in their "1" state; LoadCoroutine may later swap one to
			// its plain object. Weekly and league slots are hidden entirely.
			rankingDailyFirst.gameObject.SetActive (false);
			rankingDailyFirst1.gameObject.SetActive (true);
			rankingDailySecond.gameObject.SetActive (false);
			rankingDailySecond1.gameObject.SetActive (true);
			rankingDailyThird.gameObject.SetActive (false);
			rankingDailyThird1.gameObject.SetActive (true);

			dailyLeagueFirst.gameObject.SetActive (false);
			dailyLeagueFirst1.gameObject.SetActive (false);
			dailyLeagueSecond.gameObject.SetActive (false);
			dailyLeagueSecond1.gameObject.SetActive (false);
			dailyLeagueThird.gameObject.SetActive (false);
			dailyLeagueThird1.gameObject.SetActive (false);

			weeklyLeagueFirst.gameObject.SetActive (false);
			weeklyLeagueFirst1.gameObject.SetActive (false);
			weeklyLeagueSecond.gameObject.SetActive (false);
			weeklyLeagueSecond1.gameObject.SetActive (false);
			weeklyLeagueThird.gameObject.SetActive (false);
			weeklyLeagueThird1.gameObject.SetActive (false);

			weeklyRankingFirst.gameObject.SetActive (false);
			weeklyRankingFirst1.gameObject.SetActive (false);
			weeklyRankingSecond.gameObject.SetActive (false);
			weeklyRankingSecond1.gameObject.SetActive (false);
			weeklyRankingThird.gameObject.SetActive (false);
			weeklyRankingThird1.gameObject.SetActive (false);



			// Clears every rank highlight so only the one set by the coming LoadCoroutine is
			// visible.
			imgGreen1.gameObject.SetActive (false);
			imgGreen2.gameObject.SetActive (false);
			imgGreen3.gameObject.SetActive (false);
			imgGreen4.gameObject.SetActive (false);
			imgGreen5.gameObject.SetActive (false);
			imgGreen6.gameObject.SetActive (false);
			imgGreen7.gameObject.SetActive (false);
			imgGreen8.gameObject.SetActive (false);
			imgGreen9.gameObject.SetActive (false);
			imgGreen10.gameObject.SetActive (false);
			imgGreen11.gameObject.SetActive (false);
			imgGreen12.gameObject.SetActive (false);
			imgGreen13.gameObject.SetActive (false);
			imgGreen14.gameObject.SetActive (false);
			imgGreen15.gameObject.SetActive (false);
			imgGreen16.gameObject.SetActive (false);
			imgGreen17.gameObject.SetActive (false);
			imgGreen18.gameObject.SetActive (false);
			imgGreen19.gameObject.SetActive (false);
			imgGreen20.gameObject.SetActive (false);
			imgGreen21.gameObject.SetActive (false);
			imgGreen22.gameObject.SetActive (false);
			imgGreen23.gameObject.SetActive (false);
			imgGreen24.gameObject.SetActive (false);
			imgGreen25.gameObject.SetActive (false);
			imgGreen26.gameObject.SetActive (false);
			imgGreen27.gameObject.SetActive (false);
			imgGreen28.gameObject.SetActive (false);
			imgGreen29.gameObject.SetActive (false);
			imgGreen30.gameObject.SetActive (false);
			imgGreen31.gameObject.SetActive (false);
			imgGreen32.gameObject.SetActive (false);
			imgGreen33.gameObject.SetActive (false);
			imgGreen34.gameObject.SetActive (false);
			imgGreen35.gameObject.SetActive (false);
			imgGreen36.gameObject.SetActive (false);
			imgGreen37.gameObject.SetActive (false);
			imgGreen38.gameObject.SetActive (false);
			imgGreen39.gameObject.SetActive (false);
			imgGreen40.gameObject.SetActive (false);
			imgGreen41.gameObject.SetActive (false);
			imgGreen42.gameObject.SetActive (false);
			imgGreen43.gameObject.SetActive (false);
			imgGreen44.gameObject.SetActive (false);
			imgGreen45.gameObject.SetActive (false);
			imgGreen46.gameObject.SetActive (false);
			imgGreen47.gameObject.SetActive (false);
			rankeYou.gameObject.SetActive (true);
			taj.gameObject.SetActive (true);
			// Clearing the latch stops this block from rerunning on later frames while Daily stays
			// true.
			isChoice = false;
		}
	
	}

	// Use this for initialization
	void Awake () {

		// GameObject.Find searches active objects by exact name, so this fails if that object is
		// inactive or renamed at Awake time.
		rankingBtn = GameObject.Find ("GameObjectRankingBtn");

		// Keeps the device screen from dimming while this screen is loaded.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		// Fixed captions passed through Fa.faConvert before being assigned.
		khatar.text = System.Collections.Fa.faConvert ("خطا!");
		Darkhast1.text = System.Collections.Fa.faConvert ("اینترنتت به مشکل خورده");
		retry.text =  System.Collections.Fa.faConvert ("تلاش مجدد");
		Back.text = System.Collections.Fa.faConvert ("بازگشت");
		Wait.text = System.Collections.Fa.faConvert ("لطفا منتظر بمانید...");
		// Awake only checks connectivity and loads identity; the leaderboard request itself waits
		// for Update to see Daily set.
		StartCoroutine (IsConnected());
		saveClass.gamesaver.LoadGameData ();
		// Grid.User and Grid.id must be filled before checkUser runs, because every request copies
		// them into its form.
		Grid.User = saveClass.gamesaver.user;
		Grid.id = saveClass.gamesaver.id;

		// Same hide pattern as Update, but the daily, weekly and league top-three objects are left
		// in their scene state here.
		gold.gameObject.SetActive (false);
		goldPanel.gameObject.SetActive (false);
		silver.gameObject.SetActive (false);
		silverPanel.gameObject.SetActive (false);
		boronz.gameObject.SetActive (false);
		BoronzPanel.gameObject.SetActive (false);
		imgGreen1.gameObject.SetActive (false);
		imgGreen2.gameObject.SetActive (false);
		imgGreen3.gameObject.SetActive (false);
		imgGreen4.gameObject.SetActive (false);
		imgGreen5.gameObject.SetActive (false);
		imgGreen6.gameObject.SetActive (false);
		imgGreen7.gameObject.SetActive (false);
		imgGreen8.gameObject.SetActive (false);
		imgGreen9.gameObject.SetActive (false);
		imgGreen10.gameObject.SetActive (false);
		imgGreen11.gameObject.SetActive (false);
		imgGreen12.gameObject.SetActive (false);
		imgGreen13.gameObject.SetActive (false);
		imgGreen14.gameObject.SetActive (false);
		imgGreen15.gameObject.SetActive (false);
		imgGreen16.gameObject.SetActive (false);
		imgGreen17.gameObject.SetActive (false);
		imgGreen18.gameObject.SetActive (false);
		imgGreen19.gameObject.SetActive (false);
		imgGreen20.gameObject.SetActive (false);
		imgGreen21.gameObject.SetActive (false);
		imgGreen22.gameObject.SetActive (false);
		imgGreen23.gameObject.SetActive (false);
		imgGreen24.gameObject.SetActive (false);
		imgGreen25.gameObject.SetActive (false);
		imgGreen26.gameObject.SetActive (false);
		imgGreen27.gameObject.SetActive (false);
		imgGreen28.gameObject.SetActive (false);
		imgGreen29.gameObject.SetActive (false);
		imgGreen30.gameObject.SetActive (false);
		imgGreen31.gameObject.SetActive (false);
		imgGreen32.gameObject.SetActive (false);
		imgGreen33.gameObject.SetActive (false);
		imgGreen34.gameObject.SetActive (false);
		imgGreen35.gameObject.SetActive (false);
		imgGreen36.gameObject.SetActive (false);
		imgGreen37.gameObject.SetActive (false);
		imgGreen38.gameObject.SetActive (false);
		imgGreen39.gameObject.SetActive (false);
		imgGreen40.gameObject.SetActive (false);
		imgGreen41.gameObject.SetActive (false);
		imgGreen42.gameObject.SetActive (false);
		imgGreen43.gameObject.SetActive (false);
		imgGreen44.gameObject.SetActive (false);
		imgGreen45.gameObject.SetActive (false);
		imgGreen46.gameObject.SetActive (false);
		imgGreen47.gameObject.SetActive (false);
		rankeYou.gameObject.SetActive (true);
		taj.gameObject.SetActive (true);
	}
	

	/// <summary>
	/// Retry handler for the no-internet panel: hides it, repeats the connectivity check and
	/// identity load, resets the highlights, and restarts checkUser only if the daily view is still
	/// selected.
	/// </summary>
	public void ExitPanel()
	{

		
		

		// Hidden first so a repeated failure in IsConnected or checkUser can show it again.
		NoInternet.gameObject.SetActive (false);


		// As in Awake, Grid.User and Grid.id are refreshed from the save before checkUser builds
		// its form.
		StartCoroutine (IsConnected());
		saveClass.gamesaver.LoadGameData ();
		Grid.User = saveClass.gamesaver.user;
		Grid.id = saveClass.gamesaver.id;




		gold.gameObject.SetActive (false);
		goldPanel.gameObject.SetActive (false);
		silver.gameObject.SetActive (false);
		silverPanel.gameObject.SetActive (false);
		boronz.gameObject.SetActive (false);
		BoronzPanel.gameObject.SetActive (false);
		imgGreen1.gameObject.SetActive (false);
		imgGreen2.gameObject.SetActive (false);
		imgGreen3.gameObject.SetActive (false);
		imgGreen4.gameObject.SetActive (false);
		imgGreen5.gameObject.SetActive (false);
		imgGreen6.gameObject.SetActive (false);
		imgGreen7.gameObject.SetActive (false);
		imgGreen8.gameObject.SetActive (false);
		imgGreen9.gameObject.SetActive (false);
		imgGreen10.gameObject.SetActive (false);
		imgGreen11.gameObject.SetActive (false);
		imgGreen12.gameObject.SetActive (false);
		imgGreen13.gameObject.SetActive (false);
		imgGreen14.gameObject.SetActive (false);
		imgGreen15.gameObject.SetActive (false);
		imgGreen16.gameObject.SetActive (false);
		imgGreen17.gameObject.SetActive (false);
		imgGreen18.gameObject.SetActive (false);
		imgGreen19.gameObject.SetActive (false);
		imgGreen20.gameObject.SetActive (false);
		imgGreen21.gameObject.SetActive (false);
		imgGreen22.gameObject.SetActive (false);
		imgGreen23.gameObject.SetActive (false);
		imgGreen24.gameObject.SetActive (false);
		imgGreen25.gameObject.SetActive (false);
		imgGreen26.gameObject.SetActive (false);
		imgGreen27.gameObject.SetActive (false);
		imgGreen28.gameObject.SetActive (false);
		imgGreen29.gameObject.SetActive (false);
		imgGreen30.gameObject.SetActive (false);
		imgGreen31.gameObject.SetActive (false);
		imgGreen32.gameObject.SetActive (false);
		imgGreen33.gameObject.SetActive (false);
		imgGreen34.gameObject.SetActive (false);
		imgGreen35.gameObject.SetActive (false);
		imgGreen36.gameObject.SetActive (false);
		imgGreen37.gameObject.SetActive (false);
		imgGreen38.gameObject.SetActive (false);
		imgGreen39.gameObject.SetActive (false);
		imgGreen40.gameObject.SetActive (false);
		imgGreen41.gameObject.SetActive (false);
		imgGreen42.gameObject.SetActive (false);
		imgGreen43.gameObject.SetActive (false);
		imgGreen44.gameObject.SetActive (false);
		imgGreen45.gameObject.SetActive (false);
		imgGreen46.gameObject.SetActive (false);
		imgGreen47.gameObject.SetActive (false);
		rankeYou.gameObject.SetActive (true);
		taj.gameObject.SetActive (true);
		// Unlike Update, this path does not touch isChoice and does not reset the top-three
		// objects, so their previous state stays until LoadCoroutine changes it.
		if (rankingBtn.GetComponent<RankingBtn> ().Daily) {
			StartCoroutine (checkUser ());
		}


	}
	/// <summary>
	/// Connectivity probe: waits for a GET to a fixed external URL, then judges the result only by
	/// whether any bytes arrived.
	/// </summary>
	IEnumerator IsConnected()
	{ 
		// Only the byte count of this response is used, never its content.
		WWW www = new WWW("https://www.google.com"); 
		yield return www; 
		// The wait panel is shown only after the probe has finished, then hidden again only on the
		// success branch.
		WaitPanel.gameObject.SetActive (true);
		// After a yield on WWW, isDone is true, so the choice rests on bytesDownloaded: more than
		// zero keeps the wait panel up for 1.5 s, zero shows the error panel after 1 s.
		if (www.isDone && www.bytesDownloaded > 0)
		{ 


			NoInternet.gameObject.SetActive (false);

			WaitPanel.gameObject.SetActive (true);
			yield return new WaitForSeconds (1.5f);
			WaitPanel.gameObject.SetActive (false);

		}
		else if (www.isDone && www.bytesDownloaded == 0) {
			yield return new WaitForSeconds (1f);

			NoInternet.gameObject.SetActive (true);

		}
	}


	/// <summary>
	/// Entry point of the data flow: asks the server whether this user and id are known, then
	/// updates or inserts the daily score before loading the rows.
	/// </summary>
	IEnumerator checkUser()
	{
		WWWForm form = new WWWForm();
		// "user" and "rand" come from Grid, set earlier by Awake or ExitPanel, not from a fresh
		// save load.
		form.AddField("user",Grid.User);
		form.AddField("rand",Grid.id);
		// POST to the check endpoint; the wait panel is shown while it is in flight.
		WWW _www = new WWW("http://203.0.113.10/ranking/check_user_Daily.php",form);
		WaitPanel.gameObject.SetActive (true);
		// The reply body is printed to the log before it is tested.
		yield return _www;
		print (_www.text);
		if (null == _www.error) {
			// Exact, case-sensitive match on "YES": any other reply, including an empty body or
			// one with trailing whitespace, takes the insert branch.
			if (_www.text.Equals ("YES")) {
				// Yielding on the nested coroutine waits until the update request has returned, so
				// the lists below are read after the score is sent.
				yield return StartCoroutine (UpdateUser ());
				// LoadCoroutine2 is not awaited; the two 0.2 s pauses only space out the starts,
				// so the player row and the full list load alongside each other.
				yield return new WaitForSeconds (0.2f);
				StartCoroutine (LoadCoroutine2 ());
				yield return new WaitForSeconds (0.2f);
				StartCoroutine (LoadCoroutine ());
			} else {
				yield return StartCoroutine (insertUser ());
				yield return new WaitForSeconds (0.2f);
				StartCoroutine (LoadCoroutine2 ());
				yield return new WaitForSeconds (0.2f);
				StartCoroutine (LoadCoroutine ());
			}
			
		} else {
			// Network error on the check request: the wait panel is dropped and the retry panel
			// offered, and no later request is started.
			WaitPanel.gameObject.SetActive (false);
			NoInternet.gameObject.SetActive (true);
		}
	}	

	/// <summary>
	/// Fetches the player's own row and writes it to Rank11 and score11; runs without touching the
	/// wait or error panels.
	/// </summary>
	IEnumerator LoadCoroutine2()
	{
		
		WWWForm form = new WWWForm();
		form.AddField("user",Grid.User);
		form.AddField("rand",Grid.id);


		// POST with the same user and rand fields as checkUser.
		WWW _www = new WWW("http://203.0.113.10/ranking/ranking_user_Daily.php",form);

		yield return _www;
		print ("json ranking user "+ _www.text);
		if (null == _www.error) {

			// The body must be valid JSON; if parsing throws, this coroutine ends and Rank11 keeps
			// its old text.
			JsonData jsonData = JsonMapper.ToObject (_www.text);
			if (jsonData.Count > 0) {
				// Only element 0 is read and its "id" is taken as the rank; for user "player" and
				// id 7 the label becomes the converted name followed by ".7".
				Rank11.text = System.Collections.Fa.faConvert (Grid.User) +"." +  jsonData [0] ["id"];
				saveClass.gamesaver5.LoadGameData ();
				// The score shown is the local scoreDaily from gamesaver5, not a value from the
				// server reply.
				score11.text = saveClass.gamesaver5.scoreDaily +"";
			}

		}
	}

	/// <summary>
	/// Registers a new daily entry with the current local score; its reply is not read, and
	/// checkUser goes on to the loads either way.
	/// </summary>
	IEnumerator insertUser()
	{
		// Both saves are reloaded, but the form still uses Grid.User and Grid.id; only scoreDaily
		// is taken from the reload.
		saveClass.gamesaver.LoadGameData ();
		saveClass.gamesaver5.LoadGameData ();
		WWWForm form = new WWWForm();
		form.AddField("user",Grid.User);
		form.AddField("rand",Grid.id);
		// "taj" carries the daily score; the same field name is read back from each row in
		// LoadCoroutine.
		form.AddField("taj",saveClass.gamesaver5.scoreDaily);
		WWW _www = new WWW("http://203.0.113.10/ranking/insert_user_Daily.php",form);
		// Waits for the POST to finish so checkUser's awaiting yield resumes only after it.
		yield return _www;
		print ( "instert shod");


	}
	/// <summary>
	/// Same request as insertUser sent to the update endpoint for a user the server already knows;
	/// the reply is only logged.
	/// </summary>
	IEnumerator UpdateUser()
	{
		saveClass.gamesaver.LoadGameData ();
		saveClass.gamesaver5.LoadGameData ();
		WWWForm form = new WWWForm();
		form.AddField("user",Grid.User);
		form.AddField("rand",Grid.id);
		// Score comes from gamesaver5, reloaded just above.
		form.AddField("taj",saveClass.gamesaver5.scoreDaily);
		WWW _www = new WWW("http://203.0.113.10/ranking/update_user_Daily.php",form);
		yield return _www;
		print (_www.text);

	}



	/// <summary>
	/// Loads the sorted daily list, fills up to fifty rank and score labels, then finds the
	/// player's own row and uses its "id" as the rank to pick a medal or highlight.
	/// </summary>
	IEnumerator LoadCoroutine()
	{
		string[] rands = new string[51];

		for (int x = 0; x < 51; x++) {
			rands [x] = string.Empty;
		}
		// Plain GET with no form; the server decides order and length of the list.
		WWW _www = new WWW("http://203.0.113.10/ranking/sort_in_data_Daily.php");
		yield return _www;
		print (_www.text);
		// Always true after the yield, so the wait panel is hidden as soon as the list request
		// ends, whatever its outcome.
		if (_www.isDone) {
			WaitPanel.gameObject.SetActive (false);
		}
		// An empty body shows the retry panel, but execution continues to the error check below.
		if(_www.text.Equals(string.Empty)){
			NoInternet.gameObject.SetActive (true);
		}
		// With no error the body is parsed; invalid JSON throws here and stops the coroutine
		// before any label is changed.
		if (null == _www.error) {

			JsonData jsonData = JsonMapper.ToObject (_www.text);
			// Each row is written only if the list is long enough, so with 3 rows only Rank1 to
			// Rank3 change and the rest keep text from an earlier load; rows past index 49 are not
			// displayed.
			if (jsonData.Count > 0) {
				Rank1.text = System.Collections.Fa.faConvert ("" + jsonData [0] ["user"]);
				score1.text = "" + jsonData [0] ["taj"];
				rands [0] = "" + jsonData [0] ["RandomCode"];

			}
			if (jsonData.Count > 1) {
				Rank2.text = System.Collections.Fa.faConvert ("" + jsonData [1] ["user"]);
				score2.text = "" + jsonData [1] ["taj"];
				rands [1] = "" + jsonData [1] ["RandomCode"];
			}
			if (jsonData.Count > 2) {
				Rank3.text = System.Collections.Fa.faConvert ("" + jsonData [2] ["user"]);
				score3.text = "" + jsonData [2] ["taj"];
				rands [2] = "" + jsonData [2] ["RandomCode"];
			}
			if (jsonData.Count > 3) {
				Rank4.text = System.Collections.Fa.faConvert ("" + jsonData [3] ["user"]);
				score4.text = "" + jsonData [3] ["taj"];
				rands [3] = "" + jsonData [3] ["RandomCode"];
			}
			if (jsonData.Count > 4) {
				Rank5.text = System.Collections.Fa.faConvert ("" + jsonData [4] ["user"]);
				score5.text = "" + jsonData [4] ["taj"];
				rands [4] = "" + jsonData [4] ["RandomCode"];
			}
			if (jsonData.Count > 5) {
				Rank6.text = System.Collections.Fa.faConvert ("" + jsonData [5] ["user"]);
				score6.text = "" + jsonData [5] ["taj"];
				rands [5] = "" + jsonData [5] ["RandomCode"];
			}
			if (jsonData.Count > 6) {
				Rank7.text = System.Collections.Fa.faConvert ("" + jsonData [6] ["user"]);
				score7.text = "" + jsonData [6] ["taj"];
				rands [6] = "" + jsonData [6] ["RandomCode"];
			}
			if (jsonData.Count > 7) {
				Rank8.text = System.Collections.Fa.faConvert ("" + jsonData [7] ["user"]);
				score8.text = "" + jsonData [7] ["taj"];
				rands [7] = "" + jsonData [7] ["RandomCode"];
			}
			if (jsonData.Count > 8) {
				Rank9.text = System.Collections.Fa.faConvert ("" + jsonData [8] ["user"]);
				score9.text = "" + jsonData [8] ["taj"];
				rands [8] = "" + jsonData [8] ["RandomCode"];
			}
			if (jsonData.Count > 9) {
				Rank10.text = System.Collections.Fa.faConvert ("" + jsonData [9] ["user"]);
				score10.text = "" + jsonData [9] ["taj"];
				rands [9] = "" + jsonData [9] ["RandomCode"];
			}
			// Row index 10 goes to Rank111 and score111 rather than Rank11, which is kept for the
			// player's own row.
			if (jsonData.Count > 10) {
				Rank111.text = System.Collections.Fa.faConvert ("" + jsonData [10] ["user"]);
				score111.text = "" + jsonData [10] ["taj"];
				rands [10] = "" + jsonData [10] ["RandomCode"];
			}
			if (jsonData.Count > 11) {
				Rank12.text = System.Collections.Fa.faConvert ("" + jsonData [11] ["user"]);
				score12.text = "" + jsonData [11] ["taj"];
				rands [11] = "" + jsonData [11] ["RandomCode"];
			}
			if (jsonData.Count > 12) {
				Rank13.text = System.Collections.Fa.faConvert ("" + jsonData [12] ["user"]);
				score13.text = "" + jsonData [12] ["taj"];
				rands [12] = "" + jsonData [12] ["RandomCode"];
			}
			if (jsonData.Count > 13) {
				Rank14.text = System.Collections.Fa.faConvert ("" + jsonData [13] ["user"]);
				score14.text = "" + jsonData [13] ["taj"];
				rands [13] = "" + jsonData [13] ["RandomCode"];
			}
			if (jsonData.Count > 14) {
				Rank15.text = System.Collections.Fa.faConvert ("" + jsonData [14] ["user"]);
				score15.text = "" + jsonData [14] ["taj"];
				rands [14] = "" + jsonData [14] ["RandomCode"];
			}
			if (jsonData.Count > 15) {
				Rank16.text = System.Collections.Fa.faConvert ("" + jsonData [15] ["user"]);
				score16.text = "" + jsonData [15] ["taj"];
				rands [15] = "" + jsonData [15] ["RandomCode"];
			}
			if (jsonData.Count > 16) {
				Rank17.text = System.Collections.Fa.faConvert ("" + jsonData [16] ["user"]);
				score17.text = "" + jsonData [16] ["taj"];
				rands [16] = "" + jsonData [16] ["RandomCode"];
			}
			if (jsonData.Count > 17) {
				Rank18.text = System.Collections.Fa.faConvert ("" + jsonData [17] ["user"]);
				score18.text = "" + jsonData [17] ["taj"];
				rands [17] = "" + jsonData [17] ["RandomCode"];
			}
			if (jsonData.Count > 18) {
				Rank19.text = System.Collections.Fa.faConvert ("" + jsonData [18] ["user"]);
				score19.text = "" + jsonData [18] ["taj"];
				rands [18] = "" + jsonData [18] ["RandomCode"];
			}
			if (jsonData.Count > 19) {
				Rank20.text = System.Collections.Fa.faConvert ("" + jsonData [19] ["user"]);
				score20.text = "" + jsonData [19] ["taj"];
				rands [19] = "" + jsonData [19] ["RandomCode"];
			}
			if (jsonData.Count > 20) {
				Rank21.text = System.Collections.Fa.faConvert ("" + jsonData [20] ["user"]);
				score21.text = "" + jsonData [20] ["taj"];
				rands [20] = "" + jsonData [20] ["RandomCode"];
			}
			if (jsonData.Count > 21) {
				Rank22.text = System.Collections.Fa.faConvert ("" + jsonData [21] ["user"]);
				score22.text = "" + jsonData [21] ["taj"];
				rands [21] = "" + jsonData [21] ["RandomCode"];
			}
			if (jsonData.Count > 22) {
				Rank23.text = System.Collections.Fa.faConvert ("" + jsonData [22] ["user"]);
				score23.text = "" + jsonData [22] ["taj"];
				rands [22] = "" + jsonData [22] ["RandomCode"];
			}
			if (jsonData.Count > 23) {
				Rank24.text = System.Collections.Fa.faConvert ("" + jsonData [23] ["user"]);
				score24.text = "" + jsonData [23] ["taj"];
				rands [23] = "" + jsonData [23] ["RandomCode"];
			}
			if (jsonData.Count > 24) {
				Rank25.text = System.Collections.Fa.faConvert ("" + jsonData [24] ["user"]);
				score25.text = "" + jsonData [24] ["taj"];
				rands [24] = "" + jsonData [24] ["RandomCode"];
			}
			if (jsonData.Count > 25) {
				Rank26.text = System.Collections.Fa.faConvert ("" + jsonData [25] ["user"]);
				score26.text = "" + jsonData [25] ["taj"];
				rands [25] = "" + jsonData [25] ["RandomCode"];
			}
			if (jsonData.Count > 26) {
				Rank27.text = System.Collections.Fa.faConvert ("" + jsonData [26] ["user"]);
				score27.text = "" + jsonData [26] ["taj"];
				rands [26] = "" + jsonData [26] ["RandomCode"];
			}
			if (jsonData.Count > 27) {
				Rank28.text = System.Collections.Fa.faConvert ("" + jsonData [27] ["user"]);
				score28.text = "" + jsonData [27] ["taj"];
				rands [27] = "" + jsonData [27] ["RandomCode"];
			}
			if (jsonData.Count > 28) {
				Rank29.text = System.Collections.Fa.faConvert ("" + jsonData [28] ["user"]);
				score29.text = "" + jsonData [28] ["taj"];
				rands [28] = "" + jsonData [28] ["RandomCode"];
			}
			if (jsonData.Count > 29) {
				Rank30.text = System.Collections.Fa.faConvert ("" + jsonData [29] ["user"]);
				score30.text = "" + jsonData [29] ["taj"];
				rands [29] = "" + jsonData [29] ["RandomCode"];
			}
			if (jsonData.Count > 30) {
				Rank31.text = System.Collections.Fa.faConvert ("" + jsonData [30] ["user"]);
				score31.text = "" + jsonData [30] ["taj"];
				rands [30] = "" + jsonData [30] ["RandomCode"];
			}
			if (jsonData.Count > 31) {
				Rank32.text = System.Collections.Fa.faConvert ("" + jsonData [31] ["user"]);
				score32.text = "" + jsonData [31] ["taj"];
				rands [31] = "" + jsonData [31] ["RandomCode"];
			}
			if (jsonData.Count > 32) {
				Rank33.text = System.Collections.Fa.faConvert ("" + jsonData [32] ["user"]);
				score33.text = "" + jsonData [32] ["taj"];
				rands [32] = "" + jsonData [32] ["RandomCode"];
			}
			if (jsonData.Count > 33) {
				Rank34.text = System.Collections.Fa.faConvert ("" + jsonData [33] ["user"]);
				score34.text = "" + jsonData [33] ["taj"];
				rands [33] = "" + jsonData [33] ["RandomCode"];
			}
			if (jsonData.Count > 34) {
				Rank35.text = System.Collections.Fa.faConvert ("" + jsonData [34] ["user"]);
				score35.text = "" + jsonData [34] ["taj"];
				rands [34] = "" + jsonData [34] ["RandomCode"];
			}
			if (jsonData.Count > 35) {
				Rank36.text = System.Collections.Fa.faConvert ("" + jsonData [35] ["user"]);
				score36.text = "" + jsonData [35] ["taj"];
				rands [35] = "" + jsonData [35] ["RandomCode"];
			}
			if (jsonData.Count > 36) {
				Rank37.text = System.Collections.Fa.faConvert ("" + jsonData [36] ["user"]);
				score37.text = "" + jsonData [36] ["taj"];
				rands [36] = "" + jsonData [36] ["RandomCode"];
			}
			if (jsonData.Count > 37) {
				Rank38.text = System.Collections.Fa.faConvert ("" + jsonData [37] ["user"]);
				score38.text = "" + jsonData [37] ["taj"];
				rands [37] = "" + jsonData [37] ["RandomCode"];
			}
			if (jsonData.Count > 38) {
				Rank39.text = System.Collections.Fa.faConvert ("" + jsonData [38] ["user"]);
				score39.text = "" + jsonData [38] ["taj"];
				rands [38] = "" + jsonData [38] ["RandomCode"];
			}
			if (jsonData.Count > 39) {
				Rank40.text = System.Collections.Fa.faConvert ("" + jsonData [39] ["user"]);
				score40.text = "" + jsonData [39] ["taj"];
				rands [39] = "" + jsonData [39] ["RandomCode"];
			}
			if (jsonData.Count > 40) {
				Rank41.text = System.Collections.Fa.faConvert ("" + jsonData [40] ["user"]);
				score41.text = "" + jsonData [40] ["taj"];
				rands [40] = "" + jsonData [40] ["RandomCode"];
			}
			if (jsonData.Count > 41) {
				Rank42.text = System.Collections.Fa.faConvert ("" + jsonData [41] ["user"]);
				score42.text = "" + jsonData [41] ["taj"];
				rands [41] = "" + jsonData [41] ["RandomCode"];
			}
			if (jsonData.Count > 42) {
				Rank43.text = System.Collections.Fa.faConvert ("" + jsonData [42] ["user"]);
				score43.text = "" + jsonData [42] ["taj"];
				rands [42] = "" + jsonData [42] ["RandomCode"];
			}
			if (jsonData.Count > 43) {
				Rank44.text = System.Collections.Fa.faConvert ("" + jsonData [43] ["user"]);
				score44.text = "" + jsonData [43] ["taj"];
				rands [43] = "" + jsonData [43] ["RandomCode"];
			}
			if (jsonData.Count > 44) {
				Rank45.text = System.Collections.Fa.faConvert ("" + jsonData [44] ["user"]);
				score45.text = "" + jsonData [44] ["taj"];
				rands [44] = "" + jsonData [44] ["RandomCode"];
			}
			if (jsonData.Count > 45) {
				Rank46.text = System.Collections.Fa.faConvert ("" + jsonData [45] ["user"]);
				score46.text = "" + jsonData [45] ["taj"];
				rands [45] = "" + jsonData [45] ["RandomCode"];
			}
			if (jsonData.Count > 46) {
				Rank47.text = System.Collections.Fa.faConvert ("" + jsonData [46] ["user"]);
				score47.text = "" + jsonData [46] ["taj"];
				rands [46] = "" + jsonData [46] ["RandomCode"];
			}
			if (jsonData.Count > 47) {
				Rank48.text = System.Collections.Fa.faConvert ("" + jsonData [47] ["user"]);
				score48.text = "" + jsonData [47] ["taj"];
				rands [47] = "" + jsonData [47] ["RandomCode"];
			}
			if (jsonData.Count > 48) {
				Rank49.text = System.Collections.Fa.faConvert ("" + jsonData [48] ["user"]);
				score49.text = "" + jsonData [48] ["taj"];
				rands [48] = "" + jsonData [48] ["RandomCode"];
			}
			// Last displayed slot: index 49 fills Rank50 and score50.
			if (jsonData.Count > 49) {
				Rank50.text = System.Collections.Fa.faConvert ("" + jsonData [49] ["user"]);
				score50.text = "" + jsonData [49] ["taj"];
				rands [49] = "" + jsonData [49] ["RandomCode"];
			}



			// Reloaded so the match below compares against the saved name and id, not the Grid
			// copies.
			saveClass.gamesaver.LoadGameData ();

			// Linear search over all rows, including any past the fifty displayed; a row matches
			// only if both its "user" and its "RandomCode" equal the saved user and id, and the
			// first match wins.
			int index = -1;
			for (int x = 0; x < jsonData.Count; x++) {
				if ((""+jsonData[x]["user"]).Equals(saveClass.gamesaver.user) &&
					(""+jsonData[x]["RandomCode"]).Equals(saveClass.gamesaver.id)) {
					index = x;
					break;
				}
			}

			// Player not in the list: no medal or highlight is set and the coroutine ends.
			if (index == -1) {
				yield break;
			}


			// Fresh daily flag for the medal decision below.
			saveClass.gamesaver6.LoadGameData ();
			// The matched row's "id" is treated as the player's rank and must parse as an integer,
			// otherwise int.Parse throws and ends the coroutine. Rank 1 sets first, and if the
			// daily flag is false the plain first-place object replaces its "1" variant.
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 1) {
				first = true;
				// When the daily flag is true the flag field is still set but the "1" object set
				// by Update stays visible.
				if (!saveClass.gamesaver6.daily) {
					rankingDailyFirst1.gameObject.SetActive (false);
					rankingDailyFirst.gameObject.SetActive (true);
				}
			}
			// Rank 2 follows the same rule with secoend and the second-place pair; rank 3 below
			// does the same with third.
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 2) {
				secoend = true;
				if (!saveClass.gamesaver6.daily) {
					rankingDailySecond1.gameObject.SetActive (false);
					rankingDailySecond.gameObject.SetActive (true);
				}
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 3) {
				third = true;
				if (!saveClass.gamesaver6.daily) {
					rankingDailyThird.gameObject.SetActive (true);
					rankingDailyThird1.gameObject.SetActive (false);
				}
			}


			// Ranks 4 to 50 each light one highlight, offset by three: rank 4 shows imgGreen1,
			// rank 5 imgGreen2, and so on.
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 4) {
				imgGreen1.SetActive (true);
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 5) {
				imgGreen2.SetActive (true);
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 6) {
				imgGreen3.SetActive (true);
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 7) {
				imgGreen4.SetActive (true);
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 8) {
				imgGreen5.SetActive (true);
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 9) {
				imgGreen6.SetActive (true);
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 10) {
				imgGreen7.SetActive (true);
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 11) {
				imgGreen8.SetActive (true);
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 12) {
				imgGreen9.SetActive (true);
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 13) {
				imgGreen10.SetActive (true);
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 14) {
				imgGreen11.SetActive (true);
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 15) {
				imgGreen12.SetActive (true);
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 16) {
				imgGreen13.SetActive (true);
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 17) {
				imgGreen14.SetActive (true);
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 18) {
				imgGreen15.SetActive (true);
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 19) {
				imgGreen16.SetActive (true);
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 20) {
				imgGreen17.SetActive (true);
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 21) {
				imgGreen18.SetActive (true);
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 22) {
				imgGreen19.SetActive (true);
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 23) {
				imgGreen20.SetActive (true);
			}

			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 24) {
				imgGreen21.SetActive (true);
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 25) {
				imgGreen22.SetActive (true);
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 26) {
				imgGreen23.SetActive (true);
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 27) {
				imgGreen24.SetActive (true);
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 28) {
				imgGreen25.SetActive (true);
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 29) {
				imgGreen26.SetActive (true);
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 30) {
				imgGreen27.SetActive (true);
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 31) {
				imgGreen28.SetActive (true);
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 32) {
				imgGreen29.SetActive (true);
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 33) {
				imgGreen30.SetActive (true);
			}

			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 34) {
				imgGreen31.SetActive (true);
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 35) {
				imgGreen32.SetActive (true);
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 36) {
				imgGreen33.SetActive (true);
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 37) {
				imgGreen34.SetActive (true);
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 38) {
				imgGreen35.SetActive (true);
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 39) {
				imgGreen36.SetActive (true);
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 40) {
				imgGreen37.SetActive (true);
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 41) {
				imgGreen38.SetActive (true);
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 42) {
				imgGreen39.SetActive (true);
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 43) {
				imgGreen40.SetActive (true);
			}

			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 44) {
				imgGreen41.SetActive (true);
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 45) {
				imgGreen42.SetActive (true);
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 46) {
				imgGreen43.SetActive (true);
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 47) {
				imgGreen44.SetActive (true);
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 48) {
				imgGreen45.SetActive (true);
			}
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 49) {
				imgGreen46.SetActive (true);
			}
			// Rank 50 shows imgGreen47; a rank above 50 or below 1 matches no branch and leaves
			// every highlight hidden.
			if (int.Parse (("" + jsonData [index] ["id"]) + "") == 50) {
				imgGreen47.SetActive (true);
			}
				
			
		}
	}

}
