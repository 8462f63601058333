/*
 * Drives the league button on the menu. On wake it checks connectivity by fetching a remote page.
 * If bytes arrive, it downloads the current league number, and when the saved league number is
 * lower it enables the button and saves that league's level file. It also sums finished levels
 * across categories to decide whether the league is unlocked. On a press it rechecks connectivity,
 * then either loads the online scene with league music or opens the no-internet or no-league
 * panel, comparing against the static leagueNum set by the download.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

public class CheckForLeagueAvailable : MonoBehaviour {

	public onone saveClass;
	public GameObject btnCardLeagueLvl;
	public GameObject btnLeagueLvlOff;
	public GameObject noInternetPanel;
	public GameObject noLeagueLvlPanel;
	public GameObject someLvlToUnlockOnlineLvlPanel;
	public Button btnLeagueLvl;
	public Text error;
	public Text bashe;
	public Text request;

	public Text error1;
	public Text bashe1;
	public Text request1;
	public Text countOfLvlRemain;

	/// <summary>
	/// Set only by DownloadOnlineNumber and 0 until that download succeeds, so a press before then
	/// compares the saved number against 0.
	/// </summary>
	public static int leagueNum;

	public GameObject Music1, Music2, Music3, MusicCoreLeague;
		//loading
	public Animator loadingUp;
	public Animator loadingDown;
	//end of loading
	void Awake()
	{
		// The coroutine runs up to its first yield now and finishes in later frames, so
		// countOfLvlForShowLeague below runs before the connectivity result is known.
		StartCoroutine(IsConnected());

		error.text = Fa.faConvert("خطا");
		bashe.text = Fa.faConvert("تلاش مجدد");
		request.text = Fa.faConvert("اینترنتت به مشکل خورده");

		error1.text = Fa.faConvert("خطا");
		bashe1.text = Fa.faConvert("حله");
		request1.text = Fa.faConvert("فعلا مرحله روز آماده نداریم ، منتظر باش...");

		countOfLvlForShowLeague();

		Music1 = GameObject.FindGameObjectWithTag("music1");
		Music2 = GameObject.FindGameObjectWithTag("music2");
		Music3 = GameObject.FindGameObjectWithTag("music3");
		MusicCoreLeague = GameObject.FindGameObjectWithTag("MusicCoreLeague");
	}

    IEnumerator IsConnected()
    {
        WWW www = new WWW("https://www.google.com");
        while(!www.isDone)
        {
            yield return www;
        }
		// Zero bytes after completion counts as offline and leaves the disabled-league button
		// shown.
		if(www.isDone && www.bytesDownloaded > 0)
		{
			btnLeagueLvlOff.gameObject.SetActive(false);
			StartCoroutine (DownloadOnlineNumber ());
		}
		else if(www.isDone && www.bytesDownloaded == 0)
		{
			btnLeagueLvlOff.gameObject.SetActive(true);
		}
    }
	public void IsConnectedBtnCardFunc()
	{
		StartCoroutine (IsConnectedBtnCard ());
	}
	public void closeNoInternetPanel()
	{
		noInternetPanel.gameObject.SetActive (false);
	}
	public void closeNoLeagueLvlPanel(){
		noLeagueLvlPanel.gameObject.SetActive(false);
	}

	IEnumerator IsConnectedBtnCard()
	{
		WWW www = new WWW("https://www.google.com");
		while(!www.isDone)
		{
			yield return www;
		}
		saveClass.gamesaver5.LoadGameData();
		// A saved number below the server's means this league is not played yet; while leagueNum
		// is still 0, any saved number of 0 or more opens the no-league panel.
		if(saveClass.gamesaver5.leagueNumber < leagueNum)
		{
			if(www.isDone && www.bytesDownloaded > 0)
			{
				// Scene loading waits half a second in its own coroutine, so the Grid statics and
				// the music switch below are set before the new scene loads.
				go ("CoreOnline");
				Grid.CategoryNum = 10;
				Grid.lvl = 0;
				Music1.GetComponent<AudioSource>().Stop();
				Music2.GetComponent<AudioSource>().Stop();
				Music3.GetComponent<AudioSource>().Stop();
				MusicCoreLeague.GetComponent<AudioSource>().Play();
			}
			else if(www.isDone && www.bytesDownloaded == 0)
			{
				noInternetPanel.gameObject.SetActive (true);
			}
		}
		else 
		{
			noLeagueLvlPanel.gameObject.SetActive (true);
		}
	}
	IEnumerator DownloadOnlineNumber()
	{
		WWW www = new WWW ("http://203.0.113.10/game/League/LeagueNumber.txt");
		while(!www.isDone)
		{
			yield return null;
		}
		// An empty response leaves leagueNum and the button unchanged; non-numeric text makes
		// Convert.ToInt32 throw.
		if(!www.text.Equals(string.Empty))
		{
			leagueNum = System.Convert.ToInt32(www.text.Trim());
			saveClass.gamesaver5.LoadGameData();
			if(saveClass.gamesaver5.leagueNumber >= leagueNum)
			{
				btnLeagueLvl.interactable = false;
			}
			else
			{
				btnLeagueLvl.interactable = true;
				StartCoroutine(DownloadOnlineFile());
			}
		}
	}
	IEnumerator DownloadOnlineFile() {
		// The file name is built from the league number, e.g. 7 gives league7.txt, and the text is
		// saved under persistentDataPath as online.txt, replacing any earlier copy.
		WWW www = new WWW("http://203.0.113.10/game/League/league"+leagueNum+".txt");
		yield return www;
		string path = "online.txt";
		System.IO.File.WriteAllText(Application.persistentDataPath + "/" + path, www.text);
	}
	IEnumerator goToScene(string scene)
	{
		loadingUp.Play("LoadingPanelForGoToSecneUp");
		loadingDown.Play("LoadingPanelForGoToSecne");
		// The half-second wait lets the loading panel animations play before loading starts.
		yield return new WaitForSeconds (0.5f);
		yield return null;

		AsyncOperation ao = SceneManager.LoadSceneAsync(scene); 
		ao.allowSceneActivation = false; 
		while (!ao.isDone)
		{ 
			// While activation is held back, Unity stops progress at 0.9, so this check releases
			// the scene once it is fully loaded.
			if (ao.progress == 0.9f)
			{ 
				ao.allowSceneActivation = true;
			}
			yield return null;
		}
	}
	public void go(string lName)
	{
		StartCoroutine (goToScene (lName));
	}
	public void countOfLvlForShowLeague(){
		saveClass.gamesaver.LoadGameData ();
		saveClass.gamesaver2.LoadGameData ();
		saveClass.gamesaver4.LoadGameData ();
		saveClass.gamesaver5.LoadGameData ();
		saveClass.gamesaver8.LoadGameData ();
		int countLvlFinish =  saveClass.gamesaver.maxLvlOmomi + saveClass.gamesaver.maxLvlIranGardi + saveClass.gamesaver.maxLvlTarane + saveClass.gamesaver.maxLvlVarzeshi + saveClass.gamesaver2.maxLvlEnglish + saveClass.gamesaver2.maxLvlZarbolmasal + saveClass.gamesaver4.maxLvlCinema + saveClass.gamesaver5.maxLvlUniversity + saveClass.gamesaver8.maxLvlMazhabi;
		// Nine per-category maximum levels are summed; e.g. a total of 12 shows 18 still needed,
		// and 30 or more hides the locked panel.
		if(countLvlFinish >= 30){
			someLvlToUnlockOnlineLvlPanel.gameObject.SetActive (false);
		}else{
			countLvlFinish = 30 - countLvlFinish;
			countOfLvlRemain.text = countLvlFinish + "";
			btnLeagueLvlOff.gameObject.SetActive (false);
		}
	}

}
