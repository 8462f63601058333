/*
 * Drives the category-selection screen. Awake loads saved progress, builds the per-slot unlock
 * flags, starts nine downloads that show "update" tags, sets the info labels, and then runs the
 * unlock pass. That pass sums the highest level reached in every category and compares the total
 * with each slot's threshold. Each slot that has newly reached its threshold plays its unlock
 * animation and has its flag saved, and slots already flagged show as open at once. infoForUnlock
 * uses the same threshold to tell the player how many levels remain.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DoozyUI;

public class categori : MonoBehaviour
{
	public onone saveClass;
	public GameObject BuyPanel;
	public GameObject panelInfoForUnlock;
	public GameObject NoInternetPanel;
	public Text balootCat;
	[SerializeField]
	private GameObject next;
	[SerializeField]
	private GameObject back;

	//image anim
	public GameObject varzeshi;
	public GameObject varzeshiGhofl;
	public GameObject irangardi;
	public GameObject irangardiGhofl;
	public GameObject zarbolmasal;
	public GameObject zarbolmasalGhofl;
	public GameObject English;
	public GameObject EnglishGhofl;
	public GameObject university;
	public GameObject universityGhofl;
	public GameObject mazhabi;
	public GameObject mazhabiGhofl;
	public GameObject cinema;
	public GameObject cinemaGhofl;
	public GameObject updateTagOmomi;
	public GameObject updateTagTarane;
	public GameObject updateTagVarzeshi;
	public GameObject updateTagIranGardi;
	public GameObject updateTagZarbolmasal;
	public GameObject updateTagEnglish;
	public GameObject updateTagCinema;
	public GameObject updateTagUni;
	public GameObject updateTagMazhabi;


	public int count;
	private int remainTimeCinema;
	private int remainTimeAdad;
	public string RelaseDate;
	private System.DateTime dateCinema = new System.DateTime(2017, 3, 10);
	private System.DateTime dateAdad = new System.DateTime(2017, 4, 21);
	/// <summary>
	/// Captured when the component is created, so the differences computed in Awake count from that
	/// moment and are negative once a date has passed.
	/// </summary>
	System.DateTime now = System.DateTime.Now;
	private System.TimeSpan diffAdad;
	private System.TimeSpan diffCinema;

	//info
	public Text noticeInfo;
	public Text requestInfo;
	public Text requestInfo1;
	public Text okeyInfo;

	//unlock
	public int[] lvlnumber = new int[7];
	public string[] nameOfCategory = new string[7];
	public int LvlPlayed;
	public GameObject[] categoryLock = new GameObject[7];
	public GameObject[] categoryUnlock = new GameObject[7];
	public GameObject[] particleUnlock = new GameObject[7];
	public Animator[] lockAnim = new Animator[7];
	public Text[] categoryLockTxt = new Text[7];
	public bool[] gameSaverArray;
	public GameObject[] lockObject = new GameObject[7];
	public Scrollbar scroll;

	void Awake()
	{
		saveClass.gamesaver.LoadGameData();
		saveClass.gamesaver2.LoadGameData();
		saveClass.gamesaver4.LoadGameData();
		saveClass.gamesaver5.LoadGameData();
		saveClass.gamesaver8.LoadGameData();

		// The slot order is 0 mazhabi, 1 varzeshi, 2 irangardi, 3 zarbolmasal, 4 english, 5
		// cinema, 6 university, and the switch in countOfLvlForShowLeague relies on it.
		gameSaverArray = new bool[] { saveClass.gamesaver9.mazhabi,
		saveClass.gamesaver.varzeshi, saveClass.gamesaver.irangardi, saveClass.gamesaver2.zarbolmasal, saveClass.gamesaver2.english, saveClass.gamesaver4.cinema, saveClass.gamesaver5.university
		};
		for (int i = 0; i < gameSaverArray.Length; i++)
		{
			print("gs " + gameSaverArray[i] + i);
		}

		diffAdad = dateAdad.Subtract(now);
		diffCinema = dateCinema.Subtract(now);


		// Keeps the device screen from dimming while this screen is open.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		//updateTag
		StartCoroutine(updateTagOmomiIE());
		StartCoroutine(updateTagTaraneIE());

		StartCoroutine(updateTagVarzeshiIE());
		StartCoroutine(updateTagIranGardiIE());
		StartCoroutine(updateTagZarbolmasalIE());
		StartCoroutine(updateTagEnglishIE());
		StartCoroutine(updateTagCinemaIE());
		StartCoroutine(updateTagUniIE());
		StartCoroutine(updateTagMazhabiIE());
		//info
		noticeInfo.text = Fa.faConvert("توجه");
		requestInfo.text = Fa.faConvert("برای باز شدن این دسته بندی ");
		okeyInfo.text = Fa.faConvert("حله");

		// When catNumber is 1, the back control is hidden.
		if (saveClass.catNumber == 1)
		{
			back.gameObject.SetActive(false);
		}
		// This has to come last, because the unlock pass reads gameSaverArray, which is built
		// above.
		countOfLvlForShowLeagueFunc();
	}

	public void countOfLvlForShowLeagueFunc()
	{
		StartCoroutine(countOfLvlForShowLeague());
	}

	IEnumerator countOfLvlForShowLeague()
	{
		// The data is reloaded here so that a later call through countOfLvlForShowLeagueFunc sees
		// current progress.
		saveClass.gamesaver.LoadGameData();
		saveClass.gamesaver2.LoadGameData();
		saveClass.gamesaver4.LoadGameData();
		saveClass.gamesaver5.LoadGameData();
		saveClass.gamesaver8.LoadGameData();
		// The total over all nine categories is the single value compared with every threshold.
		// For example, max levels of 10, 5 and 3 with the rest at 0 give 18.
		LvlPlayed = saveClass.gamesaver.maxLvlOmomi + saveClass.gamesaver.maxLvlIranGardi + saveClass.gamesaver.maxLvlTarane + saveClass.gamesaver.maxLvlVarzeshi + saveClass.gamesaver2.maxLvlEnglish + saveClass.gamesaver2.maxLvlZarbolmasal + saveClass.gamesaver4.maxLvlCinema + saveClass.gamesaver5.maxLvlUniversity + saveClass.gamesaver8.maxLvlMazhabi;
		print("LvlPlayed" + LvlPlayed);

		for (int i = 0; i < lvlnumber.Length; i++)
		{
			// The label shows threshold minus total, for example 30 - 18 = 12. It is set for every
			// slot, so it reads zero or negative once the slot is reached.
			categoryLockTxt[i].text = Fa.faConvert("مرحله") + " " + (lvlnumber[i] - LvlPlayed);
			// A category bought with coins is open whatever was played.
			if (LvlPlayed >= lvlnumber[i] || gameSaverArray[i])
			{
				// A reached but unflagged slot is being unlocked for the first time: it animates
				// and saves its flag. An already flagged slot skips the animation and goes
				// straight to the unlocked object.
				if (gameSaverArray[i] == false)
				{
					// Slots 3 and 5 use the CZ animation clips. Slots 4 and 6 use the plain clips.
					// All four first set the scrollbar to 0.22.
					if (i == 3 || i == 5)
					{
						scroll.value = 0.22f;
						// These waits run inside the loop, so first-time unlocks happen one after
						// another at about 2.2 seconds each, and two new unlocks take about 4.4
						// seconds.
						yield return new WaitForSeconds(1f);
						lockAnim[i].Play("lockCategoryCZ");
						particleUnlock[i].gameObject.SetActive(true);
						yield return new WaitForSeconds(1.2f);
						lockAnim[i].Play("idleLockCategoryCZ");
					}

					else if (i > 3)
					{
						scroll.value = 0.22f;
						yield return new WaitForSeconds(1f);
						lockAnim[i].Play("lockCategory");
						particleUnlock[i].gameObject.SetActive(true);
						yield return new WaitForSeconds(1.2f);
						lockAnim[i].Play("idleLockCategory");
					}
					else
					{
						yield return new WaitForSeconds(1f);
						lockAnim[i].Play("lockCategory");
						particleUnlock[i].gameObject.SetActive(true);
						yield return new WaitForSeconds(1.2f);
						lockAnim[i].Play("idleLockCategory");
					}
					categoryLock[i].gameObject.SetActive(false);
					// Only the saved flag is set here, not gameSaverArray, so the slot counts as
					// flagged from the next Awake onward.
					switch (i)
					{
						case 0:

							saveClass.gamesaver9.mazhabi = true;
							saveClass.gamesaver9.SaveGameData();
							break;
						case 1:

							saveClass.gamesaver.varzeshi = true;
							saveClass.gamesaver.SaveGameData();
							break;
						case 2:

							saveClass.gamesaver.irangardi = true;
							saveClass.gamesaver.SaveGameData();
							break;
						case 3:

							saveClass.gamesaver2.zarbolmasal = true;
							saveClass.gamesaver2.SaveGameData();
							break;
						case 4:

							saveClass.gamesaver2.english = true;
							saveClass.gamesaver2.SaveGameData();
							break;
						case 5:

							saveClass.gamesaver4.cinema = true;
							saveClass.gamesaver4.SaveGameData();
							break;
						case 6:

							saveClass.gamesaver5.university = true;
							saveClass.gamesaver5.SaveGameData();
							break;


					}

				}
				else
				{
					categoryLock[i].gameObject.SetActive(false);
					categoryUnlock[i].gameObject.SetActive(true);
				}

			}


		}

	}
	/// <summary>
	/// Opens the info panel and fills in the remaining-level count for the slot whose name matches.
	/// If nothing matches, the earlier text stays. If names repeat, the last match wins.
	/// </summary>
	public void infoForUnlock(string name)
	{
		panelInfoForUnlock.gameObject.SetActive(true);
		for (int i = 0; i < lvlnumber.Length; i++)
		{
			if (name == nameOfCategory[i])
			{
				requestInfo1.text = Fa.faConvert(" مرحله دیگه باید رد کنی") + " " + (lvlnumber[i] - LvlPlayed);
			}

		}

	}

	// updateTag
	IEnumerator updateTagZarbolmasalIE()
	{
		// Downloads a plain-text integer and shows the tag if it is greater than the count stored
		// in gamesaver8. If the text is not an integer, the conversion throws, the coroutine
		// stops, and the tag stays hidden. The eight coroutines below follow the same pattern.
		WWW www = new WWW("http://203.0.113.10/moshtary/MrMokh/levelNumberZarbolmasal.txt");
		yield return www;
		int levelNumberNum = Convert.ToInt32(www.text.Trim());
		saveClass.gamesaver8.LoadGameData();
		if (levelNumberNum > saveClass.gamesaver8.levelNumberZarbolmasal)
		{
			updateTagZarbolmasal.gameObject.SetActive(true);
		}

	}
	IEnumerator updateTagCinemaIE()
	{
		WWW www = new WWW("http://203.0.113.10/moshtary/MrMokh/levelNumberCinema.txt");
		yield return www;
		int levelNumberNum = Convert.ToInt32(www.text.Trim());
		saveClass.gamesaver8.LoadGameData();
		if (levelNumberNum > saveClass.gamesaver8.levelNumberCinema)
		{
			updateTagCinema.gameObject.SetActive(true);
		}

	}
	IEnumerator updateTagEnglishIE()
	{
		WWW www = new WWW("http://203.0.113.10/moshtary/MrMokh/levelNumberEnglish.txt");
		yield return www;
		int levelNumberNum = Convert.ToInt32(www.text.Trim());
		saveClass.gamesaver8.LoadGameData();
		if (levelNumberNum > saveClass.gamesaver8.levelNumberEnglish)
		{
			updateTagEnglish.gameObject.SetActive(true);
		}

	}
	IEnumerator updateTagIranGardiIE()
	{
		WWW www = new WWW("http://203.0.113.10/moshtary/MrMokh/levelNumberIranGardi.txt");
		yield return www;
		int levelNumberNum = Convert.ToInt32(www.text.Trim());
		saveClass.gamesaver8.LoadGameData();
		if (levelNumberNum > saveClass.gamesaver8.levelNumberIranGardi)
		{
			updateTagIranGardi.gameObject.SetActive(true);
		}

	}
	IEnumerator updateTagOmomiIE()
	{
		WWW www = new WWW("http://203.0.113.10/moshtary/MrMokh/levelNumberOmomi.txt");
		yield return www;
		int levelNumberNum = Convert.ToInt32(www.text.Trim());
		saveClass.gamesaver8.LoadGameData();
		if (levelNumberNum > saveClass.gamesaver8.levelNumberOmomi)
		{
			updateTagOmomi.gameObject.SetActive(true);
		}

	}
	IEnumerator updateTagTaraneIE()
	{
		WWW www = new WWW("http://203.0.113.10/moshtary/MrMokh/levelNumberTarane.txt");
		yield return www;
		int levelNumberNum = Convert.ToInt32(www.text.Trim());
		saveClass.gamesaver8.LoadGameData();
		if (levelNumberNum > saveClass.gamesaver8.levelNumberTarane)
		{
			updateTagTarane.gameObject.SetActive(true);
		}

	}
	IEnumerator updateTagUniIE()
	{
		WWW www = new WWW("http://203.0.113.10/moshtary/MrMokh/levelNumberUniversity.txt");
		yield return www;
		int levelNumberNum = Convert.ToInt32(www.text.Trim());
		saveClass.gamesaver8.LoadGameData();
		// The University download is compared with the field named levelNumberUni.
		if (levelNumberNum > saveClass.gamesaver8.levelNumberUni)
		{
			updateTagUni.gameObject.SetActive(true);
		}

	}
	IEnumerator updateTagVarzeshiIE()
	{
		WWW www = new WWW("http://203.0.113.10/moshtary/MrMokh/levelNumberVarzeshi.txt");
		yield return www;
		int levelNumberNum = Convert.ToInt32(www.text.Trim());
		saveClass.gamesaver8.LoadGameData();
		if (levelNumberNum > saveClass.gamesaver8.levelNumberVarzeshi)
		{
			updateTagVarzeshi.gameObject.SetActive(true);
		}

	}
	IEnumerator updateTagMazhabiIE()
	{
		WWW www = new WWW("http://203.0.113.10/moshtary/MrMokh/levelNumberMazhabi.txt");
		yield return www;
		int levelNumberNum = Convert.ToInt32(www.text.Trim());
		saveClass.gamesaver8.LoadGameData();
		if (levelNumberNum > saveClass.gamesaver8.levelNumberMazhabi)
		{
			updateTagMazhabi.gameObject.SetActive(true);
		}

	}
	//panelNumberSet func
	public void panelNumberSetTarane()
	{
		// Each panelNumberSet method resets the panelNumber of the other three categories to 1,
		// leaves the chosen one's unchanged, and saves.
		saveClass.gamesaver.panelNumberOmomi = 1;
		saveClass.gamesaver.panelNumberVarzeshi = 1;
		saveClass.gamesaver.panelNumberIrangardi = 1;
		saveClass.gamesaver.SaveGameData();
	}
	public void panelNumberSetOmomi()
	{
		saveClass.gamesaver.panelNumberTarane = 1;
		saveClass.gamesaver.panelNumberVarzeshi = 1;
		saveClass.gamesaver.panelNumberIrangardi = 1;
		saveClass.gamesaver.SaveGameData();
	}
	public void panelNumberSetVarzeshi()
	{
		saveClass.gamesaver.panelNumberOmomi = 1;
		saveClass.gamesaver.panelNumberTarane = 1;
		saveClass.gamesaver.panelNumberIrangardi = 1;
		saveClass.gamesaver.SaveGameData();
	}
	public void panelNumberSetIranGardi()
	{
		saveClass.gamesaver.panelNumberOmomi = 1;
		saveClass.gamesaver.panelNumberVarzeshi = 1;
		saveClass.gamesaver.panelNumberTarane = 1;
		saveClass.gamesaver.SaveGameData();
	}
	//InternetPanelClose func
	public void InternetPanelClose()
	{
		// Only hides the panel; nothing else changes.
		NoInternetPanel.gameObject.SetActive(false);
	}
	public void closeInfoForUnlockPanel()
	{
		panelInfoForUnlock.gameObject.SetActive(false);
	}
}
