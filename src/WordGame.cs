/*
 * Runs one round of a letter-grid word game. InitGame builds the grid, and then each drag is
 * handled by three calls in order: a touch-down starts a path of tiles, touch-moves extend it, and
 * a touch-up reads it as a word and checks it against WordData. On a match, the tiles are used up,
 * the word is written into the board, and the per-word effects are applied. Selection state lives
 * in selectedTile, selectedTiles and the running string st, which the three touch handlers share
 * and reset. A level ends in one of two ways, depending on Grid.CategoryNum: all target words are
 * found, or every tile is used up. Rewards then go to PlayerPrefs and to the saveClass savers,
 * whose totals setToPlayerPerfb copies back into PlayerPrefs at the start of each touch-up.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Expects Grid and WordData components on the same GameObject, because InitGame fetches both with
/// GetComponent.
/// </summary>
public class WordGame : MonoBehaviour
{

    /// <summary>
    /// Holds the savers gamesaver, gamesaver2, gamesaver4, gamesaver5 and gamesaver8. HandleTouchUp
    /// loads them before reading and calls SaveGameData after writing, so values always pass
    /// through a load, change and save cycle.
    /// </summary>
    public onone saveClass;

    public GameObject Fade;
    public Animator FadeAnim;

    public GameObject winpanel;
    public GameObject nextButton;

    /// <summary>
    /// LoadAd is called on this with zoneCodeDoubleBaloot and zoneCodeSarnakhVideo after each level
    /// win.
    /// </summary>
    public myTapsell myTapsellVideo;

    public UnityEngine.UI.Text MrMokhSareNakh;
    public UnityEngine.UI.Text MrMokhSay;
    public Animator MrMokhSareNakhAnim;
    /// <summary>
    /// Static, so its value is shared by all instances and survives scene loads. In this class it
    /// is written only in the category 10 win branch, copied from gamesaver.ScoreCount.
    /// </summary>
    public static int score=0;

    int ii;
    /// <summary>
    /// Counts failed paths of two or more tiles. When it passes 6, which is the seventh miss, the
    /// angry animation plays and the count returns to 0. A word-count or tile-count win also resets
    /// it.
    /// </summary>
    int countAnimtion;
    /// <summary>
    /// Static gate checked at the top of HandleTouchDown. Once the word-count win branch sets it
    /// true, touch-downs are ignored. Nothing in this class sets it back to false.
    /// </summary>
    public static bool WinIsTrue = false;

    public Animator animMrmokh;

    /// <summary>
    /// Static count of tiles used up by valid words on the current board. The tile-count win
    /// branches fire when it reaches Grid.rownum, then reset it to 0.
    /// </summary>
    public static int nums = 0;
    /// <summary>
    /// Static, starting at 650. It is overwritten only by the category 10 win branch, which copies
    /// gamesaver.BalootCount into it.
    /// </summary>
    public static int baloot = 650;

    public Text balootTxt;
    public Text balootTxtOnline;

    /// <summary>
    /// Must contain plain digits, because the category 10 branch parses it with Convert.ToInt32
    /// before decrementing it.
    /// </summary>
    public Text countOfWordTxt;

    /// <summary>
    /// Scratch value parsed from balootTxtOnline, raised by the word-length bonus and written back
    /// as text. The label, not this field, keeps the running total between words.
    /// </summary>
    public int balootOnineCount;

    /// <summary>
    /// Text built during a drag. HandleTouchDown appends the first tile's character after passing
    /// it through Fa.faConvert, and HandleTouchMove appends later characters raw. HandleTouchUp
    /// clears it at the start, so each drag starts empty.
    /// </summary>
    string st = string.Empty;
    /// <summary>
    /// After a valid word this holds the last loop index, which is the word length minus one. The
    /// category 10 bonus switch keys on it, so a four-tile word lands on case 3.
    /// </summary>
    public int countOfHorof = 0;

    /// <summary>
    /// Parsed from countOfWordTxt on each category 10 valid word, reduced by one and written back.
    /// The label is the real store.
    /// </summary>
    public int countOfWord = 0;

    public Text scoreTxt;

    public Text timeRemainScoreTxt;

    public GameObject baloooot;
    public GameObject score11;
    public GameObject text55;
    public GameObject text2;

    public GameObject tileEshtebah;
    public GameObject tileSelect;
    public GameObject tileDorost;
    public GameObject asabani;
    public GameObject khande;

    /// <summary>
    /// Tile most recently accepted into the current path. It is null before the first touch, after
    /// each touch-up, and when a touch-down lands outside every tile rectangle.
    /// </summary>
    [HideInInspector]
    public Tile selectedTile = null;
    /// <summary>
    /// Ordered path of the current drag, holding no duplicates. Its order decides the letter order
    /// of the word that HandleTouchUp checks.
    /// </summary>
    [HideInInspector]
    public List<Tile> selectedTiles;
    /// <summary>
    /// Shows the path text while dragging and the whole word at touch-up. It is cleared on a valid
    /// word and on every win.
    /// </summary>
    public Text statusLabel;

    /// <summary>
    /// Read by timeToScore, which expects text of the form minutes:seconds, such as 01:25.
    /// </summary>
    public Text chornometer;

    private Grid grid;
    private WordData wordData;

    /// <summary>
    /// Captured once when the component is created, not on each call. The daily score checks
    /// compare only its day of the month with gamesaver5.dateOfToday.
    /// </summary>
    public DateTime today = DateTime.Now;

    /// <summary>
    /// Span from gamesaver5.startOfWeek to gamesaver5.dateOfToday, recomputed on every touch-up.
    /// Weekly scores are added only while its Days part is 6 or less.
    /// </summary>
    TimeSpan diffWeek;

    [HideInInspector]
    public string text1;

    /// <summary>
    /// Animated counter that scoreTimeRemainCounter steps up toward addScoreTimeRemain and resets
    /// to 0 when it finishes.
    /// </summary>
    private int displayScore = 0;
    private int timeRemain = 0;
    /// <summary>
    /// Time bonus, set by timeToScore to twice the remaining seconds. The category 10 win adds it
    /// to ScoreCount, scoreDaily, scoreOfLeagueLvl and the weekly totals.
    /// </summary>
    public int addScoreTimeRemain;
    private string timeRemainToScore;

    /// <summary>
    /// Set true when a category 10 board is cleared.
    /// </summary>
    public bool isWinOnline = false;

    public GameObject handSalam;
    public GameObject fadeCompelete;
    public GameObject mrmokh;
    public GameObject box;
    public GameObject nextBtn;
    public GameObject step6;
    public GameObject fadeHalf;
    public GameObject fadeHalfUP;
    /// <summary>
    /// InitGame replaces this with a scene lookup by name, so any inspector value is overwritten.
    /// HandleTouchUp reads its CoreHelp step.
    /// </summary>
    public GameObject corehelpObject;
    public GameObject tebgheOlgo;

    public GameObject mainCamera;

    /// <summary>
    /// A separate field from MrMokhSay above, although the names differ only in case.
    /// HandleTouchDown clears this one and MrMokhSareNakh, while HandleTouchUp clears MrMokhSay.
    /// </summary>
    public Text mrMokhSay;
    /// <summary>
    /// Must run before any touch handler, because it fills grid, wordData and selectedTiles. It
    /// builds the grid last, and TileCloseToPoint later reads the result through grid.gridTiles.
    /// </summary>
    public void InitGame()
    {

        corehelpObject = GameObject.Find("GameObjectHelpTamooli");
        grid = GetComponent<Grid>();
        wordData = GetComponent<WordData>();
        selectedTiles = new List<Tile>();
        selectedTile = null;

        grid.BuildGrid();
    }

    /// <summary>
    /// Starts a new drag. It clears the labels and the previous path and unselects any tile left
    /// over. If the point lies on a tile not already used by a found word, that tile becomes the
    /// first path entry and its character starts st.
    /// </summary>
    public void HandleTouchDown(Vector2 touch){
        if (!WinIsTrue) {
            // Reloaded so that isCoreHelpSeen reflects the latest saved value before deciding
            // whether to hide handSalam.
            saveClass.gamesaver.LoadGameData ();
            if (!saveClass.gamesaver.isCoreHelpSeen) {
                handSalam.gameObject.SetActive (false);
            }
            mrMokhSay.text = string.Empty;
            MrMokhSareNakh.text = string.Empty;
            text1 = string.Empty;
            // The path is cleared here as well as at touch-up, so an interrupted drag cannot leak
            // tiles into the next one.
            selectedTiles.Clear ();

            if (selectedTile != null) {
                selectedTile.Select (false);
            }
            // Returns null when the touch falls in a gap between tile rectangles or off the board.
            // The path then stays empty, and the next HandleTouchUp returns early.
            selectedTile = TileCloseToPoint (touch);

            // Tiles with isSelec set belong to an already found word and cannot start a path.
            if (selectedTile != null && !selectedTile.isSelec) {
                selectedTile.Select (true);

                if (!selectedTiles.Contains (selectedTile) && !selectedTile.isSelec) {
                    selectedTiles.Add (selectedTile);

                    // The selection sound plays once for each tile added to the path.
                    tileSelect.gameObject.GetComponent<AudioSource> ().Play ();
                }
            }


            // Category 6 reads TypeCharEN and every other category reads TypeChar. text1 holds
            // only this first character, while st keeps accumulating.
            if (selectedTile != null && !selectedTile.isSelec) {

                if (Grid.CategoryNum == 6) {
                    text1 = Fa.faConvert ("" + selectedTile.TypeCharEN);
                    st += Fa.faConvert ("" + selectedTile.TypeCharEN);
                } else {
                    text1 = Fa.faConvert ("" + selectedTile.TypeChar);
                    st += Fa.faConvert ("" + selectedTile.TypeChar);
                }
            }

            statusLabel.text = text1;
        }
    }



	/// <summary>
	/// Ends a drag. It builds the word from selectedTiles in path order, and if WordData accepts
	/// it, uses up those tiles, writes the word into the board and applies per-word effects. It
	/// then tests the level-end rule for the current category. An empty path returns right after
	/// the saver loads.
	/// </summary>
	public void HandleTouchUp(Vector2 touch){

		// StartCoroutine runs setToPlayerPerfb at once, up to its first yield. PlayerPrefs baloot
		// and score are therefore reset from gamesaver before any code below reads or adds to
		// them.
		StartCoroutine (setToPlayerPerfb());
        saveClass.gamesaver.LoadGameData ();
        saveClass.gamesaver2.LoadGameData ();
        saveClass.gamesaver5.LoadGameData ();
        // Example: startOfWeek on the 1st and dateOfToday on the 6th give Days = 5, so weekly
        // scores below are added. On the 8th Days is 7 and they are not.
        diffWeek = saveClass.gamesaver5.dateOfToday.Subtract(saveClass.gamesaver5.startOfWeek);
            ii = 0;
            // st is cleared before the early return, so even an empty drag leaves the next one
            // starting from nothing.
            st = string.Empty;

            // With no start tile or an empty path, nothing is checked. The saver loads and the
            // PlayerPrefs reset above have still happened.
            if (selectedTile == null || selectedTiles.Count < 1) {
                return;
            }

            if (selectedTile != null) {
                selectedTile.Select (false);
                selectedTile = null;

                // While gamesaver.isCoreHelpSeen is false, handSalam is shown again only if the
                // CoreHelp component reports step 4.
                if (!saveClass.gamesaver.isCoreHelpSeen) {
                    if (corehelpObject.GetComponent<CoreHelp> ().step == 4) {
                        handSalam.gameObject.SetActive (true);
                    }
                }
            }


            // Letters follow path order, so dragging the same tiles in reverse gives the reversed
            // string, which is checked as a different word. Every path tile is unselected here
            // whether or not the word turns out valid.
            char[] letters = new char[selectedTiles.Count];
            for (int i = 0; i < selectedTiles.Count; i++) {
                Tile tile = selectedTiles [i];
                if (Grid.CategoryNum == 6) {
                    letters [i] = tile.TypeCharEN;
                } else {
                    letters [i] = tile.TypeChar;
                }

                tile.Select (false);
            }

            string selectedWord = new string (letters);
        // The whole word is shown briefly. The valid branch clears it, while an invalid word stays
        // visible until the next touch-down.
        statusLabel.text=  Fa.faConvert(selectedWord);


        // On a valid word, TaraneTrueHarf counts found words for the word-count win test, and nums
        // counts used tiles for the tile-count test.
        if (wordData.IsValidWord (selectedWord)) {

				Grid.TaraneTrueHarf++;
            for (int i = 0; i < selectedTiles.Count; i++) {
                    nums++;
                    Tile tile = selectedTiles [i];
                    // isSelec keeps these tiles out of every later path, since both touch handlers
                    // refuse tiles with it set. Deactivating the tile hides it.
                    tile.isSelec = true;

                    tile.gameObject.SetActive (false);

                    countOfHorof = i;
                }
                statusLabel.text = string.Empty;

                // While gamesaver.isCoreHelpSeen is false, the first found word swaps the half
                // overlays and tebgheOlgo for fadeCompelete and shows mrmokh, box, nextBtn and
                // step6.
                if (!saveClass.gamesaver.isCoreHelpSeen) {
                    fadeHalf.gameObject.SetActive(false);
                    fadeHalfUP.gameObject.SetActive(false);
                    tebgheOlgo.gameObject.SetActive(false);

                    fadeCompelete.gameObject.SetActive(true);
                    handSalam.gameObject.SetActive(false);
                    mrmokh.gameObject.SetActive(true);
                    box.gameObject.SetActive(true);
                    nextBtn.gameObject.SetActive(true);
                    step6.gameObject.SetActive(true);
                }

                // Category 10 only. It lowers the number shown in countOfWordTxt and adds a
                // length-based bonus to balootTxtOnline and TimeOnline.addScore.
                if (Grid.CategoryNum == 10) {
                    countOfWord = System.Convert.ToInt32(countOfWordTxt.text);
                    countOfWord--;
                    countOfWordTxt.text = countOfWord.ToString ();

                    // Keyed on word length minus one. A 4-letter word adds 100, a 6-letter word
                    // 300 and a 7-letter word 500. Other lengths, such as 5, add nothing.
                    switch (countOfHorof) {
                        case 3:
                            balootOnineCount = System.Convert.ToInt32(balootTxtOnline.text);
                            balootOnineCount = balootOnineCount + 100;
                            balootTxtOnline.text = balootOnineCount.ToString();

                            TimeOnline.addScore = TimeOnline.addScore + 100;
                            break;

                        case 5:
                            balootOnineCount = System.Convert.ToInt32(balootTxtOnline.text);
                            balootOnineCount = balootOnineCount + 300;
                            balootTxtOnline.text = balootOnineCount.ToString();

                            TimeOnline.addScore = TimeOnline.addScore + 300;
                            break;

                        case 6:
                            balootOnineCount = System.Convert.ToInt32(balootTxtOnline.text);
                            balootOnineCount = balootOnineCount + 500;
                            balootTxtOnline.text = balootOnineCount.ToString();

                            TimeOnline.addScore = TimeOnline.addScore + 500;
                            break;
                    }
                }

                // The correct-word sound plays for every category, including 10.
                tileDorost.gameObject.GetComponent<AudioSource> ().Play ();

				// Outside category 10, a valid word also plays the happy animation and the laugh
				// sound and clears MrMokhSay.
				if (Grid.CategoryNum != 10) {
					animMrmokh.Play ("happy");
					khande.gameObject.GetComponent<AudioSource> ().Play ();
					MrMokhSay.text = string.Empty;
					StartCoroutine (saymokha ());
				}

                // tword copies the level's target words with spaces removed by trim, so a
                // multi-word entry can match the unspaced string the tiles form. Its index then
                // addresses helpTexts, helpWords and the two flag arrays.
                List<string> tword = new List<string> ();

                for (int j = 0; j < Grid.tWords [Grid.lvl].Count; j++) {
                    tword.Add (trim (Grid.tWords [Grid.lvl] [j]));

                }
                // Position of the found word among the level's targets. Example: if the word is
                // the third entry of tWords[lvl], selectsWords is 2 and setWord receives 3.
                int selectsWords = tword.IndexOf (selectedWord);
                StartCoroutine (saymokha1 ());
						// helpTexts is read at the same index as tWords, so the clue shown belongs
						// to the word just found.
						MrMokhSareNakh.text = Fa.faConvert(Grid.helpTexts [Grid.lvl] [selectsWords]);

                // Both flag arrays are indexed by target position only, not by level, so they
                // describe the current level's words.
                Grid.TextHelpNumber[selectsWords] = true;
                Grid.wordHelpNumber[selectsWords] = true;

                // setWord takes the 1-based number, the same one it looks for in the board's row
                // labels, and converts it to a row index itself.
                setWord(tword[selectsWords], selectsWords + 1, Color.white);
                // The help entry is replaced by dashes of the same length. Example: a
                // four-character entry becomes ----, so its length is kept but its letters are
                // gone.
                string s = "";

                for (int i = 0; i < Grid.helpWords[Grid.lvl][selectsWords].Length; i++)
                {
                    s += '-';
                }
                Grid.helpWords[Grid.lvl][selectsWords] = s;
                tword.Clear ();


            } else if (selectedTiles.Count >= 2) {
                // Only paths of two or more tiles count as misses. A single tapped tile does not.
                countAnimtion++;
            }



            // Category 10 never plays the angry reaction, so there the counter keeps climbing
            // without being reset by this block.
            if (countAnimtion > 6 && (Grid.CategoryNum !=10)) {
                animMrmokh.Play ("angri");
                asabani.gameObject.GetComponent<AudioSource> ().Play ();
                countAnimtion = 0;
            }

            // The path is cleared before the win tests, which rely on nums, TaraneTrueHarf and
            // selectedWord instead.
            selectedTiles.Clear ();

		// Because && binds tighter than ||, each category test pairs with its own count check.
		// Categories 1, 5, 7, 8 and 9 win when the number of found words equals the number of
		// target words in tWords[lvl]. Example: four targets and TaraneTrueHarf = 4.
		if (Grid.CategoryNum ==1 && Grid.TaraneTrueHarf == Grid.tWords [Grid.lvl].Count || Grid.CategoryNum == 5 && Grid.TaraneTrueHarf == Grid.tWords [Grid.lvl].Count || Grid.CategoryNum == 7 && Grid.TaraneTrueHarf == Grid.tWords [Grid.lvl].Count || Grid.CategoryNum == 8 && Grid.TaraneTrueHarf == Grid.tWords [Grid.lvl].Count|| Grid.CategoryNum == 9 && Grid.TaraneTrueHarf == Grid.tWords [Grid.lvl].Count ) {

			countAnimtion = 0;

			// From here on HandleTouchDown ignores every touch.
			WinIsTrue = true;

			// These four objects are hidden for any win. They are shown again below only for a
			// first-time clear of the newest level.
			baloooot.gameObject.SetActive (false);
			score11.gameObject.SetActive (false);
			text55.gameObject.SetActive (false);
			text2.gameObject.SetActive (false);

			statusLabel.text = string.Empty;

			grid.openPanelReload ();

			// Reset so the tile count starts from zero on the next board.
			nums = 0;

			saveClass.gamesaver5.LoadGameData ();

			// Rewards apply only on the newest unlocked level, where lvl equals maxLevel, so
			// replaying an older level adds no baloot. The tier follows the level: 0–9 gives 13,
			// 10–19 gives 15, 20–29 gives 20, and so on up to 250–299, which gives 100. Above 299
			// nothing is added. Example: lvl 45 takes the 40–49 branch and adds 25, which is also
			// stored in gamesaver5.BalootCountEachLvl.
			if (Grid.lvl == Grid.maxLevel) {
				if (Grid.lvl <= 9) {
					PlayerPrefs.SetInt ("baloot", PlayerPrefs.GetInt ("baloot", 0) + 13);
					saveClass.gamesaver5.BalootCountEachLvl = 13;
					saveClass.gamesaver5.SaveGameData ();
				} else if (Grid.lvl > 9 && Grid.lvl <= 19) {
					PlayerPrefs.SetInt ("baloot", PlayerPrefs.GetInt ("baloot", 0) + 15);
					saveClass.gamesaver5.BalootCountEachLvl = 15;
					saveClass.gamesaver5.SaveGameData ();
				} else if (Grid.lvl > 19 && Grid.lvl <= 29) {
					PlayerPrefs.SetInt ("baloot", PlayerPrefs.GetInt ("baloot", 0) + 20);
					saveClass.gamesaver5.BalootCountEachLvl = 20;
					saveClass.gamesaver5.SaveGameData ();
				} else if (Grid.lvl > 29 && Grid.lvl <= 39) {
					PlayerPrefs.SetInt ("baloot", PlayerPrefs.GetInt ("baloot", 0) + 23);
					saveClass.gamesaver5.BalootCountEachLvl = 23;
					saveClass.gamesaver5.SaveGameData ();
				} else if (Grid.lvl > 39 && Grid.lvl <= 49) {
					PlayerPrefs.SetInt ("baloot", PlayerPrefs.GetInt ("baloot", 0) + 25);
					saveClass.gamesaver5.BalootCountEachLvl = 25;
					saveClass.gamesaver5.SaveGameData ();
				} else if (Grid.lvl > 49 && Grid.lvl <= 59) {
					PlayerPrefs.SetInt ("baloot", PlayerPrefs.GetInt ("baloot", 0) + 30);
					saveClass.gamesaver5.BalootCountEachLvl = 30;
					saveClass.gamesaver5.SaveGameData ();
				} else if (Grid.lvl > 59 && Grid.lvl <= 79) {
					PlayerPrefs.SetInt ("baloot", PlayerPrefs.GetInt ("baloot", 0) + 35);
					saveClass.gamesaver5.BalootCountEachLvl = 35;
					saveClass.gamesaver5.SaveGameData ();
				} else if (Grid.lvl > 79 && Grid.lvl <= 89) {
					PlayerPrefs.SetInt ("baloot", PlayerPrefs.GetInt ("baloot", 0) + 38);
					saveClass.gamesaver5.BalootCountEachLvl = 38;
					saveClass.gamesaver5.SaveGameData ();
				} else if (Grid.lvl > 89 && Grid.lvl <= 109) {
					PlayerPrefs.SetInt ("baloot", PlayerPrefs.GetInt ("baloot", 0) + 40);
					saveClass.gamesaver5.BalootCountEachLvl = 40;
					saveClass.gamesaver5.SaveGameData ();
				} else if (Grid.lvl > 109 && Grid.lvl <= 149) {
					PlayerPrefs.SetInt ("baloot", PlayerPrefs.GetInt ("baloot", 0) + 50);
					saveClass.gamesaver5.BalootCountEachLvl = 50;
					saveClass.gamesaver5.SaveGameData ();
				} else if (Grid.lvl > 149 && Grid.lvl <= 199) {
					PlayerPrefs.SetInt ("baloot", PlayerPrefs.GetInt ("baloot", 0) + 70);
					saveClass.gamesaver5.BalootCountEachLvl = 70;
					saveClass.gamesaver5.SaveGameData ();
				} else if (Grid.lvl > 199 && Grid.lvl <= 249) {
					PlayerPrefs.SetInt ("baloot", PlayerPrefs.GetInt ("baloot", 0) + 85);
					saveClass.gamesaver5.BalootCountEachLvl = 85;
					saveClass.gamesaver5.SaveGameData ();
				} else if (Grid.lvl > 249 && Grid.lvl <= 299) {
					PlayerPrefs.SetInt ("baloot", PlayerPrefs.GetInt ("baloot", 0) + 100);
					saveClass.gamesaver5.BalootCountEachLvl = 100;
					saveClass.gamesaver5.SaveGameData ();
				}


                // Level score is (lvl + 1) * 3 + 7. For lvl 4 that is 22. The same amount goes to
                // scoreDaily and scoreWeekly when their checks pass.
                PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + (Grid.lvl + 1) * 3 + 7);

                // Compares only the day of the month, so a today captured on the 5th matches any
                // dateOfToday that falls on a 5th.
                if (today.Day == saveClass.gamesaver5.dateOfToday.Day)
                {
                    saveClass.gamesaver5.scoreDaily = saveClass.gamesaver5.scoreDaily + (Grid.lvl + 1) * 3 + 7;
                }
                if (diffWeek.Days <= 6)
                {
                    saveClass.gamesaver5.scoreWeekly = saveClass.gamesaver5.scoreWeekly + (Grid.lvl + 1) * 3 + 7;
                }
                saveClass.gamesaver5.SaveGameData();

                // The labels show the PlayerPrefs totals that were just raised.
                balootTxt.text = PlayerPrefs.GetInt("baloot", 0).ToString();

                scoreTxt.text = PlayerPrefs.GetInt("score", 0).ToString();


				// The PlayerPrefs totals are copied back into gamesaver and saved. That keeps the
				// saver in step with what setToPlayerPerfb copies into PlayerPrefs on the next
				// touch-up.
				saveClass.gamesaver.BalootCount= PlayerPrefs.GetInt("baloot", 0);
				saveClass.gamesaver.ScoreCount= PlayerPrefs.GetInt("score", 0);

				saveClass.gamesaver.SaveGameData();
			}
			Grid.helpWords [Grid.lvl].Remove (selectedWord);

			// A first-time clear of the newest level opens the main panel, shows the four reward
			// objects and unlocks the next level by raising maxLevel. firstWin is cleared right
			// after the raise.
			if ((Grid.firstWin == true) && (Grid.lvl == Grid.maxLevel)) {


				grid.openPanel ();
				baloooot.gameObject.SetActive (true);
				score11.gameObject.SetActive (true);
				text55.gameObject.SetActive (true);
				text2.gameObject.SetActive (true);

				Grid.maxLevel++;
				print ("maxlevel" + Grid.maxLevel);
				Grid.firstWin = false;
			}

            // The possibly raised maxLevel is stored in the saver field for the current category.
            // Categories 1, 5, 7, 8 and 9 each have their own field, and this runs on replays as
            // well.
            if (Grid.CategoryNum == 5)
            {
                saveClass.gamesaver2.maxLvlZarbolmasal = Grid.maxLevel;
                saveClass.gamesaver2.SaveGameData();
            }

            if (Grid.CategoryNum == 1)
            {
                saveClass.gamesaver.maxLvlTarane = Grid.maxLevel;
                saveClass.gamesaver.SaveGameData();
            }

            if (Grid.CategoryNum == 7)
            {
                saveClass.gamesaver4.maxLvlCinema = Grid.maxLevel;
                saveClass.gamesaver4.SaveGameData();
            }

            if (Grid.CategoryNum == 8)
            {
                saveClass.gamesaver5.maxLvlUniversity = Grid.maxLevel;
                saveClass.gamesaver5.SaveGameData();
            }

            if (Grid.CategoryNum == 9)
            {
                saveClass.gamesaver8.maxLvlMazhabi = Grid.maxLevel;
                saveClass.gamesaver8.SaveGameData();
            }
			// Both ad zones are requested after every word-count win.
			myTapsellVideo.LoadAd(myTapsellVideo.zoneCodeDoubleBaloot);
			myTapsellVideo.LoadAd(myTapsellVideo.zoneCodeSarnakhVideo);
		} else if (Grid.CategoryNum == 10) {
			// nums > rownum - 1 is the same as nums >= rownum. On a 16-tile board, the word that
			// uses the 16th tile triggers the win.
			if (nums > Grid.rownum - 1) {

				isWinOnline = true;
				statusLabel.text = string.Empty;
                grid.openPanelOnlineNew();


                // StartCoroutine runs timeToScore before the coroutine's first wait, so
                // addScoreTimeRemain is already current when the totals below add it.
                StartCoroutine (scoreTimeRemainCounter());

                nums = 0;

                    // Category 10 totals go straight into gamesaver, not PlayerPrefs. The next
                    // touch-up copies them into PlayerPrefs through setToPlayerPerfb.
                    saveClass.gamesaver.BalootCount = saveClass.gamesaver.BalootCount + TimeOnline.addBaloot;
                    saveClass.gamesaver.ScoreCount = saveClass.gamesaver.ScoreCount + TimeOnline.addScore + addScoreTimeRemain;


                    // The static baloot and score fields mirror the saved totals after a category
                    // 10 win.
                    baloot = saveClass.gamesaver.BalootCount;
                    score = saveClass.gamesaver.ScoreCount;



                    saveClass.gamesaver.SaveGameData();

                    balootTxt.text = baloot.ToString();

                    scoreTxt.text = score.ToString();

                    // Besides the daily and weekly totals, the same bonus goes to scoreOfLeagueLvl
                    // and scoreWeeklyOfLeagueLvl under the same date checks.
                    if (today.Day == saveClass.gamesaver5.dateOfToday.Day)
                    {
                        saveClass.gamesaver5.scoreDaily = saveClass.gamesaver5.scoreDaily + TimeOnline.addScore + addScoreTimeRemain;
                        saveClass.gamesaver5.scoreOfLeagueLvl = saveClass.gamesaver5.scoreOfLeagueLvl + TimeOnline.addScore + addScoreTimeRemain;
                        saveClass.gamesaver5.SaveGameData();
                    }
                    if (diffWeek.Days <= 6)
                    {
                        saveClass.gamesaver5.scoreWeekly = saveClass.gamesaver5.scoreWeekly + TimeOnline.addScore + addScoreTimeRemain;
                        saveClass.gamesaver5.scoreWeeklyOfLeagueLvl = saveClass.gamesaver5.scoreWeeklyOfLeagueLvl + TimeOnline.addScore + addScoreTimeRemain;
                        saveClass.gamesaver5.SaveGameData();
                    }
                    saveClass.gamesaver5.SaveGameData();

                    Grid.helpWords[Grid.lvl].Remove(selectedWord);

			}

		} else if (nums > Grid.rownum - 1) {
			
			// Every other category, for example 0, 2, 3 or 6, also ends once all tiles are used
			// up, but pays rewards in the same way as the word-count branch.
			countAnimtion = 0;

			baloooot.gameObject.SetActive (false);
			score11.gameObject.SetActive (false);
			text55.gameObject.SetActive (false);
			text2.gameObject.SetActive (false);

			statusLabel.text = string.Empty;

			grid.openPanelReload ();

			nums = 0;

			saveClass.gamesaver5.LoadGameData ();

			// Category 3 gets a flat 50 baloot on its newest level, whatever the level. Other
			// categories use the same level tiers as the word-count branch.
			if (Grid.lvl == Grid.maxLevel) {
                if (Grid.CategoryNum == 3)
                {
                    PlayerPrefs.SetInt("baloot", PlayerPrefs.GetInt("baloot", 0) + 50);
                    saveClass.gamesaver5.BalootCountEachLvl = 50;
                    saveClass.gamesaver5.SaveGameData();
                }
                else if (Grid.lvl <= 9)
                {
                    PlayerPrefs.SetInt("baloot", PlayerPrefs.GetInt("baloot", 0) + 13);
                    saveClass.gamesaver5.BalootCountEachLvl = 13;
                    saveClass.gamesaver5.SaveGameData();
                }
                else if (Grid.lvl > 9 && Grid.lvl <= 19)
                {
                    PlayerPrefs.SetInt("baloot", PlayerPrefs.GetInt("baloot", 0) + 15);
                    saveClass.gamesaver5.BalootCountEachLvl = 15;
                    saveClass.gamesaver5.SaveGameData();
                }
                else if (Grid.lvl > 19 && Grid.lvl <= 29)
                {
                    PlayerPrefs.SetInt("baloot", PlayerPrefs.GetInt("baloot", 0) + 20);
                    saveClass.gamesaver5.BalootCountEachLvl = 20;
                    saveClass.gamesaver5.SaveGameData();
                }
                else if (Grid.lvl > 29 && Grid.lvl <= 39)
                {
                    PlayerPrefs.SetInt("baloot", PlayerPrefs.GetInt("baloot", 0) + 23);
                    saveClass.gamesaver5.BalootCountEachLvl = 23;
                    saveClass.gamesaver5.SaveGameData();
                }
                else if (Grid.lvl > 39 && Grid.lvl <= 49)
                {
                    PlayerPrefs.SetInt("baloot", PlayerPrefs.GetInt("baloot", 0) + 25);
                    saveClass.gamesaver5.BalootCountEachLvl = 25;
                    saveClass.gamesaver5.SaveGameData();
                }
                else if (Grid.lvl > 49 && Grid.lvl <= 59)
                {
                    PlayerPrefs.SetInt("baloot", PlayerPrefs.GetInt("baloot", 0) + 30);
                    saveClass.gamesaver5.BalootCountEachLvl = 30;
                    saveClass.gamesaver5.SaveGameData();
                }
                else if (Grid.lvl > 59 && Grid.lvl <= 79)
                {
                    PlayerPrefs.SetInt("baloot", PlayerPrefs.GetInt("baloot", 0) + 35);
                    saveClass.gamesaver5.BalootCountEachLvl = 35;
                    saveClass.gamesaver5.SaveGameData();
                }
                else if (Grid.lvl > 79 && Grid.lvl <= 89)
                {
                    PlayerPrefs.SetInt("baloot", PlayerPrefs.GetInt("baloot", 0) + 38);
                    saveClass.gamesaver5.BalootCountEachLvl = 38;
                    saveClass.gamesaver5.SaveGameData();
                }
                else if (Grid.lvl > 89 && Grid.lvl <= 109)
                {
                    PlayerPrefs.SetInt("baloot", PlayerPrefs.GetInt("baloot", 0) + 40);
                    saveClass.gamesaver5.BalootCountEachLvl = 40;
                    saveClass.gamesaver5.SaveGameData();
                }
                else if (Grid.lvl > 109 && Grid.lvl <= 149)
                {
                    PlayerPrefs.SetInt("baloot", PlayerPrefs.GetInt("baloot", 0) + 50);
                    saveClass.gamesaver5.BalootCountEachLvl = 50;
                    saveClass.gamesaver5.SaveGameData();
                }
                else if (Grid.lvl > 149 && Grid.lvl <= 199)
                {
                    PlayerPrefs.SetInt("baloot", PlayerPrefs.GetInt("baloot", 0) + 70);
                    saveClass.gamesaver5.BalootCountEachLvl = 70;
                    saveClass.gamesaver5.SaveGameData();
                }
                else if (Grid.lvl > 199 && Grid.lvl <= 249)
                {
                    PlayerPrefs.SetInt("baloot", PlayerPrefs.GetInt("baloot", 0) + 85);
                    saveClass.gamesaver5.BalootCountEachLvl = 85;
                    saveClass.gamesaver5.SaveGameData();
                }
                else if (Grid.lvl > 249 && Grid.lvl <= 299)
                {
                    PlayerPrefs.SetInt("baloot", PlayerPrefs.GetInt("baloot", 0) + 100);
                    saveClass.gamesaver5.BalootCountEachLvl = 100;
                    saveClass.gamesaver5.SaveGameData();
                }
               // Category 3 scores (lvl + 1) * 15 + 200, for example 275 for lvl 4. Other
               // categories score (lvl + 1) * 3 + 7, which is 22 for lvl 4.
               if (Grid.CategoryNum == 3)
                {
                    PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + (Grid.lvl + 1) * 15 + 200);
                    

                    if (today.Day == saveClass.gamesaver5.dateOfToday.Day)
                    {
                        saveClass.gamesaver5.scoreDaily = saveClass.gamesaver5.scoreDaily + (Grid.lvl + 1) * 15 + 200;
                    }
                    if (diffWeek.Days <= 6)
                    {
                        saveClass.gamesaver5.scoreWeekly = saveClass.gamesaver5.scoreWeekly + (Grid.lvl + 1) * 15 + 200;
                    }
                    saveClass.gamesaver5.SaveGameData();
                }
                else
                {

                    PlayerPrefs.SetInt("score", PlayerPrefs.GetInt("score", 0) + (Grid.lvl + 1) *3+7);

                    if (today.Day == saveClass.gamesaver5.dateOfToday.Day)
                    {
                        saveClass.gamesaver5.scoreDaily = saveClass.gamesaver5.scoreDaily + (Grid.lvl + 1) * 3 + 7;
                    }
                    if (diffWeek.Days <= 6)
                    {
                        saveClass.gamesaver5.scoreWeekly = saveClass.gamesaver5.scoreWeekly + (Grid.lvl + 1) * 3 + 7;
                    }
                    saveClass.gamesaver5.SaveGameData();

                }


                // Labels and gamesaver are refreshed from PlayerPrefs only inside the newest-level
                // block. Replays leave them as setToPlayerPerfb set them.
                balootTxt.text = PlayerPrefs.GetInt("baloot", 0).ToString();

				scoreTxt.text = PlayerPrefs.GetInt("score", 0).ToString();

				saveClass.gamesaver.BalootCount= PlayerPrefs.GetInt("baloot", 0);
				saveClass.gamesaver.ScoreCount= PlayerPrefs.GetInt("score", 0);

				saveClass.gamesaver.SaveGameData();
			}

			// The savers are reloaded so that the maxLevel fields set below are written onto
			// freshly loaded data before saving.
			saveClass.gamesaver.LoadGameData ();
			saveClass.gamesaver2.LoadGameData ();

			Grid.helpWords [Grid.lvl].Remove (selectedWord);

			// First-time clear of the newest level. Category 2 delays the main panel through
			// WaitOneFirst's 4.5 second sequence, while other categories open it at once. Both
			// unlock the next level.
			if (Grid.firstWin== true) {

                if (Grid.lvl == Grid.maxLevel) {
                    if (Grid.CategoryNum == 2)
                    {
                        StartCoroutine(WaitOneFirst());
                        baloooot.gameObject.SetActive(true);
                        score11.gameObject.SetActive(true);
                        text55.gameObject.SetActive(true);
                        text2.gameObject.SetActive(true);

                        Grid.maxLevel++;
                        Grid.firstWin = false;
                    }
                    else
                    {


                     
                        grid.openPanel ();
                        baloooot.gameObject.SetActive (true);
                        score11.gameObject.SetActive (true);
                        text55.gameObject.SetActive (true);
                        text2.gameObject.SetActive (true);
                        Grid.maxLevel++;
                        Grid.firstWin = false;
                    }
                }
			} else if(Grid.firstWin==false)




			{
                // When firstWin is false, the reload panel already opened at the start of this
                // branch is opened again.
                grid.openPanelReload ();
			}

			// Categories 0, 2 and 3 keep their maxLevel in gamesaver, and category 6 keeps it in
			// gamesaver2.
			if (Grid.CategoryNum == 0) {
				saveClass.gamesaver.maxLvlOmomi = Grid.maxLevel;

			}

			if (Grid.CategoryNum == 2) {
				saveClass.gamesaver.maxLvlVarzeshi = Grid.maxLevel;

			}

			if (Grid.CategoryNum == 3) {
				saveClass.gamesaver.maxLvlIranGardi = Grid.maxLevel;

			}

			if (Grid.CategoryNum == 6) {
				saveClass.gamesaver2.maxLvlEnglish = Grid.maxLevel;

			}

			// Both savers are saved on every tile-count win, whether or not maxLevel changed.
			saveClass.gamesaver.SaveGameData ();
			saveClass.gamesaver2.SaveGameData ();
			// The same two ad zones as after a word-count win are requested here.
			myTapsellVideo.LoadAd(myTapsellVideo.zoneCodeDoubleBaloot);
			myTapsellVideo.LoadAd(myTapsellVideo.zoneCodeSarnakhVideo);

		}

	}

    /// <summary>
    /// Parses chornometer as minutes:seconds and turns the remaining time into a bonus of 2 points
    /// per second. With TimeOnline.isAdd30Sec set, 30 seconds are taken off first. Example: 01:25
    /// is 85 s, 55 after the cut, bonus 110. Without the flag the same text gives 170. Text lacking
    /// a colon or holding non-digits makes the split index or Convert.ToInt32 throw.
    /// </summary>
    public void timeToScore()
    {
        if(TimeOnline.isAdd30Sec == true)
        {
            timeRemainToScore = chornometer.text;
            string[] chornometerParts = timeRemainToScore.Split(':');
            int chornometerMinute = System.Convert.ToInt32(chornometerParts[0]);
            int chornometerSeond = System.Convert.ToInt32(chornometerParts[1]);
            timeRemain = (chornometerMinute * 60) + chornometerSeond;
            // Mathf.Max keeps the result at zero when fewer than 30 seconds remain. For example,
            // 00:20 yields 0 instead of -10.
            timeRemain = Mathf.Max(0, timeRemain - 30);
            addScoreTimeRemain = timeRemain * 2;
        }
        else if (TimeOnline.isAdd30Sec == false)
        {
            timeRemainToScore = chornometer.text;
            Debug.Log("timeRemainToScore" + timeRemainToScore);
            string[] chornometerParts = timeRemainToScore.Split(':');
            int chornometerMinute = System.Convert.ToInt32(chornometerParts[0]);
            int chornometerSeond = System.Convert.ToInt32(chornometerParts[1]);
            timeRemain = (chornometerMinute * 60) + chornometerSeond;
            Debug.Log("timeRemain" + timeRemain);
            addScoreTimeRemain = timeRemain * 2;
        }


    }

    /// <summary>
    /// Shows the time bonus counting up. After a 1.5 second pause, displayScore rises by one per
    /// wait and the label shows +N until it reaches addScoreTimeRemain. The counter then returns to
    /// 0 for the next win.
    /// </summary>
    private IEnumerator scoreTimeRemainCounter()
    {
        timeToScore();
        yield return new WaitForSeconds(1.5f);
        while (displayScore<addScoreTimeRemain)
        {
            if (displayScore != addScoreTimeRemain)
            {
                // A wait this short still resumes no earlier than the next frame, so a bonus of
                // 110 takes about 110 frames to count up.
                yield return new WaitForSeconds(0.00001f);
                if (displayScore < addScoreTimeRemain)
                {
                    displayScore++;
                }
            } if (displayScore <= addScoreTimeRemain)
            {
                timeRemainScoreTxt.text = "+" + displayScore;
            }
            
        }
        displayScore = 0;
    }

	/// <summary>
	/// Category 2 first-clear sequence. It hides winpanel, shows Fade, plays fadeNesf and SayMMokh,
	/// waits 4.5 seconds, plays fadeNesfOut and saymokh, then opens the main panel and hides Fade
	/// again.
	/// </summary>
	private IEnumerator WaitOneFirst() {
		winpanel.gameObject.SetActive (false);
		Fade.gameObject.SetActive(true);
		MrMokhSay.text = string.Empty;
		FadeAnim.Play ("fadeNesf");
		MrMokhSareNakhAnim.Play ("SayMMokh");
		yield return new WaitForSeconds (4.5f);
		FadeAnim.Play ("fadeNesfOut");
		MrMokhSareNakhAnim.Play ("saymokh");

		grid.openPanel ();
		Fade.gameObject.SetActive(false);



	}



    /// <summary>
    /// Plays SayMMokh. The zero-length wait only makes this an iterator, and no code follows it.
    /// </summary>
    private IEnumerator saymokha() {
		MrMokhSareNakhAnim.Play ("SayMMokh");
		yield return new WaitForSeconds (0f);

	}

    /// <summary>
    /// Plays saymokh, then switches to SayMMokh half a second later. The final 5 second wait has
    /// nothing after it.
    /// </summary>
    private IEnumerator saymokha1() {
    			MrMokhSareNakhAnim.Play ("saymokh");
    			yield return new WaitForSeconds (0.5f);
    			MrMokhSareNakhAnim.Play ("SayMMokh");
    			yield return new WaitForSeconds (5f);

    	}



	/// <summary>
	/// Reloads gamesaver and overwrites PlayerPrefs baloot and score with its totals. Because
	/// HandleTouchUp starts this first, every touch-up begins from the saver's values.
	/// </summary>
	private IEnumerator setToPlayerPerfb() {

		saveClass.gamesaver.LoadGameData ();
		PlayerPrefs.SetInt ("baloot",(saveClass.gamesaver.BalootCount));
		PlayerPrefs.SetInt ("score",(saveClass.gamesaver.ScoreCount));



		yield return new WaitForSeconds (0f);

	}



	/// <summary>
	/// Removes only space characters, keeping tabs and any other character. For example, trim("ab c
	/// d") returns "abcd".
	/// </summary>
	public string trim (string st){

		string s = string.Empty;

		for (int i = 0; i < st.Length; i++) {

			if (st [i] != ' ') {

				s += st [i];
			}



		}

		return s;
	}


	/// <summary>
	/// Writes a found word letter by letter into Grid.Tt. i arrives as the word's 1-based number
	/// and is swapped for the index r of the row whose label carries a dot and that number. Letters
	/// then fill that row and spill into row i + 1 when the word is longer than one row. Category
	/// 10 writes nothing.
	/// </summary>
	public void setWord(string s, int i, Color color)
	{

		int k = 0;

		// In category 6, column 0 of each row holds the numbered label, so letters go in columns 1
		// to 5.
		if (Grid.CategoryNum == 6) {

			for (int r = 0; r < 6; r++) {

				// The number is read from the first character of column 0. Example: a row at index
				// 2 whose text starts with 3 and contains a dot turns i = 3 into 2.
				if (Grid.Tt [r, 0].text.Contains (".") && System.Convert.ToInt32 (Grid.Tt [r, 0].text [0] + "") == i) {

					i = r;
				}


			}


			// Up to five letters fit in one row. Cells past the word's end get a space, which
			// overwrites anything left there.
			if (s.Length <= 5) {
				for (int j = 0; j < 5; j++) {
					k = j + 1;
					if (j >= s.Length) {
						Grid.Tt [i, k].text = " ";
						j = k - 1;
					} else {
						Grid.Tt [i, k].text = s [j] + "";
						Grid.Tt [i, k].color = color;
						Grid.Tt [i, k].alignment = TextAnchor.MiddleCenter;

						j = k - 1;

					}
				}
			} else {

				// A word longer than five letters fills columns 1 to 5 of row i, then continues on
				// row i + 1 below.
				for (int j = 0; j < 5; j++) {
					k = j + 1;
					if (j >= s.Length) {
						Grid.Tt [i, k].text = " ";
						j = k - 1;
					} else {
						Grid.Tt [i, k].text = s [j] + "";
						Grid.Tt [i, k].color = color;
						Grid.Tt [i, k].alignment = TextAnchor.MiddleCenter;

						j = k - 1;

					}
				}

				// Example: seven letters put s[5] and s[6] in columns 1 and 2 of row i + 1 and
				// spaces in columns 3 to 5.
				for (int j = 0; j < 5; j++) {
					k = j + 1;
					if (j >= s.Length - 5) {

						Grid.Tt [i + 1, k].text = " ";
						j = k - 1;
					} else {
						Grid.Tt [i + 1, k].text = s [j + 5] + "";
						Grid.Tt [i + 1, k].color = color;
						Grid.Tt [i + 1, k].alignment = TextAnchor.MiddleCenter;
						j = k - 1;

					}
				}
			}

		} else if (Grid.CategoryNum != 10) {

			print ("s=s=s=s=s=s= " + s);

			for (int r = 0; r < 6; r++) {

				// Outside category 6, labels come from Grid.nums and the number is read from their
				// second character instead of the first.
				if (Grid.nums [r].text.Contains (".") && System.Convert.ToInt32 (Grid.nums [r].text [1] + "") == i) {

					i = r;
				}


			}

			// Six letters per row here, in columns 0 to 5. Cells past the word are blanked, and
			// letters are set to white.
			if (s.Length <= 6) {
				for (int j = 0; j < 6; j++) {
					if (j >= s.Length) {
						Grid.Tt [i, j].text = " ";
					} else {
						Grid.Tt [i, j].text = s [j] + "";
						Grid.Tt [i, j].color = Color.white;
						Grid.Tt [i, j].alignment = TextAnchor.MiddleCenter;
					}
				}
			} else {

				// A word longer than six letters fills all six columns of row i first.
				for (int j = 0; j < 6; j++) {
					if (j >= s.Length) {

						Grid.Tt [i, j].text = " ";

					} else {
						Grid.Tt [i, j].text = s [j] + "";
						Grid.Tt [i, j].color = Color.white;
						Grid.Tt [i, j].alignment = TextAnchor.MiddleCenter;

					}
				}

				// Example: an eight-letter word puts s[6] and s[7] in columns 0 and 1 of row i + 1
				// and blanks columns 2 to 5.
				for (int j = 0; j < 6; j++) {
					if (j >= s.Length - 6) {
						Grid.Tt [i + 1, j].text = " ";
					} else {
						Grid.Tt [i + 1, j].text = s [j + 6] + "";
						Grid.Tt [i + 1, j].color = Color.white;
						Grid.Tt [i + 1, j].alignment = TextAnchor.MiddleCenter;


					}
				}
			}
		}
	}

    /// <summary>
    /// Extends the path as the finger moves. A tile touching selectedTile along an edge or at a
    /// corner becomes the new selectedTile and, if new to the path and unused, is appended. Farther
    /// tiles leave selectedTile as it was. Nothing happens before a successful touch-down.
    /// </summary>
    public void HandleTouchMove(Vector2 touch)
    {
        if (selectedTile == null) {
            return;
        }

        Tile tile = TileCloseToPoint(touch);
        if (tile != null && tile != selectedTile)
        {
			// Example: from row 2, column 2, the tiles at (2,1), (2,3), (1,2), (3,2) and the four
			// diagonals such as (3,3) are accepted, but (2,4) is not.
			if (tile.row == selectedTile.row && (tile.column == selectedTile.column - 1 || tile.column == selectedTile.column + 1))
			{
				selectedTile = tile;
			}
			else if (tile.column == selectedTile.column && (tile.row == selectedTile.row - 1 || tile.row == selectedTile.row + 1))
			{
				selectedTile = tile;
			}
			else if (Mathf.Abs(tile.column - selectedTile.column) == 1 && Mathf.Abs(tile.row - selectedTile.row) == 1) 
			{
				selectedTile = tile;
			}

            // A tile already in the path is never added twice, so a path cannot reuse a tile.
            if (!selectedTiles.Contains(selectedTile) && !selectedTile.isSelec)
            {
                selectedTiles.Add (selectedTile);

                tileSelect.gameObject.GetComponent<AudioSource> ().Play ();
            }


            // The character is appended only when neither isSelec nor the tile's selected flag is
            // set. Select(true) is called after this check. statusLabel then shows Fa.faConvert of
            // the whole of st.
            if (!selectedTile.isSelec && !selectedTile.selected) {

													if (Grid.CategoryNum == 6) {

														st += selectedTile.TypeCharEN;

													} else {

															st += selectedTile.TypeChar;

														}}

            statusLabel.text = Fa.faConvert(st);

            selectedTile.Select(true);

        }
    }

    /// <summary>
    /// Maps a screen point to a tile by testing its world position against fixed rectangles for
    /// each board size. Grid.rownum 4, 9, 16, 25 and 42 give 2×2, 3×3, 4×4, 5×5 and 6×7 layouts.
    /// gridTiles is indexed [column][row]: the first index grows with x and the second grows as y
    /// falls.
    /// </summary>
    private Tile TileCloseToPoint(Vector2 point)
    {
        // Camera.main needs a camera tagged MainCamera in the scene.
        Vector3 pointInWorld = Camera.main.ScreenToWorldPoint(point);

        // z is zeroed because only x and y are tested below.
        pointInWorld.z = 0;

        // Example: world point (2, 3) lies within x 0.5 to 5 and y 0.5 to 4.7, so it returns
        // gridTiles[1][1]. A point with x = 0 falls in the gap between columns and gets null.
        if (Grid.rownum == 4)
        {

            if (pointInWorld.x > -5.5f && pointInWorld.x < -0.7f && pointInWorld.y < 10.5f && pointInWorld.y > 6.3f)
            {

                return grid.gridTiles[0][0];
            }
            else if (pointInWorld.x > 0.5f && pointInWorld.x < 5f && pointInWorld.y < 10.5f && pointInWorld.y > 6.3f)
            {

                return grid.gridTiles[1][0];
            }
            else if (pointInWorld.x > -5.5f && pointInWorld.x < -0.7f && pointInWorld.y < 4.7f && pointInWorld.y > 0.5f)
            {

                return grid.gridTiles[0][1];
            }
            else if (pointInWorld.x > 0.5f && pointInWorld.x < 5f && pointInWorld.y < 4.7f && pointInWorld.y > 0.5f)
            {

                return grid.gridTiles[1][1];
            }
        }

        if (Grid.rownum == 9)
        {
            if (pointInWorld.x > -5.8f && pointInWorld.x < -2.34f && pointInWorld.y < 10.9f && pointInWorld.y > 8f)
            {
                return grid.gridTiles[0][0];
            }
            else if (pointInWorld.x > -1.75f && pointInWorld.x < 1.85f && pointInWorld.y < 10.9f && pointInWorld.y > 8f)
            {
                return grid.gridTiles[1][0];
            }
            else if (pointInWorld.x > 2.5f && pointInWorld.x < 5.8f && pointInWorld.y < 10.9f && pointInWorld.y > 8f)
            {
                return grid.gridTiles[2][0];
            }
            else if (pointInWorld.x > -5.8f && pointInWorld.x < -2.34f && pointInWorld.y < 6.8f && pointInWorld.y > 3.8f)
            {
                return grid.gridTiles[0][1];
            }
            else if (pointInWorld.x > -1.75f && pointInWorld.x < 1.85f && pointInWorld.y < 6.8f && pointInWorld.y > 3.8f)
            {
                return grid.gridTiles[1][1];
            }
            else if (pointInWorld.x > 2.5f && pointInWorld.x < 5.8f && pointInWorld.y < 6.8f && pointInWorld.y > 3.8f)
            {
                return grid.gridTiles[2][1];
            }
            else if (pointInWorld.x > -5.8f && pointInWorld.x < -2.34f && pointInWorld.y < 2.5f && pointInWorld.y > -0.4f)
            {
                return grid.gridTiles[0][2];
            }
            else if (pointInWorld.x > -1.75f && pointInWorld.x < 1.85f && pointInWorld.y < 2.5f && pointInWorld.y > -0.4f)
            {
                return grid.gridTiles[1][2];
            }
            else if (pointInWorld.x > 2.5f && pointInWorld.x < 5.8f && pointInWorld.y < 2.5f && pointInWorld.y > -0.4f)
            {
                return grid.gridTiles[2][2];
            }
        }

        // The 16-tile board lists its rectangles quadrant by quadrant rather than row by row. The
        // bands do not overlap, so each tile still has exactly one rectangle.
        if (Grid.rownum == 16)
        {
            if (pointInWorld.x > -5.8f && pointInWorld.x < -3.1f && pointInWorld.y < 11.2f && pointInWorld.y > 8.9f)
            {
                return grid.gridTiles[0][0];
            }
            else if (pointInWorld.x > -2.8f && pointInWorld.x < 0f && pointInWorld.y < 11.2f && pointInWorld.y > 8.9f)
            {
                return grid.gridTiles[1][0];
            }
            else if (pointInWorld.x > -5.8f && pointInWorld.x < -3.1f && pointInWorld.y < 8f && pointInWorld.y > 5.8f)
            {
                return grid.gridTiles[0][1];
            }
            else if (pointInWorld.x > -2.8f && pointInWorld.x < 0f && pointInWorld.y < 8f && pointInWorld.y > 5.8f)
            {
                return grid.gridTiles[1][1];
            }
            else if (pointInWorld.x > 0.3f && pointInWorld.x < 3.1f && pointInWorld.y < 11.2f && pointInWorld.y > 8.9f)
            {
                return grid.gridTiles[2][0];
            }
            else if (pointInWorld.x > 3.5f && pointInWorld.x < 6.2f && pointInWorld.y < 11.2f && pointInWorld.y > 8.9f)
            {
                return grid.gridTiles[3][0];
            }
            else if (pointInWorld.x > 0.3f && pointInWorld.x < 3.1f && pointInWorld.y < 8f && pointInWorld.y > 5.8f)
            {
                return grid.gridTiles[2][1];
            }
            else if (pointInWorld.x > 3.5f && pointInWorld.x < 6.2f && pointInWorld.y < 8f && pointInWorld.y > 5.8f)
            {
                return grid.gridTiles[3][1];
            }

            else if (pointInWorld.x > -5.8f && pointInWorld.x < -3.1 && pointInWorld.y < 4.9f && pointInWorld.y > 2.7f)
            {
                return grid.gridTiles[0][2];
            }
            else if (pointInWorld.x > -2.8f && pointInWorld.x < 0f && pointInWorld.y < 4.9f && pointInWorld.y > 2.7f)
            {
                return grid.gridTiles[1][2];
            }
            else if (pointInWorld.x > -5.8f && pointInWorld.x < -3.1f && pointInWorld.y < 1.7f && pointInWorld.y > -0.4f)
            {
                return grid.gridTiles[0][3];
            }
            else if (pointInWorld.x > -2.8f && pointInWorld.x < 0f && pointInWorld.y < 1.7f && pointInWorld.y > -0.4f)
            {
                return grid.gridTiles[1][3];
            }
            else if (pointInWorld.x > 0.3f && pointInWorld.x < 3.1f && pointInWorld.y < 4.9f && pointInWorld.y > 2.7f)
            {
                return grid.gridTiles[2][2];
            }
            else if (pointInWorld.x > 3.5f && pointInWorld.x < 6.2f && pointInWorld.y < 4.9f && pointInWorld.y > 2.7f)
            {
                return grid.gridTiles[3][2];
            }
            else if (pointInWorld.x > 0.3f && pointInWorld.x < 3.1f && pointInWorld.y < 1.7f && pointInWorld.y > -0.4f)
            {
                return grid.gridTiles[2][3];
            }
            else if (pointInWorld.x > 3.5f && pointInWorld.x < 6.2f && pointInWorld.y < 1.7f && pointInWorld.y > -0.4f)
            {
                return grid.gridTiles[3][3];
            }
        }

        // Five x bands and five y bands, with small gaps between them. For example, an x between
        // -3.9 and -3.6 hits no tile.
        if (Grid.rownum == 25)
        {
            //1
            if (pointInWorld.x > -6.10f && pointInWorld.x < -3.90f && pointInWorld.y < 11.16f && pointInWorld.y > 9.40f)
            {
                return grid.gridTiles[0][0];
            }
            else if (pointInWorld.x > -3.60f && pointInWorld.x < -1.50f && pointInWorld.y < 11.16f && pointInWorld.y > 9.40f)
            {
                return grid.gridTiles[1][0];
            }
            else if (pointInWorld.x > -1.20f && pointInWorld.x < 1f && pointInWorld.y < 11.16f && pointInWorld.y > 9.40f)
            {
                return grid.gridTiles[2][0];
            }
            else if (pointInWorld.x > 1.2f && pointInWorld.x < 3.5f && pointInWorld.y < 11.16f && pointInWorld.y > 9.40f)
            {
                return grid.gridTiles[3][0];
            }
            else if (pointInWorld.x > 3.7f && pointInWorld.x < 6f && pointInWorld.y < 11.16f && pointInWorld.y > 9.40f)
            {
                return grid.gridTiles[4][0];
            }//2
            else if (pointInWorld.x > -6.10f && pointInWorld.x < -3.90f && pointInWorld.y < 8.7f && pointInWorld.y > 6.93f)
            {
                return grid.gridTiles[0][1];
            }
            else if (pointInWorld.x > -3.6f && pointInWorld.x < -1.5f && pointInWorld.y < 8.7f && pointInWorld.y > 6.93f)
            {
                return grid.gridTiles[1][1];
            }
            else if (pointInWorld.x > -1.2f && pointInWorld.x < 1f && pointInWorld.y < 8.7f && pointInWorld.y > 6.93f)
            {
                return grid.gridTiles[2][1];
            }
            else if (pointInWorld.x > 1.2f && pointInWorld.x < 3.5f && pointInWorld.y < 8.7f && pointInWorld.y > 6.93f)
            {
                return grid.gridTiles[3][1];
            }
            else if (pointInWorld.x > 3.7f && pointInWorld.x < 6f && pointInWorld.y < 8.7f && pointInWorld.y > 6.93f)
            {
                return grid.gridTiles[4][1];
            }//3
            else if (pointInWorld.x > -6.10f && pointInWorld.x < -3.90f && pointInWorld.y < 6.18f && pointInWorld.y > 4.25f)
            {
                return grid.gridTiles[0][2];
            }
            else if (pointInWorld.x > -3.6f && pointInWorld.x < -1.5f && pointInWorld.y < 6.18f && pointInWorld.y > 4.25f)
            {
                return grid.gridTiles[1][2];
            }
            else if (pointInWorld.x > -1.2f && pointInWorld.x < 1f && pointInWorld.y < 6.18f && pointInWorld.y > 4.25f)
            {
                return grid.gridTiles[2][2];
            }
            else if (pointInWorld.x > 1.2f && pointInWorld.x < 3.5f && pointInWorld.y < 6.18f && pointInWorld.y > 4.25f)
            {
                return grid.gridTiles[3][2];
            }
            else if (pointInWorld.x > 3.7f && pointInWorld.x < 6f && pointInWorld.y < 6.18f && pointInWorld.y > 4.25f)
            {
                return grid.gridTiles[4][2];
            }//4
            else if (pointInWorld.x > -6.10f && pointInWorld.x < -3.90f && pointInWorld.y < 3.78f && pointInWorld.y > 1.89f)
            {
                return grid.gridTiles[0][3];
            }
            else if (pointInWorld.x > -3.6f && pointInWorld.x < -1.5f && pointInWorld.y < 3.78f && pointInWorld.y > 1.89f)
            {
                return grid.gridTiles[1][3];
            }
            else if (pointInWorld.x > -1.2f && pointInWorld.x < 1f && pointInWorld.y < 3.78f && pointInWorld.y > 1.89f)
            {
                return grid.gridTiles[2][3];
            }
            else if (pointInWorld.x > 1.2f && pointInWorld.x < 3.5f && pointInWorld.y < 3.78f && pointInWorld.y > 1.89f)
            {
                return grid.gridTiles[3][3];
            }
            else if (pointInWorld.x > 3.7f && pointInWorld.x < 6f && pointInWorld.y < 3.78f && pointInWorld.y > 1.89f)
            {
                return grid.gridTiles[4][3];
            }//5
            else if (pointInWorld.x > -6.10f && pointInWorld.x < -3.90f && pointInWorld.y < 1.26f && pointInWorld.y > -0.56f)
            {
                return grid.gridTiles[0][4];
            }
            else if (pointInWorld.x > -3.6f && pointInWorld.x < -1.5f && pointInWorld.y < 1.26f && pointInWorld.y > -0.56f)
            {
                return grid.gridTiles[1][4];
            }
            else if (pointInWorld.x > -1.2f && pointInWorld.x < 1f && pointInWorld.y < 1.26f && pointInWorld.y > -0.56f)
            {
                return grid.gridTiles[2][4];
            }
            else if (pointInWorld.x > 1.2f && pointInWorld.x < 3.5f && pointInWorld.y < 1.26f && pointInWorld.y > -0.56f)
            {
                return grid.gridTiles[3][4];
            }
            else if (pointInWorld.x > 3.7f && pointInWorld.x < 6f && pointInWorld.y < 1.26f && pointInWorld.y > -0.56f)
            {
                return grid.gridTiles[4][4];
            }
        }

        // Six columns by seven rows, 42 tiles. The rows reach down to y = -7.15, lower than on any
        // smaller board.
        if (Grid.rownum == 42)
        {

            //1
            if (pointInWorld.x > -7.10 && pointInWorld.x < -5.30f && pointInWorld.y < 8.9f && pointInWorld.y > 7.40f)
            {
                return grid.gridTiles[0][0];
            }
            else if (pointInWorld.x > -4.50f && pointInWorld.x < -2.70f && pointInWorld.y < 8.9f && pointInWorld.y > 7.40f)
            {
                return grid.gridTiles[1][0];
            }
            else if (pointInWorld.x > -2.30f && pointInWorld.x < -0.30f && pointInWorld.y < 8.9f && pointInWorld.y > 7.40f)
            {
                return grid.gridTiles[2][0];
            }
            else if (pointInWorld.x > 0f && pointInWorld.x < 1.90f && pointInWorld.y < 8.9f && pointInWorld.y > 7.40f)
            {
                return grid.gridTiles[3][0];
            }
            else if (pointInWorld.x > 2.50f && pointInWorld.x < 4.30f && pointInWorld.y < 8.9f && pointInWorld.y > 7.40f)
            {
                return grid.gridTiles[4][0];
            }
            else if (pointInWorld.x > 4.8f && pointInWorld.x < 6.8f && pointInWorld.y < 8.9f && pointInWorld.y > 7.40f)
            {
                return grid.gridTiles[5][0];
            }//2
            else if (pointInWorld.x > -7.10 && pointInWorld.x < -5.30f && pointInWorld.y < 6.7f && pointInWorld.y > 4.95f)
            {
                return grid.gridTiles[0][1];
            }
            else if (pointInWorld.x > -4.50f && pointInWorld.x < -2.70f && pointInWorld.y < 6.7f && pointInWorld.y > 4.95f)
            {
                return grid.gridTiles[1][1];
            }
            else if (pointInWorld.x > -2.30f && pointInWorld.x < -0.30f && pointInWorld.y < 6.7f && pointInWorld.y > 4.95f)
            {
                return grid.gridTiles[2][1];
            }
            else if (pointInWorld.x > 0f && pointInWorld.x < 1.90f && pointInWorld.y < 6.7f && pointInWorld.y > 4.95f)
            {
                return grid.gridTiles[3][1];
            }
            else if (pointInWorld.x > 2.50f && pointInWorld.x < 4.30f && pointInWorld.y < 6.7f && pointInWorld.y > 4.95f)
            {
                return grid.gridTiles[4][1];
            }
            else if (pointInWorld.x > 4.8f && pointInWorld.x < 6.8f && pointInWorld.y < 6.7f && pointInWorld.y > 4.95f)
            {
                return grid.gridTiles[5][1];
            }//3
            else if (pointInWorld.x > -7.10 && pointInWorld.x < -5.30f && pointInWorld.y < 4.2f && pointInWorld.y > 2.50f)
            {
                return grid.gridTiles[0][2];
            }
            else if (pointInWorld.x > -4.50f && pointInWorld.x < -2.70f && pointInWorld.y < 4.2f && pointInWorld.y > 2.50f)
            {
                return grid.gridTiles[1][2];
            }
            else if (pointInWorld.x > -2.30f && pointInWorld.x < -0.30f && pointInWorld.y < 4.2f && pointInWorld.y > 2.50f)
            {
                return grid.gridTiles[2][2];
            }
            else if (pointInWorld.x > 0f && pointInWorld.x < 1.90f && pointInWorld.y < 4.2f && pointInWorld.y > 2.50f)
            {
                return grid.gridTiles[3][2];
            }
            else if (pointInWorld.x > 2.50f && pointInWorld.x < 4.30f && pointInWorld.y < 4.2f && pointInWorld.y > 2.50f)
            {
                return grid.gridTiles[4][2];
            }
            else if (pointInWorld.x > 4.8f && pointInWorld.x < 6.8f && pointInWorld.y < 4.2f && pointInWorld.y > 2.50f)
            {
                return grid.gridTiles[5][2];
            }//4
            else if (pointInWorld.x > -7.10 && pointInWorld.x < -5.30f && pointInWorld.y < 1.9f && pointInWorld.y > 0.1f)
            {
                return grid.gridTiles[0][3];
            }
            else if (pointInWorld.x > -4.50f && pointInWorld.x < -2.70f && pointInWorld.y < 1.9f && pointInWorld.y > 0.1f)
            {
                return grid.gridTiles[1][3];
            }
            else if (pointInWorld.x > -2.30f && pointInWorld.x < -0.30f && pointInWorld.y < 1.9f && pointInWorld.y > 0.1f)
            {
                return grid.gridTiles[2][3];
            }
            else if (pointInWorld.x > 0f && pointInWorld.x < 1.90f && pointInWorld.y < 1.9f && pointInWorld.y > 0.1f)
            {
                return grid.gridTiles[3][3];
            }
            else if (pointInWorld.x > 2.50f && pointInWorld.x < 4.30f && pointInWorld.y < 1.9f && pointInWorld.y > 0.1f)
            {
                return grid.gridTiles[4][3];
            }
            else if (pointInWorld.x > 4.8f && pointInWorld.x < 6.8f && pointInWorld.y < 1.9f && pointInWorld.y > 0.1f)
            {
                return grid.gridTiles[5][3];
            }//5
            else if (pointInWorld.x > -7.10 && pointInWorld.x < -5.30f && pointInWorld.y < -0.5f && pointInWorld.y > -2.20f)
            {
                return grid.gridTiles[0][4];
            }
            else if (pointInWorld.x > -4.50f && pointInWorld.x < -2.70f && pointInWorld.y < -0.5f && pointInWorld.y > -2.20f)
            {
                return grid.gridTiles[1][4];
            }
            else if (pointInWorld.x > -2.30f && pointInWorld.x < -0.30f && pointInWorld.y < -0.5f && pointInWorld.y > -2.20f)
            {
                return grid.gridTiles[2][4];
            }
            else if (pointInWorld.x > 0f && pointInWorld.x < 1.90f && pointInWorld.y < -0.5f && pointInWorld.y > -2.20f)
            {
                return grid.gridTiles[3][4];
            }
            else if (pointInWorld.x > 2.50f && pointInWorld.x < 4.30f && pointInWorld.y < -0.5f && pointInWorld.y > -2.20f)
            {
                return grid.gridTiles[4][4];
            }
            else if (pointInWorld.x > 4.8f && pointInWorld.x < 6.8f && pointInWorld.y < -0.5f && pointInWorld.y > -2.20f)
            {
                return grid.gridTiles[5][4];
            }//6
            else if (pointInWorld.x > -7.10 && pointInWorld.x < -5.30f && pointInWorld.y < -2.8f && pointInWorld.y > -4.70f)
            {
                return grid.gridTiles[0][5];
            }
            else if (pointInWorld.x > -4.50f && pointInWorld.x < -2.70f && pointInWorld.y < -2.8f && pointInWorld.y > -4.70f)
            {
                return grid.gridTiles[1][5];
            }
            else if (pointInWorld.x > -2.30f && pointInWorld.x < -0.30f && pointInWorld.y < -2.8f && pointInWorld.y > -4.70f)
            {
                return grid.gridTiles[2][5];
            }
            else if (pointInWorld.x > 0f && pointInWorld.x < 1.90f && pointInWorld.y < -2.8f && pointInWorld.y > -4.70f)
            {
                return grid.gridTiles[3][5];
            }
            else if (pointInWorld.x > 2.50f && pointInWorld.x < 4.30f && pointInWorld.y < -2.8f && pointInWorld.y > -4.70f)
            {
                return grid.gridTiles[4][5];
            }
            else if (pointInWorld.x > 4.8f && pointInWorld.x < 6.8f && pointInWorld.y < -2.8f && pointInWorld.y > -4.70f)
            {
                return grid.gridTiles[5][5];
            }//7
            else if (pointInWorld.x > -7.10 && pointInWorld.x < -5.30f && pointInWorld.y < -5.3f && pointInWorld.y > -7.15f)
            {
                return grid.gridTiles[0][6];
            }
            else if (pointInWorld.x > -4.50f && pointInWorld.x < -2.70f && pointInWorld.y < -5.3f && pointInWorld.y > -7.15f)
            {
                return grid.gridTiles[1][6];
            }
            else if (pointInWorld.x > -2.30f && pointInWorld.x < -0.30f && pointInWorld.y < -5.3f && pointInWorld.y > -7.15f)
            {
                return grid.gridTiles[2][6];
            }
            else if (pointInWorld.x > 0f && pointInWorld.x < 1.90f && pointInWorld.y < -5.3f && pointInWorld.y > -7.15f)
            {
                return grid.gridTiles[3][6];
            }
            else if (pointInWorld.x > 2.50f && pointInWorld.x < 4.30f && pointInWorld.y < -5.3f && pointInWorld.y > -7.15f)
            {
                return grid.gridTiles[4][6];
            }
            else if (pointInWorld.x > 4.8f && pointInWorld.x < 6.8f && pointInWorld.y < -5.3f && pointInWorld.y > -7.15f)
            {
                return grid.gridTiles[5][6];
            }
        }


        // Reached when no rectangle matched or rownum is not one of the listed sizes. Callers
        // treat null as no tile under the finger.
        return null;

    }

}
