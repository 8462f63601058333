/*
 * Shows a daily league leaderboard of up to 50 rows and marks the player's own place in it. On
 * start, and again whenever the ranking button's component reports the daily league as chosen, the
 * panels are reset and a connectivity probe runs. checkUser then asks the server whether the saved
 * user exists, updates or inserts the player's league score, and afterwards fetches the player's
 * own line (LoadCoroutine2) and the sorted list (LoadCoroutine). The player identity is copied
 * from saveClass.gamesaver into Grid.User and Grid.id in Awake or ExitPanel, and every request
 * reads it from there, so those assignments must come before checkUser. A wait panel covers
 * pending requests, a no-internet panel appears on failure, and ExitPanel is the retry path.
 */
using System;
using System.Collections;
using LitJson;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine;
using System.Security.Cryptography;
using UnityEngine.UI;
using System.Net.NetworkInformation;
using System.Net.Sockets;
 

	/// <summary>
	/// Holds the scene references for the daily league screen; all state lives in
	/// inspector-assigned fields plus the flags first, secoend, third and isChoice.
	/// </summary>
	public class RankingDailyLeague : MonoBehaviour 
	{

		/// <summary>
		/// Save holder read by this class: gamesaver supplies user and id, gamesaver5 supplies
		/// scoreOfLeagueLvl (sent to the server and shown as the player's score), and gamesaver6
		/// supplies the dailyLeague flag that decides whether a top-three trophy is swapped in.
		/// </summary>
		public onone saveClass;

		/// <summary>
		/// Trophy objects for four categories; only the dailyLeague trio is ever shown by this
		/// class, and the rest are hidden on every reset in Awake and Update.
		/// </summary>
		public GameObject rankingDailyFirst, rankingDailySecond, rankingDailyThird,
		weeklyRankingFirst, weeklyRankingSecond, weeklyRankingThird,
		weeklyLeagueFirst, weeklyLeagueSecond,weeklyLeagueThird,
		dailyLeagueFirst, dailyLeagueSecond,dailyLeagueThird;

		/// <summary>
		/// Counterparts with the suffix 1: a reset shows dailyLeagueFirst1/Second1/Third1 and hides
		/// the plain ones, and LoadCoroutine reverses exactly one pair for a top-three player.
		/// </summary>
		public GameObject rankingDailyFirst1, rankingDailySecond1, rankingDailyThird1,
		weeklyRankingFirst1, weeklyRankingSecond1, weeklyRankingThird1,
		weeklyLeagueFirst1, weeklyLeagueSecond1,weeklyLeagueThird1,
		dailyLeagueFirst1, dailyLeagueSecond1,dailyLeagueThird1;

		/// <summary>
		/// Set true by LoadCoroutine when the player's server rank is 1, 2 or 3; nothing in this
		/// class sets them back to false.
		/// </summary>
		public bool first , secoend , third ;
		public Text Wait;
		/// <summary>
		/// Covers the screen while requests are pending; IsConnected hides it 1.5 s after a
		/// successful probe, LoadCoroutine hides it once the list response completes, and checkUser
		/// hides it on a request error.
		/// </summary>
		public GameObject WaitPanel;
		/// <summary>
		/// Shown when the probe downloads no bytes, when checkUser gets a request error, or when
		/// the list body is empty; ExitPanel hides it again.
		/// </summary>
		public GameObject NoInternet;
		/// <summary>
		/// This label, Darkhast1, retry, Back and Wait get their text once in Awake.
		/// </summary>
		public Text khatar;
		public Text Darkhast1;
		public Text retry;
		/// <summary>
		/// The gold, silver and bronze objects and their panels are hidden on every reset; no
		/// method here shows them.
		/// </summary>
		public GameObject gold;
		public GameObject goldPanel;
		public GameObject silver;
		public GameObject silverPanel;
		public GameObject boronz;
		public GameObject BoronzPanel;
		//green panel
		public GameObject taj;
		public GameObject GreenPanel;
		/// <summary>
		/// Rank1..Rank50 and score1..score50 display the sorted list, row n taken from JSON element
		/// n-1; row 11 uses Rank111/score111 because Rank11/score11 hold the player's own line.
		/// </summary>
		public Text Rank1, Rank2,Rank3,score1
		,score2,score3;

		public Text Rank4, Rank5,Rank6,score4
		,score5,score6;

		public Text Rank7, Rank8,Rank9,score7
		,score8,score9;
		public Text Rank10, Rank111,Rank12,score10
		,score111,score12;
		public Text Rank13, Rank14,Rank15,score13
		,score14,score15;
		public Text Rank16, Rank17,Rank18,score16
		,score17,score18;
		public Text Rank19, Rank20,Rank21,score19
		,score20,score21;
		public Text Rank22, Rank23,Rank24,score22
		,score23,score24;
		public Text Rank25, Rank26,Rank27,score25
		,score26,score27;
		public Text Rank28, Rank29,Rank30,score28
		,score29,score30;
		public Text Rank31, Rank32,Rank33,score31
		,score32,score33;
		public Text Rank34, Rank35,Rank36,score34
		,score35,score36;
		public Text Rank37, Rank38,Rank39,score37
		,score38,score39;
		public Text Rank40, Rank41,Rank42,score40
		,score41,score42;
		public Text Rank43, Rank44,Rank45,score43
		,score44,score45;
		public Text Rank46, Rank47,Rank48,Rank49,Rank50,score46
		,score47,score48,score49,score50;

		public Text Back;
		//rankmn
		public GameObject imgGreen1;
		/// <summary>
		/// imgGreen1..imgGreen47 mark ranks 4 to 50: rank r lights imgGreen(r-3), so rank 4 lights
		/// imgGreen1 and rank 50 lights imgGreen47. All are hidden on reset, and one LoadCoroutine
		/// pass turns on at most one.
		/// </summary>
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
		/// Shown, together with taj, on every reset.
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
		/// The player's own line, filled by LoadCoroutine2 with the converted user name plus the
		/// server id, and with the locally saved league score.
		/// </summary>
		public Text Rank11;
		public Text score11;
		/// <summary>
		/// Found by name in Awake; the dailyLeague flag of its RankingBtn component gates both
		/// Update and the checkUser call in ExitPanel.
		/// </summary>
		public GameObject rankingBtn;
		
		/// <summary>
		/// One-shot gate for the reset block in Update, starting true so the first frame with
		/// dailyLeague set triggers it; being public, it can be set true again from outside to run
		/// the block once more.
		/// </summary>
		public  bool isChoice = true;
		 
		/// <summary>
		/// Polled every frame, but the body runs only once per arming of isChoice while the daily
		/// league is selected.
		/// </summary>
		void Update()
		{
			if(rankingBtn.GetComponent<RankingBtn>().dailyLeague && isChoice)
			{
				print("update");
				// The probe and checkUser run side by side; checkUser does not wait for the
				// probe's result, it reports its own errors.
				StartCoroutine (IsConnected ());
				StartCoroutine (checkUser ());
				// Loads gamesaver6 here so LoadCoroutine sees the current dailyLeague flag when it
				// decides the trophy swap; Awake does not load this save.
				saveClass.gamesaver6.LoadGameData ();
				//firstScreen
				//kingPanel
				gold.gameObject.SetActive (false);
				goldPanel.gameObject.SetActive (false);
				//queenPanel
				silver.gameObject.SetActive(false);
				silverPanel.gameObject.SetActive(false);
				//juckPanel
				boronz.gameObject.SetActive(false);
				BoronzPanel.gameObject.SetActive(false);
				rankingDailyFirst.gameObject.SetActive(false);
				rankingDailyFirst1.gameObject.SetActive(false);
				rankingDailySecond.gameObject.SetActive(false);
				rankingDailySecond1.gameObject.SetActive(false);
				rankingDailyThird.gameObject.SetActive(false);
				rankingDailyThird1.gameObject.SetActive(false);

				// Default state for the daily trophies: the suffix-1 variants are shown and the
				// plain ones hidden, which LoadCoroutine may flip for ranks 1 to 3.
				dailyLeagueFirst.gameObject.SetActive(false);
				dailyLeagueFirst1.gameObject.SetActive(true);
				dailyLeagueSecond.gameObject.SetActive(false);
				dailyLeagueSecond1.gameObject.SetActive(true);
				dailyLeagueThird.gameObject.SetActive(false);
				dailyLeagueThird1.gameObject.SetActive(true);

				weeklyLeagueFirst.gameObject.SetActive(false);
				weeklyLeagueFirst1.gameObject.SetActive(false);
				weeklyLeagueSecond.gameObject.SetActive(false);
				weeklyLeagueSecond1.gameObject.SetActive(false);
				weeklyLeagueThird.gameObject.SetActive(false);
				weeklyLeagueThird1.gameObject.SetActive(false);

				weeklyRankingFirst.gameObject.SetActive(false);
				weeklyRankingFirst1.gameObject.SetActive(false);
				weeklyRankingSecond.gameObject.SetActive(false);
				weeklyRankingSecond1.gameObject.SetActive(false);
				weeklyRankingThird.gameObject.SetActive(false);
				weeklyRankingThird1.gameObject.SetActive(false);

				// Clears any highlight from an earlier pass, since LoadCoroutine only turns an
				// imgGreen on and never off.
				imgGreen1.gameObject.SetActive(false);
				imgGreen2.gameObject.SetActive(false);
				imgGreen3.gameObject.SetActive(false);
				imgGreen4.gameObject.SetActive(false);
				imgGreen5.gameObject.SetActive(false);
				imgGreen6.gameObject.SetActive(false);
				imgGreen7.gameObject.SetActive(false);
				imgGreen8.gameObject.SetActive(false);
				imgGreen9.gameObject.SetActive(false);
				imgGreen10.gameObject.SetActive(false);
				imgGreen11.gameObject.SetActive(false);
				imgGreen12.gameObject.SetActive(false);
				imgGreen13.gameObject.SetActive(false);
				imgGreen14.gameObject.SetActive(false);
				imgGreen15.gameObject.SetActive(false);
				imgGreen16.gameObject.SetActive(false);
				imgGreen17.gameObject.SetActive(false);
				imgGreen18.gameObject.SetActive(false);
				imgGreen19.gameObject.SetActive(false);
				imgGreen20.gameObject.SetActive(false);
				imgGreen21.gameObject.SetActive(false);
				imgGreen22.gameObject.SetActive(false);
				imgGreen23.gameObject.SetActive(false);
				imgGreen24.gameObject.SetActive(false);
				imgGreen25.gameObject.SetActive(false);
				imgGreen26.gameObject.SetActive(false);
				imgGreen27.gameObject.SetActive(false);
				imgGreen28.gameObject.SetActive(false);
				imgGreen29.gameObject.SetActive(false);
				imgGreen30.gameObject.SetActive(false);
				imgGreen31.gameObject.SetActive(false);
				imgGreen32.gameObject.SetActive(false);
				imgGreen33.gameObject.SetActive(false);
				imgGreen34.gameObject.SetActive(false);
				imgGreen35.gameObject.SetActive(false);
				imgGreen36.gameObject.SetActive(false);
				imgGreen37.gameObject.SetActive(false);
				imgGreen38.gameObject.SetActive(false);
				imgGreen39.gameObject.SetActive(false);
				imgGreen40.gameObject.SetActive(false);
				imgGreen41.gameObject.SetActive(false);
				imgGreen42.gameObject.SetActive(false);
				imgGreen43.gameObject.SetActive(false);
				imgGreen44.gameObject.SetActive(false);
				imgGreen45.gameObject.SetActive(false);
				imgGreen46.gameObject.SetActive(false);
				imgGreen47.gameObject.SetActive(false);
				rankeYou.gameObject.SetActive(true);
				taj.gameObject.SetActive(true);
				// Clearing the gate stops the reset and the new coroutines from starting again on
				// every following frame while dailyLeague stays true.
				isChoice =false;
			}
		}
		 

        /// <summary>
        /// Unity calls this before any Update, so Grid.User and Grid.id are set before the
        /// checkUser started in Update reads them.
        /// </summary>
        void Awake()
        {
			// Looked up by exact object name; renaming that object in the scene leaves rankingBtn
			// null and breaks Update and ExitPanel.
			rankingBtn =GameObject.Find("GameObjectRankingBtn");
			// Keeps the display from dimming while the screen waits on network responses.
			Screen.sleepTimeout = UnityEngine.SleepTimeout.NeverSleep;
			// Each label's text is passed through Fa.faConvert before assignment, the same way
			// every user name is in LoadCoroutine and LoadCoroutine2.
			khatar.text = Fa.faConvert("خطا!");
			Darkhast1.text = Fa.faConvert("اینترنتت به مشکل خورده");
			retry.text = Fa.faConvert("تلاش مجدد");
			Back.text = Fa.faConvert("بازگشت");
			Wait.text = Fa.faConvert("لطفا منتظر بمانید...");
			// Only the probe starts here; the server exchange starts from Update once the daily
			// league is chosen.
			StartCoroutine (IsConnected ());
			// Identity must be loaded from the save before it is copied into Grid, which every
			// request form reads.
			saveClass.gamesaver.LoadGameData ();
			Grid.User = saveClass.gamesaver.user;
			Grid.id = saveClass.gamesaver.id;



			//firstScreen
			//kingPanel
			gold.gameObject.SetActive (false);
			goldPanel.gameObject.SetActive (false);
			//queenPanel
			silver.gameObject.SetActive(false);
			silverPanel.gameObject.SetActive(false);
			//juckPanel
			boronz.gameObject.SetActive(false);
			BoronzPanel.gameObject.SetActive(false);
			rankingDailyFirst.gameObject.SetActive(false);
			rankingDailyFirst1.gameObject.SetActive(false);
			rankingDailySecond.gameObject.SetActive(false);
			rankingDailySecond1.gameObject.SetActive(false);
			rankingDailyThird.gameObject.SetActive(false);
			rankingDailyThird1.gameObject.SetActive(false);

			dailyLeagueFirst.gameObject.SetActive(false);
			dailyLeagueFirst1.gameObject.SetActive(true);
			dailyLeagueSecond.gameObject.SetActive(false);
			dailyLeagueSecond1.gameObject.SetActive(true);
			dailyLeagueThird.gameObject.SetActive(false);
			dailyLeagueThird1.gameObject.SetActive(true);

			weeklyLeagueFirst.gameObject.SetActive(false);
			weeklyLeagueFirst1.gameObject.SetActive(false);
			weeklyLeagueSecond.gameObject.SetActive(false);
			weeklyLeagueSecond1.gameObject.SetActive(false);
			weeklyLeagueThird.gameObject.SetActive(false);
			weeklyLeagueThird1.gameObject.SetActive(false);

			weeklyRankingFirst.gameObject.SetActive(false);
			weeklyRankingFirst1.gameObject.SetActive(false);
			weeklyRankingSecond.gameObject.SetActive(false);
			weeklyRankingSecond1.gameObject.SetActive(false);
			weeklyRankingThird.gameObject.SetActive(false);
			weeklyRankingThird1.gameObject.SetActive(false);

			imgGreen1.gameObject.SetActive(false);
			imgGreen2.gameObject.SetActive(false);
			imgGreen3.gameObject.SetActive(false);
			imgGreen4.gameObject.SetActive(false);
			imgGreen5.gameObject.SetActive(false);
			imgGreen6.gameObject.SetActive(false);
			imgGreen7.gameObject.SetActive(false);
			imgGreen8.gameObject.SetActive(false);
			imgGreen9.gameObject.SetActive(false);
			imgGreen10.gameObject.SetActive(false);
			imgGreen11.gameObject.SetActive(false);
			imgGreen12.gameObject.SetActive(false);
			imgGreen13.gameObject.SetActive(false);
			imgGreen14.gameObject.SetActive(false);
			imgGreen15.gameObject.SetActive(false);
			imgGreen16.gameObject.SetActive(false);
			imgGreen17.gameObject.SetActive(false);
			imgGreen18.gameObject.SetActive(false);
			imgGreen19.gameObject.SetActive(false);
			imgGreen20.gameObject.SetActive(false);
			imgGreen21.gameObject.SetActive(false);
			imgGreen22.gameObject.SetActive(false);
			imgGreen23.gameObject.SetActive(false);
			imgGreen24.gameObject.SetActive(false);
			imgGreen25.gameObject.SetActive(false);
			imgGreen26.gameObject.SetActive(false);
			imgGreen27.gameObject.SetActive(false);
			imgGreen28.gameObject.SetActive(false);
			imgGreen29.gameObject.SetActive(false);
			imgGreen30.gameObject.SetActive(false);
			imgGreen31.gameObject.SetActive(false);
			imgGreen32.gameObject.SetActive(false);
			imgGreen33.gameObject.SetActive(false);
			imgGreen34.gameObject.SetActive(false);
			imgGreen35.gameObject.SetActive(false);
			imgGreen36.gameObject.SetActive(false);
			imgGreen37.gameObject.SetActive(false);
			imgGreen38.gameObject.SetActive(false);
			imgGreen39.gameObject.SetActive(false);
			imgGreen40.gameObject.SetActive(false);
			imgGreen41.gameObject.SetActive(false);
			imgGreen42.gameObject.SetActive(false);
			imgGreen43.gameObject.SetActive(false);
			imgGreen44.gameObject.SetActive(false);
			imgGreen45.gameObject.SetActive(false);
			imgGreen46.gameObject.SetActive(false);
			imgGreen47.gameObject.SetActive(false);
			rankeYou.gameObject.SetActive(true);
			taj.gameObject.SetActive(true);
			 
        }



		/// <summary>
		/// Retry entry point that reloads identity, hides the error and resets the rank panels.
		/// Unlike Update it leaves the four trophy groups as they are and does not touch isChoice,
		/// and it restarts the server exchange only while dailyLeague is set.
		/// </summary>
		public void ExitPanel()
		{
			// Hidden first; IsConnected or checkUser shows it again if the retry fails.
			NoInternet.gameObject.SetActive (false);
			StartCoroutine (IsConnected ());
			// Rereads the save so a changed user or id is used by the requests that follow.
			saveClass.gamesaver.LoadGameData ();
			Grid.User = saveClass.gamesaver.user;
			Grid.id = saveClass.gamesaver.id;

			//firstScreen
			//kingPanel
			gold.gameObject.SetActive (false);
			goldPanel.gameObject.SetActive (false);
			//queenPanel
			silver.gameObject.SetActive(false);
			silverPanel.gameObject.SetActive(false);
			//juckPanel
			boronz.gameObject.SetActive(false);
			BoronzPanel.gameObject.SetActive(false);
			// The imgGreen highlights are cleared here as well, because the next LoadCoroutine
			// pass only adds one.
			imgGreen1.gameObject.SetActive(false);
			imgGreen2.gameObject.SetActive(false);
			imgGreen3.gameObject.SetActive(false);
			imgGreen4.gameObject.SetActive(false);
			imgGreen5.gameObject.SetActive(false);
			imgGreen6.gameObject.SetActive(false);
			imgGreen7.gameObject.SetActive(false);
			imgGreen8.gameObject.SetActive(false);
			imgGreen9.gameObject.SetActive(false);
			imgGreen10.gameObject.SetActive(false);
			imgGreen11.gameObject.SetActive(false);
			imgGreen12.gameObject.SetActive(false);
			imgGreen13.gameObject.SetActive(false);
			imgGreen14.gameObject.SetActive(false);
			imgGreen15.gameObject.SetActive(false);
			imgGreen16.gameObject.SetActive(false);
			imgGreen17.gameObject.SetActive(false);
			imgGreen18.gameObject.SetActive(false);
			imgGreen19.gameObject.SetActive(false);
			imgGreen20.gameObject.SetActive(false);
			imgGreen21.gameObject.SetActive(false);
			imgGreen22.gameObject.SetActive(false);
			imgGreen23.gameObject.SetActive(false);
			imgGreen24.gameObject.SetActive(false);
			imgGreen25.gameObject.SetActive(false);
			imgGreen26.gameObject.SetActive(false);
			imgGreen27.gameObject.SetActive(false);
			imgGreen28.gameObject.SetActive(false);
			imgGreen29.gameObject.SetActive(false);
			imgGreen30.gameObject.SetActive(false);
			imgGreen31.gameObject.SetActive(false);
			imgGreen32.gameObject.SetActive(false);
			imgGreen33.gameObject.SetActive(false);
			imgGreen34.gameObject.SetActive(false);
			imgGreen35.gameObject.SetActive(false);
			imgGreen36.gameObject.SetActive(false);
			imgGreen37.gameObject.SetActive(false);
			imgGreen38.gameObject.SetActive(false);
			imgGreen39.gameObject.SetActive(false);
			imgGreen40.gameObject.SetActive(false);
			imgGreen41.gameObject.SetActive(false);
			imgGreen42.gameObject.SetActive(false);
			imgGreen43.gameObject.SetActive(false);
			imgGreen44.gameObject.SetActive(false);
			imgGreen45.gameObject.SetActive(false);
			imgGreen46.gameObject.SetActive(false);
			imgGreen47.gameObject.SetActive(false);
			rankeYou.gameObject.SetActive(true);
			taj.gameObject.SetActive(true);
			// Without the daily league selected, the retry only refreshes the probe and the
			// panels.
			if(rankingBtn.GetComponent<RankingBtn>().dailyLeague)
			{
				StartCoroutine (checkUser ());
			}
		}
		/// <summary>
		/// Probes connectivity by downloading a Google page and judges success only by whether any
		/// bytes arrived.
		/// </summary>
		IEnumerator IsConnected()
		{
			WWW www = new WWW ("https://www.google.com");
			// Suspends until the request completes or fails, so isDone is true on the lines below.
			yield return www;
			// The wait panel goes up whatever the result; on the failure branch it stays up until
			// another coroutine hides it.
			WaitPanel.gameObject.SetActive(true);
			// Any downloaded byte counts as online; the body itself is not read.
			if (www.isDone && www.bytesDownloaded > 0) {
				NoInternet.gameObject.SetActive (false);
				WaitPanel.gameObject.SetActive(true);
				// Keeps the wait panel visible for 1.5 s before hiding it, even though checkUser
				// may still be running.
				yield return new WaitForSeconds (1.5f);
				WaitPanel.gameObject.SetActive(false);
			}
			else if(www.isDone && www.bytesDownloaded==0)
			{
				// Waits one second before showing the no-internet panel.
				yield return new WaitForSeconds (1f);
				NoInternet.gameObject.SetActive (true);
			}
		}
		/// <summary>
		/// Checks whether the saved player exists on the server, then updates or inserts their
		/// score before loading the leaderboard.
		/// </summary>
		IEnumerator checkUser(){
			WWWForm form = new WWWForm();
			// Both fields come from Grid, so Grid.User and Grid.id must already be set by Awake or
			// ExitPanel.
			form.AddField ("user",Grid.User);
			form.AddField ("rand",Grid.id);
			WWW _www = new WWW ("http://203.0.113.10/league/check_user_DailyLeague.php",form);
			yield return _www;
			// Logs the raw body, which decides the branch below.
			print (_www.text);
			WaitPanel.gameObject.SetActive(true);
			// A null error means the request itself succeeded; the body is judged next.
			if (_www.error == null) {
				
				// Exact, case-sensitive match: a body of "yes", or "YES" with a trailing newline,
				// takes the insert path instead.
				if (_www.text.Equals("YES")) {
					// yield return StartCoroutine waits for UpdateUser to finish, so the new score
					// is sent before the lists are fetched.
					yield return StartCoroutine (UpdateUser ());
					yield return new WaitForSeconds (0.2f);
					// Started without waiting: LoadCoroutine2 and LoadCoroutine overlap, and the
					// 0.2 s pauses only stagger their starts.
					StartCoroutine (LoadCoroutine2 ());
					yield return new WaitForSeconds (0.2f);
					StartCoroutine (LoadCoroutine ());

				} else {
					
					// Any body other than "YES" inserts the player, then loads the same two views
					// as the update path.
					yield return StartCoroutine (insertUser ());
					yield return new WaitForSeconds (0.2f);
					StartCoroutine (LoadCoroutine2 ());
					yield return new WaitForSeconds (0.2f);
					StartCoroutine (LoadCoroutine ());
					 
				}
			} else {
				// On a request error nothing is loaded; the wait panel is replaced by the
				// no-internet panel so ExitPanel can retry.
				WaitPanel.gameObject.SetActive(false);
				NoInternet.gameObject.SetActive (true);
			}
		}
		//get usser
		private IEnumerator LoadCoroutine2()
		{




			// Fetches the player's own server entry and fills Rank11/score11 from it.
			WWWForm form = new WWWForm();
			form.AddField ("user",Grid.User);
			form.AddField ("rand",Grid.id);
			WWW _www = new WWW("http://203.0.113.10/league/ranking_user_DailyLeague.php",form);
			yield return _www;
			// Logs the raw JSON for the player's line.
			print ("json ranking user " + _www.text );

			// On a request error the player's line keeps its previous text.
			if (_www.error == null) {


				// Parses the body with LitJson; only element 0 is read, and a body that is not
				// JSON makes ToObject throw and ends this coroutine.
				JsonData item = JsonMapper.ToObject(_www.text);
				// An empty array leaves Rank11 and score11 unchanged.
				if (item.Count > 0)
				{


					// Joins the converted user name, a dot and the entry's id; an id of 7 gives
					// the name followed by ".7".
					Rank11.text =  Fa.faConvert(Grid.User) +"."+ item [0] ["id"];
					// The shown score is reloaded from the local save, not taken from the server
					// response.
					saveClass.gamesaver5.LoadGameData();
					score11.text = saveClass.gamesaver5.scoreOfLeagueLvl + "";
				}


			}
		}
		/// <summary>
		/// Registers the player on the server with their current league score.
		/// </summary>
		IEnumerator insertUser()
		{
			// Reloads both saves so the user and score sent are current; the request itself still
			// takes identity from Grid.
			saveClass.gamesaver.LoadGameData ();
			saveClass.gamesaver5.LoadGameData ();
			WWWForm form = new WWWForm();
			form.AddField ("user",Grid.User);
			form.AddField ("rand",Grid.id);
			// The taj field carries scoreOfLeagueLvl as an integer form value.
			form.AddField ("taj",saveClass.gamesaver5.scoreOfLeagueLvl);
			WWW _www = new WWW("http://203.0.113.10/league/insert_user_DailyLeague.php",form);
			// The response is not inspected; checkUser continues to the loads either way.
			yield return _www;
			print ("instert shod");
		}
		/// <summary>
		/// Same form as insertUser, sent to the update script for a player the server already
		/// knows.
		/// </summary>
		IEnumerator UpdateUser()
		{
			saveClass.gamesaver.LoadGameData ();
			saveClass.gamesaver5.LoadGameData ();
			WWWForm form = new WWWForm();
			form.AddField ("user",Grid.User);
			form.AddField ("rand",Grid.id);
			form.AddField ("taj",saveClass.gamesaver5.scoreOfLeagueLvl);
			WWW _www = new WWW("http://203.0.113.10/league/update_user_DailyLeague.php",form);
			yield return _www;
			// Logs the server reply; its content does not affect the following steps.
			print (_www.text);
		}
        /// <summary>
        /// Fetches the full sorted list, fills up to 50 rows, then finds the player in it and
        /// lights their trophy or green row.
        /// </summary>
        private IEnumerator LoadCoroutine()
        {



			// One slot per row for the entry's RandomCode, all starting empty.
			string[] rands = new string[51];
			for (int i = 0; i < 51; i++) {
				rands[i]=string.Empty;
			}
			// Plain GET with no form, so the list is the same for every player.
			WWW _www = new WWW("http://203.0.113.10/league/sort_in_data_DailyLeague.php");
            yield return _www;
			print (_www.text);
			// The wait panel comes down as soon as the response completes, successful or not.
			if (_www.isDone) {
				WaitPanel.gameObject.SetActive (false);
			}

			// An empty body is treated as no connection even when error is null.
			if (_www.text.Equals (string.Empty)) {
				NoInternet.gameObject.SetActive (true);
			}
            if (_www.error == null)
            {
                // The body is expected to be a JSON array already ordered by the server.
                JsonData item = JsonMapper.ToObject(_www.text);
                // Each block fills one row only when the array is long enough; with three entries
                // Rank1..Rank3 are updated and Rank4..Rank50 keep their previous text.
                if (item.Count > 0) //Rank1
                {
					// Reads the user, taj and RandomCode fields of the element; the name is
					// converted before display, the score shown as-is.
					Rank1.text = Fa.faConvert(item[0]["user"].ToString());score1.text = item[0]["taj"].ToString();rands[0]=item[0]["RandomCode"].ToString();

                }
                if (item.Count > 1) //Rank2
                {
					Rank2.text = Fa.faConvert(item[1]["user"].ToString());score2.text = item[1]["taj"].ToString();rands[1]=item[1]["RandomCode"].ToString();

                }
                if (item.Count > 2) //Rank3
                {
					Rank3.text = Fa.faConvert(item[2]["user"].ToString());score3.text = item[2]["taj"].ToString();rands[2]=item[2]["RandomCode"].ToString();

                }
                if (item.Count > 3) //Rank4
                {
					Rank4.text = Fa.faConvert(item[3]["user"].ToString());score4.text = item[3]["taj"].ToString();rands[3]=item[3]["RandomCode"].ToString();

                }
                if (item.Count > 4) //Rank5
                {
					Rank5.text = Fa.faConvert(item[4]["user"].ToString());score5.text = item[4]["taj"].ToString();rands[4]=item[4]["RandomCode"].ToString();

                }
                if (item.Count > 5) //Rank6
                {
					Rank6.text = Fa.faConvert(item[5]["user"].ToString());score6.text = item[5]["taj"].ToString();rands[5]=item[5]["RandomCode"].ToString();

                }
                if (item.Count > 6) //Rank7
                {
					Rank7.text = Fa.faConvert(item[6]["user"].ToString());score7.text = item[6]["taj"].ToString();rands[6]=item[6]["RandomCode"].ToString();

                }
                if (item.Count > 7) //Rank8
                {
					Rank8.text = Fa.faConvert(item[7]["user"].ToString());score8.text = item[7]["taj"].ToString();rands[7]=item[7]["RandomCode"].ToString();

                }
                if (item.Count > 8) //Rank9
                {
					Rank9.text = Fa.faConvert(item[8]["user"].ToString());score9.text = item[8]["taj"].ToString();rands[8]=item[8]["RandomCode"].ToString();

                }
                if (item.Count > 9) //Rank10
                {
					Rank10.text = Fa.faConvert(item[9]["user"].ToString());score10.text = item[9]["taj"].ToString();rands[9]=item[9]["RandomCode"].ToString();

                }
                if (item.Count > 10) //Rank11
                {
					// Row 11 goes to Rank111/score111, since Rank11/score11 show the player's own
					// line.
					Rank111.text = Fa.faConvert(item[10]["user"].ToString());score111.text = item[10]["taj"].ToString();rands[10]=item[10]["RandomCode"].ToString();

                }
                if (item.Count > 11) //Rank12
                {
					Rank12.text = Fa.faConvert(item[11]["user"].ToString());score12.text = item[11]["taj"].ToString();rands[11]=item[11]["RandomCode"].ToString();

                }
                if (item.Count > 12) //Rank13
                {
					Rank13.text = Fa.faConvert(item[12]["user"].ToString());score13.text = item[12]["taj"].ToString();rands[12]=item[12]["RandomCode"].ToString();

                }
                if (item.Count > 13) //Rank14
                {
					Rank14.text = Fa.faConvert(item[13]["user"].ToString());score14.text = item[13]["taj"].ToString();rands[13]=item[13]["RandomCode"].ToString();

                }
                if (item.Count > 14) //Rank15
                {
					Rank15.text = Fa.faConvert(item[14]["user"].ToString());score15.text = item[14]["taj"].ToString();rands[14]=item[14]["RandomCode"].ToString();

                }
                if (item.Count > 15) //Rank16
                {
					Rank16.text = Fa.faConvert(item[15]["user"].ToString());score16.text = item[15]["taj"].ToString();rands[15]=item[15]["RandomCode"].ToString();

                }
                if (item.Count > 16) //Rank17
                {
					Rank17.text = Fa.faConvert(item[16]["user"].ToString());score17.text = item[16]["taj"].ToString();rands[16]=item[16]["RandomCode"].ToString();

                }
                if (item.Count > 17) //Rank18
                {
					Rank18.text =Fa.faConvert(item[17]["user"].ToString());score18.text = item[17]["taj"].ToString();rands[17]=item[17]["RandomCode"].ToString();

                }
                if (item.Count > 18) //Rank19
                {
					Rank19.text = Fa.faConvert(item[18]["user"].ToString());score19.text = item[18]["taj"].ToString();rands[18]=item[18]["RandomCode"].ToString();

                }
                if (item.Count > 19) //Rank20
                {
					Rank20.text =Fa.faConvert( item[19]["user"].ToString());score20.text = item[19]["taj"].ToString();rands[19]=item[19]["RandomCode"].ToString();

                }
                if (item.Count > 20) //Rank21
                {
					Rank21.text = Fa.faConvert(item[20]["user"].ToString());score21.text = item[20]["taj"].ToString();rands[20]=item[20]["RandomCode"].ToString();

                }
                if (item.Count > 21) //Rank22
                {
					Rank22.text = Fa.faConvert(item[21]["user"].ToString());score22.text = item[21]["taj"].ToString();rands[21]=item[21]["RandomCode"].ToString();

                }
                if (item.Count > 22) //Rank23
                {
					Rank23.text = Fa.faConvert(item[22]["user"].ToString());score23.text = item[22]["taj"].ToString();rands[22]=item[22]["RandomCode"].ToString();

                }
                if (item.Count > 23) //Rank24
                {
					Rank24.text =Fa.faConvert( item[23]["user"].ToString());score24.text = item[23]["taj"].ToString();rands[23]=item[23]["RandomCode"].ToString();

                }
                if (item.Count > 24) //Rank25
                {
					Rank25.text = Fa.faConvert(item[24]["user"].ToString());score25.text = item[24]["taj"].ToString();rands[24]=item[24]["RandomCode"].ToString();

                }
                if (item.Count > 25) //Rank26
                {
					Rank26.text = Fa.faConvert(item[25]["user"].ToString());score26.text = item[25]["taj"].ToString();rands[25]=item[25]["RandomCode"].ToString();

                }
                if (item.Count > 26) //Rank27
                {
					Rank27.text = Fa.faConvert(item[26]["user"].ToString());score27.text = item[26]["taj"].ToString();rands[26]=item[26]["RandomCode"].ToString();

                }
                if (item.Count > 27) //Rank28
                {
					Rank28.text = Fa.faConvert(item[27]["user"].ToString());score28.text = item[27]["taj"].ToString();rands[27]=item[27]["RandomCode"].ToString();

                }
                if (item.Count > 28) //Rank29
                {
					Rank29.text = Fa.faConvert(item[28]["user"].ToString());score29.text = item[28]["taj"].ToString();rands[28]=item[28]["RandomCode"].ToString();

                }
                if (item.Count > 29) //Rank30
                {
					Rank30.text = Fa.faConvert(item[29]["user"].ToString());score30.text = item[29]["taj"].ToString();rands[29]=item[29]["RandomCode"].ToString();

                }
                if (item.Count > 30) //Rank31
                {
					Rank31.text =Fa.faConvert( item[30]["user"].ToString());score31.text = item[30]["taj"].ToString();rands[30]=item[30]["RandomCode"].ToString();

                }
                if (item.Count > 31) //Rank32
                {
					Rank32.text = Fa.faConvert(item[31]["user"].ToString());score32.text = item[31]["taj"].ToString();rands[31]=item[31]["RandomCode"].ToString();

                }
                if (item.Count > 32) //Rank33
                {
					Rank33.text = Fa.faConvert(item[32]["user"].ToString());score33.text = item[32]["taj"].ToString();rands[32]=item[32]["RandomCode"].ToString();

                }
                if (item.Count > 33) //Rank34
                {
					Rank34.text = Fa.faConvert(item[33]["user"].ToString());score34.text = item[33]["taj"].ToString();rands[33]=item[33]["RandomCode"].ToString();

                }
                if (item.Count > 34) //Rank35
                {
					Rank35.text = Fa.faConvert(item[34]["user"].ToString());score35.text = item[34]["taj"].ToString();rands[34]=item[34]["RandomCode"].ToString();

                }
                if (item.Count > 35) //Rank36
                {
					Rank36.text = Fa.faConvert(item[35]["user"].ToString());score36.text = item[35]["taj"].ToString();rands[35]=item[35]["RandomCode"].ToString();

                }
                if (item.Count > 36) //Rank37
                {
					Rank37.text = Fa.faConvert(item[36]["user"].ToString());score37.text = item[36]["taj"].ToString();rands[36]=item[36]["RandomCode"].ToString();

                }
                if (item.Count > 37) //Rank38
                {
					Rank38.text = Fa.faConvert(item[37]["user"].ToString());score38.text = item[37]["taj"].ToString();rands[37]=item[37]["RandomCode"].ToString();

                }
                if (item.Count > 38) //Rank39
                {
					Rank39.text = Fa.faConvert(item[38]["user"].ToString());score39.text = item[38]["taj"].ToString();rands[38]=item[38]["RandomCode"].ToString();

                }
                if (item.Count > 39) //Rank40
                {
					Rank40.text = Fa.faConvert(item[39]["user"].ToString());score40.text = item[39]["taj"].ToString();rands[39]=item[39]["RandomCode"].ToString();

                }
                if (item.Count > 40) //Rank41
                {
					Rank41.text = Fa.faConvert(item[40]["user"].ToString());score41.text = item[40]["taj"].ToString();rands[40]=item[40]["RandomCode"].ToString();

                }
                if (item.Count > 41) //Rank42
                {
					Rank42.text = Fa.faConvert(item[41]["user"].ToString());score42.text = item[41]["taj"].ToString();rands[41]=item[41]["RandomCode"].ToString();

                }
                if (item.Count > 42) //Rank43
                {
					Rank43.text = Fa.faConvert(item[42]["user"].ToString());score43.text = item[42]["taj"].ToString();rands[42]=item[42]["RandomCode"].ToString();

                }
                if (item.Count > 43) //Rank44
                {
					Rank44.text = Fa.faConvert(item[43]["user"].ToString());score44.text = item[43]["taj"].ToString();rands[43]=item[43]["RandomCode"].ToString();

                }
                if (item.Count > 44) //Rank45
                {
					Rank45.text = Fa.faConvert(item[44]["user"].ToString());score45.text = item[44]["taj"].ToString();rands[44]=item[44]["RandomCode"].ToString();

                }
                if (item.Count > 45) //Rank46
                {
					Rank46.text =Fa.faConvert( item[45]["user"].ToString());score46.text = item[45]["taj"].ToString();rands[45]=item[45]["RandomCode"].ToString();

                }
                if (item.Count > 46) //Rank47
                {
					Rank47.text = Fa.faConvert(item[46]["user"].ToString());score47.text = item[46]["taj"].ToString();rands[46]=item[46]["RandomCode"].ToString();

                }
                if (item.Count > 47) //Rank48
                {
					Rank48.text = Fa.faConvert(item[47]["user"].ToString());score48.text = item[47]["taj"].ToString();rands[47]=item[47]["RandomCode"].ToString();

                }
                if (item.Count > 48) //Rank49
                {
					Rank49.text = Fa.faConvert(item[48]["user"].ToString()); ;score49.text = item[48]["taj"].ToString();rands[48]=item[48]["RandomCode"].ToString();

                }
                if (item.Count > 49) //Rank50
                {
					// Last displayed row; entries past index 49 are not shown but still take part
					// in the search below.
					Rank50.text = Fa.faConvert(item[49]["user"].ToString());score50.text = item[49]["taj"].ToString();rands[49]=item[49]["RandomCode"].ToString();

                }

				// Reloads the save so the player is matched against the stored identity rather
				// than Grid.
				saveClass.gamesaver.LoadGameData ();
				// Stays -1 unless an entry matches; the loop stops at the first match.
				int thisRank = -1;
				for (int i = 0; i < item.Count; i++) {
					// Both the user name and RandomCode must equal the saved user and id, so
					// another player with the same name is not matched.
					if (item[i]["user"].ToString().Equals(saveClass.gamesaver.user) && item[i]["RandomCode"].ToString().Equals(saveClass.gamesaver.id)) {
						thisRank = i;
						break;
					}
				}

				// Player not in the list: nothing is highlighted and the trophies keep their reset
				// state.
				if (thisRank == -1) {
					yield break;
				}

				// The rank is the entry's id field, not its index in the array; concatenating with
				// "" turns the JsonData into text, and int.Parse throws on a non-integer, ending
				// the coroutine.
				if( int.Parse( item[thisRank] ["id"]+"" ) ==1 ){
					first =true;
					// The flag is set regardless, but the trophy is swapped in only while the
					// saved dailyLeague flag is false.
					if(!saveClass.gamesaver6.dailyLeague)
					{
						dailyLeagueFirst.gameObject.SetActive(true);
						dailyLeagueFirst1.gameObject.SetActive(false);
					}
				}
				// Rank 2 follows the same rule with the second-place pair.
				if( int.Parse( item[thisRank] ["id"]+"" ) ==2 ){
					secoend =true;
					if(!saveClass.gamesaver6.dailyLeague)
					{
						dailyLeagueSecond.gameObject.SetActive(true);
						dailyLeagueSecond1.gameObject.SetActive(false);
					}
				}
				// Rank 3 follows the same rule with the third-place pair.
				if( int.Parse( item[thisRank] ["id"]+"" ) ==3 ){
					third =true;
					if(!saveClass.gamesaver6.dailyLeague)
					{
						dailyLeagueThird.gameObject.SetActive(true);
						dailyLeagueThird1.gameObject.SetActive(false);
					}
				}

				// From rank 4 on, a green row marker is lit instead of a trophy: imgGreen index =
				// rank - 3.
				if( int.Parse( item[thisRank] ["id"]+"" ) ==4 ){
					imgGreen1.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==5 ){
					imgGreen2.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==6 ){
					imgGreen3.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==7 ){
					imgGreen4.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==8 ){
					imgGreen5.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==9 ){
					imgGreen6.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==10 ){
					imgGreen7.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==11 ){
					imgGreen8.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==12 ){
					imgGreen9.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==13 ){
					imgGreen10.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==14 ){
					imgGreen11.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==15 ){
					imgGreen12.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==16 ){
					imgGreen13.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==17 ){
					imgGreen14.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==18 ){
					imgGreen15.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==19 ){
					imgGreen16.SetActive(true);
				}
				// Rank 20 lights imgGreen17, following rank - 3.
				if( int.Parse( item[thisRank] ["id"]+"" ) ==20 ){
					imgGreen17.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==21 ){
					imgGreen18.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==22 ){
					imgGreen19.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==23 ){
					imgGreen20.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==24 ){
					imgGreen21.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==25 ){
					imgGreen22.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==26 ){
					imgGreen23.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==27 ){
					imgGreen24.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==28 ){
					imgGreen25.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==29 ){
					imgGreen26.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==30 ){
					imgGreen27.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==31 ){
					imgGreen28.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==32 ){
					imgGreen29.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==33 ){
					imgGreen30.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==34 ){
					imgGreen31.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==35 ){
					imgGreen32.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==36 ){
					imgGreen33.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==37 ){
					imgGreen34.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==38 ){
					imgGreen35.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==39 ){
					imgGreen36.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==40 ){
					imgGreen37.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==41 ){
					imgGreen38.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==42 ){
					imgGreen39.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==43 ){
					imgGreen40.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==44 ){
					imgGreen41.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==45 ){
					imgGreen42.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==46 ){
					imgGreen43.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==47 ){
					imgGreen44.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==48 ){
					imgGreen45.SetActive(true);
				}
				if( int.Parse( item[thisRank] ["id"]+"" ) ==49 ){
					imgGreen46.SetActive(true);
				}
				// Rank 50 lights imgGreen47; a rank below 1 or above 50 matches no branch and
				// lights nothing.
				if( int.Parse( item[thisRank] ["id"]+"" ) ==50 ){
					imgGreen47.SetActive(true);
				}
				

            }
        }
    }
