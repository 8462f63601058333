/*
 * Drives a level-selection screen of fifteen pages, each with twenty level buttons, for one
 * word-puzzle category. Awake restores the saved page and parses Varzeshi.txt from the persistent
 * data folder into shared static lists on Grid. It then shows the saved page and builds all 300
 * buttons in createpanel. The number of parsed records in Grid.wordSources decides which pages
 * show the coming-soon panel and which button is blanked. Grid.maxLevel decides which buttons get
 * a number and a click handler. Page changes through next, back or a horizontal swipe write the
 * page number into saveClass.gamesaver and save it. A button click stores its zero-based level in
 * Grid.lvl before the Core scene loads.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using System;
using System.IO;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using System.Text;
using System.Security.Cryptography;

/// <summary>
/// Because of this attribute, Unity adds a Button to the object when this component is added; the
/// script itself never reads a Button from its own object, only from the serialized puzzleButton
/// and its clones.
/// </summary>
[RequireComponent (typeof (Button))] 
public class LvlVarzeshi : MonoBehaviour {


	/// <summary>
	/// Source and sink of the persisted page: Awake reads gamesaver.panelNumberVarzeshi, and next,
	/// back and both swipe branches write it and call SaveGameData.
	/// </summary>
	public onone saveClass;
	/// <summary>
	/// Both animators are played together before any scene change, by start for levels and by
	/// startCategory for the Category scene.
	/// </summary>
	public Animator loadingUp, loadingDown;
	/// <summary>
	/// Current page, kept between 1 and 15 by the branches of next, back and the swipe code, which
	/// move it by one and then copy it into the save.
	/// </summary>
	public int countVarzeshi = 1;
	/// <summary>
	/// Shows the page as "k/15"; every branch that changes the page rewrites it to match
	/// countVarzeshi.
	/// </summary>
	public Text Counter;                               
	/// <summary>
	/// comingSoonPanel covers the current page when that page's first level has no parsed record in
	/// Grid.wordSources.
	/// </summary>
	public GameObject  panelForUpdateLevels ,comingSoonPanel ; 
	[SerializeField] public Animator ghopoli ;
	/// <summary>
	/// First level number of each page after the first: page k holds levels LvlGame(k-1) to
	/// LvlGame(k) - 1, so page 2 holds 21 to 40 and page 15 holds 281 to 300, while page 1 runs
	/// from 1 to LvlGame1 - 1 = 20.
	/// </summary>
	int LvlGame1 = 21  ;
	int LvlGame2 = 41 ;
	int LvlGame3 = 61  ;
	int LvlGame4 = 81 ;
	int LvlGame5 = 101 ;
	int LvlGame6 = 121  ;
	int LvlGame7 = 141  ;
	int LvlGame8 = 161  ;
	int LvlGame9 = 181  ;
	int LvlGame10 = 201  ;
	int LvlGame11 = 221 ;
	int LvlGame12 = 241 ;
	int LvlGame13 = 261  ;
	int LvlGame14 = 281 ;
	int LvlGame15 = 301 ;
	/// <summary>
	/// Touch start point, set on TouchPhase.Began and kept across frames until the same touch ends.
	/// </summary>
	private Vector2 firstPressPos;
	private Vector2 secondPressPos;
	/// <summary>
	/// currentSwipe becomes the normalized direction of the swipe, used for the angle tests.
	/// </summary>
	private Vector2 currentSwipe;
	/// <summary>
	/// Raw pixel offset of the swipe, kept because normalizing currentSwipe loses the length that
	/// the 100-pixel tests need.
	/// </summary>
	private Vector2 currentSwipe2;
	/// <summary>
	/// One container per page; Awake leaves only the saved page active, and each page change hides
	/// the old container and shows the new one.
	/// </summary>
	[SerializeField] GameObject panel1 , panel2 , panel3 , panel4 , panel5 , panel6 , panel7 , panel8,panel9,
	panel10,panel11,panel12,panel13,panel14,panel15;

	/// <summary>
	/// Buttons of each page in level order, twenty per list, so index n of levelKButtons is level
	/// 20*(K-1)+n+1; the blanking step at the end of createpanel depends on this indexing.
	/// </summary>
	List<Button> level1Buttons= new List<Button>();
	List<Button> level2Buttons= new List<Button>();
	List<Button> level3Buttons= new List<Button>();
	List<Button> level4Buttons= new List<Button>();
	List<Button> level5Buttons= new List<Button>();
	List<Button> level6Buttons= new List<Button>();
	List<Button> level7Buttons= new List<Button>();
	List<Button> level8Buttons= new List<Button>();
	List<Button> level9Buttons= new List<Button>();
	List<Button> level10Buttons= new List<Button>();
	List<Button> level11Buttons= new List<Button>();
	List<Button> level12Buttons= new List<Button>();
	List<Button> level13Buttons= new List<Button>();
	List<Button> level14Buttons= new List<Button>();
	List<Button> level15Buttons= new List<Button>();


	/// <summary>
	/// Template cloned once for every level; each clone must have a child Text and an Image, since
	/// createpanel writes the label and the sprite.
	/// </summary>
	[SerializeField] Button puzzleButton;
	/// <summary>
	/// Parent of each page's buttons: createpanel attaches the clones in list K under lvlpanelK.
	/// </summary>
	[SerializeField] Transform lvlpanel1,lvlpanel2,lvlpanel3,lvlpanel4,lvlpanel5,lvlpanel6,lvlpanel7,lvlpanel8
	,lvlpanel9 ,lvlpanel10,lvlpanel11,lvlpanel12,lvlpanel13 ,lvlpanel14,lvlpanel15;
	/// <summary>
	/// Sprite shown on every button that is locked by the maxLevel rule or blanked as the first
	/// level past the loaded data.
	/// </summary>
	public Sprite newsprite;
	/// <summary>
	/// Filled by tag in Awake. A level click stops the three music sources and plays the core one,
	/// so all four objects must exist with an AudioSource when a button is pressed.
	/// </summary>
	public GameObject Music1;
	public GameObject Music2 ;
	public GameObject Music3 ;
	public GameObject Musiccore ;

	/// <summary>
	/// Runs once before the first frame: restores the page, loads and parses the level file, shows
	/// the saved page with its coming-soon state, then builds the buttons. The parse comes first
	/// because both the page checks and createpanel read Grid.wordSources.Count.
	/// </summary>
	void Awake()
	{	Screen.sleepTimeout = SleepTimeout.NeverSleep;
		// FindGameObjectWithTag returns null when no active object has the tag; that only shows up
		// later, inside a click handler that calls GetComponent on the result.
		Music1 = GameObject.FindGameObjectWithTag ("music1");
		Music2 = GameObject.FindGameObjectWithTag ("music2");
		Music3 = GameObject.FindGameObjectWithTag ("music3");
		Musiccore = GameObject.FindGameObjectWithTag ("musiccore");
		// A saved value of 0 becomes page 1 for navigation; the page blocks below test the saved
		// value itself, not countVarzeshi.
		countVarzeshi =saveClass.gamesaver.panelNumberVarzeshi ;
		if (countVarzeshi == 0){
			countVarzeshi = 1;
		}
		// Sets a shared static on Grid before the level data for this screen is loaded.
		Grid.CategoryNum = 2;
		// On the plain-file path the coroutine never yields, so it runs to its end inside
		// StartCoroutine and Grid.wordSources is filled before the checks below. On the WWW path
		// the parse waits for the download and happens on a later frame.
		StartCoroutine (LoadWordData2 ());
		// Each block sets the counter, shows only its own page and hides the other fourteen; page
		// 1 starts at level 1 and does not touch the coming-soon panel.
		if (saveClass.gamesaver.panelNumberVarzeshi == 1) {
			Counter.text = "1/15";
			panel1.gameObject.SetActive (true);
			panel2.gameObject.SetActive (false);
			panel3.gameObject.SetActive (false);
			panel4.gameObject.SetActive (false);
			panel5.gameObject.SetActive (false);
			panel6.gameObject.SetActive (false);
			panel7.gameObject.SetActive (false);
			panel8.gameObject.SetActive (false);
			panel9.gameObject.SetActive (false);
			panel10.gameObject.SetActive (false);
			panel11.gameObject.SetActive (false);
			panel12.gameObject.SetActive (false);
			panel13.gameObject.SetActive (false);
			panel14.gameObject.SetActive (false);
			panel15.gameObject.SetActive (false);
		}


		if (saveClass.gamesaver.panelNumberVarzeshi == 2) {
			Counter.text = "2/15";
			panel1.gameObject.SetActive (false);
			panel2.gameObject.SetActive (true);
			panel3.gameObject.SetActive (false);
			panel4.gameObject.SetActive (false);
			panel5.gameObject.SetActive (false);
			panel6.gameObject.SetActive (false);
			panel7.gameObject.SetActive (false);
			panel8.gameObject.SetActive (false);
			panel9.gameObject.SetActive (false);
			panel10.gameObject.SetActive (false);
			panel11.gameObject.SetActive (false);
			panel12.gameObject.SetActive (false);
			panel13.gameObject.SetActive (false);
			panel14.gameObject.SetActive (false);
			panel15.gameObject.SetActive (false);

			// Page 2 begins at level 21, so it needs at least 21 parsed records; with 20 or fewer
			// the coming-soon panel covers it. The two ifs are complementary, so exactly one of
			// them runs.
			if (Grid.wordSources.Count <= 20){
				comingSoonPanel.gameObject.SetActive(true);
			}
			if (Grid.wordSources.Count > 20){
				comingSoonPanel.gameObject.SetActive(false);
			}
		}
		if (saveClass.gamesaver.panelNumberVarzeshi == 3) {
			Counter.text = "3/15";
			panel1.gameObject.SetActive (false);
			panel2.gameObject.SetActive (false);
			panel3.gameObject.SetActive (true);
			panel4.gameObject.SetActive (false);
			panel5.gameObject.SetActive (false);
			panel6.gameObject.SetActive (false);
			panel7.gameObject.SetActive (false);
			panel8.gameObject.SetActive (false);
			panel9.gameObject.SetActive (false);
			panel10.gameObject.SetActive (false);
			panel11.gameObject.SetActive (false);
			panel12.gameObject.SetActive (false);
			panel13.gameObject.SetActive (false);
			panel14.gameObject.SetActive (false);
			panel15.gameObject.SetActive (false);

			// Same rule with threshold 20*(page-1): page 3 starts at level 41, so a count of 40
			// shows the panel and 41 hides it.
			if (Grid.wordSources.Count <= 40){
				comingSoonPanel.gameObject.SetActive(true);
			}
			if (Grid.wordSources.Count > 40){
				comingSoonPanel.gameObject.SetActive(false);
			}
		}
		if (saveClass.gamesaver.panelNumberVarzeshi == 4) {
			Counter.text = "4/15";
			panel1.gameObject.SetActive (false);
			panel2.gameObject.SetActive (false);
			panel3.gameObject.SetActive (false);
			panel4.gameObject.SetActive (true);
			panel5.gameObject.SetActive (false);
			panel6.gameObject.SetActive (false);
			panel7.gameObject.SetActive (false);
			panel8.gameObject.SetActive (false);
			panel9.gameObject.SetActive (false);
			panel10.gameObject.SetActive (false);
			panel11.gameObject.SetActive (false);
			panel12.gameObject.SetActive (false);
			panel13.gameObject.SetActive (false);
			panel14.gameObject.SetActive (false);
			panel15.gameObject.SetActive (false);

			// Page 4 starts at level 61: 60 records show the panel, 61 hide it.
			if (Grid.wordSources.Count <= 60){
				comingSoonPanel.gameObject.SetActive(true);
			}
			if (Grid.wordSources.Count > 60){
				comingSoonPanel.gameObject.SetActive(false);
			}
		}
		if (saveClass.gamesaver.panelNumberVarzeshi == 5) {
			Counter.text = "5/15";
			panel1.gameObject.SetActive (false);
			panel2.gameObject.SetActive (false);
			panel3.gameObject.SetActive (false);
			panel4.gameObject.SetActive (false);
			panel5.gameObject.SetActive (true);
			panel6.gameObject.SetActive (false);
			panel7.gameObject.SetActive (false);
			panel8.gameObject.SetActive (false);
			panel9.gameObject.SetActive (false);
			panel10.gameObject.SetActive (false);
			panel11.gameObject.SetActive (false);
			panel12.gameObject.SetActive (false);
			panel13.gameObject.SetActive (false);
			panel14.gameObject.SetActive (false);
			panel15.gameObject.SetActive (false);

			// Page 5 starts at level 81, so the threshold is 80 records.
			if (Grid.wordSources.Count <= 80){
				comingSoonPanel.gameObject.SetActive(true);
			}
			if (Grid.wordSources.Count > 80){
				comingSoonPanel.gameObject.SetActive(false);
			}
		}
		if (saveClass.gamesaver.panelNumberVarzeshi == 6) {
			Counter.text = "6/15";
			panel1.gameObject.SetActive (false);
			panel2.gameObject.SetActive (false);
			panel3.gameObject.SetActive (false);
			panel4.gameObject.SetActive (false);
			panel5.gameObject.SetActive (false);
			panel6.gameObject.SetActive (true);
			panel7.gameObject.SetActive (false);
			panel8.gameObject.SetActive (false);
			panel9.gameObject.SetActive (false);
			panel10.gameObject.SetActive (false);
			panel11.gameObject.SetActive (false);
			panel12.gameObject.SetActive (false);
			panel13.gameObject.SetActive (false);
			panel14.gameObject.SetActive (false);
			panel15.gameObject.SetActive (false);
			// Page 6 starts at level 101: a count of 100 shows the panel, 101 hides it.
			if (Grid.wordSources.Count <= 100){
				comingSoonPanel.gameObject.SetActive(true);
			}
			if (Grid.wordSources.Count > 100){
				comingSoonPanel.gameObject.SetActive(false);
			}
		}
		if (saveClass.gamesaver.panelNumberVarzeshi == 7) {
			Counter.text = "7/15";
			panel1.gameObject.SetActive (false);
			panel2.gameObject.SetActive (false);
			panel3.gameObject.SetActive (false);
			panel4.gameObject.SetActive (false);
			panel5.gameObject.SetActive (false);
			panel6.gameObject.SetActive (false);
			panel7.gameObject.SetActive (true);
			panel8.gameObject.SetActive (false);
			panel9.gameObject.SetActive (false);
			panel10.gameObject.SetActive (false);
			panel11.gameObject.SetActive (false);
			panel12.gameObject.SetActive (false);
			panel13.gameObject.SetActive (false);
			panel14.gameObject.SetActive (false);
			panel15.gameObject.SetActive (false);
			// Page 7 starts at level 121, so up to 120 records leave the panel showing.
			if (Grid.wordSources.Count <= 120){
				comingSoonPanel.gameObject.SetActive(true);
			}
			if (Grid.wordSources.Count > 120){
				comingSoonPanel.gameObject.SetActive(false);
			}
		}
		if (saveClass.gamesaver.panelNumberVarzeshi == 8) {
			Counter.text = "8/15";
			panel1.gameObject.SetActive (false);
			panel2.gameObject.SetActive (false);
			panel3.gameObject.SetActive (false);
			panel4.gameObject.SetActive (false);
			panel5.gameObject.SetActive (false);
			panel6.gameObject.SetActive (false);
			panel7.gameObject.SetActive (false);
			panel8.gameObject.SetActive (true);
			panel9.gameObject.SetActive (false);
			panel10.gameObject.SetActive (false);
			panel11.gameObject.SetActive (false);
			panel12.gameObject.SetActive (false);
			panel13.gameObject.SetActive (false);
			panel14.gameObject.SetActive (false);
			panel15.gameObject.SetActive (false);

			// Page 8 starts at level 141; the threshold is 140.
			if (Grid.wordSources.Count <= 140){
				comingSoonPanel.gameObject.SetActive(true);
			}
			if (Grid.wordSources.Count > 140){
				comingSoonPanel.gameObject.SetActive(false);
			}
		}
		if (saveClass.gamesaver.panelNumberVarzeshi == 9) {
			Counter.text = "9/15";
			panel1.gameObject.SetActive (false);
			panel2.gameObject.SetActive (false);
			panel3.gameObject.SetActive (false);
			panel4.gameObject.SetActive (false);
			panel5.gameObject.SetActive (false);
			panel6.gameObject.SetActive (false);
			panel7.gameObject.SetActive (false);
			panel8.gameObject.SetActive (false);
			panel9.gameObject.SetActive (true);
			panel10.gameObject.SetActive (false);
			panel11.gameObject.SetActive (false);
			panel12.gameObject.SetActive (false);
			panel13.gameObject.SetActive (false);
			panel14.gameObject.SetActive (false);
			panel15.gameObject.SetActive (false);
			// Page 9 starts at level 161; the threshold is 160.
			if (Grid.wordSources.Count <= 160){
				comingSoonPanel.gameObject.SetActive(true);
			}
			if (Grid.wordSources.Count > 160){
				comingSoonPanel.gameObject.SetActive(false);
			}
		}
		if (saveClass.gamesaver.panelNumberVarzeshi == 10) {
			Counter.text = "10/15";
			panel1.gameObject.SetActive (false);
			panel2.gameObject.SetActive (false);
			panel3.gameObject.SetActive (false);
			panel4.gameObject.SetActive (false);
			panel5.gameObject.SetActive (false);
			panel6.gameObject.SetActive (false);
			panel7.gameObject.SetActive (false);
			panel8.gameObject.SetActive (false);
			panel9.gameObject.SetActive (false);
			panel10.gameObject.SetActive (true);
			panel11.gameObject.SetActive (false);
			panel12.gameObject.SetActive (false);
			panel13.gameObject.SetActive (false);
			panel14.gameObject.SetActive (false);
			panel15.gameObject.SetActive (false);

			// Page 10 starts at level 181: 180 records show the panel, 181 hide it.
			if (Grid.wordSources.Count <= 180){
				comingSoonPanel.gameObject.SetActive(true);
			}
			if (Grid.wordSources.Count > 180){
				comingSoonPanel.gameObject.SetActive(false);
			}
		}
		if (saveClass.gamesaver.panelNumberVarzeshi == 11) {
			Counter.text = "11/15";
			panel1.gameObject.SetActive (false);
			panel2.gameObject.SetActive (false);
			panel3.gameObject.SetActive (false);
			panel4.gameObject.SetActive (false);
			panel5.gameObject.SetActive (false);
			panel6.gameObject.SetActive (false);
			panel7.gameObject.SetActive (false);
			panel8.gameObject.SetActive (false);
			panel9.gameObject.SetActive (false);
			panel10.gameObject.SetActive (false);
			panel11.gameObject.SetActive (true);
			panel12.gameObject.SetActive (false);
			panel13.gameObject.SetActive (false);
			panel14.gameObject.SetActive (false);
			panel15.gameObject.SetActive (false);
			// Page 11 starts at level 201; the threshold is 200.
			if (Grid.wordSources.Count <= 200){
				comingSoonPanel.gameObject.SetActive(true);
			}
			if (Grid.wordSources.Count > 200){
				comingSoonPanel.gameObject.SetActive(false);
			}
		}
		if (saveClass.gamesaver.panelNumberVarzeshi == 12) {
			Counter.text = "12/15";
			panel1.gameObject.SetActive (false);
			panel2.gameObject.SetActive (false);
			panel3.gameObject.SetActive (false);
			panel4.gameObject.SetActive (false);
			panel5.gameObject.SetActive (false);
			panel6.gameObject.SetActive (false);
			panel7.gameObject.SetActive (false);
			panel8.gameObject.SetActive (false);
			panel9.gameObject.SetActive (false);
			panel10.gameObject.SetActive (false);
			panel11.gameObject.SetActive (false);
			panel12.gameObject.SetActive (true);
			panel13.gameObject.SetActive (false);
			panel14.gameObject.SetActive (false);
			panel15.gameObject.SetActive (false);
			// Page 12 starts at level 221; the threshold is 220.
			if (Grid.wordSources.Count <= 220){
				comingSoonPanel.gameObject.SetActive(true);
			}
			if (Grid.wordSources.Count > 220){
				comingSoonPanel.gameObject.SetActive(false);
			}
		}
		if (saveClass.gamesaver.panelNumberVarzeshi == 13) {
			Counter.text = "13/15";
			panel1.gameObject.SetActive (false);
			panel2.gameObject.SetActive (false);
			panel3.gameObject.SetActive (false);
			panel4.gameObject.SetActive (false);
			panel5.gameObject.SetActive (false);
			panel6.gameObject.SetActive (false);
			panel7.gameObject.SetActive (false);
			panel8.gameObject.SetActive (false);
			panel9.gameObject.SetActive (false);
			panel10.gameObject.SetActive (false);
			panel11.gameObject.SetActive (false);
			panel12.gameObject.SetActive (false);
			panel13.gameObject.SetActive (true);
			panel14.gameObject.SetActive (false);
			panel15.gameObject.SetActive (false);
			// Page 13 starts at level 241; the threshold is 240.
			if (Grid.wordSources.Count <= 240){
				comingSoonPanel.gameObject.SetActive(true);
			}
			if (Grid.wordSources.Count > 240){
				comingSoonPanel.gameObject.SetActive(false);
			}
		}
		if (saveClass.gamesaver.panelNumberVarzeshi == 14) {
			Counter.text = "14/15";
			panel1.gameObject.SetActive (false);
			panel2.gameObject.SetActive (false);
			panel3.gameObject.SetActive (false);
			panel4.gameObject.SetActive (false);
			panel5.gameObject.SetActive (false);
			panel6.gameObject.SetActive (false);
			panel7.gameObject.SetActive (false);
			panel8.gameObject.SetActive (false);
			panel9.gameObject.SetActive (false);
			panel10.gameObject.SetActive (false);
			panel11.gameObject.SetActive (false);
			panel12.gameObject.SetActive (false);
			panel13.gameObject.SetActive (false);
			panel14.gameObject.SetActive (true);
			panel15.gameObject.SetActive (false);
			// Page 14 starts at level 261; the threshold is 260.
			if (Grid.wordSources.Count <= 260){
				comingSoonPanel.gameObject.SetActive(true);
			}
			if (Grid.wordSources.Count > 260){
				comingSoonPanel.gameObject.SetActive(false);
			}
		}
		if (saveClass.gamesaver.panelNumberVarzeshi == 15) {
			Counter.text = "15/15";
			panel1.gameObject.SetActive (false);
			panel2.gameObject.SetActive (false);
			panel3.gameObject.SetActive (false);
			panel4.gameObject.SetActive (false);
			panel5.gameObject.SetActive (false);
			panel6.gameObject.SetActive (false);
			panel7.gameObject.SetActive (false);
			panel8.gameObject.SetActive (false);
			panel9.gameObject.SetActive (false);
			panel10.gameObject.SetActive (false);
			panel11.gameObject.SetActive (false);
			panel12.gameObject.SetActive (false);
			panel13.gameObject.SetActive (false);
			panel14.gameObject.SetActive (false);
			panel15.gameObject.SetActive (true);

			// Page 15 starts at level 281, so a file of 280 records leaves page 15 covered, and
			// 281 or more uncover it.
			if (Grid.wordSources.Count <= 280){
				comingSoonPanel.gameObject.SetActive(true);
			}
			if (Grid.wordSources.Count > 280){
				comingSoonPanel.gameObject.SetActive(false);
			}
		}

		// Built after the page checks, once Grid.wordSources already holds the parsed records that
		// its final blanking step reads.
		createpanel();
	}







	/// <summary>
	/// Encodes the string to UTF-8 and decodes it back. For a well-formed string the result equals
	/// the input, while an unpaired surrogate comes back as U+FFFD through the encoder's default
	/// replacement fallback.
	/// </summary>
	public string utf(string st) {
		Encoding utf8 = Encoding.UTF8;
		byte[] bytes = utf8.GetBytes(st);
		return utf8.GetString(bytes, 0, bytes.Length);
	}
	/// <summary>
	/// Maps each character code c to (c / 2) - 10 with integer division, so codes 214 and 215 both
	/// give 97, the letter a. The output has as many characters as the input, and a code below 20
	/// gives a negative value that the unchecked cast to char wraps around.
	/// </summary>
	public string unHash(string st) {
		string s = string.Empty;
		s = utf(s);
		st = utf(st);
		for (int i = 0; i < st.Length; i++) {
			s = s + (char)((st[i] / 2) - 10);
		}
		return utf(s);
	}
	/// <summary>
	/// Rebuilds the Grid lists from the file text. Each line is trimmed and passed through unHash
	/// before it is compared or stored. A record starts with a line decoding to "cls", then word
	/// lines up to a "#" line, then one source line. An "ht" line may follow with help lines up to
	/// an "ln" line and then a level number.
	/// </summary>
	public void spliter(string st) {
		// Splitting on '\n' alone leaves '\r' at the end of CRLF lines; the Trim calls below
		// remove it before decoding.
		string[] sts = st.Split('\n');
		// All six lists are cleared first, so a second call replaces the earlier data instead of
		// appending to it.
		Grid.wordSources.Clear();
		Grid.helpTexts.Clear();
		Grid.helpWords.Clear();
		Grid.helpWordsTemp.Clear();
		Grid.tWords.Clear();
		Grid.levelNumbers.Clear();
		for (int i = 0; i < sts.Length; i++) {
			List<string> word = new List<string>();
			List<string> helpText = new List<string>();
			List<string> helpWord = new List<string>();
			// Lines that do not decode to "cls" are passed over by the for loop without effect.
			if (unHash(sts[i].Trim()) == "cls") {
				i++;
				// A "cls" on the last line ends the parse with nothing added for it.
				if (i >= sts.Length) {
					break;
				}
				// The do-while stores the first line after "cls" before any check, so a record
				// whose next line is "#" gets "#" as its only word. Each word goes into both word
				// and helpWord, which are separate lists with the same strings.
				do {
					word.Add(unHash(sts[i].Trim()));
					helpWord.Add(unHash(sts[i].Trim()));
					i++;
				} while (i < sts.Length && unHash(sts[i].Trim()) != "#");
				i++;
				// If the text ends at or right after "#", this record's words are dropped, because
				// nothing has been added to Grid yet.
				if (i >= sts.Length) {
					break;
				}
				// tWords, helpWords and wordSources grow together, one entry per record. helpWords
				// and helpWordsTemp hold the same list object helpWord.
				Grid.tWords.Add(word);
				Grid.helpWords.Add(helpWord);
				Grid.helpWordsTemp.Add(helpWord);
				// The single line after "#" becomes the record's wordSources entry; the count of
				// this list is what the coming-soon checks and the button blanking measure.
				Grid.wordSources.Add(unHash(sts[i].Trim()));
				i++;
				// Help data is optional. Without an "ht" line the record adds nothing to helpTexts
				// or levelNumbers, so those two lists can be shorter than wordSources, and their
				// indexes need not line up with it.
				if (i < sts.Length && unHash(sts[i].Trim()) == "ht") {
					i++;
					// An "ht" on the last line ends the parse; this record's words and source stay
					// in the lists.
					if (i >= sts.Length) {
						break;
					}
					// Like the word loop, the first line after "ht" is stored before the "ln"
					// check.
					do {
						helpText.Add(unHash(sts[i].Trim()));
						i++;
					} while (i < sts.Length && unHash(sts[i].Trim()) != "ln");
					i++;
					int levelNumber;
					// The line after "ln" must parse as an int, for example a decoded "12" adds 12
					// to levelNumbers. A missing or non-numeric line ends the whole parse, keeping
					// this record's words and source but not its help text.
					if (i >= sts.Length || !int.TryParse(unHash(sts[i].Trim()), out levelNumber)) {
						break;
					}
					// helpTexts and levelNumbers are appended together, so these two lists always
					// have equal length.
					Grid.helpTexts.Add(helpText);
					Grid.levelNumbers.Add(levelNumber);
					i++;
				}
			}
		}
		// Removes spaces from every help word. Since helpWords[i] and helpWordsTemp[i] are one
		// list object, both see the change, while tWords holds its own lists and keeps the spaces.
		for (int i = 0; i < Grid.helpWords.Count; i++) {
			for (int j = 0; j < Grid.helpWords[i].Count; j++) {
				Grid.helpWords[i][j] = trim(Grid.helpWordsTemp[i][j]);
			}
		}
	}

	/// <summary>
	/// Removes every ' ' character anywhere in the string, not only at the ends: "foot ball "
	/// becomes "football". Tabs and other whitespace stay.
	/// </summary>
	public string trim(string st) {
		string s = string.Empty;
		for (int i = 0; i < st.Length; i++) {
			if (st[i] != ' ') {
				s += st[i];
			}
		}
		return s;
	}

	private IEnumerator LoadWordData2() {
		// Same file and folder that DownloadData writes, so a successful download is what the next
		// load reads.
		string filePath0 = Path.Combine(Application.persistentDataPath, "Varzeshi.txt");
		string result0 = null;

		// A path containing "://" is fetched with WWW and needs a yield; any other path is read
		// straight from disk. File.ReadAllText throws when the file does not exist, so spliter is
		// not reached and the Grid lists keep their earlier contents.
		if (filePath0.Contains("://")) {
			WWW www = new WWW(filePath0);
			yield return www;
			result0 = www.text;
		} else {
			result0 = File.ReadAllText(filePath0);
		}
		// Trimming the whole text drops leading and trailing whitespace, so a final newline does
		// not produce an empty last line.
		spliter(result0.Trim());
	}
		
	/// <summary>
	/// Plays both loading animations, waits half a second of scaled time and one more frame, then
	/// loads the scene in the background with activation held back.
	/// </summary>
	IEnumerator start(string scene)
	{
		loadingUp.Play("LoadingPanelForGoToSecneUp");
		loadingDown.Play("LoadingPanelForGoToSecne");
		yield return new WaitForSeconds (0.5f);
		yield return null;
		AsyncOperation ao = SceneManager.LoadSceneAsync(scene);
		// With activation off, Unity halts the load at progress 0.9 and isDone stays false, so the
		// loop below must switch activation on at that point or it never ends.
		ao.allowSceneActivation = false;
		while (!ao.isDone)
		{
			if(ao.progress == 0.9f)
				ao.allowSceneActivation = true;
			yield return null;
		}

	}

	/// <summary>
	/// Entry point for the level buttons: going through the coroutine lets the loading animation
	/// start before the scene load begins.
	/// </summary>
	public void go(string lName)
	{
		StartCoroutine(start(lName));
	}
	/// <summary>
	/// Builds the 300 level buttons from puzzleButton, twenty per page, then blanks the button just
	/// past the last parsed record. A level up to Grid.maxLevel + 1 gets its number and a click
	/// handler, and a higher level gets newsprite and no handler. With maxLevel 5, levels 1 to 6
	/// are playable and 7 onward show newsprite.
	/// </summary>
	public void createpanel() {
		print ("secne varzeshi");
		// A fresh GameSaver instance, separate from saveClass.gamesaver, supplies maxLvlVarzeshi
		// for the lock rule.
		GameSaver gamesaver = new GameSaver ();
		gamesaver.InitializeGame ();
		Grid.maxLevel =gamesaver.maxLvlVarzeshi;


		// Page 1: i runs from 1 to LvlGame1 - 1, that is levels 1 to 20.
		for (int i = 1; i < LvlGame1; i++) {
			//duplicate button
			Button btn = Instantiate(puzzleButton);
			// The object name is the level number; locked and blanked buttons keep it even though
			// their label is empty.
			btn.gameObject.name = "" + i;
			level1Buttons.Add(btn);
			btn.gameObject.SetActive(true);
			//mohtava button
			if (i > Grid.maxLevel +1) {
				btn.image.sprite = newsprite;
			} else {
				btn.GetComponentInChildren<Text>().text = i + "";
				// The delegate captures btn, a new local on each pass, so each handler reads its
				// own button's label rather than the last one created.
				btn.GetComponent<Button>().onClick.AddListener(delegate () 
					{
						// Turns the label back into a zero-based level: clicking "7" sets Grid.lvl
						// to 6. The handler depends on the label holding the number, so the text
						// and the listener must stay in step.
						Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
						// go only starts a coroutine, so the music switch below still happens in
						// the same frame, before the half-second wait ends.
						this.go ("Core");
						Music1.GetComponent<AudioSource>().Stop();
						Music2.GetComponent<AudioSource>().Stop();
						Music3.GetComponent<AudioSource>().Stop();
						Musiccore.GetComponent<AudioSource>().Play();


					});
			}
			// Left inactive so the foreach below picks it up; every clone of this page is inactive
			// when that loop runs.
			btn.gameObject.SetActive(false);
		}
		// Activates each inactive clone and attaches it under lvlpanel1; SetParent with
		// worldPositionStays false keeps the clone's local position, rotation and scale relative
		// to the new parent.
		foreach (Button button in level1Buttons) {
			if(!button.gameObject.activeInHierarchy) {
				button.gameObject.SetActive(true);
				button.transform.SetParent(lvlpanel1 , false );
			}
		}

		// Page 2: levels 21 to 40, with the same lock rule and handler; a maxLevel of 25 leaves 21
		// to 26 playable here.
		for (int i = LvlGame1; i <  LvlGame2; i++) {
			//duplicate button
			Button btn = Instantiate(puzzleButton);
			btn.gameObject.name = "" + i;
			level2Buttons.Add(btn);
			btn.gameObject.SetActive(true);
			//mohtava button
			if (i > Grid.maxLevel +1) {
				btn.image.sprite = newsprite ;
			} else {
				btn.GetComponentInChildren<Text>().text = i + "";
				btn.GetComponent<Button>().onClick.AddListener(delegate () 
					{
						Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text)-1;
						this.go ("Core");
						Music1.GetComponent<AudioSource>().Stop();
						Music2.GetComponent<AudioSource>().Stop();
						Music3.GetComponent<AudioSource>().Stop();
						Musiccore.GetComponent<AudioSource>().Play();

					});
			}
			btn.gameObject.SetActive(false);
		}
		foreach (Button button in level2Buttons) {
			if(!button.gameObject.activeInHierarchy) {
				button.gameObject.SetActive(true);
				button.transform.SetParent(lvlpanel2 , false );
			}
		}
		// Page 3: levels 41 to 60.
		for (int i = LvlGame2; i <  LvlGame3; i++) {
			//duplicate button
			Button btn = Instantiate(puzzleButton);
			btn.gameObject.name = "" + i;
			level3Buttons.Add(btn);
			btn.gameObject.SetActive(true);
			//mohtava button
			if (i > Grid.maxLevel+1) {
				btn.image.sprite = newsprite;
			} else {
				btn.GetComponentInChildren<Text>().text = i + "";
				btn.GetComponent<Button>().onClick.AddListener(delegate () 
					{
						Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text)-1;
						this.go ("Core");
						Music1.GetComponent<AudioSource>().Stop();
						Music2.GetComponent<AudioSource>().Stop();
						Music3.GetComponent<AudioSource>().Stop();
						Musiccore.GetComponent<AudioSource>().Play();

					});
			}
			btn.gameObject.SetActive(false);
		}
		foreach (Button button in level3Buttons) {
			if(!button.gameObject.activeInHierarchy) {
				button.gameObject.SetActive(true);
				button.transform.SetParent(lvlpanel3 , false );
			}
		}

		// Page 4: levels 61 to 80.
		for (int i = LvlGame3; i <  LvlGame4; i++) {
			//duplicate button
			Button btn = Instantiate(puzzleButton);
			btn.gameObject.name = "" + i;
			level4Buttons.Add(btn);
			btn.gameObject.SetActive(true);
			//mohtava button
			if (i > Grid.maxLevel + 1) {
				btn.image.sprite = newsprite;
			} else {
				btn.GetComponentInChildren<Text>().text = i + "";
				btn.GetComponent<Button>().onClick.AddListener(delegate () 
					{
						Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text)-1;
						this.go ("Core");
						Music1.GetComponent<AudioSource>().Stop();
						Music2.GetComponent<AudioSource>().Stop();
						Music3.GetComponent<AudioSource>().Stop();
						Musiccore.GetComponent<AudioSource>().Play();

					});
			}
			btn.gameObject.SetActive(false);
		}
		foreach (Button button in level4Buttons) {
			if(!button.gameObject.activeInHierarchy) {
				button.gameObject.SetActive(true);
				button.transform.SetParent(lvlpanel4 , false );
			}
		}

		// Page 5: levels 81 to 100.
		for (int i = LvlGame4; i <  LvlGame5; i++) {
			//duplicate button
			Button btn = Instantiate(puzzleButton);
			btn.gameObject.name = "" + i;
			level5Buttons.Add(btn);
			btn.gameObject.SetActive(true);
			//mohtava button
			if (i > Grid.maxLevel + 1) {
				btn.image.sprite = newsprite;
			} else {
				btn.GetComponentInChildren<Text>().text = i + "";
				btn.GetComponent<Button>().onClick.AddListener(delegate () 
					{
						Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text)-1;
						this.go ("Core");
						Music1.GetComponent<AudioSource>().Stop();
						Music2.GetComponent<AudioSource>().Stop();
						Music3.GetComponent<AudioSource>().Stop();
						Musiccore.GetComponent<AudioSource>().Play();

					});
			}
			btn.gameObject.SetActive(false);
		}
		//bakhshbandi btn
		foreach (Button button in level5Buttons) {
			if(!button.gameObject.activeInHierarchy) {
				button.gameObject.SetActive(true);
				button.transform.SetParent(lvlpanel5 , false);
			}
		}
		// Page 6: levels 101 to 120.
		for (int i = LvlGame5; i <  LvlGame6; i++) {
			//duplicate button
			Button btn = Instantiate(puzzleButton);
			btn.gameObject.name = "" + i;
			level6Buttons.Add(btn);
			btn.gameObject.SetActive(true);
			//mohtava button
			if (i > Grid.maxLevel + 1) {
				btn.image.sprite = newsprite;
			} else {
				btn.GetComponentInChildren<Text>().text = i + "";
				btn.GetComponent<Button>().onClick.AddListener(delegate () 
					{
						Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text)-1;
						this.go ("Core");
						Music1.GetComponent<AudioSource>().Stop();
						Music2.GetComponent<AudioSource>().Stop();
						Music3.GetComponent<AudioSource>().Stop();
						Musiccore.GetComponent<AudioSource>().Play();

					});
			}
			btn.gameObject.SetActive(false);
		}
		//bakhshbandi btn    
		foreach (Button button in level6Buttons) {
			if(!button.gameObject.activeInHierarchy) {
				button.gameObject.SetActive(true);
				button.transform.SetParent(lvlpanel6 , false);
			}
		}
		// Page 7: levels 121 to 140.
		for (int i = LvlGame6; i <  LvlGame7; i++) {
			//duplicate button
			Button btn = Instantiate(puzzleButton);
			btn.gameObject.name = "" + i;
			level7Buttons.Add(btn);
			btn.gameObject.SetActive(true);
			//mohtava button
			if (i > Grid.maxLevel + 1) {
				btn.image.sprite = newsprite;
			} else {
				btn.GetComponentInChildren<Text>().text = i + "";
				btn.GetComponent<Button>().onClick.AddListener(delegate () 
					{
						Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text)-1;
						this.go ("Core");
						Music1.GetComponent<AudioSource>().Stop();
						Music2.GetComponent<AudioSource>().Stop();
						Music3.GetComponent<AudioSource>().Stop();
						Musiccore.GetComponent<AudioSource>().Play();

					});
			}
			btn.gameObject.SetActive(false);
		}
		//bakhshbandi btn
		foreach (Button button in level7Buttons) {
			if(!button.gameObject.activeInHierarchy) {
				button.gameObject.SetActive(true);
				button.transform.SetParent(lvlpanel7 , false);
			}
		}

		// Page 8: levels 141 to 160.
		for (int i = LvlGame7; i <  LvlGame8; i++) {
			//duplicate button
			Button btn = Instantiate(puzzleButton);
			btn.gameObject.name = "" + i;
			level8Buttons.Add(btn);
			btn.gameObject.SetActive(true);
			//mohtava button
			if (i > Grid.maxLevel + 1) {
				btn.image.sprite = newsprite; 
			} else {
				btn.GetComponentInChildren<Text>().text = i + "";
				btn.GetComponent<Button>().onClick.AddListener(delegate () 
					{
						Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text)-1;
						this.go ("Core");
						Music1.GetComponent<AudioSource>().Stop();
						Music2.GetComponent<AudioSource>().Stop();
						Music3.GetComponent<AudioSource>().Stop();
						Musiccore.GetComponent<AudioSource>().Play();

					});
			}
			btn.gameObject.SetActive(false);
		}
		//bakhshbandi btn
		foreach (Button button in level8Buttons) {
			if(!button.gameObject.activeInHierarchy) {
				button.gameObject.SetActive(true);
				button.transform.SetParent(lvlpanel8 , false);
			}
		}

		// Page 9: levels 161 to 180.
		for (int i = LvlGame8; i <  LvlGame9; i++) {
			//duplicate button
			Button btn = Instantiate(puzzleButton);
			btn.gameObject.name = "" + i;
			level9Buttons.Add(btn);
			btn.gameObject.SetActive(true);
			//mohtava button
			if (i > Grid.maxLevel + 1) {
				btn.image.sprite = newsprite;
			} else {
				btn.GetComponentInChildren<Text>().text = i + "";
				btn.GetComponent<Button>().onClick.AddListener(delegate () 
					{
						Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text)-1;
						this.go ("Core");
						Music1.GetComponent<AudioSource>().Stop();
						Music2.GetComponent<AudioSource>().Stop();
						Music3.GetComponent<AudioSource>().Stop();
						Musiccore.GetComponent<AudioSource>().Play();

					});
			}
			btn.gameObject.SetActive(false);
		}
		//bakhshbandi btn
		foreach (Button button in level9Buttons) {
			if(!button.gameObject.activeInHierarchy) {
				button.gameObject.SetActive(true);
				button.transform.SetParent(lvlpanel9 , false);
			}
		}
		// Page 10: levels 181 to 200.
		for (int i = LvlGame9; i <  LvlGame10; i++) {
			//duplicate button
			Button btn = Instantiate(puzzleButton);
			btn.gameObject.name = "" + i;
			level10Buttons.Add(btn);
			btn.gameObject.SetActive(true);
			//mohtava button
			if (i > Grid.maxLevel + 1) {
				btn.image.sprite = newsprite;
			} else {
				btn.GetComponentInChildren<Text>().text = i + "";
				btn.GetComponent<Button>().onClick.AddListener(delegate () 
					{
						Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text)-1;
						this.go ("Core");
						Music1.GetComponent<AudioSource>().Stop();
						Music2.GetComponent<AudioSource>().Stop();
						Music3.GetComponent<AudioSource>().Stop();
						Musiccore.GetComponent<AudioSource>().Play();

					});
			}
			btn.gameObject.SetActive(false);
		}
		//bakhshbandi btn
		foreach (Button button in level10Buttons) {
			if(!button.gameObject.activeInHierarchy) {
				button.gameObject.SetActive(true);
				button.transform.SetParent(lvlpanel10 , false);
			}
		}



		// Page 11: levels 201 to 220.
		for (int i = LvlGame10; i <  LvlGame11; i++) {
			//duplicate button
			Button btn = Instantiate(puzzleButton);
			btn.gameObject.name = "" + i;
			level11Buttons.Add(btn);
			btn.gameObject.SetActive(true);
			//mohtava button
			if (i > Grid.maxLevel + 1) {
				btn.image.sprite = newsprite;
			} else {
				btn.GetComponentInChildren<Text>().text = i + "";
				btn.GetComponent<Button>().onClick.AddListener(delegate () 
					{
						Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text)-1;
						this.go ("Core");
						Music1.GetComponent<AudioSource>().Stop();
						Music2.GetComponent<AudioSource>().Stop();
						Music3.GetComponent<AudioSource>().Stop();
						Musiccore.GetComponent<AudioSource>().Play();

					});
			}
			btn.gameObject.SetActive(false);
		}
		//bakhshbandi btn
		foreach (Button button in level11Buttons) {
			if(!button.gameObject.activeInHierarchy) {
				button.gameObject.SetActive(true);
				button.transform.SetParent(lvlpanel11 , false);
			}
		}
		// Page 12: levels 221 to 240.
		for (int i = LvlGame11; i <  LvlGame12; i++) {
			//duplicate button
			Button btn = Instantiate(puzzleButton);
			btn.gameObject.name = "" + i;
			level12Buttons.Add(btn);
			btn.gameObject.SetActive(true);
			//mohtava button
			if (i > Grid.maxLevel + 1) {
				btn.image.sprite = newsprite;
			} else {
				btn.GetComponentInChildren<Text>().text = i + "";
				btn.GetComponent<Button>().onClick.AddListener(delegate () 
					{
						Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text)-1;
						this.go ("Core");
						Music1.GetComponent<AudioSource>().Stop();
						Music2.GetComponent<AudioSource>().Stop();
						Music3.GetComponent<AudioSource>().Stop();
						Musiccore.GetComponent<AudioSource>().Play();


					});
			}
			btn.gameObject.SetActive(false);
		}
		//bakhshbandi btn
		foreach (Button button in level12Buttons) {
			if(!button.gameObject.activeInHierarchy) {
				button.gameObject.SetActive(true);
				button.transform.SetParent(lvlpanel12 , false);
			}
		}
		// Page 13: levels 241 to 260.
		for (int i = LvlGame12; i <  LvlGame13; i++) {
			//duplicate button
			Button btn = Instantiate(puzzleButton);
			btn.gameObject.name = "" + i;
			level13Buttons.Add(btn);
			btn.gameObject.SetActive(true);
			//mohtava button
			if (i > Grid.maxLevel + 1) {
				btn.image.sprite = newsprite;
			} else {
				btn.GetComponentInChildren<Text>().text = i + "";
				btn.GetComponent<Button>().onClick.AddListener(delegate () 
					{
						Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text)-1;
						this.go ("Core");
						Music1.GetComponent<AudioSource>().Stop();
						Music2.GetComponent<AudioSource>().Stop();
						Music3.GetComponent<AudioSource>().Stop();
						Musiccore.GetComponent<AudioSource>().Play();

					});
			}
			btn.gameObject.SetActive(false);
		}
		//bakhshbandi btn
		foreach (Button button in level13Buttons) {
			if(!button.gameObject.activeInHierarchy) {
				button.gameObject.SetActive(true);
				button.transform.SetParent(lvlpanel13 , false);

			}
		}
		// Page 14: levels 261 to 280.
		for (int i = LvlGame13; i <  LvlGame14; i++) {
			//duplicate button
			Button btn = Instantiate(puzzleButton);
			btn.gameObject.name = "" + i;
			level14Buttons.Add(btn);
			btn.gameObject.SetActive(true);
			//mohtava button
			if (i > Grid.maxLevel + 1) {
				btn.image.sprite = newsprite;
			} else {
				btn.GetComponentInChildren<Text>().text = i + "";
				btn.GetComponent<Button>().onClick.AddListener(delegate () 
					{
						Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text)-1;
						this.go ("Core");
						Music1.GetComponent<AudioSource>().Stop();
						Music2.GetComponent<AudioSource>().Stop();
						Music3.GetComponent<AudioSource>().Stop();
						Musiccore.GetComponent<AudioSource>().Play();

					});
			}
			btn.gameObject.SetActive(false);
		}
		//bakhshbandi btn
		foreach (Button button in level14Buttons) {
			if(!button.gameObject.activeInHierarchy) {
				button.gameObject.SetActive(true);
				button.transform.SetParent(lvlpanel14 , false);
			}
		}
		// Page 15: i runs from 281 to LvlGame15 - 1 = 300, the last level any button offers.
		for (int i = LvlGame14; i <  LvlGame15; i++) {
			//duplicate button
			Button btn = Instantiate(puzzleButton);
			btn.gameObject.name = "" + i;
			level15Buttons.Add(btn);
			btn.gameObject.SetActive(true);
			//mohtava button
			if (i > Grid.maxLevel + 1) {
				btn.image.sprite = newsprite;
			} else {
				btn.GetComponentInChildren<Text>().text = i + "";
				btn.GetComponent<Button>().onClick.AddListener(delegate () 
					{
						Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text)-1;
						this.go ("Core");
						Music1.GetComponent<AudioSource>().Stop();
						Music2.GetComponent<AudioSource>().Stop();
						Music3.GetComponent<AudioSource>().Stop();
						Musiccore.GetComponent<AudioSource>().Play();

					});
			}
			btn.gameObject.SetActive(false);
		}
		//bakhshbandi btn
		foreach (Button button in level15Buttons) {
			if(!button.gameObject.activeInHierarchy) {
				button.gameObject.SetActive(true);
				button.transform.SetParent(lvlpanel15 , false);
			}
		}
		// deactive level agar dar daste nists 
		//0-20 
		if (Grid.wordSources.Count -1 < 19) {
			// With N = Grid.wordSources.Count from 0 to 19, index N % 20 is the button of level N
			// + 1, the first level with no record; N = 12 blanks the button of level 13. Its
			// label, listeners and sprite are cleared so it can no longer start a level.
			print ("WordSource.count= " + Grid.wordSources.Count);
			level1Buttons [Grid.wordSources.Count % 20].GetComponentInChildren<Text> ().text = string.Empty;
			level1Buttons [Grid.wordSources.Count % 20].GetComponent<Button> ().onClick.RemoveAllListeners ();
			level1Buttons [Grid.wordSources.Count % 20].image.sprite = newsprite ;

		}
		//20-40 
		if (Grid.wordSources.Count -1 < 39 && Grid.wordSources.Count -1 >= 19) {
			// For N from 20 to 39 that button is on page 2: N = 25 gives index 5, level 26, and N
			// = 20 gives index 0, level 21. Only this one button changes; later buttons keep what
			// the maxLevel rule gave them.
			print ("WordSource.count= " + Grid.wordSources.Count);
			level2Buttons [Grid.wordSources.Count % 20].GetComponentInChildren<Text> ().text = string.Empty;
			level2Buttons [Grid.wordSources.Count % 20].GetComponent<Button> ().onClick.RemoveAllListeners ();
			level2Buttons [Grid.wordSources.Count % 20].image.sprite = newsprite ;

		}
		//40-60 
		if (Grid.wordSources.Count -1 < 59 && Grid.wordSources.Count -1 >= 39) {
			// N from 40 to 59: N = 47 blanks index 7 on page 3, level 48.
			print ("WordSource.count= " + Grid.wordSources.Count);
			level3Buttons [Grid.wordSources.Count % 20].GetComponentInChildren<Text> ().text = string.Empty;
			level3Buttons [Grid.wordSources.Count % 20].GetComponent<Button> ().onClick.RemoveAllListeners ();
			level3Buttons [Grid.wordSources.Count % 20].image.sprite = newsprite ;

		}
		//60-80
		if (Grid.wordSources.Count -1 < 79 && Grid.wordSources.Count -1 >= 59) {
			// N from 60 to 79: N = 60 blanks index 0 on page 4, level 61.
			print ("WordSource.count= " + Grid.wordSources.Count);
			level4Buttons [Grid.wordSources.Count % 20].GetComponentInChildren<Text> ().text = string.Empty;
			level4Buttons [Grid.wordSources.Count % 20].GetComponent<Button> ().onClick.RemoveAllListeners ();
			level4Buttons [Grid.wordSources.Count % 20].image.sprite = newsprite ;

		}
		//80-100 
		if (Grid.wordSources.Count -1 < 99 && Grid.wordSources.Count -1 >= 79) {
			// N from 80 to 99 blanks a page 5 button; N = 99 gives index 19, level 100.
			print ("WordSource.count= " + Grid.wordSources.Count);
			level5Buttons [Grid.wordSources.Count % 20].GetComponentInChildren<Text> ().text = string.Empty;
			level5Buttons [Grid.wordSources.Count % 20].GetComponent<Button> ().onClick.RemoveAllListeners ();
			level5Buttons [Grid.wordSources.Count % 20].image.sprite = newsprite ;

		}
		//100-120 
		if (Grid.wordSources.Count -1 < 119 && Grid.wordSources.Count -1 >= 99) {
			// N from 100 to 119 blanks a page 6 button, level N + 1.
			print ("WordSource.count= " + Grid.wordSources.Count);
			level6Buttons [Grid.wordSources.Count % 20].GetComponentInChildren<Text> ().text = string.Empty;
			level6Buttons [Grid.wordSources.Count % 20].GetComponent<Button> ().onClick.RemoveAllListeners ();
			level6Buttons [Grid.wordSources.Count % 20].image.sprite = newsprite ;

		}
		//120-140 
		if (Grid.wordSources.Count -1 < 139 && Grid.wordSources.Count -1 >= 119) {
			// N from 120 to 139 blanks a page 7 button.
			print ("WordSource.count= " + Grid.wordSources.Count);
			level7Buttons [Grid.wordSources.Count % 20].GetComponentInChildren<Text> ().text = string.Empty;
			level7Buttons [Grid.wordSources.Count % 20].GetComponent<Button> ().onClick.RemoveAllListeners ();
			level7Buttons [Grid.wordSources.Count % 20].image.sprite = newsprite ;

		}
		//140-160 
		if (Grid.wordSources.Count -1 < 159 && Grid.wordSources.Count -1 >= 139) {
			// N from 140 to 159 blanks a page 8 button.
			print ("WordSource.count= " + Grid.wordSources.Count);
			level8Buttons [Grid.wordSources.Count % 20].GetComponentInChildren<Text> ().text = string.Empty;
			level8Buttons [Grid.wordSources.Count % 20].GetComponent<Button> ().onClick.RemoveAllListeners ();
			level8Buttons [Grid.wordSources.Count % 20].image.sprite = newsprite ;

		}
		//160-180 
		if (Grid.wordSources.Count -1 < 179 && Grid.wordSources.Count -1 >= 159) {
			// N from 160 to 179 blanks a page 9 button.
			print ("WordSource.count= " + Grid.wordSources.Count);
			level9Buttons [Grid.wordSources.Count % 20].GetComponentInChildren<Text> ().text = string.Empty;
			level9Buttons [Grid.wordSources.Count % 20].GetComponent<Button> ().onClick.RemoveAllListeners ();
			level9Buttons [Grid.wordSources.Count % 20].image.sprite = newsprite ;

		}
		//180- 200 
		if (Grid.wordSources.Count -1 < 199 && Grid.wordSources.Count -1 >= 179) {
			// N from 180 to 199 blanks a page 10 button.
			print ("WordSource.count= " + Grid.wordSources.Count);
			level10Buttons [Grid.wordSources.Count % 20].GetComponentInChildren<Text> ().text = string.Empty;
			level10Buttons [Grid.wordSources.Count % 20].GetComponent<Button> ().onClick.RemoveAllListeners ();
			level10Buttons [Grid.wordSources.Count % 20].image.sprite = newsprite ;

		}
		//200-220 
		if (Grid.wordSources.Count -1 < 219 && Grid.wordSources.Count -1 >= 199) {
			// N from 200 to 219 blanks a page 11 button; N = 213 gives index 13, level 214.
			print ("WordSource.count= " + Grid.wordSources.Count);
			level11Buttons [Grid.wordSources.Count % 20].GetComponentInChildren<Text> ().text = string.Empty;
			level11Buttons [Grid.wordSources.Count % 20].GetComponent<Button> ().onClick.RemoveAllListeners ();
			level11Buttons [Grid.wordSources.Count % 20].image.sprite = newsprite ;

		}
		//220-240 
		if (Grid.wordSources.Count -1 < 239 && Grid.wordSources.Count -1 >= 219) {
			// N from 220 to 239 blanks a page 12 button.
			print ("WordSource.count= " + Grid.wordSources.Count);
			level12Buttons [Grid.wordSources.Count % 20].GetComponentInChildren<Text> ().text = string.Empty;
			level12Buttons [Grid.wordSources.Count % 20].GetComponent<Button> ().onClick.RemoveAllListeners ();
			level12Buttons [Grid.wordSources.Count % 20].image.sprite = newsprite ;

		}
		//240-260 
		if (Grid.wordSources.Count -1 < 259 && Grid.wordSources.Count -1 >= 239) {
			// N from 240 to 259 blanks a page 13 button.
			print ("WordSource.count= " + Grid.wordSources.Count);
			level13Buttons [Grid.wordSources.Count % 20].GetComponentInChildren<Text> ().text = string.Empty;
			level13Buttons [Grid.wordSources.Count % 20].GetComponent<Button> ().onClick.RemoveAllListeners ();
			level13Buttons [Grid.wordSources.Count % 20].image.sprite = newsprite ;

		}
		//260-280 
		if (Grid.wordSources.Count -1 < 279 && Grid.wordSources.Count -1 >= 259) {
			// N from 260 to 279 blanks a page 14 button.
			print ("WordSource.count= " + Grid.wordSources.Count);
			level14Buttons [Grid.wordSources.Count % 20].GetComponentInChildren<Text> ().text = string.Empty;
			level14Buttons [Grid.wordSources.Count % 20].GetComponent<Button> ().onClick.RemoveAllListeners ();
			level14Buttons [Grid.wordSources.Count % 20].image.sprite = newsprite ;

		}
		//280-300 
		if (Grid.wordSources.Count -1 < 299 && Grid.wordSources.Count -1 >= 279) {
			// N from 280 to 299: N = 299 blanks index 19, level 300. With 300 or more records none
			// of these branches runs and no button is blanked.
			print ("WordSource.count= " + Grid.wordSources.Count);
			level15Buttons [Grid.wordSources.Count % 20].GetComponentInChildren<Text> ().text = string.Empty;
			level15Buttons [Grid.wordSources.Count % 20].GetComponent<Button> ().onClick.RemoveAllListeners ();
			level15Buttons [Grid.wordSources.Count % 20].image.sprite = newsprite ;

		}
	}

	/// <summary>
	/// Advances one page, up to page 15; on page 15 nothing changes except re-saving the page.
	/// </summary>
	public void next(){
		// Each branch hides the current container, shows the next one, updates the counter and the
		// coming-soon state, then increments the page.
		if (countVarzeshi == 1) {
			Counter.text = "2/15";
			panel1.gameObject.SetActive(false);
			panel2.gameObject.SetActive(true);
			// Shown while the count is at most 20, meaning no record exists for level 21, the
			// first level on page 2.
			comingSoonPanel.gameObject.SetActive(Grid.wordSources.Count <= 20);

			countVarzeshi++;
		} else if (countVarzeshi == 2) {
			Counter.text = "3/15";
			panel2.gameObject.SetActive(false);
			panel3.gameObject.SetActive(true);
			comingSoonPanel.gameObject.SetActive(Grid.wordSources.Count <= 40);

			countVarzeshi++;
		} else if (countVarzeshi == 3) {
			Counter.text = "4/15";
			panel3.gameObject.SetActive (false);
			panel4.gameObject.SetActive (true);
			// Same as SetActive(count <= 60): exactly one of the two ifs runs for any count.
			if (Grid.wordSources.Count <= 60){
				comingSoonPanel.gameObject.SetActive(true);
			}
			if (Grid.wordSources.Count > 60){
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi++;
		} else if (countVarzeshi == 4) {
			Counter.text = "5/15";
			panel4.gameObject.SetActive (false);
			panel5.gameObject.SetActive (true);
			if (Grid.wordSources.Count <= 80){
				comingSoonPanel.gameObject.SetActive(true);
			}
			if (Grid.wordSources.Count > 80){
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi++;
		} else if (countVarzeshi == 5) {
			Counter.text = "6/15";
			panel5.gameObject.SetActive (false);
			panel6.gameObject.SetActive (true);
			// Page 6 needs a record for level 101, so the threshold is 100.
			if (Grid.wordSources.Count <= 100){
				comingSoonPanel.gameObject.SetActive(true);
			}
			if (Grid.wordSources.Count > 100){
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi++;
		} else if (countVarzeshi == 6) {
			Counter.text = "7/15";
			panel6.gameObject.SetActive (false);
			panel7.gameObject.SetActive (true);
			if (Grid.wordSources.Count <= 120){
				comingSoonPanel.gameObject.SetActive(true);
			}
			if (Grid.wordSources.Count > 120){
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi++;
		} else if (countVarzeshi == 7) {
			Counter.text = "8/15";
			panel7.gameObject.SetActive (false);
			panel8.gameObject.SetActive (true);
			if (Grid.wordSources.Count <= 140){
				comingSoonPanel.gameObject.SetActive(true);
			}
			if (Grid.wordSources.Count > 140){
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi++;
		}else if (countVarzeshi == 8) {
			Counter.text = "9/15";
			panel8.gameObject.SetActive (false);
			panel9.gameObject.SetActive (true);
			if (Grid.wordSources.Count <= 160){
				comingSoonPanel.gameObject.SetActive(true);
			}
			if (Grid.wordSources.Count > 160){
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi++;
		} else if (countVarzeshi == 9) {
			Counter.text = "10/15";
			panel9.gameObject.SetActive (false);
			panel10.gameObject.SetActive (true);
			if (Grid.wordSources.Count <= 180){
				comingSoonPanel.gameObject.SetActive(true);
			}
			if (Grid.wordSources.Count > 180){
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi++;
		}
		else if (countVarzeshi == 10) {
			Counter.text = "11/15";
			panel10.gameObject.SetActive (false);
			panel11.gameObject.SetActive (true);
			// Page 11 needs a record for level 201, so the threshold is 200.
			if (Grid.wordSources.Count <= 200){
				comingSoonPanel.gameObject.SetActive(true);
			}
			if (Grid.wordSources.Count > 200){
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi++;
		}
		else if (countVarzeshi == 11) {
			Counter.text = "12/15";
			panel11.gameObject.SetActive (false);
			panel12.gameObject.SetActive (true);
			if (Grid.wordSources.Count <= 220){
				comingSoonPanel.gameObject.SetActive(true);
			}
			if (Grid.wordSources.Count > 220){
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi++;
		}
		else if (countVarzeshi == 12) {
			Counter.text = "13/15";
			panel12.gameObject.SetActive (false);
			panel13.gameObject.SetActive (true);
			if (Grid.wordSources.Count <= 240){
				comingSoonPanel.gameObject.SetActive(true);
			}
			if (Grid.wordSources.Count > 240){
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi++;
		}
		else if (countVarzeshi == 13) {
			Counter.text = "14/15";
			panel13.gameObject.SetActive (false);
			panel14.gameObject.SetActive (true);
			if (Grid.wordSources.Count <= 260){
				comingSoonPanel.gameObject.SetActive(true);
			}
			if (Grid.wordSources.Count > 260){
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi++;
		}
		else if (countVarzeshi == 14) {
			Counter.text = "15/15";
			panel14.gameObject.SetActive (false);
			panel15.gameObject.SetActive (true);
			// Page 15 needs a record for level 281; a count of 280 still shows the panel.
			if (Grid.wordSources.Count <= 280){
				comingSoonPanel.gameObject.SetActive(true);
			}
			if (Grid.wordSources.Count > 280){
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi++;
		}
		// Copied after the branch, so the saved value is the page now shown, which Awake reads
		// back on the next load.
		saveClass.gamesaver.panelNumberVarzeshi = countVarzeshi;
		saveClass.gamesaver.SaveGameData();
	}

	/// <summary>
	/// Moves one page down, never below page 1. On page 1 no branch matches, and the unchanged page
	/// is saved again.
	/// </summary>
	public void back(){
		if (countVarzeshi == 2) {
			Counter.text = "1/15";
			panel2.gameObject.SetActive (false);
			panel1.gameObject.SetActive (true);
			// Page 1 starts at level 1 and never shows the coming-soon panel, so it is hidden
			// outright here.
			comingSoonPanel.gameObject.SetActive(false);
			countVarzeshi--;
		} else if (countVarzeshi == 3) {
			Counter.text = "2/15";
			panel3.gameObject.SetActive (false);
			panel2.gameObject.SetActive (true);
			// Returning to page 2 uses the same threshold as next: a count of 20 or less keeps the
			// panel up.
			if (Grid.wordSources.Count <= 20){
				comingSoonPanel.gameObject.SetActive(true);
			}
			if (Grid.wordSources.Count > 20){
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi--;
		} else if (countVarzeshi == 4) {
			Counter.text = "3/15";
			panel4.gameObject.SetActive (false);
			panel3.gameObject.SetActive (true);
			if (Grid.wordSources.Count <= 40){
				comingSoonPanel.gameObject.SetActive(true);
			}
			if (Grid.wordSources.Count > 40){
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi--;
		} else if (countVarzeshi == 5) {
			Counter.text = "4/15";
			panel5.gameObject.SetActive (false);
			panel4.gameObject.SetActive (true);
			if (Grid.wordSources.Count <= 60){
				comingSoonPanel.gameObject.SetActive(true);
			}
			if (Grid.wordSources.Count > 60){
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi--;
		} else if (countVarzeshi == 6) {
			Counter.text = "5/15";
			panel6.gameObject.SetActive (false);
			panel5.gameObject.SetActive (true);
			if (Grid.wordSources.Count <= 80){
				comingSoonPanel.gameObject.SetActive(true);
			}
			if (Grid.wordSources.Count > 80){
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi--;
		} else if (countVarzeshi == 7) {
			Counter.text = "6/15";
			panel7.gameObject.SetActive (false);
			panel6.gameObject.SetActive (true);
			// Back on page 6, 100 or fewer records keep the panel showing.
			if (Grid.wordSources.Count <= 100){
				comingSoonPanel.gameObject.SetActive(true);
			}
			if (Grid.wordSources.Count > 100){
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi--;
		} else if (countVarzeshi == 8) {
			Counter.text = "7/15";
			panel8.gameObject.SetActive (false);
			panel7.gameObject.SetActive (true);
			if (Grid.wordSources.Count <= 120){
				comingSoonPanel.gameObject.SetActive(true);
			}
			if (Grid.wordSources.Count > 120){
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi--;
		}
		else if (countVarzeshi == 9) {
			Counter.text = "8/15";
			panel9.gameObject.SetActive (false);
			panel8.gameObject.SetActive (true);
			if (Grid.wordSources.Count <= 140){
				comingSoonPanel.gameObject.SetActive(true);
			}
			if (Grid.wordSources.Count > 140){
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi--;
		}
		else if (countVarzeshi == 10) {
			Counter.text = "9/15";
			panel10.gameObject.SetActive (false);
			panel9.gameObject.SetActive (true);
			if (Grid.wordSources.Count <= 160){
				comingSoonPanel.gameObject.SetActive(true);
			}
			if (Grid.wordSources.Count > 160){
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi--;
		}
		else if (countVarzeshi == 11) {
			Counter.text = "10/15";
			panel11.gameObject.SetActive (false);
			panel10.gameObject.SetActive (true);
			if (Grid.wordSources.Count <= 180){
				comingSoonPanel.gameObject.SetActive(true);
			}
			if (Grid.wordSources.Count > 180){
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi--;
		}
		else if (countVarzeshi == 12) {
			Counter.text = "11/15";
			panel12.gameObject.SetActive (false);
			panel11.gameObject.SetActive (true);
			if (Grid.wordSources.Count <= 200){
				comingSoonPanel.gameObject.SetActive(true);
			}
			if (Grid.wordSources.Count > 200){
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi--;
		}
		else if (countVarzeshi == 13) {
			Counter.text = "12/15";
			panel13.gameObject.SetActive (false);
			panel12.gameObject.SetActive (true);
			if (Grid.wordSources.Count <= 220){
				comingSoonPanel.gameObject.SetActive(true);
			}
			if (Grid.wordSources.Count > 220){
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi--;
		}
		else if (countVarzeshi == 14) {
			Counter.text = "13/15";
			panel14.gameObject.SetActive (false);
			panel13.gameObject.SetActive (true);
			if (Grid.wordSources.Count <= 240){
				comingSoonPanel.gameObject.SetActive(true);
			}
			if (Grid.wordSources.Count > 240){
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi--;
		}
		else if (countVarzeshi == 15) {
			Counter.text = "14/15";
			panel15.gameObject.SetActive (false);
			panel14.gameObject.SetActive (true);
			// Back on page 14, the threshold is 260 records.
			if (Grid.wordSources.Count <= 260){
				comingSoonPanel.gameObject.SetActive(true);
			}
			if (Grid.wordSources.Count > 260){
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi--;
		}
		// Saved after every call, so the page that Awake restores always follows the last back
		// press.
		saveClass.gamesaver.panelNumberVarzeshi = countVarzeshi;
		saveClass.gamesaver.SaveGameData();
	}

	public void reLoadBtn(){
		StartCoroutine(DownloadData ());
	}
	/// <summary>
	/// Downloads the level file and, unless the request fails or returns nothing, overwrites
	/// Varzeshi.txt. The new data is not parsed here, so it shows only after the scene loads again.
	/// </summary>
	IEnumerator DownloadData()
	{
		// The request starts at once; the loop below polls it once per frame and prints its
		// progress from 0 to 1 until it finishes or fails.
		WWW www = new WWW("http://203.0.113.10/client/game/levels/varzeshi.txt");
		while (!www.isDone)
		{
			print("wwwww" + www.progress);
			yield return null;
		}
		if (!string.IsNullOrEmpty(www.error) || string.IsNullOrEmpty(www.text)) {
			yield break;
		}
		string path = "Varzeshi.txt";
		// WriteAllText replaces the whole file with the downloaded text as UTF-8, at the same path
		// LoadWordData2 reads.
		File.WriteAllText(Path.Combine(Application.persistentDataPath, path), www.text);
	}


		


	/// <summary>
	/// Plays the loading animations, waits half a second, then loads the scene synchronously,
	/// unlike start, which loads in the background and holds activation until progress reaches 0.9.
	/// </summary>
	IEnumerator startCategory(string lName)
	{
		loadingUp.Play("LoadingPanelForGoToSecneUp");
		loadingDown.Play("LoadingPanelForGoToSecne");
		yield return new WaitForSeconds (0.5f);
		SceneManager.LoadScene(lName);
	}

	public void goCat(string lName)
	{
		StartCoroutine(startCategory(lName));
	}

	/// <summary>
	/// Runs every frame: Escape leads to the Category scene, and a touch that ends this frame may
	/// turn the page.
	/// </summary>
	void Update(){
		// On Android, Unity reports the system back button as KeyCode.Escape, so that button also
		// leads here.
		if (Input.GetKeyDown (KeyCode.Escape)) {
			goCat ("Category");
		}

		//swipe
		if (Input.touches.Length > 0) {
			print("touch");
			// Only the first touch is read; firstPressPos keeps its value between frames until
			// that touch ends.
			Touch t = Input.GetTouch (0);
			if (t.phase == TouchPhase.Began) {
				//save began touch 2d point
				firstPressPos = new Vector2 (t.position.x, t.position.y);
			}
			if (t.phase == TouchPhase.Ended) {
				//save ended touch 2d point
				secondPressPos = new Vector2 (t.position.x, t.position.y);

				//create vector from the two points
				currentSwipe = new Vector3 (secondPressPos.x - firstPressPos.x, secondPressPos.y - firstPressPos.y);
				// The raw offset is copied before normalizing, so the 100-pixel tests below
				// measure real distance in screen pixels.
				currentSwipe2 = currentSwipe;


				//normalize the 2d vector
				currentSwipe.Normalize ();

				//swipe upwards
				if (currentSwipe.y > 0 && currentSwipe.x > -0.5f && currentSwipe.x < 0.5f) {
					// Vertical swipes, within about 30 degrees of straight up or down, are only
					// logged and do not change the page.
					Debug.Log ("up swipe");
				}
				//swipe down
				if (currentSwipe.y < 0 && currentSwipe.x > -0.5f && currentSwipe.x < 0.5f) {
					Debug.Log ("down swipe");
				}
				//swipe left
				if (currentSwipe2.x > 100f && currentSwipe.y > -0.5f && currentSwipe.y < 0.5f) {
					// Reached when the finger moved more than 100 pixels to the right within 30
					// degrees of horizontal, since normalized |y| < 0.5; this goes back one page
					// as back does. A drag from (300,800) to (500,820) gives (200,20), normalized
					// about (0.995,0.0995), so it qualifies.
					if (countVarzeshi == 2) {
						Counter.text = "1/15";
						panel2.gameObject.SetActive (false);
						panel1.gameObject.SetActive (true);
						comingSoonPanel.gameObject.SetActive (false);
						countVarzeshi--;
					} else if (countVarzeshi == 3) {
						Counter.text = "2/15";
						panel3.gameObject.SetActive (false);
						panel2.gameObject.SetActive (true);
						// Page 2 keeps the panel while there are 20 or fewer records, as in next
						// and back.
						comingSoonPanel.gameObject.SetActive (Grid.wordSources.Count <= 20);
						countVarzeshi--;
					} else if (countVarzeshi == 4) {
						Counter.text = "3/15";
						panel4.gameObject.SetActive (false);
						panel3.gameObject.SetActive (true);
						if (Grid.wordSources.Count <= 40){
							comingSoonPanel.gameObject.SetActive(true);
						}
						if (Grid.wordSources.Count > 40){
							comingSoonPanel.gameObject.SetActive(false);
						}
						countVarzeshi--;
					} else if (countVarzeshi == 5) {
						Counter.text = "4/15";
						panel5.gameObject.SetActive (false);
						panel4.gameObject.SetActive (true);
						if (Grid.wordSources.Count <= 60){
							comingSoonPanel.gameObject.SetActive(true);
						}
						if (Grid.wordSources.Count > 60){
							comingSoonPanel.gameObject.SetActive(false);
						}
						countVarzeshi--;
					} else if (countVarzeshi == 6) {
						Counter.text = "5/15";
						panel6.gameObject.SetActive (false);
						panel5.gameObject.SetActive (true);
						if (Grid.wordSources.Count <= 80){
							comingSoonPanel.gameObject.SetActive(true);
						}
						if (Grid.wordSources.Count > 80){
							comingSoonPanel.gameObject.SetActive(false);
						}
						countVarzeshi--;
					} else if (countVarzeshi == 7) {
						Counter.text = "6/15";
						panel7.gameObject.SetActive (false);
						panel6.gameObject.SetActive (true);
						if (Grid.wordSources.Count <= 100){
							comingSoonPanel.gameObject.SetActive(true);
						}
						if (Grid.wordSources.Count > 100){
							comingSoonPanel.gameObject.SetActive(false);
						}
						countVarzeshi--;
					} else if (countVarzeshi == 8) {
						Counter.text = "7/15";
						panel8.gameObject.SetActive (false);
						panel7.gameObject.SetActive (true);
						if (Grid.wordSources.Count <= 120){
							comingSoonPanel.gameObject.SetActive(true);
						}
						if (Grid.wordSources.Count > 120){
							comingSoonPanel.gameObject.SetActive(false);
						}
						countVarzeshi--;
					}
					else if (countVarzeshi == 9) {
						Counter.text = "8/15";
						panel9.gameObject.SetActive (false);
						panel8.gameObject.SetActive (true);
						if (Grid.wordSources.Count <= 140){
							comingSoonPanel.gameObject.SetActive(true);
						}
						if (Grid.wordSources.Count > 140){
							comingSoonPanel.gameObject.SetActive(false);
						}
						countVarzeshi--;
					}
					else if (countVarzeshi == 10) {
						Counter.text = "9/15";
						panel10.gameObject.SetActive (false);
						panel9.gameObject.SetActive (true);
						if (Grid.wordSources.Count <= 160){
							comingSoonPanel.gameObject.SetActive(true);
						}
						if (Grid.wordSources.Count > 160){
							comingSoonPanel.gameObject.SetActive(false);
						}
						countVarzeshi--;
					}
					else if (countVarzeshi == 11) {
						Counter.text = "10/15";
						panel11.gameObject.SetActive (false);
						panel10.gameObject.SetActive (true);
						if (Grid.wordSources.Count <= 180){
							comingSoonPanel.gameObject.SetActive(true);
						}
						if (Grid.wordSources.Count > 180){
							comingSoonPanel.gameObject.SetActive(false);
						}
						countVarzeshi--;
					}
					else if (countVarzeshi == 12) {
						Counter.text = "11/15";
						panel12.gameObject.SetActive (false);
						panel11.gameObject.SetActive (true);
						if (Grid.wordSources.Count <= 200){
							comingSoonPanel.gameObject.SetActive(true);
						}
						if (Grid.wordSources.Count > 200){
							comingSoonPanel.gameObject.SetActive(false);
						}
						countVarzeshi--;
					}
					else if (countVarzeshi == 13) {
						Counter.text = "12/15";
						panel13.gameObject.SetActive (false);
						panel12.gameObject.SetActive (true);
						if (Grid.wordSources.Count <= 220){
							comingSoonPanel.gameObject.SetActive(true);
						}
						if (Grid.wordSources.Count > 220){
							comingSoonPanel.gameObject.SetActive(false);
						}
						countVarzeshi--;
					}
					else if (countVarzeshi == 14) {
						Counter.text = "13/15";
						panel14.gameObject.SetActive (false);
						panel13.gameObject.SetActive (true);
						if (Grid.wordSources.Count <= 240){
							comingSoonPanel.gameObject.SetActive(true);
						}
						if (Grid.wordSources.Count > 240){
							comingSoonPanel.gameObject.SetActive(false);
						}
						countVarzeshi--;
					}
					else if (countVarzeshi == 15) {
						Counter.text = "14/15";
						panel15.gameObject.SetActive (false);
						panel14.gameObject.SetActive (true);
						if (Grid.wordSources.Count <= 260){
							comingSoonPanel.gameObject.SetActive(true);
						}
						if (Grid.wordSources.Count > 260){
							comingSoonPanel.gameObject.SetActive(false);
						}
						countVarzeshi--;
					}
					// Saved after every qualifying swipe, even on page 1 where no branch matches.
					saveClass.gamesaver.panelNumberVarzeshi = countVarzeshi;
					saveClass.gamesaver.SaveGameData();
				}
				//swipe right
				if (currentSwipe2.x < -100f && currentSwipe.y > -0.5f && currentSwipe.y < 0.5f) {
					// Reached when the finger moved more than 100 pixels to the left, again within
					// 30 degrees of horizontal; it advances one page as next does. A drag from
					// (500,800) to (300,820) gives (-200,20) and qualifies, while a 90-pixel drag
					// does not.
					if (countVarzeshi == 1) {
						Counter.text = "2/15";
						panel1.gameObject.SetActive (false);
						panel2.gameObject.SetActive (true);
						comingSoonPanel.gameObject.SetActive (Grid.wordSources.Count <= 20);
						countVarzeshi++;
					} else if (countVarzeshi == 2) {
						Counter.text = "3/15";
						panel2.gameObject.SetActive (false);
						panel3.gameObject.SetActive (true);
						comingSoonPanel.gameObject.SetActive (Grid.wordSources.Count <= 40);
						countVarzeshi++;
					} else if (countVarzeshi == 3) {
						Counter.text = "4/15";
						panel3.gameObject.SetActive (false);
						panel4.gameObject.SetActive (true);
						if (Grid.wordSources.Count <= 60){
							comingSoonPanel.gameObject.SetActive(true);
						}
						if (Grid.wordSources.Count > 60){
							comingSoonPanel.gameObject.SetActive(false);
						}
						countVarzeshi++;
					} else if (countVarzeshi == 4) {
						Counter.text = "5/15";
						panel4.gameObject.SetActive (false);
						panel5.gameObject.SetActive (true);
						if (Grid.wordSources.Count <= 80){
							comingSoonPanel.gameObject.SetActive(true);
						}
						if (Grid.wordSources.Count > 80){
							comingSoonPanel.gameObject.SetActive(false);
						}
						countVarzeshi++;
					} else if (countVarzeshi == 5) {
						Counter.text = "6/15";
						panel5.gameObject.SetActive (false);
						panel6.gameObject.SetActive (true);
						if (Grid.wordSources.Count <= 100){
							comingSoonPanel.gameObject.SetActive(true);
						}
						if (Grid.wordSources.Count > 100){
							comingSoonPanel.gameObject.SetActive(false);
						}
						countVarzeshi++;
					} else if (countVarzeshi == 6) {
						Counter.text = "7/15";
						panel6.gameObject.SetActive (false);
						panel7.gameObject.SetActive (true);
						if (Grid.wordSources.Count <= 120){
							comingSoonPanel.gameObject.SetActive(true);
						}
						if (Grid.wordSources.Count > 120){
							comingSoonPanel.gameObject.SetActive(false);
						}
						countVarzeshi++;
					} else if (countVarzeshi == 7) {
						Counter.text = "8/15";
						panel7.gameObject.SetActive (false);
						panel8.gameObject.SetActive (true);
						if (Grid.wordSources.Count <= 140){
							comingSoonPanel.gameObject.SetActive(true);
						}
						if (Grid.wordSources.Count > 140){
							comingSoonPanel.gameObject.SetActive(false);
						}
						countVarzeshi++;
					}else if (countVarzeshi == 8) {
						Counter.text = "9/15";
						panel8.gameObject.SetActive (false);
						panel9.gameObject.SetActive (true);
						if (Grid.wordSources.Count <= 160){
							comingSoonPanel.gameObject.SetActive(true);
						}
						if (Grid.wordSources.Count > 160){
							comingSoonPanel.gameObject.SetActive(false);
						}
						countVarzeshi++;
					} else if (countVarzeshi == 9) {
						Counter.text = "10/15";
						panel9.gameObject.SetActive (false);
						panel10.gameObject.SetActive (true);
						if (Grid.wordSources.Count <= 180){
							comingSoonPanel.gameObject.SetActive(true);
						}
						if (Grid.wordSources.Count > 180){
							comingSoonPanel.gameObject.SetActive(false);
						}
						countVarzeshi++;
					}
					else if (countVarzeshi == 10) {
						Counter.text = "11/15";
						panel10.gameObject.SetActive (false);
						panel11.gameObject.SetActive (true);
						if (Grid.wordSources.Count <= 200){
							comingSoonPanel.gameObject.SetActive(true);
						}
						if (Grid.wordSources.Count > 200){
							comingSoonPanel.gameObject.SetActive(false);
						}
						countVarzeshi++;
					}
					else if (countVarzeshi == 11) {
						Counter.text = "12/15";
						panel11.gameObject.SetActive (false);
						panel12.gameObject.SetActive (true);
						if (Grid.wordSources.Count <= 220){
							comingSoonPanel.gameObject.SetActive(true);
						}
						if (Grid.wordSources.Count > 220){
							comingSoonPanel.gameObject.SetActive(false);
						}
						countVarzeshi++;
					}
					else if (countVarzeshi == 12) {
						Counter.text = "13/15";
						panel12.gameObject.SetActive (false);
						panel13.gameObject.SetActive (true);
						if (Grid.wordSources.Count <= 240){
							comingSoonPanel.gameObject.SetActive(true);
						}
						if (Grid.wordSources.Count > 240){
							comingSoonPanel.gameObject.SetActive(false);
						}
						countVarzeshi++;
					}
					else if (countVarzeshi == 13) {
						Counter.text = "14/15";
						panel13.gameObject.SetActive (false);
						panel14.gameObject.SetActive (true);
						if (Grid.wordSources.Count <= 260){
							comingSoonPanel.gameObject.SetActive(true);
						}
						if (Grid.wordSources.Count > 260){
							comingSoonPanel.gameObject.SetActive(false);
						}
						countVarzeshi++;
					}
					else if (countVarzeshi == 14) {
						Counter.text = "15/15";
						panel14.gameObject.SetActive (false);
						panel15.gameObject.SetActive (true);
						// Page 15 needs a record for level 281, so 280 records keep the panel
						// showing.
						if (Grid.wordSources.Count <= 280){
							comingSoonPanel.gameObject.SetActive(true);
						}
						if (Grid.wordSources.Count > 280){
							comingSoonPanel.gameObject.SetActive(false);
						}
						countVarzeshi++;
					}
					// On page 15 no branch above matches, so this writes 15 again and saves it.
					saveClass.gamesaver.panelNumberVarzeshi = countVarzeshi;
					saveClass.gamesaver.SaveGameData();
				}
			}
		}
	}
}
