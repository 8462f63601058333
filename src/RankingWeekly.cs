/*
 * Shows a weekly leaderboard of up to fifty players and marks where the local player stands in it.
 * Awake and ExitPanel reset the highlight objects and copy the saved user name and id into
 * Grid.User and Grid.id. Once the RankingBtn component reports weekly, Update starts a
 * connectivity probe and checkUser. checkUser asks the server whether the player exists, waits for
 * UpdateUser or insertUser to send the local weekly score, then starts LoadCoroutine2 for the
 * player's own row and LoadCoroutine for the sorted list. LoadCoroutine fills the Rank and score
 * labels and turns on one medal or green highlight chosen by the player's rank. The WaitPanel and
 * NoInternet panels are shared by all these coroutines, so whichever step runs last decides
 * whether they are visible.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using LitJson;

public class RankingWeekly : MonoBehaviour
{

    /// <summary>
    /// Gives access to gamesaver, gamesaver5 and gamesaver6. Each one is reloaded with LoadGameData
    /// right before its user, id, scoreWeekly or weekly value is read, so values stored since the
    /// last load are picked up.
    /// </summary>
    public onone saveClass;

    /// <summary>
    /// Gate for the one-shot refresh in Update. It starts true, so the first frame with the weekly
    /// flag set triggers a refresh, and Update clears it so the refresh is not restarted on every
    /// frame.
    /// </summary>
    public bool isChoice = true;

    /// <summary>
    /// Medal objects in pairs: each plain name has a counterpart ending in 1. Update hides every
    /// daily and league object; for the weekly ranking it hides the plain ones and shows the 1
    /// versions. LoadCoroutine swaps one weekly pair back when the player is in the top three and
    /// gamesaver6.weekly is false.
    /// </summary>
    public GameObject rankingDailyFirst, rankingDailySecond, rankingDailyThird, weeklyRankingFirst, weeklyRankingSecond, weeklyRankingThird,	
            weeklyLeagueFirst, weeklyLeagueSecond, weeklyLeagueThird, dailyLeagueFirst, dailyLeagueSecond, dailyLeagueThird, rankingDailyFirst1, rankingDailySecond1, rankingDailyThird1,
	    weeklyRankingFirst1, weeklyRankingSecond1, weeklyRankingThird1,	weeklyLeagueFirst1, weeklyLeagueSecond1, weeklyLeagueThird1, dailyLeagueFirst1, dailyLeagueSecond1, dailyLeagueThird1;

	/// <summary>
	/// Set to true by LoadCoroutine when the player's rank id is 1, 2 or 3 respectively.
	/// </summary>
	public bool first, secoend, third;

	/// <summary>
	/// Wait's text is set in Awake. WaitPanel is shown while requests run and is hidden by
	/// IsConnected, by the error branch of checkUser and by LoadCoroutine.
	/// </summary>
	public Text Wait;
	public GameObject WaitPanel;
    
    /// <summary>
    /// Shown when a request returns nothing or fails; ExitPanel hides it and tries again.
    /// </summary>
    public GameObject NoInternet;
    /// <summary>
    /// Labels of the NoInternet panel, filled in Awake through Fa.faConvert.
    /// </summary>
    public Text khatar, Darkhast1, retry;
	/// <summary>
	/// gold, silver and boronz and their panels are hidden on every reset, while taj is shown on
	/// every reset.
	/// </summary>
	public GameObject gold,goldPanel,silver,silverPanel,boronz,BoronzPanel,taj,GreenPanel;
	/// <summary>
	/// Name and score labels for leaderboard positions 1 to 3. The rows below follow the same
	/// pattern, and LoadCoroutine writes list element n-1 into RankN and scoreN.
	/// </summary>
	public Text Rank1,Rank2,Rank3;
    public Text score1, score2, score3;
	public Text Rank4,Rank5,Rank6;
    public Text score4, score5, score6;
	public Text Rank7,Rank8,Rank9;
    public Text score7, score8, score9;
	/// <summary>
	/// Position 11 of the list goes to Rank111 and score111, not to Rank11 and score11, which hold
	/// the player's own row.
	/// </summary>
	public Text Rank10,Rank111,Rank12;
    public Text score10, score111, score12;
	public Text Rank13,Rank14,Rank15;
    public Text score13, score14, score15;
	public Text Rank16,Rank17,Rank18;
    public Text score16, score17, score18;
	public Text Rank19,Rank20,Rank21;
    public Text score19, score20, score21;
	public Text Rank22,Rank23,Rank24;
    public Text score22, score23, score24;
	public Text Rank25,Rank26,Rank27;
    public Text score25, score26, score27;
	public Text Rank28,Rank29,Rank30;
    public Text score28, score29, score30;
	public Text Rank31,Rank32,Rank33;
    public Text score31, score32, score33;
	public Text Rank34,Rank35,Rank36;
    public Text score34, score35, score36;
	public Text Rank37,Rank38,Rank39;
    public Text score37, score38, score39;
	public Text Rank40,Rank41,Rank42;
    public Text score40, score41, score42;
	public Text Rank43,Rank44,Rank45;
    public Text score43, score44, score45;
	/// <summary>
	/// The last five rows, positions 46 to 50; list entries beyond the fiftieth get no row.
	/// </summary>
	public Text Rank46,Rank47,Rank48,Rank49,Rank50;
    public Text score46, score47, score48, score49, score50;
	/// <summary>
	/// Label of the back button, set in Awake.
	/// </summary>
	public Text Back;

	/// <summary>
	/// imgGreen1 to imgGreen47 highlight list positions 4 to 50, so imgGreenK marks rank K+3; ranks
	/// 1 to 3 use the weekly medal objects instead. rankeYou sits in the middle of this declaration
	/// and is shown on each reset.
	/// </summary>
	public GameObject imgGreen1,imgGreen2,imgGreen3,imgGreen4,imgGreen5,imgGreen6,imgGreen7,imgGreen8,imgGreen9,imgGreen10,
	rankeYou,imgGreen11,imgGreen12,imgGreen13,imgGreen14,imgGreen15,imgGreen16,imgGreen17,imgGreen18,imgGreen19,imgGreen20,
	imgGreen21,imgGreen22,imgGreen23,imgGreen24,imgGreen25,imgGreen26,imgGreen27,imgGreen28,imgGreen29,imgGreen30,
	imgGreen31,imgGreen32,imgGreen33,imgGreen34,imgGreen35,imgGreen36,imgGreen37,imgGreen38,imgGreen39,imgGreen40,
	imgGreen41,imgGreen42,imgGreen43,imgGreen44,imgGreen45,imgGreen46,imgGreen47;
	/// <summary>
	/// The player's own row: LoadCoroutine2 fills Rank11 with the user name plus the server id, and
	/// score11 with the locally saved weekly score.
	/// </summary>
	public Text Rank11;
    public Text score11;
    /// <summary>
    /// Assigned in Awake by GameObject.Find. Update and ExitPanel read its RankingBtn component, so
    /// an object with that exact name must exist and carry that component.
    /// </summary>
    public GameObject rankingBtn;

    /// <summary>
    /// Runs every frame, but the body runs only when the weekly view is selected and isChoice is
    /// still true. This makes it a single refresh each time isChoice is armed.
    /// </summary>
    void Update()
    {
        if (rankingBtn.GetComponent<RankingBtn>().weekly && isChoice)
        {
            print("update");
            // Both coroutines run side by side. IsConnected only toggles NoInternet and WaitPanel,
            // while checkUser does the sync and load whether or not the probe succeeds.
            StartCoroutine(IsConnected());
            StartCoroutine(checkUser());
            // Loaded synchronously before either coroutine passes its first yield, so
            // gamesaver6.weekly is current when LoadCoroutine later checks it.
            saveClass.gamesaver6.LoadGameData();
            // Every medal and highlight is reset to its default before new data arrives, so a
            // highlight left from an earlier load does not linger.
            gold.gameObject.SetActive(false);
            goldPanel.gameObject.SetActive(false);
            silver.gameObject.SetActive(false);
            silverPanel.gameObject.SetActive(false);
            boronz.gameObject.SetActive(false);
            BoronzPanel.gameObject.SetActive(false);

            // LoadCoroutine never turns the daily and league medals back on, so they stay hidden
            // on this page.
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
            weeklyLeagueFirst.gameObject.SetActive(false);
            weeklyLeagueFirst1.gameObject.SetActive(false);
            weeklyLeagueSecond.gameObject.SetActive(false);
            weeklyLeagueSecond1.gameObject.SetActive(false);
            weeklyLeagueThird.gameObject.SetActive(false);
            weeklyLeagueThird1.gameObject.SetActive(false);
            // Default for the weekly medals: plain objects off, 1 versions on. LoadCoroutine
            // reverses at most one pair.
            weeklyRankingFirst.gameObject.SetActive(false);
            weeklyRankingFirst1.gameObject.SetActive(true);
            weeklyRankingSecond.gameObject.SetActive(false);
            weeklyRankingSecond1.gameObject.SetActive(true);
            weeklyRankingThird.gameObject.SetActive(false);
            weeklyRankingThird1.gameObject.SetActive(true);
            // All 47 highlights go off here; LoadCoroutine turns on at most one of them.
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
            // rankeYou and taj are shown on every reset: here, in Awake and in ExitPanel.
            rankeYou.gameObject.SetActive(true);
            taj.gameObject.SetActive(true);
            // Cleared last so later frames skip this block. Because the field is public, setting
            // it back to true while weekly is set triggers another full refresh.
            isChoice = false;
        }
    }

    /// <summary>
    /// Runs once before the first Update, so Grid.User and Grid.id are already filled when Update
    /// starts checkUser.
    /// </summary>
    void Awake()
    {
        // Looked up by exact name. If no object has this name the field is null, and Update fails
        // on its first frame when it calls GetComponent on it.
        rankingBtn = GameObject.Find("GameObjectRankingBtn");
        // Keeps the device screen from sleeping for as long as this setting stays in force.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        // Each label goes through Fa.faConvert before display; user names from the server are
        // passed through it in the same way below.
        khatar.text = Fa.faConvert("خطا!");
        Darkhast1.text = Fa.faConvert("اینترنتت به مشکل خورده");
        retry.text = Fa.faConvert("تلاش مجدد");
        Back.text = Fa.faConvert("بازگشت");
		Wait.text = Fa.faConvert ("لطفا منتظر بمانید...");
        // Starts only the connectivity probe. The server sync waits for Update, which also needs
        // the weekly flag.
        StartCoroutine(IsConnected());
        // The saved user and id are copied into Grid. Every request in this class posts Grid.User
        // and Grid.id as the user and rand fields.
        saveClass.gamesaver.LoadGameData();
        Grid.User = saveClass.gamesaver.user;
        Grid.id = saveClass.gamesaver.id;
            // The same reset as in Update, except that the weekly, daily and league medal objects
            // are left as they are.
            gold.gameObject.SetActive(false);
            goldPanel.gameObject.SetActive(false);
            silver.gameObject.SetActive(false);
            silverPanel.gameObject.SetActive(false);
            boronz.gameObject.SetActive(false);
            BoronzPanel.gameObject.SetActive(false);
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
    /// Public handler for retrying after a failure. It hides NoInternet, probes again, reloads the
    /// identity and resets the highlights, then reruns checkUser only if the weekly view is
    /// selected.
    /// </summary>
    public void ExitPanel()
    {
        NoInternet.gameObject.SetActive(false);
        // As in Awake, the probe and checkUser are not chained, so checkUser's request goes out
        // even if the probe later shows NoInternet again.
        StartCoroutine(IsConnected());
        // Reloaded here too, so a changed saved user or id is the one posted by the retry.
        saveClass.gamesaver.LoadGameData();
        Grid.User = saveClass.gamesaver.user;
        Grid.id = saveClass.gamesaver.id;

            gold.gameObject.SetActive(false);
            goldPanel.gameObject.SetActive(false);
            silver.gameObject.SetActive(false);
            silverPanel.gameObject.SetActive(false);
            boronz.gameObject.SetActive(false);
            BoronzPanel.gameObject.SetActive(false);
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
        // Unlike Update, this path neither reads nor changes isChoice, and it does not reset the
        // weekly medal pairs.
        if (rankingBtn.GetComponent<RankingBtn>().weekly)
        {
            StartCoroutine(checkUser());
        }
    }

    /// <summary>
    /// Reachability probe: it downloads a fixed page and judges the connection only by whether any
    /// bytes arrived.
    /// </summary>
    IEnumerator IsConnected()
    {
        WWW www = new WWW("https://www.google.com");

        // Waits until the request finishes, so both isDone checks below are true and the choice
        // rests on bytesDownloaded alone.
        yield return www;

        // Any non-empty body counts as connected; a single byte is enough.
        if (www.isDone && www.bytesDownloaded > 0)
        {
            NoInternet.gameObject.SetActive(false);

            // Shows the wait panel for 1.5 seconds and then hides it, whether or not checkUser or
            // LoadCoroutine are still running.
            WaitPanel.gameObject.SetActive(true);
            yield return new WaitForSeconds(1.5f);
            WaitPanel.gameObject.SetActive(false);

        }
        else if (www.isDone && www.bytesDownloaded == 0)
        {
            // Waits one second before showing the panel; WaitPanel is not touched on this path.
            yield return new WaitForSeconds(1.0f);
            NoInternet.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Chooses between updating and inserting the player's weekly entry, then loads the player's
    /// row and the full list in that order.
    /// </summary>
    IEnumerator checkUser()
    {
        // user and rand come from Grid, so Awake or ExitPanel must have set them first.
        WWWForm form = new WWWForm();
        form.AddField("user", Grid.User);
        form.AddField("rand", Grid.id);

        // Posts user and rand; the reply body decides the branch below.
        WWW www2 = new WWW("http://203.0.113.10/moshtary/MrMokh/check_user_Weekly.php", form);
        // Shown as soon as the request is created. LoadCoroutine hides it when the list arrives,
        // or the error branch below hides it.
        WaitPanel.gameObject.SetActive(true);
        yield return www2;
        print(www2.text);
        if (www2.error == null)
        {
            // Exact, case-sensitive comparison. Any other body, including YES followed by a
            // newline or space, counts as an unknown player and takes the insert path.
            if (www2.text.Equals("YES"))
            {
                // yield return on the nested coroutine waits for the score request to complete, so
                // the reads below start only after the write has finished.
                yield return StartCoroutine(UpdateUser());
                yield return new WaitForSeconds(.2f);
                // Not awaited: LoadCoroutine2 and LoadCoroutine overlap, separated only by the 0.2
                // second delays, so the player's row and the list can arrive in either order.
                StartCoroutine(LoadCoroutine2());
                yield return new WaitForSeconds(.2f);
                StartCoroutine(LoadCoroutine());
            }
            else
            {
                // The same sequence as above, with insertUser in place of UpdateUser.
                yield return StartCoroutine(insertUser());
                yield return new WaitForSeconds(.2f);
                StartCoroutine(LoadCoroutine2());
                yield return new WaitForSeconds(.2f);
                StartCoroutine(LoadCoroutine());
            }
        }
        else
        {
            // On a transport error the wait panel is hidden and the no-internet panel shown; no
            // score is sent and nothing is loaded.
            WaitPanel.gameObject.SetActive(false);
            NoInternet.gameObject.SetActive(true);
        }

    }

    /// <summary>
    /// Fetches the player's own weekly entry and writes it into Rank11 and score11.
    /// </summary>
    IEnumerator LoadCoroutine2()
    {

        WWWForm form = new WWWForm();
        form.AddField("user", Grid.User);
        form.AddField("rand", Grid.id);

        // Sends the same user and rand fields as checkUser; the first element of the JSON reply is
        // used as this player's entry.
        WWW www2 = new WWW("http://203.0.113.10/moshtary/MrMokh/ranking_user_Weekly.php", form);
        yield return www2;
        print("json ranking user " + www2.text);
        // On a request error the row keeps its previous text.
        if (www2.error == null)
        {
            JsonData jsonvale = JsonMapper.ToObject(www2.text);
            // An empty JSON array leaves the row unchanged; only element 0 is read.
            if (jsonvale.Count > 0)
            {
                // The row shows the converted name, a dot, then element 0's id; for example, id 7
                // gives the converted name followed by .7.
                Rank11.text = Fa.faConvert(Grid.User) + "." + jsonvale[0]["id"];
                saveClass.gamesaver5.LoadGameData();
                // The score shown is the locally saved scoreWeekly from gamesaver5, not a value
                // from the server reply.
                score11.text = saveClass.gamesaver5.scoreWeekly + "";
            }

        }

    }

    /// <summary>
    /// Registers the player for the weekly list, sending user, rand and the local weekly score as
    /// taj.
    /// </summary>
    IEnumerator insertUser()
    {
        // Both saves are reloaded so the taj value below is the latest stored score; the user and
        // rand sent still come from Grid.
        saveClass.gamesaver.LoadGameData();
        saveClass.gamesaver5.LoadGameData();
        WWWForm form = new WWWForm();
        form.AddField("user", Grid.User);
        form.AddField("rand", Grid.id);
        // taj carries gamesaver5.scoreWeekly, the same value LoadCoroutine2 later shows in
        // score11.
        form.AddField("taj", saveClass.gamesaver5.scoreWeekly);
        WWW www2 = new WWW("http://203.0.113.10/moshtary/MrMokh/insert_user_Weekly.php", form);
        // Only waits for completion. The reply and any error are ignored, and checkUser goes on to
        // the loads either way.
        yield return www2;
        print("instert shod");
        
    }

    /// <summary>
    /// Sends the same fields as insertUser, to the endpoint checkUser uses when the server has
    /// answered YES.
    /// </summary>
    IEnumerator UpdateUser()
    {

        saveClass.gamesaver.LoadGameData();
        saveClass.gamesaver5.LoadGameData();
        WWWForm form = new WWWForm();
        form.AddField("user", Grid.User);
        form.AddField("rand", Grid.id);
        // The score is reloaded just above, so a score saved since Awake is the one sent.
        form.AddField("taj", saveClass.gamesaver5.scoreWeekly);
        WWW www2 = new WWW("http://203.0.113.10/moshtary/MrMokh/update_user_Weekly.php", form);
        yield return www2;
        // The reply is only printed; an error here does not stop checkUser from loading the list.
        print(www2.text);
    }

    /// <summary>
    /// Downloads the sorted weekly list, fills up to fifty rows and highlights the local player's
    /// rank.
    /// </summary>
    IEnumerator LoadCoroutine()
    {

        // 51 slots set to the empty string; each filled row stores its RandomCode at the same
        // index, and the rest stay empty.
        string[] rands = new string[51];
        for (int i = 0; i < 51; i++)
        {
            rands[i] = "";
        }
        // A plain GET with no form fields, so this request carries nothing about the player.
        WWW www = new WWW("http://203.0.113.10/moshtary/MrMokh/sort_in_data_Weekly.php");
        yield return www;
        // Hides the wait panel as soon as the request ends, whether it succeeded or not.
        if (www.isDone)
        {
            WaitPanel.gameObject.SetActive(false);
        }
        print(www.text);
        // An empty body shows NoInternet, but parsing below still runs if error is null.
        if (www.text.Equals(""))
        {
            NoInternet.gameObject.SetActive(true);
        }
        // On an error nothing is parsed and every row keeps its previous text.
        if (www.error == null)
        {
            // Element i fills row i+1, so the server's order is the display order. Each shown
            // element needs user, taj and RandomCode, and the player's element also needs id.
            JsonData jsonvale = JsonMapper.ToObject(www.text);
            if (jsonvale.Count > 0)
            {
                // Each guarded block fills one row only if the array is long enough. For example,
                // with 12 entries rows 1 to 12 are filled and rows 13 to 50 keep their earlier
                // text.
                Rank1.text = Fa.faConvert(jsonvale[0]["user"].ToString());
                score1.text = jsonvale[0]["taj"].ToString();
                // RandomCode is recorded per row in rands; the player match further down reads it
                // straight from the JSON.
                rands[0] = jsonvale[0]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 1)
            {
                Rank2.text = Fa.faConvert(jsonvale[1]["user"].ToString());
                score2.text = jsonvale[1]["taj"].ToString();
                rands[1] = jsonvale[1]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 2)
            {
                Rank3.text = Fa.faConvert(jsonvale[2]["user"].ToString());
                score3.text = jsonvale[2]["taj"].ToString();
                rands[2] = jsonvale[2]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 3)
            {
                Rank4.text = Fa.faConvert(jsonvale[3]["user"].ToString());
                score4.text = jsonvale[3]["taj"].ToString();
                rands[3] = jsonvale[3]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 4)
            {
                Rank5.text = Fa.faConvert(jsonvale[4]["user"].ToString());
                score5.text = jsonvale[4]["taj"].ToString();
                rands[4] = jsonvale[4]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 5)
            {
                Rank6.text = Fa.faConvert(jsonvale[5]["user"].ToString());
                score6.text = jsonvale[5]["taj"].ToString();
                rands[5] = jsonvale[5]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 6)
            {
                Rank7.text = Fa.faConvert(jsonvale[6]["user"].ToString());
                score7.text = jsonvale[6]["taj"].ToString();
                rands[6] = jsonvale[6]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 7)
            {
                Rank8.text = Fa.faConvert(jsonvale[7]["user"].ToString());
                score8.text = jsonvale[7]["taj"].ToString();
                rands[7] = jsonvale[7]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 8)
            {
                Rank9.text = Fa.faConvert(jsonvale[8]["user"].ToString());
                score9.text = jsonvale[8]["taj"].ToString();
                rands[8] = jsonvale[8]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 9)
            {
                Rank10.text = Fa.faConvert(jsonvale[9]["user"].ToString());
                score10.text = jsonvale[9]["taj"].ToString();
                rands[9] = jsonvale[9]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 10)
            {
                // Element 10, which is position 11, goes to Rank111 and score111.
                Rank111.text = Fa.faConvert(jsonvale[10]["user"].ToString());
                score111.text = jsonvale[10]["taj"].ToString();
                rands[10] = jsonvale[10]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 11)
            {
                Rank12.text = Fa.faConvert(jsonvale[11]["user"].ToString());
                score12.text = jsonvale[11]["taj"].ToString();
                rands[11] = jsonvale[11]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 12)
            {
                Rank13.text = Fa.faConvert(jsonvale[12]["user"].ToString());
                score13.text = jsonvale[12]["taj"].ToString();
                rands[12] = jsonvale[12]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 13)
            {
                Rank14.text = Fa.faConvert(jsonvale[13]["user"].ToString());
                score14.text = jsonvale[13]["taj"].ToString();
                rands[13] = jsonvale[13]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 14)
            {
                Rank15.text = Fa.faConvert(jsonvale[14]["user"].ToString());
                score15.text = jsonvale[14]["taj"].ToString();
                rands[14] = jsonvale[14]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 15)
            {
                Rank16.text = Fa.faConvert(jsonvale[15]["user"].ToString());
                score16.text = jsonvale[15]["taj"].ToString();
                rands[15] = jsonvale[15]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 16)
            {
                Rank17.text = Fa.faConvert(jsonvale[16]["user"].ToString());
                score17.text = jsonvale[16]["taj"].ToString();
                rands[16] = jsonvale[16]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 17)
            {
                Rank18.text = Fa.faConvert(jsonvale[17]["user"].ToString());
                score18.text = jsonvale[17]["taj"].ToString();
                rands[17] = jsonvale[17]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 18)
            {
                Rank19.text = Fa.faConvert(jsonvale[18]["user"].ToString());
                score19.text = jsonvale[18]["taj"].ToString();
                rands[18] = jsonvale[18]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 19)
            {
                Rank20.text = Fa.faConvert(jsonvale[19]["user"].ToString());
                score20.text = jsonvale[19]["taj"].ToString();
                rands[19] = jsonvale[19]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 20)
            {
                Rank21.text = Fa.faConvert(jsonvale[20]["user"].ToString());
                score21.text = jsonvale[20]["taj"].ToString();
                rands[20] = jsonvale[20]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 21)
            {
                Rank22.text = Fa.faConvert(jsonvale[21]["user"].ToString());
                score22.text = jsonvale[21]["taj"].ToString();
                rands[21] = jsonvale[21]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 22)
            {
                Rank23.text = Fa.faConvert(jsonvale[22]["user"].ToString());
                score23.text = jsonvale[22]["taj"].ToString();
                rands[22] = jsonvale[22]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 23)
            {
                Rank24.text = Fa.faConvert(jsonvale[23]["user"].ToString());
                score24.text = jsonvale[23]["taj"].ToString();
                rands[23] = jsonvale[23]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 24)
            {
                Rank25.text = Fa.faConvert(jsonvale[24]["user"].ToString());
                score25.text = jsonvale[24]["taj"].ToString();
                rands[24] = jsonvale[24]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 25)
            {
                Rank26.text = Fa.faConvert(jsonvale[25]["user"].ToString());
                score26.text = jsonvale[25]["taj"].ToString();
                rands[25] = jsonvale[25]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 26)
            {
                Rank27.text = Fa.faConvert(jsonvale[26]["user"].ToString());
                score27.text = jsonvale[26]["taj"].ToString();
                rands[26] = jsonvale[26]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 27)
            {
                Rank28.text = Fa.faConvert(jsonvale[27]["user"].ToString());
                score28.text = jsonvale[27]["taj"].ToString();
                rands[27] = jsonvale[27]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 28)
            {
                Rank29.text = Fa.faConvert(jsonvale[28]["user"].ToString());
                score29.text = jsonvale[28]["taj"].ToString();
                rands[28] = jsonvale[28]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 29)
            {
                Rank30.text = Fa.faConvert(jsonvale[29]["user"].ToString());
                score30.text = jsonvale[29]["taj"].ToString();
                rands[29] = jsonvale[29]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 30)
            {
                Rank31.text = Fa.faConvert(jsonvale[30]["user"].ToString());
                score31.text = jsonvale[30]["taj"].ToString();
                rands[30] = jsonvale[30]["RandomCode"].ToString();

            }
            if (jsonvale.Count > 31)
            {
                Rank32.text = Fa.faConvert(jsonvale[31]["user"].ToString());
                score32.text = jsonvale[31]["taj"].ToString();
                rands[31] = jsonvale[31]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 32)
            {
                Rank33.text = Fa.faConvert(jsonvale[32]["user"].ToString());
                score33.text = jsonvale[32]["taj"].ToString();
                rands[32] = jsonvale[32]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 33)
            {
                Rank34.text = Fa.faConvert(jsonvale[33]["user"].ToString());
                score34.text = jsonvale[33]["taj"].ToString();
                rands[33] = jsonvale[33]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 34)
            {
                Rank35.text = Fa.faConvert(jsonvale[34]["user"].ToString());
                score35.text = jsonvale[34]["taj"].ToString();
                rands[34] = jsonvale[34]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 35)
            {
                Rank36.text = Fa.faConvert(jsonvale[35]["user"].ToString());
                score36.text = jsonvale[35]["taj"].ToString();
                rands[35] = jsonvale[35]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 36)
            {
                Rank37.text = Fa.faConvert(jsonvale[36]["user"].ToString());
                score37.text = jsonvale[36]["taj"].ToString();
                rands[36] = jsonvale[36]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 37)
            {
                Rank38.text = Fa.faConvert(jsonvale[37]["user"].ToString());
                score38.text = jsonvale[37]["taj"].ToString();
                rands[37] = jsonvale[37]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 38)
            {
                Rank39.text = Fa.faConvert(jsonvale[38]["user"].ToString());
                score39.text = jsonvale[38]["taj"].ToString();
                rands[38] = jsonvale[38]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 39)
            {
                Rank40.text = Fa.faConvert(jsonvale[39]["user"].ToString());
                score40.text = jsonvale[39]["taj"].ToString();
                rands[39] = jsonvale[39]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 40)
            {
                Rank41.text = Fa.faConvert(jsonvale[40]["user"].ToString());
                score41.text = jsonvale[40]["taj"].ToString();
                rands[40] = jsonvale[40]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 41)
            {
                Rank42.text = Fa.faConvert(jsonvale[41]["user"].ToString());
                score42.text = jsonvale[41]["taj"].ToString();
                rands[41] = jsonvale[41]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 42)
            {
                Rank43.text = Fa.faConvert(jsonvale[42]["user"].ToString());
                score43.text = jsonvale[42]["taj"].ToString();
                rands[42] = jsonvale[42]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 43)
            {
                Rank44.text = Fa.faConvert(jsonvale[43]["user"].ToString());
                score44.text = jsonvale[43]["taj"].ToString();
                rands[43] = jsonvale[43]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 44)
            {
                Rank45.text = Fa.faConvert(jsonvale[44]["user"].ToString());
                score45.text = jsonvale[44]["taj"].ToString();
                rands[44] = jsonvale[44]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 45)
            {
                Rank46.text = Fa.faConvert(jsonvale[45]["user"].ToString());
                score46.text = jsonvale[45]["taj"].ToString();
                rands[45] = jsonvale[45]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 46)
            {
                Rank47.text = Fa.faConvert(jsonvale[46]["user"].ToString());
                score47.text = jsonvale[46]["taj"].ToString();
                rands[46] = jsonvale[46]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 47)
            {
                Rank48.text = Fa.faConvert(jsonvale[47]["user"].ToString());
                score48.text = jsonvale[47]["taj"].ToString();
                rands[47] = jsonvale[47]["RandomCode"].ToString();
            }
            if (jsonvale.Count > 48)
            {
                Rank49.text = Fa.faConvert(jsonvale[48]["user"].ToString());
                score49.text = jsonvale[48]["taj"].ToString();
                rands[48] = jsonvale[48]["RandomCode"].ToString();
            }
            // Row 50 is the last one filled; a fifty-first element is never written to a label.
            if (jsonvale.Count > 49)
            {
                Rank50.text = Fa.faConvert(jsonvale[49]["user"].ToString());
                score50.text = jsonvale[49]["taj"].ToString();
                rands[49] = jsonvale[49]["RandomCode"].ToString();
            }
            // Reloaded so the match below uses the saved user and id, the same values Awake and
            // ExitPanel copied into Grid.
            saveClass.gamesaver.LoadGameData();
            int index = -1;
            // Scans the whole array, including entries past the fiftieth, and stops at the first
            // element whose user and RandomCode both equal the saved values. If none matches,
            // index stays -1 and nothing is highlighted.
            for (int i = 0; i < jsonvale.Count; i++)
            {
                if (jsonvale[i]["user"].ToString().Equals(saveClass.gamesaver.user) && jsonvale[i]["RandomCode"].ToString().Equals(saveClass.gamesaver.id))
                {
                    index = i;
                    break;
                }
            }
            if (index != -1)
            {
                // The rank comes from the element's id field, not from its position in the array.
                // The JsonData is turned into text and parsed, so an id that is not a whole number
                // makes int.Parse throw, which ends this coroutine.
                if (int.Parse(jsonvale[index]["id"] + "") == 1)
                {
                    first = true;
                        // The plain medal is shown and its 1 version hidden only when
                        // gamesaver6.weekly is false; otherwise the 1 version set by Update stays
                        // visible. first is set in both cases.
                        if (!saveClass.gamesaver6.weekly)
                        {
                            weeklyRankingFirst.gameObject.SetActive(true);
                            weeklyRankingFirst1.gameObject.SetActive(false);
                        }

                }
                // Every branch compares the same parsed id against a different value, so at most
                // one of them takes effect.
                if (int.Parse(jsonvale[index]["id"] + "") == 2)
                {
                    secoend = true;
                        if (!saveClass.gamesaver6.weekly)
                        {
                            weeklyRankingSecond.gameObject.SetActive(true);
                            weeklyRankingSecond1.gameObject.SetActive(false);
                        }

                }
                if (int.Parse(jsonvale[index]["id"] + "") == 3)
                {
                    third = true;
                        if (!saveClass.gamesaver6.weekly)
                        {
                            weeklyRankingThird.gameObject.SetActive(true);
                            weeklyRankingThird1.gameObject.SetActive(false);
                        }

                }
                // Ranks 4 to 50 map to the imgGreen object numbered rank minus 3. For example, id
                // 4 lights imgGreen1 and id 10 lights imgGreen7; an id of 0, a negative id or one
                // above 50 lights nothing.
                if (int.Parse(jsonvale[index]["id"] + "") == 4)
                {
                    imgGreen1.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 5)
                {
                    imgGreen2.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 6)
                {
                    imgGreen3.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 7)
                {
                    imgGreen4.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 8)
                {
                    imgGreen5.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 9)
                {
                    imgGreen6.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 10)
                {
                    imgGreen7.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 11)
                {
                    imgGreen8.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 12)
                {
                    imgGreen9.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 13)
                {
                    imgGreen10.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 14)
                {
                    imgGreen11.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 15)
                {
                    imgGreen12.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 16)
                {
                    imgGreen13.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 17)
                {
                    imgGreen14.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 18)
                {
                    imgGreen15.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 19)
                {
                    imgGreen16.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 20)
                {
                    imgGreen17.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 21)
                {
                    imgGreen18.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 22)
                {
                    imgGreen19.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 23)
                {
                    imgGreen20.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 24)
                {
                    imgGreen21.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 25)
                {
                    imgGreen22.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 26)
                {
                    imgGreen23.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 27)
                {
                    imgGreen24.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 28)
                {
                    imgGreen25.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 29)
                {
                    imgGreen26.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 30)
                {
                    imgGreen27.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 31)
                {
                    imgGreen28.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 32)
                {
                    imgGreen29.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 33)
                {
                    imgGreen30.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 34)
                {
                    imgGreen31.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 35)
                {
                    imgGreen32.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 36)
                {
                    imgGreen33.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 37)
                {
                    imgGreen34.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 38)
                {
                    imgGreen35.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 39)
                {
                    imgGreen36.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 40)
                {
                    imgGreen37.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 41)
                {
                    imgGreen38.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 42)
                {
                    imgGreen39.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 43)
                {
                    imgGreen40.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 44)
                {
                    imgGreen41.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 45)
                {
                    imgGreen42.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 46)
                {
                    imgGreen43.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 47)
                {
                    imgGreen44.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 48)
                {
                    imgGreen45.SetActive(true);
                }
                if (int.Parse(jsonvale[index]["id"] + "") == 49)
                {
                    imgGreen46.SetActive(true);
                }
                // Rank 50 is the last rank with a highlight, imgGreen47.
                if (int.Parse(jsonvale[index]["id"] + "") == 50)
                {
                    imgGreen47.SetActive(true);
                }
            }

        }
    }
}
