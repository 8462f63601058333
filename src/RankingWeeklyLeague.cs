/*
 * Shows a weekly league leaderboard. When the ranking button's weekly-league mode is on, Update
 * runs once to reset the trophy, medal and highlight objects and to start the network coroutines.
 * checkUser posts the player's name and code, taken from the static Grid fields, to the server and
 * then inserts or updates the player's score. It then starts LoadCoroutine2, which fills the
 * player's own row, and LoadCoroutine, which fills up to fifty leaderboard rows and lights the
 * object for the player's rank. IsConnected runs alongside these calls. It and checkUser both
 * switch the shared WaitPanel and NoInternet objects.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using LitJson;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using System;

/// <summary>
/// Every public field is a scene reference or flag set in the Inspector, except rankingBtn, which
/// Awake looks up by name. The coroutines below read and write these fields directly, so renaming
/// or removing one breaks the matching SetActive or text call.
/// </summary>
public class RankingWeeklyLeague : MonoBehaviour
{

    /// <summary>
    /// The save holder. Its gamesaver supplies the player name and code, gamesaver5 the weekly
    /// league score and gamesaver6 the weeklyLeague flag. Each is reloaded with LoadGameData before
    /// it is read.
    /// </summary>
    public onone saveClass;
    /// <summary>
    /// Daily ranking trophies for places one to three. This class only hides them, in the one-time
    /// setup inside Update.
    /// </summary>
    public GameObject rankingDailyFirst;
    public GameObject rankingDailySecond;
    public GameObject rankingDailyThird;

    /// <summary>
    /// Weekly ranking trophies. As with the daily ones, the setup in Update hides them and nothing
    /// here shows them again.
    /// </summary>
    public GameObject weeklyRankingFirst;
    public GameObject weeklyRankingSecond;
    public GameObject weeklyRankingThird;

    /// <summary>
    /// Weekly league trophies for places one to three. Update hides these and shows the matching
    /// "1" objects. LoadCoroutine swaps a pair back when the player holds that place and
    /// gamesaver6.weeklyLeague is false.
    /// </summary>
    public GameObject weeklyLeagueFirst;
    public GameObject weeklyLeagueSecond;
    public GameObject weeklyLeagueThird;

    /// <summary>
    /// Daily league trophies. They are hidden with the other non-weekly sets so that only weekly
    /// league objects remain visible.
    /// </summary>
    public GameObject dailyLeagueFirst;
    public GameObject dailyLeagueSecond;
    public GameObject dailyLeagueThird;

    /// <summary>
    /// Second variants of the daily ranking trophies. They are hidden alongside their counterparts
    /// above.
    /// </summary>
    public GameObject rankingDailyFirst1;
    public GameObject rankingDailySecond1;
    public GameObject rankingDailyThird1;

    public GameObject weeklyRankingFirst1;
    public GameObject weeklyRankingSecond1;
    public GameObject weeklyRankingThird1;

    /// <summary>
    /// The variant that Update makes visible for each of the three weekly league places.
    /// LoadCoroutine hides one of them only in the swap case.
    /// </summary>
    public GameObject weeklyLeagueFirst1;
    public GameObject weeklyLeagueSecond1;
    public GameObject weeklyLeagueThird1;

    public GameObject dailyLeagueFirst1;
    public GameObject dailyLeagueSecond1;
    public GameObject dailyLeagueThird1;

    /// <summary>
    /// Set to true by LoadCoroutine when the player's row has id 1, 2 or 3. This class never sets
    /// them back to false, so a value stays true after a later load gives a different rank.
    /// </summary>
    public bool first = false;
    public bool secoend = false;
    public bool third = false;





    /// <summary>
    /// Waiting label and the panel shown while requests run. IsConnected, checkUser and
    /// LoadCoroutine all switch WaitPanel, so whichever finishes last decides whether it stays up.
    /// </summary>
    public Text Wait;
    public GameObject WaitPanel;

    /// <summary>
    /// Panel shown when a request fails or returns nothing, with its label texts. ExitPanel hides
    /// it and starts the requests again.
    /// </summary>
    public GameObject NoInternet;
    public Text khatar;
    public Text Darkhast1;
    public Text retry;

    /// <summary>
    /// Medal objects and their panels. Both Update and ExitPanel hide all six, and nothing in this
    /// class shows them.
    /// </summary>
    public GameObject gold;
    public GameObject goldPanel;
    public GameObject silver;
    public GameObject silverPanel;
    public GameObject boronz;
    public GameObject BoronzPanel;
    /// <summary>
    /// Shown together with rankeYou whenever Update or ExitPanel resets the view.
    /// </summary>
    public GameObject taj;
    public GameObject GreenPanel;

    /// <summary>
    /// Name and score labels for leaderboard rows. LoadCoroutine writes JSON row i into Rank(i+1)
    /// and score(i+1), so row 0 goes to Rank1 and row 49 to Rank50.
    /// </summary>
    public Text Rank1, Rank2, Rank3;
    public Text score1, score2, score3;

    public Text Rank4, Rank5, Rank6;
    public Text score4, score5, score6;

    public Text Rank7, Rank8, Rank9;
    public Text score7, score8, score9;

    /// <summary>
    /// The eleventh leaderboard row uses Rank111 and score111, not Rank11, because Rank11 and
    /// score11 hold the player's own entry.
    /// </summary>
    public Text Rank10, Rank111, Rank12;
    public Text score10, score111, score12;

    public Text Rank13, Rank14, Rank15;
    public Text score13, score14, score15;

    public Text Rank16, Rank17, Rank18;
    public Text score16, score17, score18;

    public Text Rank19, Rank20, Rank21;
    public Text score19, score20, score21;

    public Text Rank22, Rank23, Rank24;
    public Text score22, score23, score24;

    public Text Rank25, Rank26, Rank27;
    public Text score25, score26, score27;

    public Text Rank28, Rank29, Rank30;
    public Text score28, score29, score30;

    public Text Rank31, Rank32, Rank33;
    public Text score31, score32, score33;

    public Text Rank34, Rank35, Rank36;
    public Text score34, score35, score36;

    public Text Rank37, Rank38, Rank39;
    public Text score37, score38, score39;

    public Text Rank40, Rank41, Rank42;
    public Text score40, score41, score42;

    public Text Rank43, Rank44, Rank45;
    public Text score43, score44, score45;

    /// <summary>
    /// The last five rows. Rank50 is the last row LoadCoroutine fills, so a response with more than
    /// fifty entries shows only the first fifty.
    /// </summary>
    public Text Rank46, Rank47, Rank48, Rank49, Rank50;
    public Text score46, score47, score48, score49, score50;



    /// <summary>
    /// Text of the back control. Awake sets it, together with the other labels.
    /// </summary>
    public Text Back;

    /// <summary>
    /// Highlights for ranks 4 to 50. LoadCoroutine activates imgGreen(n−3) for the player's id n:
    /// id 4 lights imgGreen1 and id 50 lights imgGreen47. Ranks 1–3 use the trophy objects instead.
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
    /// Shown during every reset, along with taj.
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
    /// The player's own row. LoadCoroutine2 fills the name label from the server, while the score
    /// comes from the local gamesaver5 data.
    /// </summary>
    public Text Rank11, score11;

    /// <summary>
    /// Assigned in Awake with GameObject.Find. Update and ExitPanel read its RankingBtn component
    /// to decide whether weekly league mode is active.
    /// </summary>
    public GameObject rankingBtn;
    /// <summary>
    /// Gates the one-time setup in Update. It starts true, and the setup sets it to false, and no
    /// method in this class sets it back.
    /// </summary>
    public bool isChoice = true;


    /// <summary>
    /// Runs every frame, but does work only on the first frame where weekly league mode is on. It
    /// starts the connection check and the server sequence, loads gamesaver6 so that LoadCoroutine
    /// can read its flag, and resets every trophy, medal and highlight object to a known state
    /// before the leaderboard fills in.
    /// </summary>
    void Update()
    {
        // GetComponent is called every frame. If Awake did not find the object, this throws each
        // frame.
        if (rankingBtn.GetComponent<RankingBtn>().weeklyLeague == true)
        {
            // Without this guard, every frame would start new coroutine pairs and repeat the
            // reset.
            if (isChoice)
            {
                print("update");
                // The two coroutines run concurrently and are not awaited. checkUser uses
                // Grid.User and Grid.id, which Awake has already set, since Awake runs before the
                // first Update.
                StartCoroutine(IsConnected());
				StartCoroutine(checkUser());
                // gamesaver6 is loaded here, before LoadCoroutine runs, because LoadCoroutine
                // reads gamesaver6.weeklyLeague without reloading it.
                saveClass.gamesaver6.LoadGameData();
                {

                   
                   

                    {

                        // Medals are hidden here and again in ExitPanel. Neither path shows them.
                        gold.gameObject.SetActive(false);
                        goldPanel.gameObject.SetActive(false);
                        silver.gameObject.SetActive(false);
                        silverPanel.gameObject.SetActive(false);
                        boronz.gameObject.SetActive(false);
                        BoronzPanel.gameObject.SetActive(false);


                   
                        // All daily and weekly ranking trophies, and the daily league trophies,
                        // are hidden so that only the weekly league set can be visible.
                        rankingDailyFirst.gameObject.SetActive(false);
                        rankingDailyFirst1.gameObject.SetActive(false);
                        rankingDailySecond.gameObject.SetActive(false);
                        rankingDailySecond1.gameObject.SetActive(false);
                        rankingDailyThird.gameObject.SetActive(false);
                        rankingDailyThird1.gameObject.SetActive(false);

                        dailyLeagueFirst.gameObject.SetActive(false);
                        dailyLeagueFirst1.gameObject.SetActive(false);
                        dailyLeagueSecond.gameObject.SetActive(false);
                        dailyLeagueSecond1.gameObject.SetActive(false);
                        dailyLeagueThird.gameObject.SetActive(false);
                        dailyLeagueThird1.gameObject.SetActive(false);

                        // For each weekly league place, the first object is hidden and its "1"
                        // variant shown. LoadCoroutine later swaps one pair back when the player's
                        // rank matches and the saved flag is false.
                        weeklyLeagueFirst.gameObject.SetActive(false);
                        weeklyLeagueFirst1.gameObject.SetActive(true);
                        weeklyLeagueSecond.gameObject.SetActive(false);
                        weeklyLeagueSecond1.gameObject.SetActive(true);
                        weeklyLeagueThird.gameObject.SetActive(false);
                        weeklyLeagueThird1.gameObject.SetActive(true);

                        weeklyRankingFirst.gameObject.SetActive(false);
                        weeklyRankingFirst1.gameObject.SetActive(false);
                        weeklyRankingSecond.gameObject.SetActive(false);
                        weeklyRankingSecond1.gameObject.SetActive(false);
                        weeklyRankingThird.gameObject.SetActive(false);
                        weeklyRankingThird1.gameObject.SetActive(false);

                        // All 47 rank highlights are cleared so that at most one, set later by
                        // LoadCoroutine, is lit for the current result.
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
                        // Shown at the end of the reset, whatever the player's rank.
                        rankeYou.gameObject.SetActive(true);
                        taj.gameObject.SetActive(true);

                        // Cleared after the coroutines have started, so later frames skip this
                        // whole block.
                        isChoice = false;
                    }
                }
            }
            
        }
    }

    /// <summary>
    /// Runs before the first Update. It finds the ranking button object, keeps the screen awake,
    /// fills the fixed label texts, starts a connection check and copies the saved player name and
    /// code into Grid, where checkUser and the other coroutines read them.
    /// </summary>
    void Awake()
    {
        
		// The lookup uses the exact name in the scene. A renamed object leaves rankingBtn null,
		// and Update then fails.
		rankingBtn = GameObject.Find("GameObjectRankingBtn");

		// Keeps the device screen from dimming while this component exists.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;

		{
			{


				// Each fixed label is passed through Fa.faConvert before it is assigned.
				khatar.text = Fa.faConvert("خطا!");
				Darkhast1.text = Fa.faConvert("اینترنتت به مشکل خورده");
				retry.text = Fa.faConvert("تلاش مجدد");



				Back.text = Fa.faConvert("بازگشت");
				Wait.text = Fa.faConvert("لطفا منتظر بمانید...");



                // Only shows WaitPanel or NoInternet. Nothing here waits for it, and the
                // leaderboard requests start only from Update or ExitPanel.
                StartCoroutine(IsConnected());
                {
                    // gamesaver must be loaded before its user and id are copied. Otherwise Grid
                    // would get whatever values the saver held before loading.
                    saveClass.gamesaver.LoadGameData();
                    Grid.User = saveClass.gamesaver.user;
                    Grid.id = saveClass.gamesaver.id;
                }

            }
        }

    }

    /// <summary>
    /// Public entry point that hides the NoInternet panel and repeats the work of Awake and Update.
    /// It reloads the player identity, hides the medals and highlights, shows rankeYou and taj,
    /// and, in weekly league mode, starts checkUser again. The trophy objects and isChoice are left
    /// unchanged.
    /// </summary>
    public void ExitPanel()
    {

        // The panel is hidden first. If the new connection check or checkUser fails, they show it
        // again.
        NoInternet.gameObject.SetActive(false);
        StartCoroutine(IsConnected());
        {
            // Grid is refreshed from the save before checkUser starts, so a changed saved name or
            // code is what gets posted.
            saveClass.gamesaver.LoadGameData();
            Grid.User = saveClass.gamesaver.user;
            Grid.id = saveClass.gamesaver.id;

            gold.gameObject.SetActive(false);
            goldPanel.gameObject.SetActive(false);
            silver.gameObject.SetActive(false);
            silverPanel.gameObject.SetActive(false);
            boronz.gameObject.SetActive(false);
            BoronzPanel.gameObject.SetActive(false);

            // Clears any previous rank highlight so that the coming LoadCoroutine result is the
            // only one lit.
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

            // Checked again because the mode may have changed since the setup in Update. Outside
            // weekly league mode, only the connection check runs.
            if (rankingBtn.GetComponent<RankingBtn>().weeklyLeague == true)
                StartCoroutine(checkUser());

        }
    }


	/// <summary>
	/// Fetches a public web page to test connectivity. After the request finishes it shows
	/// WaitPanel. When bytes arrived, it hides NoInternet and keeps the wait panel for 1.5 seconds.
	/// When zero bytes arrived, it waits one second and shows NoInternet, and the wait panel stays
	/// up.
	/// </summary>
	IEnumerator IsConnected()
	{
		// The legacy WWW class starts the request here. The yield below resumes the coroutine once
		// it has finished.
		WWW www = new WWW ("https://www.google.com");
		yield return www;

		// WaitPanel is turned on after the request returns, not before. It stays on in the failure
		// branch until checkUser or LoadCoroutine hides it.
		WaitPanel.gameObject.SetActive (true);

		// bytesDownloaded > 0 is the success test. The body is never read, so any content counts
		// as connected.
		if (www.isDone && www.bytesDownloaded > 0) {

			NoInternet.gameObject.SetActive (false);

			WaitPanel.gameObject.SetActive (true);
			yield return new WaitForSeconds (1.5f);
			WaitPanel.gameObject.SetActive (false);



		} else if (www.isDone && www.bytesDownloaded == 0) {
			// After the one-second pause, the no-internet panel is shown. WaitPanel is not hidden
			// on this path.
			yield return new WaitForSeconds (1f);
			NoInternet.gameObject.SetActive (true);
		}
	}

    /// <summary>
    /// Registers or refreshes the player on the server and then loads the leaderboard. The server
    /// answers "YES" when the user exists. That leads to UpdateUser and any other successful answer
    /// to insertUser. Either coroutine is awaited, and then LoadCoroutine2 and LoadCoroutine are
    /// started 0.2 seconds apart without waiting for either. On a request error it hides WaitPanel,
    /// shows NoInternet and stops.
    /// </summary>
    IEnumerator checkUser()
    {
        
        WWWForm form = new WWWForm ();
        // The post fields are "user" and "rand", from Grid. Awake or ExitPanel must have run
        // first, or empty or old values are sent.
        form.AddField("user", Grid.User);
		form.AddField("rand", Grid.id);
        WWW _www = new WWW("http://203.0.113.10/moshtary/MrMokh/check_user_WeeklyLeague.php",form);

        // The response body is printed once the request finishes, and the branch below depends on
        // it.
        yield return _www;

        print(_www.text);

        // The panel is shown before the branch. The success path hides it in LoadCoroutine, and
        // the error path hides it just below.
        WaitPanel.gameObject.SetActive (true);

        // A null error means the HTTP request succeeded. It says nothing about the body, which is
        // compared next.
        if (_www.error == null)
        {

            {


                
                // The comparison is exact and case-sensitive. "yes", or "YES" with a trailing
                // newline, takes the insert branch.
                if (_www.text.Equals("YES"))
                {
                    // Awaiting the update means the score stored on the server is changed before
                    // the leaderboard is requested, so the player's new score can appear in the
                    // sorted list.
                    yield return StartCoroutine(UpdateUser());

                    yield return new WaitForSeconds(0.2f);

                    // Not awaited. LoadCoroutine2 fills the player's own row while the 0.2-second
                    // wait and LoadCoroutine go ahead.
                    StartCoroutine(LoadCoroutine2());

                    yield return new WaitForSeconds(0.2f);

                    // Started last and not awaited. checkUser ends here while this request is
                    // still running.
                    StartCoroutine(LoadCoroutine());
                }
                else
                {
                    // New users are inserted and awaited before the list is loaded, so the sorted
                    // list can include them.
                    yield return StartCoroutine(insertUser());

                    yield return new WaitForSeconds(0.2f);

                    StartCoroutine(LoadCoroutine2());
                    yield return new WaitForSeconds(0.2f);

                    StartCoroutine(LoadCoroutine());
                }

            }
        }
        else
        {
            // Only on a request error. A body other than "YES" never reaches this branch.
            WaitPanel.gameObject.SetActive (false);
            NoInternet.gameObject.SetActive (true);
        }
    }

    /// <summary>
    /// Asks the server for the player's own ranking entry. From the first JSON element it builds
    /// the Rank11 label as the converted name, a dot and that element's "id". For example, an id of
    /// 7 gives the converted name followed by ".7". The score11 label comes from the local
    /// gamesaver5 score, not from the server. On an error or an empty array, both labels are left
    /// unchanged.
    /// </summary>
    IEnumerator LoadCoroutine2()
    {

        WWWForm form2 = new WWWForm();

        // The same user and rand pair as checkUser, so the server can find this player's row.
        form2.AddField("user", Grid.User);
		form2.AddField("rand", Grid.id);
		WWW _www2 = new WWW("http://203.0.113.10/moshtary/MrMokh/ranking_user_WeeklyLeague.php",form2);
		yield return _www2;

		print ("json ranking user " + _www2.text);
        if (_www2.error == null)
        {

            // JsonMapper.ToObject throws on a body that is not valid JSON. That ends this
            // coroutine, and the labels keep their old text.
            JsonData _json2 = JsonMapper.ToObject(_www2.text);

            // Only element 0 is used. Later elements are ignored.
            if (_json2.Count > 0)
            {
                // Grid.User is converted, but the id is appended as it is, so the rank number
                // after the dot is not converted.
                Rank11.text = Fa.faConvert(Grid.User) + "." + _json2[0]["id"];
                // gamesaver5 is reloaded so the label shows the latest saved weekly league score.
                saveClass.gamesaver5.LoadGameData();
                score11.text = saveClass.gamesaver5.scoreWeeklyOfLeagueLvl + "";
            }
        }
    }


    /// <summary>
    /// Posts user, rand and the local weekly league score ("taj") to the insert script. The
    /// response is not checked, so checkUser continues to load the leaderboard whether or not the
    /// insert succeeded.
    /// </summary>
    IEnumerator insertUser()
    {
        // Both savers are reloaded. Only gamesaver5 feeds a field here, because the posted user
        // and rand come from Grid, not from gamesaver.
        saveClass.gamesaver.LoadGameData();
        saveClass.gamesaver5.LoadGameData();
        WWWForm form2 = new WWWForm();

        form2.AddField("user", Grid.User);
		form2.AddField("rand", Grid.id);
		// The score sent is whatever gamesaver5 holds after reloading. Any later local change
		// needs another insert or update to reach the server.
		form2.AddField("taj", saveClass.gamesaver5.scoreWeeklyOfLeagueLvl);

        WWW _www2 = new WWW("http://203.0.113.10/moshtary/MrMokh/insert_user_WeeklyLeague.php", form2);
        yield return _www2;
        print("instert shod");
    }

    /// <summary>
    /// Same form and fields as insertUser, posted to the update script for players the server
    /// already knows. The response is printed but not checked.
    /// </summary>
    IEnumerator UpdateUser()
    {
        saveClass.gamesaver.LoadGameData();
        saveClass.gamesaver5.LoadGameData();
        WWWForm form2 = new WWWForm();

        form2.AddField("user", Grid.User);
		form2.AddField("rand", Grid.id);
		form2.AddField("taj", saveClass.gamesaver5.scoreWeeklyOfLeagueLvl);
        // Awaited by checkUser, so the leaderboard request starts only after this returns, whether
        // or not it succeeded.
        WWW _www2 = new WWW("http://203.0.113.10/moshtary/MrMokh/update_user_WeeklyLeague.php", form2);
        yield return _www2;
        print(_www2.text);
    }

    /// <summary>
    /// Fetches the sorted leaderboard as a JSON array with "user", "taj", "RandomCode" and "id"
    /// fields in each row. It fills up to fifty name and score labels in order. Then it finds the
    /// first row whose user and RandomCode match the saved player and uses that row's id to light a
    /// trophy (ids 1–3) or highlight (ids 4–50).
    /// </summary>
    IEnumerator LoadCoroutine()
    {
        // One slot per row plus one spare, each starting empty. Slot i receives row i's
        // RandomCode. Slots past the last returned row stay empty.
        string[] rands = new string[51];
        for(int i=0;i<51;i++)
        {
            rands[i] = "";
        }
        // A plain GET with no form, so every player receives the same list.
        WWW _www = new WWW("http://203.0.113.10/moshtary/MrMokh/sort_in_data_WeeklyLeague.php");
        yield return _www;

        print (_www.text);
        // The coroutine resumes only after the request finishes, so WaitPanel is hidden here in
        // every case, including on error.
        if (_www.isDone)
        {
            WaitPanel.gameObject.SetActive (false);
        }
        // An empty body is treated as offline and shows NoInternet, even when no error was
        // reported.
        if (_www.text.Equals (""))
        {
            NoInternet.gameObject.SetActive (true);
        }

        // Parsing happens only when there is no request error. A failed request leaves every row
        // label with its previous text.
        if (_www.error == null)
        {

            // Throws on a body that is not valid JSON, which ends the coroutine before any labels
            // or highlights change.
            JsonData _json2 = JsonMapper.ToObject(_www.text);

            {

                // Each block checks Count so that a short list fills only the top rows. With 3
                // rows, Rank1–Rank3 are written and Rank4 onward keep their previous text.
                if (_json2.Count > 0)
                {
                    Rank1.text = Fa.faConvert(_json2[0]["user"].ToString());
                    score1.text = _json2[0]["taj"].ToString();
                    rands[0] = _json2[0]["RandomCode"].ToString();
                }
                if (_json2.Count > 1)
                {
                    Rank2.text = Fa.faConvert(_json2[1]["user"].ToString());
                    score2.text = _json2[1]["taj"].ToString();
                    rands[1] = _json2[1]["RandomCode"].ToString();
                }
                if (_json2.Count > 2)
                {
                    Rank3.text = Fa.faConvert(_json2[2]["user"].ToString());
                    score3.text = _json2[2]["taj"].ToString();
                    rands[2] = _json2[2]["RandomCode"].ToString();
                }
                if (_json2.Count > 3)
                {
                    Rank4.text = Fa.faConvert(_json2[3]["user"].ToString());
                    score4.text = _json2[3]["taj"].ToString();
                    rands[3] = _json2[3]["RandomCode"].ToString();
                }
                if (_json2.Count > 4)
                {
                    Rank5.text = Fa.faConvert(_json2[4]["user"].ToString());
                    score5.text = _json2[4]["taj"].ToString();
                    rands[4] = _json2[4]["RandomCode"].ToString();
                }
                if (_json2.Count > 5)
                {
                    Rank6.text = Fa.faConvert(_json2[5]["user"].ToString());
                    score6.text = _json2[5]["taj"].ToString();
                    rands[5] = _json2[5]["RandomCode"].ToString();
                }
                if (_json2.Count > 6)
                {
                    Rank7.text = Fa.faConvert(_json2[6]["user"].ToString());
                    score7.text = _json2[6]["taj"].ToString();
                    rands[6] = _json2[6]["RandomCode"].ToString();
                }
                if (_json2.Count > 7)
                {
                    Rank8.text = Fa.faConvert(_json2[7]["user"].ToString());
                    score8.text = _json2[7]["taj"].ToString();
                    rands[7] = _json2[7]["RandomCode"].ToString();
                }
                if (_json2.Count > 8)
                {
                    Rank9.text = Fa.faConvert(_json2[8]["user"].ToString());
                    score9.text = _json2[8]["taj"].ToString();
                    rands[8] = _json2[8]["RandomCode"].ToString();
                }
                if (_json2.Count > 9)
                {
                    Rank10.text = Fa.faConvert(_json2[9]["user"].ToString());
                    score10.text = _json2[9]["taj"].ToString();
                    rands[9] = _json2[9]["RandomCode"].ToString();
                }
                if (_json2.Count > 10)
                {
                    // Row index 10 is written to Rank111 and score111, which keeps Rank11 free for
                    // the player's own row.
                    Rank111.text = Fa.faConvert(_json2[10]["user"].ToString());
                    score111.text = _json2[10]["taj"].ToString();
                    rands[10] = _json2[10]["RandomCode"].ToString();
                }
                if (_json2.Count > 11)
                {
                    Rank12.text = Fa.faConvert(_json2[11]["user"].ToString());
                    score12.text = _json2[11]["taj"].ToString();
                    rands[11] = _json2[11]["RandomCode"].ToString();
                }
                if (_json2.Count > 12)
                {
                    Rank13.text = Fa.faConvert(_json2[12]["user"].ToString());
                    score13.text = _json2[12]["taj"].ToString();
                    rands[12] = _json2[12]["RandomCode"].ToString();
                }
                if (_json2.Count > 13)
                {
                    Rank14.text = Fa.faConvert(_json2[13]["user"].ToString());
                    score14.text = _json2[13]["taj"].ToString();
                    rands[13] = _json2[13]["RandomCode"].ToString();
                }
                if (_json2.Count > 14)
                {
                    Rank15.text = Fa.faConvert(_json2[14]["user"].ToString());
                    score15.text = _json2[14]["taj"].ToString();
                    rands[14] = _json2[14]["RandomCode"].ToString();
                }
                if (_json2.Count > 15)
                {
                    Rank16.text = Fa.faConvert(_json2[15]["user"].ToString());
                    score16.text = _json2[15]["taj"].ToString();
                    rands[15] = _json2[15]["RandomCode"].ToString();
                }
                if (_json2.Count > 16)
                {
                    Rank17.text = Fa.faConvert(_json2[16]["user"].ToString());
                    score17.text = _json2[16]["taj"].ToString();
                    rands[16] = _json2[16]["RandomCode"].ToString();
                }
                if (_json2.Count > 17)
                {
                    Rank18.text = Fa.faConvert(_json2[17]["user"].ToString());
                    score18.text = _json2[17]["taj"].ToString();
                    rands[17] = _json2[17]["RandomCode"].ToString();
                }
                if (_json2.Count > 18)
                {
                    Rank19.text = Fa.faConvert(_json2[18]["user"].ToString());
                    score19.text = _json2[18]["taj"].ToString();
                    rands[18] = _json2[18]["RandomCode"].ToString();
                }
                if (_json2.Count > 19)
                {
                    Rank20.text = Fa.faConvert(_json2[19]["user"].ToString());
                    score20.text = _json2[19]["taj"].ToString();
                    rands[19] = _json2[19]["RandomCode"].ToString();
                }
                if (_json2.Count > 20)
                {
                    Rank21.text = Fa.faConvert(_json2[20]["user"].ToString());
                    score21.text = _json2[20]["taj"].ToString();
                    rands[20] = _json2[20]["RandomCode"].ToString();
                }
                if (_json2.Count > 21)
                {
                    Rank22.text = Fa.faConvert(_json2[21]["user"].ToString());
                    score22.text = _json2[21]["taj"].ToString();
                    rands[21] = _json2[21]["RandomCode"].ToString();
                }
                if (_json2.Count > 22)
                {
                    Rank23.text = Fa.faConvert(_json2[22]["user"].ToString());
                    score23.text = _json2[22]["taj"].ToString();
                    rands[22] = _json2[22]["RandomCode"].ToString();
                }
                if (_json2.Count > 23)
                {
                    Rank24.text = Fa.faConvert(_json2[23]["user"].ToString());
                    score24.text = _json2[23]["taj"].ToString();
                    rands[23] = _json2[23]["RandomCode"].ToString();
                }
                if (_json2.Count > 24)
                {
                    Rank25.text = Fa.faConvert(_json2[24]["user"].ToString());
                    score25.text = _json2[24]["taj"].ToString();
                    rands[24] = _json2[24]["RandomCode"].ToString();
                }
                if (_json2.Count > 25)
                {
                    Rank26.text = Fa.faConvert(_json2[25]["user"].ToString());
                    score26.text = _json2[25]["taj"].ToString();
                    rands[25] = _json2[25]["RandomCode"].ToString();
                }
                if (_json2.Count > 26)
                {
                    Rank27.text = Fa.faConvert(_json2[26]["user"].ToString());
                    score27.text = _json2[26]["taj"].ToString();
                    rands[26] = _json2[26]["RandomCode"].ToString();
                }
                if (_json2.Count > 27)
                {
                    Rank28.text = Fa.faConvert(_json2[27]["user"].ToString());
                    score28.text = _json2[27]["taj"].ToString();
                    rands[27] = _json2[27]["RandomCode"].ToString();
                }
                if (_json2.Count > 28)
                {
                    Rank29.text = Fa.faConvert(_json2[28]["user"].ToString());
                    score29.text = _json2[28]["taj"].ToString();
                    rands[28] = _json2[28]["RandomCode"].ToString();
                }
                if (_json2.Count > 29)
                {
                    Rank30.text = Fa.faConvert(_json2[29]["user"].ToString());
                    score30.text = _json2[29]["taj"].ToString();
                    rands[29] = _json2[29]["RandomCode"].ToString();
                }
                if (_json2.Count > 30)
                {
                    Rank31.text = Fa.faConvert(_json2[30]["user"].ToString());
                    score31.text = _json2[30]["taj"].ToString();
                    rands[30] = _json2[30]["RandomCode"].ToString();
                }
                if (_json2.Count > 31)
                {
                    Rank32.text = Fa.faConvert(_json2[31]["user"].ToString());
                    score32.text = _json2[31]["taj"].ToString();
                    rands[31] = _json2[31]["RandomCode"].ToString();
                }
                if (_json2.Count > 32)
                {
                    Rank33.text = Fa.faConvert(_json2[32]["user"].ToString());
                    score33.text = _json2[32]["taj"].ToString();
                    rands[32] = _json2[32]["RandomCode"].ToString();
                }
                if (_json2.Count > 33)
                {
                    Rank34.text = Fa.faConvert(_json2[33]["user"].ToString());
                    score34.text = _json2[33]["taj"].ToString();
                    rands[33] = _json2[33]["RandomCode"].ToString();
                }
                if (_json2.Count > 34)
                {
                    Rank35.text = Fa.faConvert(_json2[34]["user"].ToString());
                    score35.text = _json2[34]["taj"].ToString();
                    rands[34] = _json2[34]["RandomCode"].ToString();
                }
                if (_json2.Count > 35)
                {
                    Rank36.text = Fa.faConvert(_json2[35]["user"].ToString());
                    score36.text = _json2[35]["taj"].ToString();
                    rands[35] = _json2[35]["RandomCode"].ToString();
                }
                if (_json2.Count > 36)
                {
                    Rank37.text = Fa.faConvert(_json2[36]["user"].ToString());
                    score37.text = _json2[36]["taj"].ToString();
                    rands[36] = _json2[36]["RandomCode"].ToString();
                }
                if (_json2.Count > 37)
                {
                    Rank38.text = Fa.faConvert(_json2[37]["user"].ToString());
                    score38.text = _json2[37]["taj"].ToString();
                    rands[37] = _json2[37]["RandomCode"].ToString();
                }
                if (_json2.Count > 38)
                {
                    Rank39.text = Fa.faConvert(_json2[38]["user"].ToString());
                    score39.text = _json2[38]["taj"].ToString();
                    rands[38] = _json2[38]["RandomCode"].ToString();
                }
                if (_json2.Count > 39)
                {
                    Rank40.text = Fa.faConvert(_json2[39]["user"].ToString());
                    score40.text = _json2[39]["taj"].ToString();
                    rands[39] = _json2[39]["RandomCode"].ToString();
                }
                if (_json2.Count > 40)
                {
                    Rank41.text = Fa.faConvert(_json2[40]["user"].ToString());
                    score41.text = _json2[40]["taj"].ToString();
                    rands[40] = _json2[40]["RandomCode"].ToString();
                }
                if (_json2.Count > 41)
                {
                    Rank42.text = Fa.faConvert(_json2[41]["user"].ToString());
                    score42.text = _json2[41]["taj"].ToString();
                    rands[41] = _json2[41]["RandomCode"].ToString();
                }
                if (_json2.Count > 42)
                {
                    Rank43.text = Fa.faConvert(_json2[42]["user"].ToString());
                    score43.text = _json2[42]["taj"].ToString();
                    rands[42] = _json2[42]["RandomCode"].ToString();
                }
                if (_json2.Count > 43)
                {
                    Rank44.text = Fa.faConvert(_json2[43]["user"].ToString());
                    score44.text = _json2[43]["taj"].ToString();
                    rands[43] = _json2[43]["RandomCode"].ToString();
                }
                if (_json2.Count > 44)
                {
                    Rank45.text = Fa.faConvert(_json2[44]["user"].ToString());
                    score45.text = _json2[44]["taj"].ToString();
                    rands[44] = _json2[44]["RandomCode"].ToString();
                }
                if (_json2.Count > 45)
                {
                    Rank46.text = Fa.faConvert(_json2[45]["user"].ToString());
                    score46.text = _json2[45]["taj"].ToString();
                    rands[45] = _json2[45]["RandomCode"].ToString();
                }
                if (_json2.Count > 46)
                {
                    Rank47.text = Fa.faConvert(_json2[46]["user"].ToString());
                    score47.text = _json2[46]["taj"].ToString();
                    rands[46] = _json2[46]["RandomCode"].ToString();
                }
                if (_json2.Count > 47)
                {
                    Rank48.text = Fa.faConvert(_json2[47]["user"].ToString());
                    score48.text = _json2[47]["taj"].ToString();
                    rands[47] = _json2[47]["RandomCode"].ToString();
                }
                if (_json2.Count > 48)
                {
                    Rank49.text = Fa.faConvert(_json2[48]["user"].ToString());
                    score49.text = _json2[48]["taj"].ToString();
                    rands[48] = _json2[48]["RandomCode"].ToString();
                }
                if (_json2.Count > 49)
                {
                    // The fiftieth row is the last one written. Rows from index 50 onward have no
                    // labels but are still searched below.
                    Rank50.text = Fa.faConvert(_json2[49]["user"].ToString());
                    score50.text = _json2[49]["taj"].ToString();
                    rands[49] = _json2[49]["RandomCode"].ToString();
                }


                // Reloaded so the player match below compares against the saved name and code.
                // Grid, used for the requests, is not read here.
                saveClass.gamesaver.LoadGameData();

                {

                    // -1 means no match. In that case no trophy or highlight is changed, and all
                    // stay as Update or ExitPanel left them.
                    int index = -1;
                    // Searches every returned row, not just the first fifty, and stops at the
                    // first match, so a duplicated name and code pair uses the earlier row.
                    for (int i = 0; i < _json2.Count; i++)
                    {
                        // Both name and RandomCode must match exactly. A player with the same name
                        // but a different code is not treated as this player.
                        if (_json2[i]["user"].ToString().Equals(saveClass.gamesaver.user) && _json2[i]["RandomCode"].ToString().Equals(saveClass.gamesaver.id))
                        {
                            index = i;
                            break;
                        }
                    }

                    // From here, the matched row's "id" is read as the player's rank. Each test
                    // below parses it again, and a non-numeric id makes int.Parse throw.
                    if(index != -1)
                    {
                        // Rank 1 sets first. When the flag that Update loaded from gamesaver6 is
                        // false, it also swaps the first-place pair, showing weeklyLeagueFirst and
                        // hiding weeklyLeagueFirst1. When the flag is true, the "1" variant shown
                        // by Update stays.
                        if ((int.Parse(_json2[index]["id"] + "")) == 1)
                        {
                            first = true;
                            // gamesaver6 was loaded in Update, not here, so this reads the value
                            // from that load.
                            if (!saveClass.gamesaver6.weeklyLeague)
                            {
                                weeklyLeagueFirst.gameObject.SetActive(true);
                                weeklyLeagueFirst1.gameObject.SetActive(false);
                            }
                        }




                        // Same pattern for rank 2, with secoend and the second-place pair.
                        if ((int.Parse(_json2[index]["id"] + "")) == 2)
                        {

                            secoend = true;

                            if (!saveClass.gamesaver6.weeklyLeague)
                            {
                                weeklyLeagueSecond.gameObject.SetActive(true);
                                weeklyLeagueSecond1.gameObject.SetActive(false);
                            }
                        }
                        // Same pattern for rank 3, with third and the third-place pair.
                        if ((int.Parse(_json2[index]["id"] + "")) == 3)
                        {
                            third = true;

                            if (!saveClass.gamesaver6.weeklyLeague)
                            {
                                weeklyLeagueThird.gameObject.SetActive(true);
                                weeklyLeagueThird1.gameObject.SetActive(false);
                            }
                        }
                        // Ranks from 4 onward each light one highlight, offset by three. Rank 4
                        // maps to imgGreen1, as in this block.
                        if ((int.Parse(_json2[index]["id"] + "")) == 4)
                        {
                            imgGreen1.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 5)
                        {
                            imgGreen2.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 6)
                        {
                            imgGreen3.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 7)
                        {
                            imgGreen4.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 8)
                        {
                            imgGreen5.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 9)
                        {
                            imgGreen6.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 10)
                        {
                            imgGreen7.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 11)
                        {
                            imgGreen8.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 12)
                        {
                            imgGreen9.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 13)
                        {
                            imgGreen10.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 14)
                        {
                            imgGreen11.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 15)
                        {
                            imgGreen12.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 16)
                        {
                            imgGreen13.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 17)
                        {
                            imgGreen14.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 18)
                        {
                            imgGreen15.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 19)
                        {
                            imgGreen16.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 20)
                        {
                            imgGreen17.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 21)
                        {
                            imgGreen18.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 22)
                        {
                            imgGreen19.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 23)
                        {
                            imgGreen20.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 24)
                        {
                            imgGreen21.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 25)
                        {
                            imgGreen22.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 26)
                        {
                            imgGreen23.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 27)
                        {
                            imgGreen24.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 28)
                        {
                            imgGreen25.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 29)
                        {
                            imgGreen26.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 30)
                        {
                            imgGreen27.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 31)
                        {
                            imgGreen28.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 32)
                        {
                            imgGreen29.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 33)
                        {
                            imgGreen30.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 34)
                        {
                            imgGreen31.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 35)
                        {
                            imgGreen32.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 36)
                        {
                            imgGreen33.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 37)
                        {
                            imgGreen34.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 38)
                        {
                            imgGreen35.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 39)
                        {
                            imgGreen36.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 40)
                        {
                            imgGreen37.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 41)
                        {
                            imgGreen38.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 42)
                        {
                            imgGreen39.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 43)
                        {
                            imgGreen40.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 44)
                        {
                            imgGreen41.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 45)
                        {
                            imgGreen42.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 46)
                        {
                            imgGreen43.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 47)
                        {
                            imgGreen44.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 48)
                        {
                            imgGreen45.SetActive(true);
                        }
                        if ((int.Parse(_json2[index]["id"] + "")) == 49)
                        {
                            imgGreen46.SetActive(true);
                        }
                        // The last mapping, rank 50 to imgGreen47. A matched rank above 50, or
                        // below 1, changes nothing visible.
                        if ((int.Parse(_json2[index]["id"] + "")) == 50)
                        {
                            imgGreen47.SetActive(true);
                        }

                    }
                    


                }
            }
        }
    }

  

}
