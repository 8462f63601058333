/*
 * Lets the player unlock one of six level categories by spending a balance kept in
 * saveClass.gamesaver.BalootCount, then loads that category's scene. A havebaloot method checks
 * the balance against the category's price and either opens the confirmation panel and sets that
 * category's flag, or opens noBalootPanel. The six bool flags are the only state linking that
 * prompt to GoToLvl, which deducts the price, records the unlock and loads the scene;
 * closeSureBuyPanel clears the flags instead. Scene loading runs through go and the start
 * coroutine.
 */
using System.Collections;
using System.Collections.Generic;
using LitJson;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;

public class GoToCategory : MonoBehaviour {
 
	/// <summary>
	/// Holds the save objects gamesaver, gamesaver2, gamesaver4 and gamesaver5; gamesaver carries
	/// BalootCount and the varzeshi and irangardi unlock fields, while the other three carry the
	/// remaining unlock fields.
	/// </summary>
	public onone saveClass ;
	public GameObject noBalootPanel ;
	public GameObject sureBuyPanel ;
	public Text welcome ,request,yes ,no ,balootTxt ;
    public Animator LoadingUp,LoadingDown; 
    /// <summary>
    /// Pending-choice flags: a havebaloot method sets one only when the balance covers the price,
    /// GoToLvl reads and clears it, and closeSureBuyPanel clears all six.
    /// </summary>
    public bool varzeshi , irangardi ,zarbolmasal , english , cinema , university ;
	
	
	/// <summary>
	/// Clearing every flag here means a later GoToLvl call matches no branch and does nothing until
	/// a havebaloot method sets a flag again.
	/// </summary>
	public void closeSureBuyPanel(){
		sureBuyPanel.gameObject.SetActive(false) ;
		varzeshi = false ;
		irangardi = false ;
		zarbolmasal = false ;
		english = false ;
		cinema = false ;
		university = false ;
	}
	
	/// <summary>
	/// Each havebaloot method follows this pattern with its own price: 4000 for varzeshi, irangardi
	/// and zarbolmasal, 8500 for english, 6000 for cinema and 2000 for university. Nothing is
	/// deducted here, and only the chosen flag is set; the other flags keep their values.
	/// </summary>
	public void havebalootVarzeshi(){
		// LoadGameData is called before BalootCount is compared, so the check uses the loaded
		// balance rather than whatever the object held before.
		saveClass.gamesaver.LoadGameData ();
		if(saveClass.gamesaver.BalootCount >= 4000){
			sureBuyPanel.gameObject.SetActive(true) ;
			welcome.text = Fa.faConvert ("توجه");
			request.text = Fa.faConvert ("واسه باز شدن این بخش 4000 بلوط ازت کم میشه");
			yes.text = Fa.faConvert ("باشه");
			no.text = Fa.faConvert ("بیخیال");
			varzeshi = true ;
		}
		else{
			noBalootPanel.gameObject.SetActive(true) ;
		}
	}

	public void havebalootIran(){
		saveClass.gamesaver.LoadGameData ();
		if(saveClass.gamesaver.BalootCount >= 4000){
			sureBuyPanel.gameObject.SetActive(true) ;
			welcome.text = Fa.faConvert ("توجه");
			request.text = Fa.faConvert ("واسه باز شدن این بخش 4000 بلوط ازت کم میشه");
			yes.text = Fa.faConvert ("باشه");
			no.text = Fa.faConvert ("بیخیال");
			irangardi = true ;
		}
		else{
			noBalootPanel.gameObject.SetActive(true) ;
		}
	}
	
	public void havebalootZarbol(){
		saveClass.gamesaver.LoadGameData ();
		if(saveClass.gamesaver.BalootCount >= 4000){
			sureBuyPanel.gameObject.SetActive(true) ;
			welcome.text = Fa.faConvert ("توجه");
			request.text = Fa.faConvert ("واسه باز شدن این بخش 4000 بلوط ازت کم میشه");
			yes.text = Fa.faConvert ("باشه");
			no.text = Fa.faConvert ("بیخیال");
			zarbolmasal = true ;
		}
		else{
			noBalootPanel.gameObject.SetActive(true) ;
		}
	}
	
	public void havebalootEn(){
		saveClass.gamesaver.LoadGameData ();
		if(saveClass.gamesaver.BalootCount >= 8500){
			sureBuyPanel.gameObject.SetActive(true) ;
			welcome.text = Fa.faConvert ("توجه");
			request.text = Fa.faConvert ("واسه باز شدن این بخش 8500 بلوط ازت کم میشه");
			yes.text = Fa.faConvert ("باشه");
			no.text = Fa.faConvert ("بیخیال");
			english = true ;
		}
		else{
			noBalootPanel.gameObject.SetActive(true) ;
		}
	}
	
	public void havebalootCinema(){
		saveClass.gamesaver.LoadGameData ();
		if(saveClass.gamesaver.BalootCount >= 6000){
			sureBuyPanel.gameObject.SetActive(true) ;
			welcome.text = Fa.faConvert ("توجه");
			request.text = Fa.faConvert ("واسه باز شدن این بخش 6000 بلوط ازت کم میشه");
			yes.text = Fa.faConvert ("باشه");
			no.text = Fa.faConvert ("بیخیال");
			cinema = true ;
		}
		else{
			noBalootPanel.gameObject.SetActive(true) ;
		}
	}
	
	public void havebalootUni(){
		saveClass.gamesaver.LoadGameData ();
		if(saveClass.gamesaver.BalootCount >= 2000){
			sureBuyPanel.gameObject.SetActive(true) ;
			welcome.text = Fa.faConvert ("توجه");
			request.text = Fa.faConvert ("واسه باز شدن این بخش 2000 بلوط ازت کم میشه");
			yes.text = Fa.faConvert ("باشه");
			no.text = Fa.faConvert ("بیخیال");
			university = true ;
		}
		else{
			noBalootPanel.gameObject.SetActive(true) ;
		}
	}
	
	
	/// <summary>
	/// All four save objects are loaded first because the unlock fields written below live in
	/// different ones. Each branch checks the balance again at confirmation time. For example, with
	/// cinema set and a balance of 5000, 5000 &lt; 6000, so no branch runs and nothing changes.
	/// </summary>
	public void GoToLvl() {
		saveClass.gamesaver.LoadGameData ();
        saveClass.gamesaver2.LoadGameData();
        saveClass.gamesaver4.LoadGameData();
        saveClass.gamesaver5.LoadGameData();

        if (varzeshi == true && saveClass.gamesaver.BalootCount >= 4000) {
			saveClass.gamesaver.varzeshi = true;
			// The price is written under a per-category key and read straight back, so the amount
			// deducted equals the literal. Example: a balance of 5000 becomes 1000, is stored
			// under "baloot", and the label shows 1000.
			PlayerPrefs.SetInt("balootNeedVarzeshiCore", 4000);
			saveClass.gamesaver.BalootCount -= PlayerPrefs.GetInt("balootNeedVarzeshiCore", 4000);
			PlayerPrefs.SetInt("baloot", saveClass.gamesaver.BalootCount);
			balootTxt.text = PlayerPrefs.GetInt ("baloot", 0).ToString ();
			varzeshi = false;
			// gamesaver is saved in every branch because it holds the reduced balance; the
			// zarbolmasal, english, cinema and university branches also save the object that
			// received their unlock field.
			saveClass.gamesaver.SaveGameData ();
			go ("LvlVarzeshi");
		} 
		if (irangardi == true && saveClass.gamesaver.BalootCount >= 4000) {
			saveClass.gamesaver.irangardi = true;
			PlayerPrefs.SetInt("balootNeedIranGardiCore", 4000);
			saveClass.gamesaver.BalootCount -= PlayerPrefs.GetInt("balootNeedIranGardiCore", 4000);
			PlayerPrefs.SetInt("baloot", saveClass.gamesaver.BalootCount);
			balootTxt.text = PlayerPrefs.GetInt ("baloot", 0).ToString ();
			irangardi = false;
			saveClass.gamesaver.SaveGameData ();
			go ("LvlIranGardi");
		} 
		if (zarbolmasal == true && saveClass.gamesaver.BalootCount >= 4000) {
			saveClass.gamesaver2.zarbolmasal = true;
			PlayerPrefs.SetInt("balootNeedZarbolmasalCore", 4000);
			saveClass.gamesaver.BalootCount -= PlayerPrefs.GetInt("balootNeedZarbolmasalCore", 4000);
			PlayerPrefs.SetInt("baloot", saveClass.gamesaver.BalootCount);
			balootTxt.text = PlayerPrefs.GetInt ("baloot", 0).ToString ();
			zarbolmasal = false;
			saveClass.gamesaver.SaveGameData ();
			saveClass.gamesaver2.SaveGameData();
			go ("LvlZarbolmasal");
		} 
		if (english == true && saveClass.gamesaver.BalootCount >= 8500) {
			saveClass.gamesaver2.english = true;
			PlayerPrefs.SetInt("balootNeedEnCore", 8500);
			saveClass.gamesaver.BalootCount -= PlayerPrefs.GetInt("balootNeedEnCore", 8500);
			PlayerPrefs.SetInt("baloot", saveClass.gamesaver.BalootCount);
			balootTxt.text = PlayerPrefs.GetInt ("baloot", 0).ToString ();
			english = false;
			saveClass.gamesaver.SaveGameData ();
			saveClass.gamesaver2.SaveGameData();
			go ("LvlEnglish");
		} 
		if (cinema == true && saveClass.gamesaver.BalootCount >= 6000) {
			saveClass.gamesaver4.cinema = true;
			PlayerPrefs.SetInt("balootNeedCinemaCore", 6000);
			saveClass.gamesaver.BalootCount -= PlayerPrefs.GetInt("balootNeedCinemaCore", 6000);
			PlayerPrefs.SetInt("baloot", saveClass.gamesaver.BalootCount);
			balootTxt.text = PlayerPrefs.GetInt ("baloot", 0).ToString ();
			cinema = false;
			saveClass.gamesaver.SaveGameData ();
			saveClass.gamesaver4.SaveGameData();
			go ("LvlCinema");
		} 
		if (university == true && saveClass.gamesaver.BalootCount >= 2000) {
			saveClass.gamesaver5.university = true;
			PlayerPrefs.SetInt("balootNeedUniCore", 2000);
			saveClass.gamesaver.BalootCount -= PlayerPrefs.GetInt("balootNeedUniCore", 2000);
			PlayerPrefs.SetInt("baloot", saveClass.gamesaver.BalootCount);
			balootTxt.text = PlayerPrefs.GetInt ("baloot", 0).ToString ();
			university = false;
			saveClass.gamesaver.SaveGameData ();
			saveClass.gamesaver5.SaveGameData();
			go ("LvlUniversity");
		} 
	}
	
	/// <summary>
	/// Plays both loading animations, waits half a second and then one more frame before starting
	/// the scene load.
	/// </summary>
	IEnumerator start(string scene){
        LoadingUp.Play("LoadingForGoToSecneCoreUp");
        LoadingDown.Play("LoadingForGoToSecneCoreDown");

        yield return new WaitForSeconds(0.5f);

        yield return null;

		AsyncOperation ao = SceneManager.LoadSceneAsync(scene);
		// With activation held back, the load does not switch scenes on its own; the loop below
		// decides when it may.
		ao.allowSceneActivation = false;
		while (!ao.isDone)
		{		
			// While activation is held, Unity stops progress at 0.9 once loading is finished;
			// allowing activation then lets the operation complete and isDone become true.
			if (ao.progress == 0.9f)
			{
				ao.allowSceneActivation = true;
			}
			yield return null;
		}	
	}
	/// <summary>
	/// Starts the load as a coroutine so the loading animations keep running while the scene loads.
	/// </summary>
	public void go(string lName){
		StartCoroutine(start(lName));
	}
}
