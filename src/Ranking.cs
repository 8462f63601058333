/*
 * Shows an online leaderboard of up to fifty players plus the local player's own rank line, fed
 * from a web server and from the saved game data reached through saveClass. Awake and ExitPanel
 * reset the medal and highlight objects, copy the saved user and id into Grid, and start a
 * connectivity probe. A full refresh runs through checkUser, started from Update when the
 * RankingBtn component's total flag and isChoice are both set, or from ExitPanel when total is
 * set. checkUser first writes the player's score to the server, then LoadCoroutine2 fills the
 * player's own line and LoadCoroutine fills the fifty rows and lights the highlight matching the
 * player's row. WaitPanel and NoInternet are shared by all the coroutines as loading and failure
 * indicators, so whichever coroutine touches them last decides what stays on screen.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every reference below is meant to be assigned in the Unity inspector, except rankingBtn, which
/// Awake replaces by a scene lookup. Any reference left unassigned makes the first SetActive or
/// text assignment on it throw, which stops Awake or the running coroutine at that point.
/// </summary>
public class Ranking : MonoBehaviour {

    /// <summary>
    /// Source of the saved profile. Its gamesaver is reloaded with LoadGameData before each read of
    /// user, id or ScoreCount, so values saved elsewhere since the last load are picked up.
    /// </summary>
    public onone saveClass;

    /// <summary>
    /// Podium objects for four result groups, each with an unsuffixed and a 1-suffixed variant.
    /// This class only hides all twenty-four of them, in Awake and in the Update refresh.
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
    /// Awake sets these labels through Fa.faConvert, so any text typed for them in the inspector is
    /// overwritten at startup.
    /// </summary>
    public Text Wait;
    /// <summary>
    /// Loading overlay. It is shown while requests are in flight and hidden when LoadCoroutine's
    /// request ends, when checkUser's request fails, or 1.5 seconds after a successful probe.
    /// </summary>
    public GameObject WaitPanel;
    /// <summary>
    /// Failure panel. It is shown when the probe downloads nothing, when checkUser's request
    /// reports an error, or when the leaderboard reply is empty, and ExitPanel hides it again.
    /// </summary>
    public GameObject NoInternet;
    public Text khatar;
    public Text Darkhast1;
    public Text retry;

    /// <summary>
    /// Medal icons and their panels. Every reset path hides them, and this class never sets them
    /// active.
    /// </summary>
    public GameObject gold;
    public GameObject goldPanel;
    public GameObject silver;
    public GameObject silverPanel;
    public GameObject boronz;
    public GameObject BoronzPanel;
    /// <summary>
    /// taj and rankeYou are the objects that every reset path turns on rather than off.
    /// </summary>
    public GameObject taj;
    public GameObject GreenPanel;

    /// <summary>
    /// Label pairs for the leaderboard rows. RankN and scoreN show the name and score of element
    /// N-1 of the server's list, so Rank1 shows element 0.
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

    /// <summary>
    /// Rank111 and score111 take the eleventh row in place of Rank11 and score11.
    /// </summary>
    public Text Rank10;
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

    /// <summary>
    /// The rows end at Rank50 and score50, matching the fifty rows LoadCoroutine fills. Any rows
    /// past the fiftieth in the reply are not displayed.
    /// </summary>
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
    /// Awake sets this label once through Fa.faConvert, and nothing else here changes it.
    /// </summary>
    public Text Back;


    /// <summary>
    /// Highlight images, offset by three from the row id they mark. LoadCoroutine turns on
    /// imgGreenK when the player's row id is K+3, so id 4 lights imgGreen1 and id 50 lights
    /// imgGreen47. Ids 1 to 3 light none of them.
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
    /// Turned on by every reset path, alongside taj.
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
    /// The local player's own line. LoadCoroutine2 writes the converted user name, a dot and the id
    /// from the player's ranking reply into Rank11, and writes the locally saved ScoreCount into
    /// score11.
    /// </summary>
    public Text Rank11;
    public Text score11;
    /// <summary>
    /// Awake overwrites this with a lookup of the scene object named GameObjectRankingBtn. Update
    /// and ExitPanel read the total flag of its RankingBtn component, so a failed lookup leaves it
    /// null and those reads throw.
    /// </summary>
    public GameObject rankingBtn;
    /// <summary>
    /// One-shot trigger polled by Update. It starts false and nothing in this class sets it true.
    /// Update clears it after starting one refresh, so a single set produces a single refresh even
    /// while total stays true.
    /// </summary>
    public bool isChoice = false;


    // Update is called once per frame
    void Update()
    {
        // The total flag gates everything. While total is false, a set isChoice stays pending and
        // fires on the first frame that total becomes true.
        if (rankingBtn.GetComponent<RankingBtn>().total)
        {
            if (isChoice) {
                print("update");
                // The probe and checkUser are started together, not in sequence, so the
                // leaderboard request does not wait for the probe's result. Both coroutines drive
                // WaitPanel and NoInternet independently.
                StartCoroutine(IsConnected());
                StartCoroutine(checkUser());
                gold.gameObject.SetActive(false);
                goldPanel.gameObject.SetActive(false);
                silver.gameObject.SetActive(false);
                silverPanel.gameObject.SetActive(false);
                boronz.gameObject.SetActive(false);
                BoronzPanel.gameObject.SetActive(false);

                // This refresh also hides the podium objects, which ExitPanel leaves as they are.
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

                weeklyRankingFirst.gameObject.SetActive(false);
                weeklyRankingFirst1.gameObject.SetActive(false);
                weeklyRankingSecond.gameObject.SetActive(false);
                weeklyRankingSecond1.gameObject.SetActive(false);
                weeklyRankingThird.gameObject.SetActive(false);
                weeklyRankingThird1.gameObject.SetActive(false);


                // All 47 highlights are cleared before LoadCoroutine can run. checkUser only
                // reaches its first network wait in this frame, so only the row found in the new
                // reply ends up lit.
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

                // Cleared in the same frame as the StartCoroutine calls above, so later frames
                // skip this block until isChoice is set again.
                isChoice = false;

            }
        }
    }

     /// <summary>
     /// Runs once when the component loads, before any Update. It prepares labels, saved identity
     /// and the initial visibility, but it does not load the leaderboard itself.
     /// </summary>
     void Awake()
    {
        // This replaces whatever the inspector held, and the named object must exist in the scene
        // before the first Update.
        rankingBtn = GameObject.Find("GameObjectRankingBtn");
        // Keeps the device screen from sleeping while this component exists.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        // Labels are set before any panel that shows them can appear.
        khatar.text = Fa.faConvert("خطا!");
        Darkhast1.text = Fa.faConvert("اینترنتت به مشکل خورده");
        retry.text = Fa.faConvert("تلاش مجدد");
        Back.text = Fa.faConvert("بازگشت");
        Wait.text = Fa.faConvert("لطفا منتظر بمانید...");
        // Only the connectivity probe starts here. The leaderboard is loaded later through
        // checkUser, from Update or ExitPanel.
        StartCoroutine(IsConnected());
        // checkUser, LoadCoroutine2, insertUser and UpdateUser send Grid.User and Grid.id. These
        // must be copied from the freshly loaded save before any of those coroutines run.
        saveClass.gamesaver.LoadGameData();
        Grid.User = saveClass.gamesaver.user;
        Grid.id = saveClass.gamesaver.id;
     

        // Initial state: medals, podiums and highlights hidden, rankeYou and taj shown. The Update
        // refresh repeats this reset.
        gold.gameObject.SetActive(false);
        goldPanel.gameObject.SetActive(false);
        silver.gameObject.SetActive(false);
        silverPanel.gameObject.SetActive(false);
        boronz.gameObject.SetActive(false);
        BoronzPanel.gameObject.SetActive(false);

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
    /// Public entry that hides the failure panel and repeats Awake's start-up work: probe, save
    /// reload into Grid, and reset of medals and highlights. It leaves the podium objects
    /// untouched. It then refreshes the leaderboard only if the RankingBtn total flag is set,
    /// without reading or clearing isChoice.
    /// </summary>
    public void ExitPanel()
    {
        NoInternet.gameObject.SetActive(false);
        // If the probe again finds no connection, NoInternet reappears one second after the
        // request finishes.
        StartCoroutine(IsConnected());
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
        // Each call starts its own checkUser chain. Chains from earlier calls that are still
        // running keep writing to the same labels and panels.
        if (rankingBtn.GetComponent<RankingBtn>().total) {
            StartCoroutine(checkUser());
        }
     
    }


    /// <summary>
    /// Connectivity probe. It fetches a public page with the WWW class and treats any downloaded
    /// bytes as being online. On success it hides NoInternet and keeps WaitPanel up for 1.5
    /// seconds. With zero bytes it shows NoInternet after one second.
    /// </summary>
    IEnumerator IsConnected()
    {
        WWW www = new WWW("https://www.google.com");
        yield return www;
        // WaitPanel is shown only after the probe completes. This can re-show it after
        // LoadCoroutine has already hidden it.
        WaitPanel.gameObject.SetActive(true);



        if (www.isDone && www.bytesDownloaded > 0)
        {
            NoInternet.gameObject.SetActive(false);
            WaitPanel.gameObject.SetActive(true);
            // On the connected path, the overlay stays for 1.5 seconds and is then hidden,
            // whatever the leaderboard coroutines did with it meanwhile.
            yield return new WaitForSeconds(1.5f);
            WaitPanel.gameObject.SetActive(false);

        }
        else if (www.isDone && www.bytesDownloaded == 0)
        {//no conn
            // The one-second pause only delays the failure panel. WaitPanel, shown above, is not
            // hidden on this path.
            yield  return new WaitForSeconds(1);
            NoInternet.gameObject.SetActive(true);

        }
    }


    /// <summary>
    /// Main refresh chain. It posts the saved user and id. A reply of exactly YES leads to
    /// UpdateUser, which sends the current score; any other reply leads to insertUser. Both paths
    /// then wait 0.2 seconds, start LoadCoroutine2, wait another 0.2 seconds and start
    /// LoadCoroutine. Because the write is awaited with yield return, it finishes before either
    /// read is sent.
    /// </summary>
    IEnumerator checkUser()
    {
        WWWForm wwwform = new WWWForm();
        wwwform.AddField("user", Grid.User);
        wwwform.AddField("rand", Grid.id);
        WaitPanel.gameObject.SetActive(true);
        // The posted fields are user and rand, and the reply text alone decides between update and
        // insert.
        WWW _www = new WWW("http://203.0.113.10/ranking/check_user.php", wwwform);

        yield return _www;
        print(_www.text);
        // A transport error skips every later step and shows the failure panel. A reply other than
        // YES, including an error page delivered without a transport error, leads to insertUser.
        if (_www.error == null)
        {
            // Equals is exact and case-sensitive. For example, YES followed by a newline does not
            // match, so the insert path runs.
            if (_www.text.Equals("YES"))
            {
                yield return StartCoroutine(UpdateUser());//update karbare mojood
                yield return new WaitForSeconds(.2f);

                // LoadCoroutine2 and LoadCoroutine are started without being awaited, so their
                // replies can arrive in either order. They write to separate labels.
                StartCoroutine(LoadCoroutine2());
                yield return new WaitForSeconds(.2f);

                StartCoroutine(LoadCoroutine());
            }
            else
            {
                //insert
               yield return StartCoroutine(insertUser());
                // Same tail as the update path, so new and existing players get identical loading
                // behaviour.
                yield return new WaitForSeconds(.2f);

                StartCoroutine(LoadCoroutine2());
                yield return new WaitForSeconds(.2f);

                StartCoroutine(LoadCoroutine());

            }

        }
        else
        {
            // The overlay is hidden before the failure panel is shown, so only the failure panel
            // remains.
            WaitPanel.gameObject.SetActive(false);
            NoInternet.gameObject.SetActive(true);
        }
       
    }

    /// <summary>
    /// Fetches the player's own ranking entry. The reply is parsed as JSON and only element 0 is
    /// used. For example, if its id is 12, Rank11 shows the converted name, a dot and 12. The score
    /// shown is the locally saved ScoreCount, not a value from the reply. An empty array or a
    /// request error leaves both labels unchanged.
    /// </summary>
    IEnumerator LoadCoroutine2()
    {
        WWWForm wwwform = new WWWForm();
        wwwform.AddField("user", Grid.User);
        wwwform.AddField("rand", Grid.id);
        WWW _www2 = new WWW("http://203.0.113.10/ranking/ranking_user.php", wwwform);

        yield return _www2;
        print("json ranking user " + _www2.text);
        if (_www2.error == null)
        {
            // LitJson throws on text that is not valid JSON, which ends this coroutine before
            // either label is touched.
            LitJson.JsonData JD = LitJson.JsonMapper.ToObject(_www2.text);
            if (JD.Count > 0)
            {
                Rank11.text = Fa.faConvert(Grid.User) + "." + JD[0]["id"];
                // The save is reloaded before ScoreCount is read, so the label shows the current
                // saved score.
                saveClass.gamesaver.LoadGameData();
                score11.text = saveClass.gamesaver.ScoreCount + "";

            }
                

        }
    }

    /// <summary>
    /// Creates the player's server record, sending user, rand and the freshly loaded ScoreCount as
    /// taj. The reply is only printed, and checkUser goes on to the reads whatever the reply says.
    /// </summary>
    IEnumerator insertUser() {
        saveClass.gamesaver.LoadGameData();
        WWWForm wwwform = new WWWForm();
        wwwform.AddField("user", Grid.User);
        wwwform.AddField("rand", Grid.id);
        wwwform.AddField("taj", saveClass.gamesaver.ScoreCount);
        WWW _www2 = new WWW("http://203.0.113.10/ranking/insert_user.php", wwwform);

        yield return _www2;
        print("instert shod");
       

    }


    /// <summary>
    /// Sends the same three fields as insertUser, but to the update endpoint, so the stored taj is
    /// set from the current saved ScoreCount. The reply text is printed and not checked.
    /// </summary>
    IEnumerator UpdateUser()
    {

        saveClass.gamesaver.LoadGameData();
        WWWForm wwwform = new WWWForm();
        wwwform.AddField("user", Grid.User);
        wwwform.AddField("rand", Grid.id);
        wwwform.AddField("taj", saveClass.gamesaver.ScoreCount);
        WWW _www2 = new WWW("http://203.0.113.10/ranking/update_user.php", wwwform);

        yield return _www2;
        print(_www2.text);


    }

    /// <summary>
    /// Fetches the sorted leaderboard, fills up to fifty rows, then finds the local player among
    /// all returned rows and lights one highlight. Element k writes its converted user and its taj
    /// into the label pair for position k+1, and its RandomCode into rands[k]. Each row is guarded
    /// by JD.Count, so with a 3-element reply only the first three pairs change and the rest keep
    /// their earlier text.
    /// </summary>
    IEnumerator LoadCoroutine()
    {
        // rands has 51 slots pre-filled with empty strings. Only indexes 0 to 49 are written, one
        // per displayed row.
        string[] rands = new string[51];
        for(int j = 0; j < 51; j++)
        {
            rands[j] = "";
        }
        // A plain GET with no form fields. The player is located in the reply afterwards by
        // matching user and RandomCode.
        WWW _www = new WWW("http://203.0.113.10/ranking/sort_in_data.php");

        yield return _www;
        print(_www.text);
        // The overlay is hidden as soon as the request ends, whether it succeeded or not.
        if (_www.isDone)
        {
            WaitPanel.gameObject.SetActive(false);
        }
        // An empty body shows the failure panel, but the method continues. Without a transport
        // error, the empty text still reaches the parser below.
        if (_www.text.Equals(""))
        {
            NoInternet.gameObject.SetActive(true);
        }

        // Only a reply without a transport error is parsed. Otherwise the rows keep their earlier
        // text, and the highlights stay as the last reset left them.
        if (_www.error == null)
        {
            LitJson.JsonData JD = LitJson.JsonMapper.ToObject(_www.text);
           
           

            // Element 0 is the top of the list in the server's order. No sorting is done here.
            if (JD.Count > 0) {
                Rank1.text = Fa.faConvert((JD[0]["user"]).ToString());
                score1.text = (JD[0]["taj"]).ToString();
                rands[0] = (JD[0]["RandomCode"]).ToString();
            }
            if (JD.Count > 1) {
                Rank2.text = Fa.faConvert((JD[1]["user"]).ToString());
                score2.text = (JD[1]["taj"]).ToString();
                rands[1] = (JD[1]["RandomCode"]).ToString();
            }
            if (JD.Count > 2) {
                Rank3.text = Fa.faConvert((JD[2]["user"]).ToString());
                score3.text = (JD[2]["taj"]).ToString();
                rands[2] = (JD[2]["RandomCode"]).ToString();
            }
            if (JD.Count > 3) {
                Rank4.text = Fa.faConvert((JD[3]["user"]).ToString());
                score4.text = (JD[3]["taj"]).ToString();
                rands[3] = (JD[3]["RandomCode"]).ToString();
            }
            if (JD.Count > 4) {
                Rank5.text = Fa.faConvert((JD[4]["user"]).ToString());
                score5.text = (JD[4]["taj"]).ToString();
                rands[4] = (JD[4]["RandomCode"]).ToString();
            }
            if (JD.Count > 5) {
                Rank6.text = Fa.faConvert((JD[5]["user"]).ToString());
                score6.text = (JD[5]["taj"]).ToString();
                rands[5] = (JD[5]["RandomCode"]).ToString();
            }
            if (JD.Count > 6) {
                Rank7.text = Fa.faConvert((JD[6]["user"]).ToString());
                score7.text = (JD[6]["taj"]).ToString();
                rands[6] = (JD[6]["RandomCode"]).ToString();
            }
            if (JD.Count > 7) {
                Rank8.text = Fa.faConvert((JD[7]["user"]).ToString());
                score8.text = (JD[7]["taj"]).ToString();
                rands[7] = (JD[7]["RandomCode"]).ToString();
            }
            if (JD.Count > 8) {
                Rank9.text = Fa.faConvert((JD[8]["user"]).ToString());
                score9.text = (JD[8]["taj"]).ToString();
                rands[8] = (JD[8]["RandomCode"]).ToString();
            }
            if (JD.Count > 9) {
                Rank10.text = Fa.faConvert((JD[9]["user"]).ToString());
                score10.text = (JD[9]["taj"]).ToString();
                rands[9] = (JD[9]["RandomCode"]).ToString();
            }

            // Rank11 and score11 are left to LoadCoroutine2's own-line output, so the two
            // coroutines never overwrite each other's labels.
            if (JD.Count > 10) {
                Rank111.text = Fa.faConvert((JD[10]["user"]).ToString());
                score111.text = (JD[10]["taj"]).ToString();
                rands[10] = (JD[10]["RandomCode"]).ToString();
            }
            if (JD.Count > 11) {
                Rank12.text = Fa.faConvert((JD[11]["user"]).ToString());
                score12.text = (JD[11]["taj"]).ToString();
                rands[11] = (JD[11]["RandomCode"]).ToString();
            }
            if (JD.Count > 12) {
                Rank13.text = Fa.faConvert((JD[12]["user"]).ToString());
                score13.text = (JD[12]["taj"]).ToString();
                rands[12] = (JD[12]["RandomCode"]).ToString();
            }
            if (JD.Count > 13) {
                Rank14.text = Fa.faConvert((JD[13]["user"]).ToString());
                score14.text = (JD[13]["taj"]).ToString();
                rands[13] = (JD[13]["RandomCode"]).ToString();
            }
            if (JD.Count > 14) {
                Rank15.text = Fa.faConvert((JD[14]["user"]).ToString());
                score15.text = (JD[14]["taj"]).ToString();
                rands[14] = (JD[14]["RandomCode"]).ToString();
            }
            if (JD.Count > 15) {
                Rank16.text = Fa.faConvert((JD[15]["user"]).ToString());
                score16.text = (JD[15]["taj"]).ToString();
                rands[15] = (JD[15]["RandomCode"]).ToString();
            }
            if (JD.Count > 16) {
                Rank17.text = Fa.faConvert((JD[16]["user"]).ToString());
                score17.text = (JD[16]["taj"]).ToString();
                rands[16] = (JD[16]["RandomCode"]).ToString();
            }
            if (JD.Count > 17) {
                Rank18.text = Fa.faConvert((JD[17]["user"]).ToString());
                score18.text = (JD[17]["taj"]).ToString();
                rands[17] = (JD[17]["RandomCode"]).ToString();
            }
            if (JD.Count > 18) {
                Rank19.text = Fa.faConvert((JD[18]["user"]).ToString());
                score19.text = (JD[18]["taj"]).ToString();
                rands[18] = (JD[18]["RandomCode"]).ToString();
            }
            if (JD.Count > 19) {
                Rank20.text = Fa.faConvert((JD[19]["user"]).ToString());
                score20.text = (JD[19]["taj"]).ToString();
                rands[19] = (JD[19]["RandomCode"]).ToString();
            }

            if (JD.Count > 20) {
                Rank21.text = Fa.faConvert((JD[20]["user"]).ToString());
                score21.text = (JD[20]["taj"]).ToString();
                rands[20] = (JD[20]["RandomCode"]).ToString();
            }
            if (JD.Count > 21) {
                Rank22.text = Fa.faConvert((JD[21]["user"]).ToString());
                score22.text = (JD[21]["taj"]).ToString();
                rands[21] = (JD[21]["RandomCode"]).ToString();
            }
            if (JD.Count > 22) {
                Rank23.text = Fa.faConvert((JD[22]["user"]).ToString());
                score23.text = (JD[22]["taj"]).ToString();
                rands[22] = (JD[22]["RandomCode"]).ToString();
            }
            if (JD.Count > 23) {
                Rank24.text = Fa.faConvert((JD[23]["user"]).ToString());
                score24.text = (JD[23]["taj"]).ToString();
                rands[23] = (JD[23]["RandomCode"]).ToString();
            }
            if (JD.Count > 24) {
                Rank25.text = Fa.faConvert((JD[24]["user"]).ToString());
                score25.text = (JD[24]["taj"]).ToString();
                rands[24] = (JD[24]["RandomCode"]).ToString();
            }
            if (JD.Count > 25) {
                Rank26.text = Fa.faConvert((JD[25]["user"]).ToString());
                score26.text = (JD[25]["taj"]).ToString();
                rands[25] = (JD[25]["RandomCode"]).ToString();
            }
            if (JD.Count > 26) {
                Rank27.text = Fa.faConvert((JD[26]["user"]).ToString());
                score27.text = (JD[26]["taj"]).ToString();
                rands[26] = (JD[26]["RandomCode"]).ToString();
            }
            if (JD.Count > 27) {
                Rank28.text = Fa.faConvert((JD[27]["user"]).ToString());
                score28.text = (JD[27]["taj"]).ToString();
                rands[27] = (JD[27]["RandomCode"]).ToString();
            }
            if (JD.Count > 28) {
                Rank29.text = Fa.faConvert((JD[28]["user"]).ToString());
                score29.text = (JD[28]["taj"]).ToString();
                rands[28] = (JD[28]["RandomCode"]).ToString();
            }
            if (JD.Count > 29) {
                Rank30.text = Fa.faConvert((JD[29]["user"]).ToString());
                score30.text = (JD[29]["taj"]).ToString();
                rands[29] = (JD[29]["RandomCode"]).ToString();
            }

            // A missing user, taj or RandomCode key in any element makes the LitJson indexer
            // throw. That stops the coroutine and leaves the later rows and the highlight
            // unchanged.
            if (JD.Count > 30) {
                Rank31.text = Fa.faConvert((JD[30]["user"]).ToString());
                score31.text = (JD[30]["taj"]).ToString();
                rands[30] = (JD[30]["RandomCode"]).ToString();
            }
            if (JD.Count > 31) {
                Rank32.text = Fa.faConvert((JD[31]["user"]).ToString());
                score32.text = (JD[31]["taj"]).ToString();
                rands[31] = (JD[31]["RandomCode"]).ToString();
            }
            if (JD.Count > 32) {
                Rank33.text = Fa.faConvert((JD[32]["user"]).ToString());
                score33.text = (JD[32]["taj"]).ToString();
                rands[32] = (JD[32]["RandomCode"]).ToString();
            }
            if (JD.Count > 33) {
                Rank34.text = Fa.faConvert((JD[33]["user"]).ToString());
                score34.text = (JD[33]["taj"]).ToString();
                rands[33] = (JD[33]["RandomCode"]).ToString();
            }
            if (JD.Count > 34) {
                Rank35.text = Fa.faConvert((JD[34]["user"]).ToString());
                score35.text = (JD[34]["taj"]).ToString();
                rands[34] = (JD[34]["RandomCode"]).ToString();
            }
            if (JD.Count > 35) {
                Rank36.text = Fa.faConvert((JD[35]["user"]).ToString());
                score36.text = (JD[35]["taj"]).ToString();
                rands[35] = (JD[35]["RandomCode"]).ToString();
            }
            if (JD.Count > 36) {
                Rank37.text = Fa.faConvert((JD[36]["user"]).ToString());
                score37.text = (JD[36]["taj"]).ToString();
                rands[36] = (JD[36]["RandomCode"]).ToString();
            }
            if (JD.Count > 37) {
                Rank38.text = Fa.faConvert((JD[37]["user"]).ToString());
                score38.text = (JD[37]["taj"]).ToString();
                rands[37] = (JD[37]["RandomCode"]).ToString();
            }
            if (JD.Count > 38) {
                Rank39.text = Fa.faConvert((JD[38]["user"]).ToString());
                score39.text = (JD[38]["taj"]).ToString();
                rands[38] = (JD[38]["RandomCode"]).ToString();
            }
            if (JD.Count > 39) {
                Rank40.text = Fa.faConvert((JD[39]["user"]).ToString());
                score40.text = (JD[39]["taj"]).ToString();
                rands[39] = (JD[39]["RandomCode"]).ToString();
            }
            if (JD.Count > 40) {
                Rank41.text = Fa.faConvert((JD[40]["user"]).ToString());
                score41.text = (JD[40]["taj"]).ToString();
                rands[40] = (JD[40]["RandomCode"]).ToString();
            }
            if (JD.Count > 41) {
                Rank42.text = Fa.faConvert((JD[41]["user"]).ToString());
                score42.text = (JD[41]["taj"]).ToString();
                rands[41] = (JD[41]["RandomCode"]).ToString();
            }
            if (JD.Count > 42) {
                Rank43.text = Fa.faConvert((JD[42]["user"]).ToString());
                score43.text = (JD[42]["taj"]).ToString();
                rands[42] = (JD[42]["RandomCode"]).ToString();
            }
            if (JD.Count > 43) {
                Rank44.text = Fa.faConvert((JD[43]["user"]).ToString());
                score44.text = (JD[43]["taj"]).ToString();
                rands[43] = (JD[43]["RandomCode"]).ToString();
            }
            if (JD.Count > 44) {
                Rank45.text = Fa.faConvert((JD[44]["user"]).ToString());
                score45.text = (JD[44]["taj"]).ToString();
                rands[44] = (JD[44]["RandomCode"]).ToString();
            }
            if (JD.Count > 45) {
                Rank46.text = Fa.faConvert((JD[45]["user"]).ToString());
                score46.text = (JD[45]["taj"]).ToString();
                rands[45] = (JD[45]["RandomCode"]).ToString();
            }
            if (JD.Count > 46) {
                Rank47.text = Fa.faConvert((JD[46]["user"]).ToString());
                score47.text = (JD[46]["taj"]).ToString();
                rands[46] = (JD[46]["RandomCode"]).ToString();
            }
            if (JD.Count > 47) {
                Rank48.text = Fa.faConvert((JD[47]["user"]).ToString());
                score48.text = (JD[47]["taj"]).ToString();
                rands[47] = (JD[47]["RandomCode"]).ToString();
            }
            if (JD.Count > 48) {
                Rank49.text = Fa.faConvert((JD[48]["user"]).ToString());
                score49.text = (JD[48]["taj"]).ToString();
                rands[48] = (JD[48]["RandomCode"]).ToString();
            }
            // Element 49 is the last one displayed. The search below still scans every element in
            // the reply.
            if (JD.Count > 49) {
                Rank50.text = Fa.faConvert((JD[49]["user"]).ToString());
                score50.text = (JD[49]["taj"]).ToString();
                rands[49] = (JD[49]["RandomCode"]).ToString();
            } 


            // Identity comes from the reloaded save rather than from Grid, so the match uses the
            // save's current user and id.
            saveClass.gamesaver.LoadGameData();
            int index = -1;
            // Linear scan for the first element whose user and RandomCode both equal the saved
            // values. The break keeps the earliest match if the reply repeats a player. index
            // stays -1 when the player is absent, and then no highlight is lit.
            for (int j = 0; j < JD.Count; j++) {
                // The raw user field is compared, not its converted form. Both comparisons are
                // exact, case-sensitive string equality.
                if (JD[j]["user"].ToString().Equals(saveClass.gamesaver.user) && JD[j]["RandomCode"].ToString().Equals(saveClass.gamesaver.id)) {
                    index = j;
                    break;


                }
            }
            // The element's id field, not its array position, selects the highlight. It is parsed
            // from its string form in each test, and a non-integer value makes int.Parse throw a
            // FormatException, which ends the coroutine.
            if (index != -1) {


                   
                if (int.Parse((JD[index]["id"]) + "") == 1)
                {


                }
                if (int.Parse((JD[index]["id"]) + "") == 2)
                {

                }
                if (int.Parse((JD[index]["id"]) + "") == 3)
                {

                }
                if (int.Parse((JD[index]["id"]) + "") == 4)
                {
                    imgGreen1.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 5)
                {
                    imgGreen2.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 6)
                {
                    imgGreen3.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 7)
                {
                    imgGreen4.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 8)
                {
                    imgGreen5.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 9)
                {
                    imgGreen6.SetActive(true);

                }
                // Worked example: an id of 10 passes only this test and lights imgGreen7, since 10
                // minus 3 is 7. Every test is evaluated, but a single value can match at most one
                // of them.
                if (int.Parse((JD[index]["id"]) + "") == 10)
                {
                    imgGreen7.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 11)
                {
                    imgGreen8.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 12)
                {
                    imgGreen9.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 13)
                {
                    imgGreen10.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 14)
                {
                    imgGreen11.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 15)
                {
                    imgGreen12.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 16)
                {
                    imgGreen13.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 17)
                {
                    imgGreen14.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 18)
                {
                    imgGreen15.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 19)
                {
                    imgGreen16.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 20)
                {
                    imgGreen17.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 21)
                {
                    imgGreen18.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 22)
                {
                    imgGreen19.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 23)
                {
                    imgGreen20.SetActive(true);

                }
                // The pattern holds across the whole chain: each test compares against one id and
                // lights the image three numbers lower.
                if (int.Parse((JD[index]["id"]) + "") == 24)
                {
                    imgGreen21.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 25)
                {
                    imgGreen22.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 26)
                {
                    imgGreen23.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 27)
                {
                    imgGreen24.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 28)
                {
                    imgGreen25.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 29)
                {
                    imgGreen26.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 30)
                {
                    imgGreen27.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 31)
                {
                    imgGreen28.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 32)
                {
                    imgGreen29.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 33)
                {
                    imgGreen30.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 34)
                {
                    imgGreen31.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 35)
                {
                    imgGreen32.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 36)
                {
                    imgGreen33.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 37)
                {
                    imgGreen34.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 38)
                {
                    imgGreen35.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 39)
                {
                    imgGreen36.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 40)
                {
                    imgGreen37.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 41)
                {
                    imgGreen38.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 42)
                {
                    imgGreen39.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 43)
                {
                    imgGreen40.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 44)
                {
                    imgGreen41.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 45)
                {
                    imgGreen42.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 46)
                {
                    imgGreen43.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 47)
                {
                    imgGreen44.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 48)
                {
                    imgGreen45.SetActive(true);

                }
                if (int.Parse((JD[index]["id"]) + "") == 49)
                {
                    imgGreen46.SetActive(true);

                }
                // This is the last test, so an id of 51 or more lights nothing, even when the scan
                // found the player's row.
                if (int.Parse((JD[index]["id"]) + "") == 50)
                {
                    imgGreen47.SetActive(true);
                }
            }
        }


    }

}
