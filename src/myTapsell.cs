/*
 * Runs rewarded ads for three zone codes through TaplighInterface. Start initialises the SDK and
 * preloads each zone. A show method points the one shared OnAdListener at its zone's handler and
 * shows the ad. That handler grants the reward on a click or a fully watched video, then reloads
 * the zone. Rewards go into the saved Baloot total in gamesaver, and the verifiedToken label shows
 * SDK status, load errors and ad results.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using UnityEngine.UI;


public class myTapsell : MonoBehaviour {

	public onone saveClass;


	public Text Baloot;
	public Text scoreTxt;
	public Text balootTxtWin;
	public Text scoreTxtWin;
	public Text DescriptionText;
	public Text bashe;
	public Text tabrik;


	private int balootCount;
	private int scoreCount;
	private int displayScore;

	public GameObject panelBalootAddTapsell;
	public GameObject videoBtn;
	public GameObject panelGetSarnakh;
	public GameObject panelBalootAddTapsellEach4Lvl;
	public GameObject panelTapsellEach4lvlVideo;
	public Text verifiedToken;
	private bool testMode = false;
	public GameObject panelNoVideo;
	public GameObject panelWait;
	private string TOKEN = "YOUR_TAPLIGH_TOKEN";
	public string zoneCodeSarnakhVideo = "YOUR_HINT_VIDEO_ZONE_CODE";
	public string zoneCodeDoubleBaloot = "YOUR_DOUBLE_REWARD_ZONE_CODE";
	public string zoneCodeEach4LvlVideo="YOUR_LEVEL_VIDEO_ZONE_CODE";
	/// <summary>
	/// Holds the token from the most recent successful load, set in OnAdReady and sent by
	/// VerifyToken; it stays empty until an ad has loaded.
	/// </summary>
	private string _token=String.Empty;

	void Start () {
		saveClass.gamesaver.LoadGameData();
		// Mirrors the saved totals into the PlayerPrefs keys baloot and score when the scene
		// starts.
		PlayerPrefs.SetInt("baloot",saveClass.gamesaver.BalootCount);
		PlayerPrefs.SetInt("score",saveClass.gamesaver.ScoreCount);

		TaplighInterface.Instance.InitializeTapligh(TOKEN);
		// The returned list is dropped, so the call only logs. For "0;;;" it logs "0" and an empty
		// string.
		GetResultArguments ("0;;;");
		IsInitialized ();
		// Preloading here lets each show call find an ad ready. Each reward method reloads its own
		// zone after use.
		LoadAd (zoneCodeSarnakhVideo);
		LoadAd (zoneCodeDoubleBaloot);
		LoadAd (zoneCodeEach4LvlVideo);

	}
	public void requestBtnNext(){
		LoadAd (zoneCodeEach4LvlVideo);
	}

	IEnumerator counterScores ()
	{
		
		saveClass.gamesaver5.LoadGameData ();
		// displayScore climbs by one per wait, and each 0.001-second wait lasts at least a frame,
		// so it counts about once per frame. Example: a per-level value of 40 shows +41 up to +80.
		// A value of 0 or less skips the loop.
		while (displayScore < saveClass.gamesaver5.BalootCountEachLvl) {

			if (displayScore != saveClass.gamesaver5.BalootCountEachLvl) {
				yield return new WaitForSeconds (0.001f);
				if (displayScore < saveClass.gamesaver5.BalootCountEachLvl) {
					displayScore++;
				}
			}



			balootTxtWin.text = "+" + (displayScore + saveClass.gamesaver5.BalootCountEachLvl);
		}
		// Reset so the next call counts up from zero again.
		displayScore = 0;

	}
	public void countScoresFunc(){
		StartCoroutine(counterScores ());
	}
	public void closePanelTapselEach4lvlVideo(){
		panelBalootAddTapsellEach4Lvl.gameObject.SetActive (false);
		panelTapsellEach4lvlVideo.gameObject.SetActive (false);
	}
	private void GiftEach4LvlVideoTapligh()
	{

		panelWait.gameObject.SetActive (false);
		tabrik.text=Fa.faConvert("تبریک");
		bashe.text = Fa.faConvert("حله");
		DescriptionText.text = Fa.faConvert(" بلوط به شما اضافه شد")+50;

		saveClass.gamesaver.LoadGameData ();
		// Example: a saved total of 120 writes 170 to balootCount and shows it, and the += below
		// also makes the saved total 170.
		PlayerPrefs.SetInt ("balootCount", saveClass.gamesaver.BalootCount + 50);
		Baloot.text = PlayerPrefs.GetInt ("balootCount", 0).ToString ();
		PlayerPrefs.SetInt ("balootAddSave", 50);
		saveClass.gamesaver.BalootCount += PlayerPrefs.GetInt ("balootAddSave", 50);
		saveClass.gamesaver.SaveGameData ();


		panelBalootAddTapsellEach4Lvl.gameObject.SetActive (true);


		LoadAd (zoneCodeEach4LvlVideo);
	}
	private void GiftSarnakhTapligh()
	{
		panelWait.gameObject.SetActive (false);
		panelGetSarnakh.gameObject.SetActive (true);
		LoadAd (zoneCodeSarnakhVideo);
	}

	private void GiftDoubleBalootTapligh()
	{
		panelWait.gameObject.SetActive (false);
		saveClass.gamesaver.LoadGameData ();
		saveClass.gamesaver5.LoadGameData ();

		PlayerPrefs.SetInt ("balootGS5", saveClass.gamesaver5.BalootCountEachLvl);
		// Adds the per-level value from gamesaver5 to the saved total. Example: a total of 300 and
		// a per-level value of 40 saves and shows 340.
		saveClass.gamesaver.BalootCount += PlayerPrefs.GetInt ("balootGS5", 0);
		saveClass.gamesaver.SaveGameData ();
		PlayerPrefs.SetInt ("balootAddVideo", saveClass.gamesaver.BalootCount);

		Baloot.text = PlayerPrefs.GetInt ("balootAddVideo", 0).ToString ();
		panelBalootAddTapsell.gameObject.SetActive (true);
		// Hiding the video button keeps it from being pressed again while this panel is up.
		videoBtn.gameObject.SetActive (false);

		LoadAd (zoneCodeDoubleBaloot);
	}

	public void LoadAd(string zoneCode)
	{
		// The ready and error listeners are single slots on the shared instance. Each call sets
		// them to the same two methods, so loads for every zone report to OnAdReady and
		// OnLoadError.
		TaplighInterface.Instance.OnLoadReadyListener=new Action<string,string>(OnAdReady);
		TaplighInterface.Instance.OnLoadErrorListener=new Action<string,LoadErrorStatus>(OnLoadError);
		TaplighInterface.Instance.LoadAd(zoneCode);

	}
	public void showAdDoubleBaloot(){
		StartCoroutine (waitFor8Sec());
		// Assigned before ShowAd because OnAdListener is one shared slot, so results go to the
		// handler of whichever show method ran last. The wait panel from waitFor8Sec stays up for
		// eight seconds unless a handler hides it sooner.
		TaplighInterface.Instance.OnAdListener = new Action<AdResult, string>(OnAdResultDoubleBaloot);
		ShowAd(zoneCodeDoubleBaloot);
	}
	public void showAdEach4Lvl(){
		StartCoroutine (waitFor8Sec());
		TaplighInterface.Instance.OnAdListener = new Action<AdResult, string>(OnAdResultEach4LvlVideo);
		ShowAd(zoneCodeEach4LvlVideo);
	}
	public void showAdSarnakhVideo(){
		StartCoroutine (waitFor8Sec());
		TaplighInterface.Instance.OnAdListener = new Action<AdResult, string>(OnAdResulSarnakhVideo);
		ShowAd(zoneCodeSarnakhVideo);
	}
	public void ShowAd(string zoneCode)
	{
		TaplighInterface.Instance.ShowAd(zoneCode);
	}

	public void SetTestMode ()
	{
		testMode = !testMode;
		string message = String.Empty;
		if(testMode)
			message = "ON";
		else
			message = "OFF";
		TaplighInterface.Instance.SetTestEnable(testMode);
		verifiedToken.text = "Test Mode is : " + message;
	}

	public void VerifyToken()
	{
		TaplighInterface.Instance.OnTokenVerifyFinishedListener=new Action<TokenResult>(OnVerifyListener);
		TaplighInterface.Instance.VerifyToken(_token);

	}
	public void GetTaplighVersion()
	{

		verifiedToken.text= "Tapligh SDK Version : "+TaplighInterface.Instance.GetTaplighVersion();
	}
	void OnAdResultEach4LvlVideo(AdResult result,String token)
	{

		string message = "Ad Result : ";
		// AD_CLICKED and AD_VIDEO_CLOSED_AFTER_FULL_VIEW both grant the reward and leave the
		// message as just its prefix. AD_VIDEO_CLOSED_ON_VIEW only hides the wait panel, so
		// closing the video early gives nothing. The other two result handlers follow the same
		// pattern.
		switch (result) {

		case AdResult.BAD_TOKEN_USED:
			message+="Bad Token Used";
			break;
		case AdResult.INTERNAL_ERROR:
			message+="Internal Error";
			break;
		case AdResult.NO_AD_READY:
			message+="No Ad Ready";
			break;
		case AdResult.NO_INTERNET_ACSSES:
			message+="No Internet Access";
			break;
		case AdResult.AD_VIEWED_COMPLETELY:
			message+="Ad View Completelty";
			break;
		case AdResult.AD_CLICKED:
			GiftEach4LvlVideoTapligh();
			break;
		case AdResult.AD_IMAGE_CLOSED:
			message+="Ad Image Closed";
			break;
		case AdResult.AD_VIDEO_CLOSED_AFTER_FULL_VIEW:
			GiftEach4LvlVideoTapligh();
			break;
		case AdResult.AD_VIDEO_CLOSED_ON_VIEW:
			panelWait.gameObject.SetActive (false);

			break;

		}
		Debug.Log(message);
		verifiedToken.text=message;

	}
	void OnAdResultDoubleBaloot(AdResult result,String token)
	{

		string message = "Ad Result : ";
		switch (result) {

		case AdResult.BAD_TOKEN_USED:
			message+="Bad Token Used";
			break;
		case AdResult.INTERNAL_ERROR:
			message+="Internal Error";
			break;
		case AdResult.NO_AD_READY:
			message+="No Ad Ready";
			break;
		case AdResult.NO_INTERNET_ACSSES:
			message+="No Internet Access";
			break;
		case AdResult.AD_VIEWED_COMPLETELY:
			message+="Ad View Completelty";
			break;
		case AdResult.AD_CLICKED:
			GiftDoubleBalootTapligh();
			break;
		case AdResult.AD_IMAGE_CLOSED:
			message+="Ad Image Closed";
			break;
		case AdResult.AD_VIDEO_CLOSED_AFTER_FULL_VIEW:
			GiftDoubleBalootTapligh();
			break;
		case AdResult.AD_VIDEO_CLOSED_ON_VIEW:
			panelWait.gameObject.SetActive (false);

			break;

		}
		Debug.Log(message);
		verifiedToken.text=message;

	}
	void OnAdResulSarnakhVideo(AdResult result,String token)
	{

		string message = "Ad Result : ";
		switch (result) {

		case AdResult.BAD_TOKEN_USED:
			message+="Bad Token Used";
			break;
		case AdResult.INTERNAL_ERROR:
			message+="Internal Error";
			break;
		case AdResult.NO_AD_READY:
			message+="No Ad Ready";
			break;
		case AdResult.NO_INTERNET_ACSSES:
			message+="No Internet Access";
			break;
		case AdResult.AD_VIEWED_COMPLETELY:
			message+="Ad View Completelty";
			break;
		case AdResult.AD_CLICKED:
			GiftSarnakhTapligh();
			break;
		case AdResult.AD_IMAGE_CLOSED:
			message+="Ad Image Closed";
			break;
		case AdResult.AD_VIDEO_CLOSED_AFTER_FULL_VIEW:
			GiftSarnakhTapligh();
			break;
		case AdResult.AD_VIDEO_CLOSED_ON_VIEW:
			panelWait.gameObject.SetActive (false);

			break;

		}
		Debug.Log(message);
		verifiedToken.text=message;

	}

	void OnRewardReady(string reward)
	{
		Debug.Log("Your Reward is : (" + reward+")");
		verifiedToken.text="Reward : "+reward;
	}
	void OnAdReady(string unit,string token)
	{
		Debug.Log("LOAD SUCCESSFULL. THE TOKEN IS : " + token);
		Debug.Log("LOAD SUCCESSFULL. THE UNIT IS : " + unit);
		if (verifiedToken!=null) {
			
			_token=token;
			verifiedToken.text="Token : "+token;

		}

	}
	void OnLoadError(string unit,LoadErrorStatus error)
	{
		string message = "On Load Error : ";
		switch (error) {

		case LoadErrorStatus.NO_INTERNET_ACCSSES:
			message+="No Internet Access";
			break;
		case LoadErrorStatus.BAD_TOKEN_USED:

			message+="Bad Token Used";
			break;
		case LoadErrorStatus.AD_UNIT_DISABLED:
			message+="Ad Unit Disabled";
			break;
		case LoadErrorStatus.AD_UNIT_NOT_FOUND:
			message+="Ad Unit Not Found";
			break;
		case LoadErrorStatus.INTERNAL_ERROR:
			message+="Internal Error";
			break;
		// NO_AD_READY and AD_UNIT_NOT_READY open panelNoVideo and leave the message as just its
		// prefix. This also happens for the preloads made in Start.
		case LoadErrorStatus.NO_AD_READY:
			panelNoVideo.gameObject.SetActive (true);
			break;
		case LoadErrorStatus.AD_UNIT_NOT_READY:

			panelNoVideo.gameObject.SetActive (true);
			break;

		}
		Debug.Log("ON LOAD ERROR : THE UNIT IS : " + unit);
		Debug.Log(message);
		verifiedToken.text=message;
	}

	List<string> GetResultArguments(string result)
	{
		List<string> arguments=new List<string>();
		// Needs at least one ';': without one, IndexOf returns -1 and Substring throws. Example:
		// "0;;;" gives "0" first, the loop skips the three separators to index 4, and the second
		// item is "".
		int tmp=result.IndexOf(';');
		arguments.Add(result.Substring(0, tmp));
		Debug.Log("First Message : " +arguments[0]);


		for (; tmp<result.Length; tmp++) {

			if (result[tmp]!=';') {

				break;
			}
		}



		arguments.Add(result.Substring(tmp));
		Debug.Log("First Message : " +arguments[1]);



		return arguments;
	}
	void OnVerifyListener(TokenResult tokenResult)
	{

		verifiedToken.text="Token Verify : ";
		switch (tokenResult) {

		case TokenResult.INTERNAL_ERROR:
			verifiedToken.text+="ENTERNAL ERRROR";
			break;
		case TokenResult.NOT_USED:
			verifiedToken.text+="NOT USED";
			break;
		case TokenResult.SUCCESS:
			verifiedToken.text+="SUCCESS";
			break;
		case TokenResult.TOKEN_EXPIRED:
			verifiedToken.text+="TOKEN EXPIRED";
			break;
		case TokenResult.TOKEN_NOT_FOUND:
			verifiedToken.text+="TOKEN NOT FOUND";
			break;


		}
	}

	void IsInitialized()
	{
		verifiedToken.text="Tapligh SDK Initialized : "+TaplighInterface.Instance.IsInitializeDone();

	}
	IEnumerator waitFor8Sec(){
		panelWait.gameObject.SetActive (true);
		// Hides the panel after eight seconds even if no ad result has arrived. The result
		// handlers may hide it earlier.
		yield return new WaitForSeconds (8);
		panelWait.gameObject.SetActive (false);
	}

	public void closePanel(GameObject panel){
		panel.gameObject.SetActive (false);
	}


}
