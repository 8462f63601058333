/*
 * Checks a server for new Tarane levels and downloads them. btbt starts levelNumberTarane, which
 * fetches a level count and compares it with the count saved in gamesaver8. If the server count is
 * higher it starts DownloadData1, otherwise it shows a no-new-levels notice. Alongside this, a
 * 10-second timer shows a downloading panel and then a failure panel if nothing succeeded. A
 * completed download raises a flag that makes Update save the new count and show the update panel;
 * btnForUpdateLevel then loads the Category scene and marks the current category's panel.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;
using System.IO;

public class reloadLvlsTarane : MonoBehaviour
{
	public onone saveClass;
	public GameObject panelForLevelUpdate;
	public GameObject isDownloadingPanel;
	public GameObject downloadFailPanel;
	public Text bashe;
	public Text isDownloadingText;
	public Text notice;
	public Text bashe1;
	public Text downloadFailText;
	public Text Error;
	public Text updateLevelText;
	public Text updateShod;

	bool isTaraneDownload;


	public bool isMarahelUpdate;
	int k=0;
	/// <summary>
	/// Holds the server's level count from the last check. Update copies it into the saved count
	/// after a download has succeeded.
	/// </summary>
	int levelNumberNum=0;
	public Animator loadingUp;
	public Animator loadingDown;

	// Update is called once per frame
	void Update()
	{

		// The flag is never cleared, so once it is set this block runs on every later frame. Each
		// time it reloads gamesaver8, keeps the update panel showing and saves levelNumberNum as
		// the saved count.
		if (isTaraneDownload) {
			saveClass.gamesaver8.LoadGameData ();
			isDownloadingPanel.gameObject.SetActive (false);
			panelForLevelUpdate.gameObject.SetActive (true);
			downloadFailPanel.gameObject.SetActive (false);
			saveClass.gamesaver8.levelNumberTarane = levelNumberNum;
			saveClass.gamesaver8.SaveGameData ();
		}

	}

	IEnumerator start(string scene)
	{
		loadingUp.Play ("LoadingPanelForGoToSecneUp");
		loadingDown.Play ("LoadingPanelForGoToSecne");
		yield return new WaitForSeconds (0.5f);
		yield return null;
		AsyncOperation ao = SceneManager.LoadSceneAsync (scene);//Here we choose which level you want to use
		// Activation is held back until loading reaches 0.9 progress, the point where Unity pauses
		// until activation is allowed. The scene therefore switches only after the half-second
		// loading animation has played.
		ao.allowSceneActivation = false;

		while (!ao.isDone) {

			if (ao.progress == 0.9f) {
				ao.allowSceneActivation = true;
			}
			yield return null;
		}
	}

	public void go(string lName)
	{
		StartCoroutine (start (lName));
	}



	public void btbt()
	{
		StartCoroutine (levelNumberTarane ());
	}

	public void downloadFailPanelDeActive()
	{
		downloadFailPanel.gameObject.SetActive (false);
	}

	public void btnForUpdateLevel()
	{
		panelForLevelUpdate.gameObject.SetActive (false);
		go ("Category");

		// Only the panel field that matches saveClass.catNumber is set to 1; a value outside 1 to
		// 8 sets none of them. All four save objects are saved either way.
		if(saveClass.catNumber==1)
		{
			saveClass.gamesaver.panelNumberOmomi=1;
		}
		if(saveClass.catNumber==2)
		{
			saveClass.gamesaver.panelNumberTarane=1;
		}
		if(saveClass.catNumber==3)
		{
			saveClass.gamesaver.panelNumberVarzeshi=1;
		}
		if(saveClass.catNumber==4)
		{
			saveClass.gamesaver.panelNumberIrangardi=1;
		}
		if(saveClass.catNumber==5)
		{
			saveClass.gamesaver2.panelNumberZarbolmasal=1;
		}
		if(saveClass.catNumber==6)
		{
			saveClass.gamesaver2.panelNumberEnglish=1;
		}
		if(saveClass.catNumber==7)
		{
			saveClass.gamesaver4.panelNumberCinema=1;
		}
		if(saveClass.catNumber==8)
		{
			saveClass.gamesaver5.panelNumberUniversity=1;
		}

		saveClass.gamesaver.SaveGameData();
		saveClass.gamesaver2.SaveGameData();
		saveClass.gamesaver4.SaveGameData();
		saveClass.gamesaver5.SaveGameData();
	}
		

	IEnumerator DownloadData1()
	{ 
		WWW www = new WWW("http://203.0.113.10/moshtary/MrMokh/levels/tarane.txt"); 
		while (!www.isDone)
		{print ("wwwww"+www.progress);
			yield return null;
		}
		// The file is replaced only when the request finished with no error. In that case the old
		// file is deleted and the new text is written under the same name.
		if (www.isDone && string.IsNullOrEmpty (www.error))
		{
			print ("wwwwwTarane");
			isTaraneDownload = true;
			File.Delete(Path.Combine(Application.persistentDataPath,"Tarane.txt"));
			File.WriteAllText(Path.Combine(Application.persistentDataPath,"Tarane.txt"), www.text);

		}
	}

	IEnumerator isDownloadWaitPanel()
	{
			isDownloadingPanel.gameObject.SetActive(true);
			yield	return new WaitForSeconds (10);
		isDownloadingPanel.gameObject.SetActive(false);
		// After 10 seconds the failure panel appears only if the update panel is hidden and no
		// download has finished. A download that finishes later still makes Update show the update
		// panel.
		if (!panelForLevelUpdate.gameObject.activeSelf && isTaraneDownload==false) {
			downloadFailPanel.gameObject.SetActive (true);
		} else {
			downloadFailPanel.gameObject.SetActive (false);
		}
	}

	IEnumerator levelNumberTarane()
	{
		bashe1.text = Fa.faConvert ("باشه");
		Error.text = Fa.faConvert ("خطا");
		downloadFailText.text= Fa.faConvert ("مراحل دانلود نشد ، دوباره امتحان کن");
		notice.text = Fa.faConvert ("توجه");
		isDownloadingText.text = Fa.faConvert ("در حال دانلود مراحل...");
		StartCoroutine (isDownloadWaitPanel ());

		WWW www = new WWW("http://203.0.113.10/moshtary/MrMokh/levelNumberTarane.txt"); 
		yield return www;
				// The response must be a plain integer, with surrounding whitespace trimmed. An
				// empty or non-numeric body makes Convert.ToInt32 throw, which ends this
				// coroutine, and the timer then shows the failure panel.
				levelNumberNum = Convert.ToInt32 (www.text.Trim ());

				saveClass.gamesaver8.LoadGameData ();
				if (levelNumberNum > saveClass.gamesaver8.levelNumberTarane) {

					StartCoroutine (DownloadData1 ());
					bashe.text = Fa.faConvert ("حله");
					updateShod.text = Fa.faConvert ("آپدیت شد");
					// Shows how many levels were added; for example, a server count of 45 against
					// a saved count of 40 shows 5. The saved count itself is updated later by
					// Update.
					updateLevelText.text =Fa.faConvert ("مرحله ترانه به بازی افزوده شد ")+ (levelNumberNum-saveClass.gamesaver8.levelNumberTarane);

				} else {
					
					bashe.text = Fa.faConvert ("حله");
					updateShod.text = Fa.faConvert ("توجه");
					updateLevelText.text = Fa.faConvert ("فعلا مرحله جدید آماده نداریم ، منتظر باش");
					panelForLevelUpdate.gameObject.SetActive(true);
				}

	}
}
