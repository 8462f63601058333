/*
 * Handles leaving a word puzzle. Escape and several UI buttons either close the store panel,
 * saving the count shown in BalootCount, or return to the level list scene chosen by
 * Grid.CategoryNum. Before that return, the tracked tiles are destroyed, the static puzzle state
 * in WordGame, Grid and WordData is reset, and the core music gives way to one of three tracks
 * picked by the saved musicNum. Category 4 has no level list: it opens SurePanelExit, and exit
 * then goes to Main. Two flags record how the store was opened, so Escape and storePanel know
 * which buttons to hide. CatDialog fills its dialog labels once, at startup.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using System.Collections.Generic;
using UnityEngine.UI;
using LitJson;

public class BackToLvl : MonoBehaviour {

	public static int storeCore=0;

    public onone saveClass;
    public Scrollbar scroll;

    public GameObject SurePanelExit;
    public GameObject NoBalootPanel;
	public GameObject ReloadBalootPanel;
	public GameObject StorePanel;
	public GameObject winPanel;

    public Text BalootCount;
    public Text SareNakh;

    private int balootCount;
    /// <summary>
    /// Set by closeBalootPanel when the store is opened from NoBalootPanel; Escape then closes the
    /// store and shows btnAskFromFriend again.
    /// </summary>
    private bool panelActive =false;
	/// <summary>
	/// Set by storeBtnWinPanel when the store is opened from the win panel; Escape checks it before
	/// panelActive, so if both are set this one is cleared first.
	/// </summary>
	bool storeWinPanel =false;
	/// <summary>
	/// Every tile in this list is destroyed and the list is emptied when returning to the level
	/// list.
	/// </summary>
	public List<Tile> tiles = new List<Tile>();
    public GameObject Music1;
    public GameObject Music2;
    public GameObject Music3;
    public GameObject Musiccore;
    public GameObject MusicCoreLeague;
    public Animator LoadingUp;
    public Animator LoadingDown;

    public GameObject btnAskFromFriend;
    public GameObject buyBtn;
    public GameObject countScore;
    public GameObject countBaloot;

    void Awake() {
		// Looked up by tag on each Awake, replacing anything assigned in the inspector; a tag with
		// no object leaves the field null.
		Music1=GameObject.FindGameObjectWithTag("music1");
		Music2=GameObject.FindGameObjectWithTag("music2");
		Music3=GameObject.FindGameObjectWithTag("music3");
		Musiccore=GameObject.FindGameObjectWithTag("musiccore");
        MusicCoreLeague=GameObject.FindGameObjectWithTag("MusicCoreLeague");
    }
	/// <summary>
	/// Starts both loading animations, then waits 0.5 s plus one frame so they can play before the
	/// background load begins.
	/// </summary>
	IEnumerator goToScene(string scene)
	{
        LoadingUp.Play("LoadingForGoToSecneCoreUp");
        LoadingDown.Play("LoadingForGoToSecneCoreDown");
        yield return new WaitForSeconds(0.5f);
        yield return null;
        AsyncOperation ao = SceneManager.LoadSceneAsync(scene);
        // Activation is held back, so Unity stops progress at 0.9; the loop waits for that value,
        // then allows activation so isDone can become true.
        ao.allowSceneActivation = false;
        while (!ao.isDone)
        {
            if (ao.progress == 0.9f)
            {
                ao.allowSceneActivation = true;
            }
            yield return null;
        }
    }
    /// <summary>
    /// Returns at once, and the scene load starts about 0.5 s later, so callers can still run reset
    /// code in the same frame.
    /// </summary>
    public void go(string lName)
	{
		StartCoroutine (goToScene (lName));
	}
	// Update is called once per frame
	void Update ()
	{
		// GetKeyDown is true only on the frame the key is pressed, so one press runs this block
		// once.
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			// Escape first closes a store opened from the win panel, hides the controls
			// storeBtnWinPanel showed, and saves the displayed count.
			if(storeWinPanel){
				storeWinPanel=false;
				StorePanel.gameObject.SetActive (false);
                btnAskFromFriend.gameObject.SetActive(false);
                buyBtn.gameObject.SetActive(false);
                countScore.gameObject.SetActive(false);
                countBaloot.gameObject.SetActive(false);
                saveClass.gamesaver.LoadGameData();
				// The label is parsed, stored in PlayerPrefs under balootCountBack, read back and
				// copied into gamesaver before saving; int.Parse throws if the label is not a
				// plain integer, and the save then never runs.
				PlayerPrefs.SetInt ("balootCountBack", int.Parse (BalootCount.text));
				saveClass.gamesaver.BalootCount=PlayerPrefs.GetInt ("balootCountBack", 0);
				saveClass.gamesaver.SaveGameData();
			}
			else if(panelActive){
				SareNakh.text = string.Empty;
				StorePanel.gameObject.SetActive (false);
                btnAskFromFriend.gameObject.SetActive(true);
                saveClass.gamesaver.LoadGameData();
				PlayerPrefs.SetInt ("balootCountBack", int.Parse (BalootCount.text));
				balootCount=PlayerPrefs.GetInt ("balootCountBack", 0);
				saveClass.gamesaver.BalootCount=balootCount;
				saveClass.gamesaver.SaveGameData();
				panelActive=false;
			}
			else if(!storeWinPanel&&!panelActive){
    
		      // Maps CategoryNum to its level list scene; 4 opens the confirmation instead and
		      // returns before any reset.
		      if (Grid.CategoryNum == 0)
			{
				go ("LvlOmomi");
			}
		else if(Grid.CategoryNum==1)
			{
				go("LvlTarane");
			}
		else if(Grid.CategoryNum==2)
			{
				go("LvlVarzeshi");
			}
		else if(Grid.CategoryNum==3)
			{
				go("LvlIranGardi");
			}
		else if(Grid.CategoryNum==5)
			{
				go("LvlZarbolmasal");
			}
		else if(Grid.CategoryNum==6)
			{
				go("LvlEnglish");
			}
		else if(Grid.CategoryNum==7)
			{
				go("LvlCinema");
			}
		else if(Grid.CategoryNum==8)
			{
			go("LvlUniversity");
			}
		else if(Grid.CategoryNum==9)
			{
			go("LvlMazhabi");
			}
		else if(Grid.CategoryNum==4)
			{
				SurePanelExit.gameObject.SetActive(true);
				return;
			}

        // This reset runs after go because the load starts only after the coroutine's delay; a
        // CategoryNum outside 0–9 loads no scene, but the reset still runs.
        scroll.value =1;
		WordGame.nums=0;
		for (int i = 0; i < tiles.Count; i++)
		{
			var tile = tiles[i];
			tile.gameObject.SetActive(false);
			// Destroy takes effect only at the end of the frame, so each tile is deactivated first
			// to hide it at once; Clear then drops the destroyed references.
			Destroy(tile.gameObject);
		}
		tiles.Clear();
		WordData.dictionary.Clear ();
		Grid.firstWin=true;
		WordGame.WinIsTrue=false;
		Grid.TaraneTrueHarf=0;
		Grid.HelpNumber=0;

		// These are the categories that loaded a scene above. musicNum 0 plays Music2, 1 plays
		// Music3 and 2 plays Music1, each after stopping Musiccore; any other value leaves
		// Musiccore playing.
		if (Grid.CategoryNum == 0 || Grid.CategoryNum == 1 || Grid.CategoryNum == 2 || Grid.CategoryNum == 3 || Grid.CategoryNum == 5 ||Grid.CategoryNum == 6||Grid.CategoryNum == 7||Grid.CategoryNum == 8||Grid.CategoryNum == 9)
		{
			saveClass.gamesaver.LoadGameData ();
			switch (saveClass.gamesaver.musicNum) {
			case  0:
				Musiccore.GetComponent<AudioSource> ().Stop ();
				Music2.GetComponent<AudioSource> ().Play ();
				break;
			case 1:
				Musiccore.GetComponent<AudioSource> ().Stop ();
				Music3.GetComponent<AudioSource> ().Play ();
				break;
			case 2:
				Musiccore.GetComponent<AudioSource> ().Stop ();
				Music1.GetComponent<AudioSource> ().Play ();
				break;
			default:
				break;
			}
		}
		
	}
	}
	}

	/// <summary>
	/// Does the same music switch alone, without resetting the puzzle or loading a scene.
	/// </summary>
	public void goToOtherCategoryPishnahadVizhe()
	{
		saveClass.gamesaver.LoadGameData ();
		switch (saveClass.gamesaver.musicNum) {
		case  0:
			Musiccore.GetComponent<AudioSource> ().Stop ();
			Music2.GetComponent<AudioSource> ().Play ();
			break;
		case 1:
			Musiccore.GetComponent<AudioSource> ().Stop ();
			Music3.GetComponent<AudioSource> ().Play ();
			break;
		case 2:
			Musiccore.GetComponent<AudioSource> ().Stop ();
			Music1.GetComponent<AudioSource> ().Play ();
			break;
		default:
			break;
		}
	}

	/// <summary>
	/// Button form of the Escape return: it clears the tiles but leaves WordData.dictionary, the
	/// Grid and WordGame flags and the music unchanged.
	/// </summary>
	public void BackToMyLVL()
	{
		if (Grid.CategoryNum == 4)
		{
			SurePanelExit.gameObject.SetActive(true);
			return;
		}
		scroll.value =1;
		WordGame.nums=0;
		for (int i = 0; i < tiles.Count; i++)
		{
			var tile = tiles[i];
			tile.gameObject.SetActive(false);
			Destroy(tile.gameObject);
		}
		tiles.Clear();

        		if (Grid.CategoryNum == 0)
        		{
        			go ("LvlOmomi");
        		}
        		else if(Grid.CategoryNum==1)
			{
			go("LvlTarane");
			}
		else if(Grid.CategoryNum==2)
			{
			go("LvlVarzeshi");
			}
		else if(Grid.CategoryNum==3)
			{
			go("LvlIranGardi");
			}
		else if(Grid.CategoryNum==5)
			{
			go("LvlZarbolmasal");
			}
		else if(Grid.CategoryNum==6)
			{
			go("LvlEnglish");
			}
		else if(Grid.CategoryNum==7)
			{
			go("LvlCinema");
		}
		else if(Grid.CategoryNum==8)
		{
			go("LvlUniversity");
		}
		else if(Grid.CategoryNum==9)
		{
			go("LvlMazhabi");
		}
		        }

/// <summary>
/// Only loads the level list scene; CategoryNum 4, or any value outside 0–9, does nothing.
/// </summary>
public void BackToCategory()
	{
        		if (Grid.CategoryNum == 0)
			{
				go ("LvlOmomi");
			}
		else if(Grid.CategoryNum==1)
			{
				go("LvlTarane");
			}
		else if(Grid.CategoryNum==2)
			{
				go("LvlVarzeshi");
			}
		else if(Grid.CategoryNum==3)
			{
				go("LvlIranGardi");
			}
		else if(Grid.CategoryNum==5)
			{
				go("LvlZarbolmasal");
			}
		else if(Grid.CategoryNum==6)
			{
				go("LvlEnglish");
			}
		else if(Grid.CategoryNum==7)
			{
				go("LvlCinema");
			}
		else if(Grid.CategoryNum==8)
			{
			go("LvlUniversity");
			}
		else if(Grid.CategoryNum==9)
			{
			go("LvlMazhabi");
			}
		}
public void exit()
{
	// The category-4 confirmation skipped the reset, so the answers and win flag are cleared here.
	WordData.dictionary.Clear ();
	Grid.firstWin=true;
	go("Main");
}


public void exitCancel()
{
	// Dismisses the category-4 confirmation, so the player stays in the puzzle.
	SurePanelExit.gameObject.SetActive(false);
}

	public void CloseNoBalootPanelRequest()
	{
		NoBalootPanel.gameObject.SetActive(false);
	}


	public void closeBalootPanel()
	{
		// Swaps NoBalootPanel for the store and sets panelActive so Escape can later close it.
		panelActive=true;
		NoBalootPanel.gameObject.SetActive(false);
		StorePanel.gameObject.SetActive (true);
		btnAskFromFriend.gameObject.SetActive(false);
	}

	public void storeBtnWinPanel()
	{
		// Shows the store with the buy button, both counters and the ask-friend button; storePanel
		// or Escape reverses this.
		storeWinPanel=true;
		StorePanel.gameObject.SetActive (true);
		buyBtn.gameObject.SetActive(true);
		countScore.gameObject.SetActive(true);
		countBaloot.gameObject.SetActive(true);
		btnAskFromFriend.gameObject.SetActive(true);
	}

public void exitBalootPanel()
{
	NoBalootPanel.gameObject.SetActive(false);
}


public void closeReloadPanel()
{
	ReloadBalootPanel.gameObject.SetActive(false);
}

public void openReloadPanel()
{
	ReloadBalootPanel.gameObject.SetActive(true);
}

	/// <summary>
	/// Close button for the store. It follows the same storeWinPanel branch as Escape; the other
	/// branch re-shows the buy, counter and ask-friend objects and leaves panelActive as it is.
	/// </summary>
	public void storePanel()
	{

		if(storeWinPanel){
			storeWinPanel=false;
			StorePanel.gameObject.SetActive (false);
			btnAskFromFriend.gameObject.SetActive(false);
			buyBtn.gameObject.SetActive(false);
			countScore.gameObject.SetActive(false);
			countBaloot.gameObject.SetActive(false);
			saveClass.gamesaver.LoadGameData();
			PlayerPrefs.SetInt ("balootCountBack", int.Parse (BalootCount.text));
			saveClass.gamesaver.BalootCount=PlayerPrefs.GetInt ("balootCountBack", 0);
			saveClass.gamesaver.SaveGameData();
		}
		else{
			SareNakh.text = string.Empty;
			StorePanel.gameObject.SetActive (false);
			btnAskFromFriend.gameObject.SetActive(true);
			buyBtn.gameObject.SetActive(true);
			countScore.gameObject.SetActive(true);
			countBaloot.gameObject.SetActive(true);
			saveClass.gamesaver.LoadGameData();
			PlayerPrefs.SetInt ("balootCountBack", int.Parse (BalootCount.text));
			saveClass.gamesaver.BalootCount=PlayerPrefs.GetInt ("balootCountBack", 0);
			saveClass.gamesaver.SaveGameData();
		}
	}
}


public class CatDialog : MonoBehaviour {

	public Text video;
	public Text Notice1;
	public Text Darkhast1;
	public Text okey1;
	public Text khatar;
	public Text Darkhast5;
	public Text retry;

	/// <summary>
	/// Sets each dialog label once, from a fixed literal passed through Fa.faConvert.
	/// </summary>
	void Awake () {
	Notice1.text = Fa.faConvert("توجه");
		Darkhast1.text = Fa.faConvert("بلوطت تموم شده ، باید شارژش کنی");
		okey1.text = Fa.faConvert("فروشگاه");
		video.text = Fa.faConvert("پیشنهاد ویژه");
		khatar.text = Fa.faConvert("خطا!");
		Darkhast5.text = Fa.faConvert("اینترنتت به مشکل خورده");
		retry.text = Fa.faConvert("تلاش مجدد");
	}
}
