/*
 * Runs the timed league level. Start posts the league length fields to a server and stores the
 * returned minute and second counts in PlayerPrefs. Entering the level fetches server time, turns
 * it into remaining seconds and starts a one-second countdown. At zero, unless the level was won,
 * it adds score and baloot to the saves and to the daily and weekly league totals, then animates
 * the awarded amounts. Extra time costs 400 baloot, and level text can be parsed into the static
 * Grid lists.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using System;
using LitJson;

public class TimeOnline : MonoBehaviour 
{
	/// <summary>
	/// Baloot awarded when time runs out; starts at 300 and is overwritten by the value parsed in
	/// spliter.
	/// </summary>
	public static int addBaloot = 300;

	public onone saveClass;

	public Text enterYesTxt;
	public Text welcomeTxt;
	public Text requestTxt;
	public Text chornometer;
	public Text balootTxt;
	public Text scoreOnlineTxt;

	public long deltaTime;
	private int tt;
	private int tt2;
	public static bool isAdd30Sec;
	public string finishTime;
	public string finishTimeCount;
	public string MinLeague;
	public string SecLeague;
	public int serverCountBaloot;
	public int realPriceCount;
	public int offerPriceCount;
	public int MinLeagueCount=2;
	public int SecLeagueCount=30;

	public Button btn30Sec;
	public Animator btn30SecAnim;
	public Animator btnBuyAnim;

	public Text balootTimeUpTxt;
	public Text scoreTimeUpTxt;
	public Text emtiyzZaman;
	public GameObject panelTimeUp;
	public static int addScore;
	public static int addScoreTimeRemain;
	private int displayScore=0;

	public GameObject wordGame;
	private TimeSpan diffWeek;

    public DateTime today = System.DateTime.Now;
    void Start()
	{
		saveClass.gamesaver5.LoadGameData ();
        // Days from the saved start of week to the saved date; a value of 6 or less lets time-up
        // add to the weekly totals.
        diffWeek = saveClass.gamesaver5.dateOfToday.Subtract (saveClass.gamesaver5.startOfWeek);
		wordGame = GameObject.Find ("GameView");

		StartCoroutine (Read());

		emtiyzZaman.text = Fa.faConvert("امتیاز زمان");
		enterYesTxt.text = Fa.faConvert("بزن بریم");
		welcomeTxt.text = Fa.faConvert("خوش آمدید");
		requestTxt.text = Fa.faConvert("برای شروع آماده ای؟");
		PlayerPrefs.SetInt ("baloot",saveClass.gamesaver.BalootCount);
	}
	IEnumerator Read()
	{

		var form = new WWWForm();
		form.AddField("MinLeague",MinLeague);
		form.AddField("SecLeague",SecLeague);
		WWW www2 = new WWW("http://203.0.113.10/game/changeData.php", form);
		yield return www2;

		print("json is setting: "+www2.text);
		if (www2.error == null)
		{
			JsonData jsonvale = JsonMapper.ToObject(www2.text);
			// Only the first array element is read; these values replace the defaults of 2 minutes
			// and 30 seconds used by timeBaghiMande.
			PlayerPrefs.SetInt("MinLeagueCount",int.Parse(jsonvale[0]["MinLeague"]+""));
			PlayerPrefs.SetInt("SecLeagueCount",int.Parse(jsonvale[0]["SecLeague"]+""));
		}


	}
	IEnumerator scoreBalootCounter()
	{

		// Counts one label up to the larger of the two amounts, at most one step per frame, while
		// the other label stops once its own amount is passed. E.g. with score 500 and baloot 300,
		// both labels show +300, then score goes on to +500.
		if (addScore > addBaloot)
		{
			while(displayScore < addScore)
			{
				if(displayScore != addScore)
				{
					yield return new WaitForSeconds(0.00001f);
					if(displayScore < addScore)
					{
						displayScore += 1;
					}
				}
				if(displayScore <= addBaloot)
				{
					balootTimeUpTxt.text = "+"+displayScore;
				}
				scoreTimeUpTxt.text = "+"+displayScore;

			}

		}else
		{
			while(displayScore < addBaloot)
			{
				if(displayScore != addBaloot)
				{
					yield return new WaitForSeconds(0.00001f);
					if(displayScore < addBaloot)
					{
						displayScore += 1;
					}
				}
				if(displayScore <= addScore)
				{
					scoreTimeUpTxt.text = "+"+displayScore;
				}
				balootTimeUpTxt.text = "+"+displayScore;
			}
		}
		displayScore = 0;
	}
	public void enterToLeagueLvl()
	{
		StartCoroutine(DownloadDateFromServer());
		// Flags and score are cleared here, before the server time arrives and the countdown
		// starts.
		isAdd30Sec = false;
		addScore = 0;
		wordGame.GetComponent<WordGame> ().isWinOnline = false;
	}
	IEnumerator DownloadDateFromServer()
	{
		WWW www = new WWW("http://203.0.113.10/game/time.php");
		yield return www;
		if(www.isDone)
		{
			// The same server string is passed as both start and end, so the result is the
			// configured league length.
			long dd = timeBaghiMande(www.text.Trim(), www.text.Trim());
			print("Deltaaa: " + dd);
			deltaTime = dd;
			StartCoroutine(chorno());
		}
	}
	IEnumerator chorno()
	{
		while (deltaTime >=0){

			// E.g. 150 seconds shows 02 : 30; the modulo drops whole hours.
			int m = (int)((deltaTime % 3600) / 60);
			int s = (int)((deltaTime % 3600) % 60);
			chornometer.text = m.ToString("D2") + " :" + s.ToString("D2");
			yield return new WaitForSeconds(1);
			if(deltaTime <30)
			{
				btn30SecAnim.Play ("30SecBtn");
			}
			// The loop runs while deltaTime is at least 0, so the zero tick is shown and handled
			// before the value goes negative and the loop ends.
			if(deltaTime == 0)
			{
				saveClass.gamesaver.LoadGameData ();
					if(wordGame.GetComponent<WordGame>().isWinOnline == false) {
					btn30SecAnim.Play ("idle30SecBtn");
					panelTimeUp.gameObject.SetActive (true);

					// The score label must hold an integer; its value is passed through
					// PlayerPrefs into the static addScore.
					PlayerPrefs.SetInt ("addScore", System.Convert.ToInt32 (scoreOnlineTxt.text));
					addScore = PlayerPrefs.GetInt ("addScore", 0);
					saveClass.gamesaver.ScoreCount += addScore;
					saveClass.gamesaver.BalootCount += addBaloot;
					// Daily totals change only when the day of month captured at creation matches
					// the day of the saved date.
					if(today.Day == saveClass.gamesaver5.dateOfToday.Day){
						saveClass.gamesaver5.scoreDaily = saveClass.gamesaver5.scoreDaily +  addScore + wordGame.GetComponent<WordGame> ().addScoreTimeRemain;
						saveClass.gamesaver5.scoreOfLeagueLvl = saveClass.gamesaver5.scoreOfLeagueLvl + addScore + wordGame.GetComponent<WordGame> ().addScoreTimeRemain;
						saveClass.gamesaver5.SaveGameData();
					}
					if(diffWeek.Days <= 6){
						saveClass.gamesaver5.scoreWeekly = saveClass.gamesaver5.scoreWeekly + addScore + wordGame.GetComponent<WordGame> ().addScoreTimeRemain;
						saveClass.gamesaver5.scoreWeeklyOfLeagueLvl = saveClass.gamesaver5.scoreWeeklyOfLeagueLvl +  addScore + wordGame.GetComponent<WordGame> ().addScoreTimeRemain;
						saveClass.gamesaver5.SaveGameData();
					}
					saveClass.gamesaver5.SaveGameData ();
					saveClass.gamesaver.SaveGameData ();
					StartCoroutine (scoreBalootCounter ());
					wordGame.GetComponent<WordGame> ().isWinOnline = false;

				}
			}

			deltaTime--;

		}
		yield return new WaitForSeconds(1);
	}
	public long timeBaghiMande(string st1,string st2)
	{
		// Each string holds five '/'-separated integers; only the first is compared, and the other
		// four are counted as days, hours, minutes and seconds.
		string[] parts = st1.Split('/');

		int YTs = Convert.ToInt32(parts[0]);
		int DTs = Convert.ToInt32(parts[1]);
		int HTs = Convert.ToInt32(parts[2]);
		int MTs = Convert.ToInt32(parts[3]);
		int STs = Convert.ToInt32(parts[4]);

		string[] part2 = st2.Split('/');


		int YTe = Convert.ToInt32(part2[0]);
		int DTe = Convert.ToInt32(part2[1]);
		int HTe = Convert.ToInt32(part2[2]);
		int MTe = Convert.ToInt32(part2[3]);
		int SCe = Convert.ToInt32(part2[4]);
		// A start whose first field is below the end's returns -1, which ends the countdown at
		// once.
		if (YTs < YTe)
		{
			return -1;
		}
		else
		{
			long timeStart = (DTs * 24 * 60 * 60) + (HTs * 60 * 60) + (MTs * 60) + STs;
			// With equal strings the times cancel, leaving minutes times 60 plus seconds from
			// PlayerPrefs; the defaults 2 and 30 give 150.
			long timeEnd = (DTe * 24 * 60 * 60) + (HTe * 60 * 60) + ((MTe + PlayerPrefs.GetInt("MinLeagueCount", 2)) * 60) + (SCe + PlayerPrefs.GetInt("SecLeagueCount", 30));
			return timeEnd - timeStart;
		}
	}
	public void add30Second()
	{
        // Needs at least 400 baloot; otherwise only the buy button animation plays for two
        // seconds.
        if (saveClass.gamesaver.BalootCount >= 400) {
            isAdd30Sec = true;
            PlayerPrefs.SetInt("balootNeed30Sec", 400);

            saveClass.gamesaver.BalootCount = saveClass.gamesaver.BalootCount - PlayerPrefs.GetInt("balootNeed30Sec", 400);
            saveClass.gamesaver.SaveGameData();
            PlayerPrefs.SetInt("baloot", saveClass.gamesaver.BalootCount);
            balootTxt.text = PlayerPrefs.GetInt("baloot", 0).ToString();
            PlayerPrefs.SetInt("addedTime", 30);
            // Extends the running countdown directly, and disabling the button allows one purchase
            // until it is enabled again.
            deltaTime = deltaTime + PlayerPrefs.GetInt("addedTime", 30);
            btn30Sec.interactable = false;
            btn30SecAnim.Play("idle30SecBtn");
        } else {
            StartCoroutine(animationBtnBuy());
        }
	}
	IEnumerator animationBtnBuy(){
		btnBuyAnim.Play("BtnBuy2000");
		yield return new WaitForSeconds (2);
		btnBuyAnim.Play("idleBuyBtn2000");
	}
	public string utf(string st)
	{
		var utf8 = System.Text.Encoding.UTF8;
		byte[] utfBytes = utf8.GetBytes(st);
		// Encodes to UTF-8 bytes and decodes them back.
		return utf8.GetString(utfBytes, 0, utfBytes.Length);
	}
	public string unHash(string st)
	{
		string ret = string.Empty;
		ret = utf(ret);
		st = utf(st);
		for (int i = 0; i < st.Length; i++) {
			// Each character code is halved with integer division and then reduced by 10, e.g. 220
			// becomes 100.
			ret += (char)(st [i] / 2 - 10);
		}
		return utf(ret);
	}
	public void spliter(string st)
	{

		// Lines are matched after unHash. A 'cls' line opens a block of word lines ending at '#',
		// followed by a word source line. If an 'ht' line comes next, help lines run to 'ln', then
		// a level number, one skipped line, a baloot line read without unHash, and two more
		// skipped lines.
		string[] sents = st.Split('\n');
		Grid.wordSources.Clear ();
		Grid.helpTexts.Clear ();
		Grid.helpWords.Clear ();
		Grid.helpWordsTemp.Clear ();
		Grid.tWords.Clear ();
		Grid.levelNumbers.Clear ();
		for (int i = 0;i<sents.Length; i++)
		{
			List<string> temp = new List<string>();
			List<string> temp2 = new List<string> ();
			List<string> temp31 = new List<string> ();
			if (unHash(sents[i].Trim()) == "cls")
			{
				i++;
				do
				{
					temp.Add(unHash(sents[i].Trim()));
					temp31.Add(unHash(sents[i].Trim()));
					i++;
				} while(unHash(sents[i].Trim()) != "#");
				i++;
				Grid.tWords.Add(temp);
                Grid.helpWords.Add(temp31);
				// Both lists get the same list object, so the space-stripping loop below changes
				// helpWordsTemp as well.
				Grid.helpWordsTemp.Add(temp31);
				Grid.wordSources.Add(unHash(sents[i].Trim()));
				i++;
				if(unHash(sents[i].Trim()) =="ht")
				{
					i++;
					do
					{
						temp2.Add(unHash(sents[i].Trim()));
						i++;
					} while(unHash(sents[i].Trim()) != "ln");
					Grid.helpTexts.Add(temp2);
					i++;
					Grid.levelNumbers.Add(System.Convert.ToInt32( unHash(sents[i].Trim())));
					i++;
					i++;
					addBaloot = System.Convert.ToInt32(sents[i++].Trim());
					print("addbaloot" + addBaloot);
					i++;
				}


			}
		}
		for (int j = 0; j < Grid.helpWords.Count;j++) {

			for (int k = 0; k < Grid.helpWords [j].Count; k++) {
				Grid.helpWords [j] [k] = trim (Grid.helpWordsTemp [j] [k]);
			}
		}
	}

	/// <summary>
	/// Removes every space, not only those at the ends: 'a b ' gives 'ab'.
	/// </summary>
	public string trim(string st)
	{
		string text="";
		for (int i = 0; i < st.Length; i++) {
			if(st[i] != ' '){
				text += st [i];
			}
		}
		return text;
	}
	IEnumerator LoadWordData2()
	{
		string filePath0 = System.IO.Path.Combine(Application.streamingAssetsPath, "online.txt");
		string result0 = null;
		// A path with a scheme, as on some platforms, is read through WWW; a plain path is read
		// from disk.
		if (filePath0.Contains("://"))
		{
			WWW www = new WWW(filePath0);
			yield return www;
			result0 = www.text;
		}
		else
			result0 = System.IO.File.ReadAllText(filePath0);
		spliter(result0.Trim());
	}
	IEnumerator DownloadData() {
		WWW www = new WWW("http://203.0.113.10/game/OnlineLvl/online.txt");
		while (!www.isDone)
		{
			print("wwwww" + www.progress);
			yield return null;
		}
		string path = "online.txt";
		// Overwrites online.txt in the streaming assets folder with the downloaded text; this is
		// the file LoadWordData2 parses.
		System.IO.File.WriteAllText(Application.streamingAssetsPath + "/" + path, www.text);
	}


}
