/*
 * Runs a fifteen-page level picker for the English word list. Awake restores the saved page and
 * reads English.txt from persistent storage. unHash and spliter decode that file into Grid's
 * static lists, the matching panel is shown, and createpanel then builds 300 numbered buttons,
 * twenty per page. Unlocked buttons set Grid.lvl and load the Core scene. Pages change through
 * next, back or a horizontal swipe in Update, and each change is saved through saveClass. Parsing
 * has to finish before the coming-soon checks and createpanel read Grid.wordSources.Count;
 * reLoadBtn overwrites English.txt with a downloaded copy.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using LitJson;
using System;
using System.IO;
using System.Text;

/// <summary>
/// Awake and createpanel use every serialized reference below directly, from saveClass and Counter
/// to the fifteen panel and lvlpanel fields, so each one must be assigned in the Inspector before
/// the scene starts.
/// </summary>
public class LvlEnglish : MonoBehaviour {

	/// <summary>
	/// Holds the persisted state. This class only reads and writes gamesaver2.panelNumberEnglish
	/// and calls gamesaver2.SaveGameData: it restores the page in Awake and stores it after every
	/// page change from buttons or swipes.
	/// </summary>
	public onone saveClass;

	/// <summary>
	/// start and startCategory play both animators together as the scene-leaving animation. Both
	/// get Play before the half-second wait, so the animation has that long to run before the scene
	/// load begins.
	/// </summary>
	public Animator loadingUp;
	public Animator loadingDown;

	/// <summary>
	/// Shows the current page as n/15. Awake (for pages 1 to 15) and every page change rewrite it
	/// so that n equals countVarzeshi after the change, for example 7/15 while panel7 is shown.
	/// </summary>
	public Text Counter;

	/// <summary>
	/// Returns a page count and sets mod to panelNumber % 20, not to thisCategoriMaxLVL % 20. For
	/// example, 45 gives panelNumber 2, so mod is 2 and the result is 3. 40 also gives panelNumber
	/// 2 and mod 2, so the result is again 3.
	/// </summary>
	public int getPanelNumberInLVL(int thisCategoriMaxLVL ,ref int mod)
	{
		int panelNumber = thisCategoriMaxLVL / 20;
		mod = panelNumber % 20;
		if(mod != 0)
		{
			return panelNumber + 1;
		}
		return panelNumber;
	}

	public GameObject panelForUpdateLevels;
	/// <summary>
	/// One overlay shared by all pages. It is turned on when the shown page has no loaded level at
	/// all, which for page n means Grid.wordSources.Count is at most 20 × (n - 1); for page 4 that
	/// is a count of 60 or less.
	/// </summary>
	public GameObject comingSoonPanel;
	[SerializeField]
	public Animator ghopoli;

	/// <summary>
	/// Start point of the current touch in screen pixels, set on TouchPhase.Began. It stays at
	/// Vector2.zero until the first Began touch arrives in this scene.
	/// </summary>
	private Vector2 firstPressPos;
	/// <summary>
	/// End point of the touch, set on TouchPhase.Ended; firstPressPos is subtracted from it to get
	/// the swipe.
	/// </summary>
	private Vector2 secondPressPos;
	/// <summary>
	/// currentSwipe ends up normalized and gives only the direction. currentSwipe2 keeps the raw
	/// pixel delta, so the 100-pixel distance test still has the length that normalizing removes.
	/// </summary>
	private Vector2 currentSwipe;
	private Vector2 currentSwipe2;

	/// <summary>
	/// Runs before the first frame: it restores the page, loads and parses the word file, picks the
	/// visible panel and the coming-soon state, then builds the buttons. The steps must stay in
	/// this order because the page checks and createpanel both read Grid.wordSources.Count, which
	/// is only filled once spliter has run.
	/// </summary>
	void Awake ()
	{
		// Stops the screen from dimming or locking while the level picker is open; Unity keeps
		// this global setting after the scene changes.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		// A stored 0 is read as page 1, so the first panel opens in that case; any other stored
		// value is kept as it is.
		countVarzeshi = saveClass.gamesaver2.panelNumberEnglish;
		if(countVarzeshi==0){
			countVarzeshi = 1;
		}

		// Shows panel1 and hides the other fourteen first. A stored page outside 1 to 15 then
		// still ends with panel1 visible, while no branch below matches and Counter keeps its
		// scene text.
		panel1.gameObject.SetActive(true);
		panel2.gameObject.SetActive(false);
		panel3.gameObject.SetActive(false);
		panel4.gameObject.SetActive(false);
		panel5.gameObject.SetActive(false);
		panel6.gameObject.SetActive(false);
		panel7.gameObject.SetActive(false);
		panel8.gameObject.SetActive(false);
		panel9.gameObject.SetActive(false);
		panel10.gameObject.SetActive(false);
		panel11.gameObject.SetActive(false);
		panel12.gameObject.SetActive(false);
		panel13.gameObject.SetActive(false);
		panel14.gameObject.SetActive(false);
		panel15.gameObject.SetActive(false);

		// Looked up by tag once here and used by every unlocked button's click handler.
		// FindGameObjectWithTag returns null when no active object has the tag, and the handler's
		// GetComponent call would then throw.
		Music1 = GameObject.FindGameObjectWithTag("music1");
		Music2 = GameObject.FindGameObjectWithTag("music2");
		Music3 = GameObject.FindGameObjectWithTag("music3");
		Musiccore = GameObject.FindGameObjectWithTag("musiccore");
		Grid.CategoryNum = 6;
		// On the file branch LoadWordData2 has no yield, so StartCoroutine runs it to the end,
		// spliter included, before returning. The Grid.wordSources.Count checks below and
		// createpanel therefore see the freshly parsed list.
		StartCoroutine(LoadWordData2());
		// Page 1 changes no coming-soon state here, so the overlay keeps the active state it has
		// in the scene.
		if(saveClass.gamesaver2.panelNumberEnglish == 1){
			Counter.text = "1/15";
			panel1.gameObject.SetActive(true);
			panel2.gameObject.SetActive(false);
			panel3.gameObject.SetActive(false);
			panel4.gameObject.SetActive(false);
			panel5.gameObject.SetActive(false);
			panel6.gameObject.SetActive(false);
			panel7.gameObject.SetActive(false);
			panel8.gameObject.SetActive(false);
			panel9.gameObject.SetActive(false);
			panel10.gameObject.SetActive(false);
			panel11.gameObject.SetActive(false);
			panel12.gameObject.SetActive(false);
			panel13.gameObject.SetActive(false);
			panel14.gameObject.SetActive(false);
			panel15.gameObject.SetActive(false);
		}
		// Page 2 holds levels 21 to 40. With 20 or fewer parsed records none of them exists and
		// the overlay shows; with 21 it hides, since level 21 is then present.
		if(saveClass.gamesaver2.panelNumberEnglish == 2){
			Counter.text = "2/15";
			panel1.gameObject.SetActive(false);
			panel2.gameObject.SetActive(true);
			panel3.gameObject.SetActive(false);
			panel4.gameObject.SetActive(false);
			panel5.gameObject.SetActive(false);
			panel6.gameObject.SetActive(false);
			panel7.gameObject.SetActive(false);
			panel8.gameObject.SetActive(false);
			panel9.gameObject.SetActive(false);
			panel10.gameObject.SetActive(false);
			panel11.gameObject.SetActive(false);
			panel12.gameObject.SetActive(false);
			panel13.gameObject.SetActive(false);
			panel14.gameObject.SetActive(false);
			panel15.gameObject.SetActive(false);
			// The <= and > tests are complementary, so exactly one of the two runs and the overlay
			// always ends in a defined state for this page.
			if(Grid.wordSources.Count <=20)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			// With 21 or more records at least level 21 exists, so the page gets no overlay.
			if(Grid.wordSources.Count>20)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
		}
		// Page 3 covers levels 41 to 60: a count of 40 shows the overlay and 41 hides it.
		if(saveClass.gamesaver2.panelNumberEnglish == 3)
		{
			Counter.text = "3/15";
			panel1.gameObject.SetActive(false);
			panel2.gameObject.SetActive(false);
			panel3.gameObject.SetActive(true);
			panel4.gameObject.SetActive(false);
			panel5.gameObject.SetActive(false);
			panel6.gameObject.SetActive(false);
			panel7.gameObject.SetActive(false);
			panel8.gameObject.SetActive(false);
			panel9.gameObject.SetActive(false);
			panel10.gameObject.SetActive(false);
			panel11.gameObject.SetActive(false);
			panel12.gameObject.SetActive(false);
			panel13.gameObject.SetActive(false);
			panel14.gameObject.SetActive(false);
			panel15.gameObject.SetActive(false);
			if(Grid.wordSources.Count <=40)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>40)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
		}
		// Page 4, levels 61 to 80, turns on the overlay when the count is 60 or less.
		if(saveClass.gamesaver2.panelNumberEnglish == 4)
		{
			Counter.text = "4/15";
			panel1.gameObject.SetActive(false);
			panel2.gameObject.SetActive(false);
			panel3.gameObject.SetActive(false);
			panel4.gameObject.SetActive(true);
			panel5.gameObject.SetActive(false);
			panel6.gameObject.SetActive(false);
			panel7.gameObject.SetActive(false);
			panel8.gameObject.SetActive(false);
			panel9.gameObject.SetActive(false);
			panel10.gameObject.SetActive(false);
			panel11.gameObject.SetActive(false);
			panel12.gameObject.SetActive(false);
			panel13.gameObject.SetActive(false);
			panel14.gameObject.SetActive(false);
			panel15.gameObject.SetActive(false);
			if(Grid.wordSources.Count <=60)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>60)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
		}
		// Page 5 spans levels 81 to 100. The limit is 80, so 80 parsed records show the overlay
		// and 95 hide it.
		if(saveClass.gamesaver2.panelNumberEnglish == 5)
		{
			Counter.text = "5/15";
			panel1.gameObject.SetActive(false);
			panel2.gameObject.SetActive(false);
			panel3.gameObject.SetActive(false);
			panel4.gameObject.SetActive(false);
			panel5.gameObject.SetActive(true);
			panel6.gameObject.SetActive(false);
			panel7.gameObject.SetActive(false);
			panel8.gameObject.SetActive(false);
			panel9.gameObject.SetActive(false);
			panel10.gameObject.SetActive(false);
			panel11.gameObject.SetActive(false);
			panel12.gameObject.SetActive(false);
			panel13.gameObject.SetActive(false);
			panel14.gameObject.SetActive(false);
			panel15.gameObject.SetActive(false);
			if(Grid.wordSources.Count <=80)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>80)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
		}
		// Page 6, levels 101 to 120, compares against 100, which is 20 × (6 - 1).
		if(saveClass.gamesaver2.panelNumberEnglish == 6){
			Counter.text = "6/15";
			panel1.gameObject.SetActive(false);
			panel2.gameObject.SetActive(false);
			panel3.gameObject.SetActive(false);
			panel4.gameObject.SetActive(false);
			panel5.gameObject.SetActive(false);
			panel6.gameObject.SetActive(true);
			panel7.gameObject.SetActive(false);
			panel8.gameObject.SetActive(false);
			panel9.gameObject.SetActive(false);
			panel10.gameObject.SetActive(false);
			panel11.gameObject.SetActive(false);
			panel12.gameObject.SetActive(false);
			panel13.gameObject.SetActive(false);
			panel14.gameObject.SetActive(false);
			panel15.gameObject.SetActive(false);
			if(Grid.wordSources.Count <=100)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>100)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
		}
		// Page 7 uses 120 as its threshold for levels 121 to 140; a count of 130 hides the
		// overlay.
		if(saveClass.gamesaver2.panelNumberEnglish == 7){
			Counter.text = "7/15";
			panel1.gameObject.SetActive(false);
			panel2.gameObject.SetActive(false);
			panel3.gameObject.SetActive(false);
			panel4.gameObject.SetActive(false);
			panel5.gameObject.SetActive(false);
			panel6.gameObject.SetActive(false);
			panel7.gameObject.SetActive(true);
			panel8.gameObject.SetActive(false);
			panel9.gameObject.SetActive(false);
			panel10.gameObject.SetActive(false);
			panel11.gameObject.SetActive(false);
			panel12.gameObject.SetActive(false);
			panel13.gameObject.SetActive(false);
			panel14.gameObject.SetActive(false);
			panel15.gameObject.SetActive(false);
			if(Grid.wordSources.Count <=120)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>120)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
		}
		// Page 8 holds levels 141 to 160 and compares with 140.
		if(saveClass.gamesaver2.panelNumberEnglish == 8){
			Counter.text = "8/15";
			panel1.gameObject.SetActive(false);
			panel2.gameObject.SetActive(false);
			panel3.gameObject.SetActive(false);
			panel4.gameObject.SetActive(false);
			panel5.gameObject.SetActive(false);
			panel6.gameObject.SetActive(false);
			panel7.gameObject.SetActive(false);
			panel8.gameObject.SetActive(true);
			panel9.gameObject.SetActive(false);
			panel10.gameObject.SetActive(false);
			panel11.gameObject.SetActive(false);
			panel12.gameObject.SetActive(false);
			panel13.gameObject.SetActive(false);
			panel14.gameObject.SetActive(false);
			panel15.gameObject.SetActive(false);
			if(Grid.wordSources.Count <=140)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count >140)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
		}
		// Page 9 holds levels 161 to 180. A count of 160 still leaves the page empty, so the
		// overlay shows.
		if(saveClass.gamesaver2.panelNumberEnglish == 9){
			Counter.text = "9/15";
			panel1.gameObject.SetActive(false);
			panel2.gameObject.SetActive(false);
			panel3.gameObject.SetActive(false);
			panel4.gameObject.SetActive(false);
			panel5.gameObject.SetActive(false);
			panel6.gameObject.SetActive(false);
			panel7.gameObject.SetActive(false);
			panel8.gameObject.SetActive(false);
			panel9.gameObject.SetActive(true);
			panel10.gameObject.SetActive(false);
			panel11.gameObject.SetActive(false);
			panel12.gameObject.SetActive(false);
			panel13.gameObject.SetActive(false);
			panel14.gameObject.SetActive(false);
			panel15.gameObject.SetActive(false);
			if(Grid.wordSources.Count <=160)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>160)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
		}
		// Page 10 holds levels 181 to 200; its threshold of 180 is 20 × (10 - 1).
		if(saveClass.gamesaver2.panelNumberEnglish == 10){
			Counter.text = "10/15";
			panel1.gameObject.SetActive(false);
			panel2.gameObject.SetActive(false);
			panel3.gameObject.SetActive(false);
			panel4.gameObject.SetActive(false);
			panel5.gameObject.SetActive(false);
			panel6.gameObject.SetActive(false);
			panel7.gameObject.SetActive(false);
			panel8.gameObject.SetActive(false);
			panel9.gameObject.SetActive(false);
			panel10.gameObject.SetActive(true);
			panel11.gameObject.SetActive(false);
			panel12.gameObject.SetActive(false);
			panel13.gameObject.SetActive(false);
			panel14.gameObject.SetActive(false);
			panel15.gameObject.SetActive(false);
			if(Grid.wordSources.Count <=180)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>180)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
		}
		// Page 11 spans levels 201 to 220 and uses a threshold of 200.
		if(saveClass.gamesaver2.panelNumberEnglish == 11){
			Counter.text = "11/15";
			panel1.gameObject.SetActive(false);
			panel2.gameObject.SetActive(false);
			panel3.gameObject.SetActive(false);
			panel4.gameObject.SetActive(false);
			panel5.gameObject.SetActive(false);
			panel6.gameObject.SetActive(false);
			panel7.gameObject.SetActive(false);
			panel8.gameObject.SetActive(false);
			panel9.gameObject.SetActive(false);
			panel10.gameObject.SetActive(false);
			panel11.gameObject.SetActive(true);
			panel12.gameObject.SetActive(false);
			panel13.gameObject.SetActive(false);
			panel14.gameObject.SetActive(false);
			panel15.gameObject.SetActive(false);
			if(Grid.wordSources.Count <=200)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>200)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
		}
		// Page 12 holds levels 221 to 240 and uses a threshold of 220. A count of 225 puts five
		// levels on this page and hides the overlay.
		if(saveClass.gamesaver2.panelNumberEnglish == 12){
			Counter.text = "12/15";
			panel1.gameObject.SetActive(false);
			panel2.gameObject.SetActive(false);
			panel3.gameObject.SetActive(false);
			panel4.gameObject.SetActive(false);
			panel5.gameObject.SetActive(false);
			panel6.gameObject.SetActive(false);
			panel7.gameObject.SetActive(false);
			panel8.gameObject.SetActive(false);
			panel9.gameObject.SetActive(false);
			panel10.gameObject.SetActive(false);
			panel11.gameObject.SetActive(false);
			panel12.gameObject.SetActive(true);
			panel13.gameObject.SetActive(false);
			panel14.gameObject.SetActive(false);
			panel15.gameObject.SetActive(false);
			if(Grid.wordSources.Count <=220)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>220)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
		}
		// Page 13 holds levels 241 to 260 and tests against 240.
		if(saveClass.gamesaver2.panelNumberEnglish == 13){
			Counter.text = "13/15";
			panel1.gameObject.SetActive(false);
			panel2.gameObject.SetActive(false);
			panel3.gameObject.SetActive(false);
			panel4.gameObject.SetActive(false);
			panel5.gameObject.SetActive(false);
			panel6.gameObject.SetActive(false);
			panel7.gameObject.SetActive(false);
			panel8.gameObject.SetActive(false);
			panel9.gameObject.SetActive(false);
			panel10.gameObject.SetActive(false);
			panel11.gameObject.SetActive(false);
			panel12.gameObject.SetActive(false);
			panel13.gameObject.SetActive(true);
			panel14.gameObject.SetActive(false);
			panel15.gameObject.SetActive(false);
			if(Grid.wordSources.Count <=240)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>240)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
		}
		// Page 14 holds levels 261 to 280 and tests against 260.
		if(saveClass.gamesaver2.panelNumberEnglish == 14){
			Counter.text = "14/15";
			panel1.gameObject.SetActive(false);
			panel2.gameObject.SetActive(false);
			panel3.gameObject.SetActive(false);
			panel4.gameObject.SetActive(false);
			panel5.gameObject.SetActive(false);
			panel6.gameObject.SetActive(false);
			panel7.gameObject.SetActive(false);
			panel8.gameObject.SetActive(false);
			panel9.gameObject.SetActive(false);
			panel10.gameObject.SetActive(false);
			panel11.gameObject.SetActive(false);
			panel12.gameObject.SetActive(false);
			panel13.gameObject.SetActive(false);
			panel14.gameObject.SetActive(true);
			panel15.gameObject.SetActive(false);
			if(Grid.wordSources.Count <=260)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>260)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
		}
		// Page 15 is the last page, levels 281 to 300. With more than 280 records it hides the
		// overlay, and records past 300 get no button at all.
		if(saveClass.gamesaver2.panelNumberEnglish == 15){
			Counter.text = "15/15";
			panel1.gameObject.SetActive(false);
			panel2.gameObject.SetActive(false);
			panel3.gameObject.SetActive(false);
			panel4.gameObject.SetActive(false);
			panel5.gameObject.SetActive(false);
			panel6.gameObject.SetActive(false);
			panel7.gameObject.SetActive(false);
			panel8.gameObject.SetActive(false);
			panel9.gameObject.SetActive(false);
			panel10.gameObject.SetActive(false);
			panel11.gameObject.SetActive(false);
			panel12.gameObject.SetActive(false);
			panel13.gameObject.SetActive(false);
			panel14.gameObject.SetActive(false);
			panel15.gameObject.SetActive(true);

			if(Grid.wordSources.Count <=280)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>280)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
		}
		// Runs last, after the page is chosen and spliter has filled Grid, because its final step
		// blanks the button just past Grid.wordSources.Count.
		createpanel();
	}

	/// <summary>
	/// Encodes the string to UTF-8 and decodes it back. For well-formed text the result equals the
	/// input. An unpaired surrogate comes back as U+FFFD, because Encoding.UTF8 substitutes invalid
	/// data rather than throwing.
	/// </summary>
	public string utf(string st)
	{
		Encoding utf8 = Encoding.UTF8;
		Byte[] encodedBytes = utf8.GetBytes(st);
		return utf8.GetString(encodedBytes,0,encodedBytes.Length);
	}

	/// <summary>
	/// Turns one encoded line back into text by mapping every character code c to c / 2 - 10 with
	/// integer division, so the output has the same length as the input.
	/// </summary>
	public string unHash(string st)
	{
		string result = string.Empty;
		result = utf (result);
		st = utf (st);
		for (int i = 0; i < st.Length; i++)
		{
			// Worked numbers: code 150 gives 150 / 2 - 10 = 65, and code 151 also gives 65 because
			// the half is truncated. Codes below 20 give a negative int, which the unchecked cast
			// wraps to a char near U+FFFF.
			result += (char)(st[i] / 2 - 10);
		}
		return utf(result);
	}

	/// <summary>
	/// Parses the decoded word file into Grid's static lists, replacing their previous contents. A
	/// record starts at a line that decodes to "cls". It continues with word lines up to a "#" line
	/// and one word-source line, then optionally an "ht" line, help-text lines up to "ln", and a
	/// level-number line. Lines outside records are passed over.
	/// </summary>
	public void spliter(string st)
	{
		// Splits on \n only. A \r left by Windows line ends is removed by the Trim applied to each
		// line before unHash, so both line-end styles parse alike.
		string[] temp = st.Split ('\n');
		// All six lists are emptied first, so a second call rebuilds them instead of appending to
		// the earlier records.
		Grid.wordSources.Clear ();
		Grid.helpTexts.Clear ();
		Grid.helpWords.Clear ();
		Grid.helpWordsTemp.Clear ();
		Grid.tWords.Clear ();
		Grid.levelNumbers.Clear ();
		for (int i=0; i<temp.Length; i++)
		{
			// Fresh lists are made for each line. They are stored in Grid only when enough of a
			// record is read; otherwise they are dropped.
			List<string> word = new List<string> ();
			List<string> helpText = new List<string> ();
			List<string> helpWord = new List<string> ();

			// Every line is trimmed, decoded and compared. Only an exact "cls" opens a record, and
			// the comparison is ordinal and case-sensitive.
			if (unHash (temp [i].Trim ()) == "cls") {
				// If "cls" is the last line, the loop stops and the partial record is dropped.
				i++;
				if (i >= temp.Length) {
					break;
				}
				// The do-while stores the first line after "cls" even when that line is itself
				// "#", so a stored record always has at least one word. Each word goes into both
				// word and helpWord, which are separate lists.
				do {
					word.Add (unHash (temp [i].Trim ()));
					helpWord.Add (unHash (temp [i].Trim ()));
					i++;
				} while (i < temp.Length && unHash (temp [i].Trim ()) != "#");
				// Steps over the "#" line to the word-source line.
				i++;
				// A file that ends right after "#" loses this record entirely, since nothing has
				// been added to Grid yet.
				if (i >= temp.Length) {
					break;
				}
				// The same helpWord list goes into both helpWords and helpWordsTemp. The
				// space-stripping pass below then writes into that shared list.
				Grid.tWords.Add (word);
				Grid.helpWords.Add (helpWord);
				Grid.helpWordsTemp.Add (helpWord);
				// Exactly one line after "#" becomes this record's word source. wordSources,
				// tWords, helpWords and helpWordsTemp therefore each grow by one per stored record
				// and stay index-aligned.
				Grid.wordSources.Add (unHash (temp [i].Trim ()));
				i++;
				// The help block is optional. helpTexts and levelNumbers only gain entries for
				// records that carry "ht", so their indexes match wordSources only when every
				// record has one.
				if (i < temp.Length && unHash (temp [i].Trim ()) == "ht") {
					i++;
					// An "ht" on the last line ends parsing with that record's help text and level
					// number missing.
					if (i >= temp.Length) {
						break;
					}
					// Collects help-text lines until "ln". As with words, the first line after
					// "ht" is taken even if it is "ln".
					do {
						helpText.Add (unHash (temp [i].Trim ()));
						i++;
					} while (i < temp.Length && unHash (temp [i].Trim ()) != "ln");
					Grid.helpTexts.Add (helpText);
					// Steps over "ln" to the level-number line. If the file ends here, helpTexts
					// has an entry for this record but levelNumbers does not.
					i++;
					if (i >= temp.Length) {
						break;
					}
					// The decoded line must be a plain integer. Otherwise Convert.ToInt32 throws
					// FormatException, which ends spliter with the lists only partly filled.
					Grid.levelNumbers.Add (Convert.ToInt32 (unHash (temp [i].Trim ())));
					i++;
				}
			}
		}
		// Runs once over every record after parsing, so a help word "ice cream" becomes
		// "icecream". tWords keeps the unstripped words because its inner lists are separate.
		for (int a = 0; a < Grid.helpWords.Count; a++)
		{
			for (int b = 0; b < Grid.helpWords [a].Count; b++)
			{
				Grid.helpWords [a] [b] = trim (Grid.helpWordsTemp [a] [b]);
			}
		}
	}

	/// <summary>
	/// Returns the string with every U+0020 space removed and all other characters kept in order,
	/// for example "a b c" becomes "abc". Tabs and other whitespace stay, and an empty input
	/// returns an empty string.
	/// </summary>
	public string trim(string st)
	{
		string temp = string.Empty;
		for (int i = 0; i < st.Length; i++) 
		{
			if (st [i] != ' ') 
			{
				temp += st [i];
			} 
		}
		return temp;
	}


    /// <summary>
    /// Reads English.txt from Application.persistentDataPath and hands its trimmed text to spliter.
    /// If the file is absent, File.ReadAllText throws FileNotFoundException and the coroutine ends
    /// before spliter runs, so Grid keeps the lists it held before.
    /// </summary>
    private IEnumerator LoadWordData2()
    {
        string filePath0 = Path.Combine(Application.persistentDataPath, "English.txt");
        string result0 = null;
        // A path containing "://" is read through WWW, which yields until the request completes;
        // plain file paths are read directly with no yield.
        if (filePath0.Contains("://"))
        {
            WWW www = new WWW(filePath0);
            yield return www;
            result0 = www.text;
        }
        else
        {
            // File.ReadAllText reads the text as UTF-8 unless a byte-order mark names another
            // encoding.
            result0 = File.ReadAllText(filePath0);
        }
        // Trimming the whole text first drops leading and trailing blank lines and whitespace
        // before the split.
        spliter(result0.Trim());
    }

	/// <summary>
	/// Leaves for the named scene. It plays the two loading animations, waits half a second, loads
	/// the scene asynchronously, and lets the scene activate once loading reaches its held point.
	/// </summary>
	IEnumerator start(string scene)
	{
		loadingUp.Play("LoadingPanelForGoToSecneUp");
		loadingDown.Play("LoadingPanelForGoToSecne");
		// The half-second wait gives the two loading animations time to play before loading
		// starts.
		yield return new WaitForSeconds (0.5f);
		yield return null;
		AsyncOperation ao = SceneManager.LoadSceneAsync (scene);
		// With activation off, Unity holds progress at 0.9 and keeps isDone false, so the current
		// scene stays on screen until the flag is set back to true below.
		ao.allowSceneActivation = false;
		while (!ao.isDone)
		{
			// 0.9 is the value Unity reports while activation is held, so this equality becomes
			// true once loading is done. Setting the flag lets the load finish and isDone turn
			// true, which ends the loop.
			if (ao.progress == 0.9f)
			{
				ao.allowSceneActivation = true;
			}
			yield return null;
		}
	}

	/// <summary>
	/// Entry point for unlocked level buttons; each call starts a separate transition coroutine.
	/// </summary>
	public void go(string lName)
	{
		StartCoroutine(start(lName));
	}

    #region puzzleLvl

    /// <summary>
    /// Template cloned for all 300 level buttons. It needs an Image (btn.image) and a child Text,
    /// since createpanel uses both.
    /// </summary>
    [SerializeField]
    private Button puzzleButton;
    /// <summary>
    /// Layout parents for the buttons: lvlpanel1 receives levels 1 to 20, lvlpanel2 levels 21 to
    /// 40, and so on up to lvlpanel15 with levels 281 to 300.
    /// </summary>
    [SerializeField]
    private Transform lvlpanel1;
    [SerializeField]
    private Transform lvlpanel2;
    [SerializeField]
    private Transform lvlpanel3;
    [SerializeField]
    private Transform lvlpanel4;
    [SerializeField]
    private Transform lvlpanel5;
    [SerializeField]
    private Transform lvlpanel6;
    [SerializeField]
    private Transform lvlpanel7;
    [SerializeField]
    private Transform lvlpanel8;
    [SerializeField]
    private Transform lvlpanel9;
    [SerializeField]
    private Transform lvlpanel10;
    [SerializeField]
    private Transform lvlpanel11;
    [SerializeField]
    private Transform lvlpanel12;
    [SerializeField]
    private Transform lvlpanel13;
    [SerializeField]
    private Transform lvlpanel14;
    [SerializeField]
    private Transform lvlpanel15;
    /// <summary>
    /// Sprite put on buttons that cannot be played: levels above Grid.maxLevel + 1, and the button
    /// just past the loaded record count.
    /// </summary>
    public Sprite newsprite;

    /// <summary>
    /// Exclusive upper bounds of the page ranges, each 20 above the previous one. Page k builds
    /// levels from the previous bound up to LvlGame k minus 1, and page 1 starts at 1, which gives
    /// twenty buttons per page.
    /// </summary>
    private int LvlGame1 = 21;
    private int LvlGame2 = 41;
    private int LvlGame3 = 61;
    private int LvlGame4 = 81;
    private int LvlGame5 = 101;
    private int LvlGame6 = 121;
    private int LvlGame7 = 141;
    private int LvlGame8 = 161;
    private int LvlGame9 = 181;
    private int LvlGame10 = 201;
    private int LvlGame11 = 221;
    private int LvlGame12 = 241;
    private int LvlGame13 = 261;
    private int LvlGame14 = 281;
    private int LvlGame15 = 301;
    /// <summary>
    /// Buttons of each page in level order, so index j in level k Buttons is level 20 × (k - 1) + j
    /// + 1. The blanking step at the end of createpanel indexes them this way.
    /// </summary>
    List<Button> level1Buttons = new List<Button>();
    List<Button> level2Buttons = new List<Button>();
    List<Button> level3Buttons = new List<Button>();
    List<Button> level4Buttons = new List<Button>();
    List<Button> level5Buttons = new List<Button>();
    List<Button> level6Buttons = new List<Button>();
    List<Button> level7Buttons = new List<Button>();
    List<Button> level8Buttons = new List<Button>();
    List<Button> level9Buttons = new List<Button>();
    List<Button> level10Buttons = new List<Button>();
    List<Button> level11Buttons = new List<Button>();
    List<Button> level12Buttons = new List<Button>();
    List<Button> level13Buttons = new List<Button>();
    List<Button> level14Buttons = new List<Button>();
    List<Button> level15Buttons = new List<Button>();

    List<Button> AllButtons = new List<Button>();

    /// <summary>
    /// Builds the 20 buttons of each of the 15 pages. A button whose level is at most Grid.maxLevel
    /// + 1 shows its number and starts that level; the rest get newsprite and no listener. The last
    /// step blanks the button just past the loaded record count. Each call makes 300 new clones,
    /// and Awake is the only caller in this class.
    /// </summary>
    public void createpanel()
    {
        // A new GameSaver2 is created and InitializeGame is called on it before maxLvlEnglish is
        // read. It is a different object from saveClass.gamesaver2, which holds the page number.
        GameSaver2 gs2 = new GameSaver2();
        gs2.InitializeGame();

        #region panel1
        // Grid.maxLevel is the unlock limit for every page below; all fifteen loops compare
        // against it.
        Grid.maxLevel = gs2.maxLvlEnglish;
        for (int i = 1; i < LvlGame1; i++)
        {
            // Instantiate without a parent places the clone at the scene root until it is parented
            // to lvlpanel1 below.
            Button btn = Instantiate<Button>(puzzleButton);
            // The object name is the level number as text; the click handler reads the Text child,
            // not this name.
            btn.gameObject.name = "" + i;
            level1Buttons.Add(btn);
            btn.gameObject.SetActive(true);

            // With Grid.maxLevel 7, levels 1 to 8 pass and show their number, while level 9 and
            // above get newsprite. With 0, only level 1 is open.
            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
                // Pages 1 and 2 also clear listeners on locked buttons. This method adds no
                // listener to such a clone, since only the else branch calls AddListener.
                btn.GetComponent<Button>().onClick.RemoveAllListeners();
            }
            else
            {
                // The shown number doubles as data: the click handler parses it to know which
                // level to start.
                btn.GetComponentInChildren<Text>().text = "" + i + "";
                // btn is declared inside the loop body, so each lambda captures its own button
                // rather than the last one created.
                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    // Levels are shown from 1, but Grid.lvl is zero-based: pressing the button
                    // labelled 8 sets Grid.lvl to 7.
                    Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                    // go only starts the transition coroutine, so the music calls below run at
                    // once in the same click, before the scene changes.
                    go("Core");
                    // Stops the three menu tracks and starts the gameplay track found by tag in
                    // Awake.
                    Music1.GetComponent<AudioSource>().Stop();
                    Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });
            }
            // Every button ends the loop inactive, and the foreach below relies on that to pick up
            // each one exactly once.
            btn.gameObject.SetActive(false);
        }
        // Every button of this page is inactive at this point. All of them are activated and moved
        // under lvlpanel1 in level order, which sets their order among the panel's children.
        foreach (Button a1 in level1Buttons)
        {
            if (!a1.gameObject.activeInHierarchy)
            {
                a1.gameObject.SetActive(true);
                // worldPositionStays false keeps the clone's local position, rotation and scale
                // from the template. The clone then sits relative to lvlpanel1 instead of keeping
                // its root-level world position.
                a1.transform.SetParent(lvlpanel1, false);
            }
        }
        #endregion


        #region panel2
        // Page 2 builds levels 21 to 40 under lvlpanel2 with the same unlock rule; with
        // Grid.maxLevel 25, levels 21 to 26 are open.
        for (int i = LvlGame1; i < LvlGame2; i++)
        {
            Button btn = Instantiate<Button>(puzzleButton);
            btn.gameObject.name = "" + i;
            level2Buttons.Add(btn);
            btn.gameObject.SetActive(true);
            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
                btn.GetComponent<Button>().onClick.RemoveAllListeners();
            }
            else
            {
                btn.GetComponentInChildren<Text>().text = "" + i + "";
                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                    go("Core");
                    Music1.GetComponent<AudioSource>().Stop();
                    Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });
            }
            btn.gameObject.SetActive(false);
        }
        foreach (Button a1 in level2Buttons)
        {
            if (!a1.gameObject.activeInHierarchy)
            {
                a1.gameObject.SetActive(true);
                a1.transform.SetParent(lvlpanel2, false);
            }
        }
        #endregion

        #region panel3
        // Page 3 builds levels 41 to 60 under lvlpanel3.
        for (int i = LvlGame2; i < LvlGame3; i++)
        {
            Button btn = Instantiate<Button>(puzzleButton);
            btn.gameObject.name = "" + i;
            level3Buttons.Add(btn);
            btn.gameObject.SetActive(true);

            // Locked buttons from page 3 onward only swap the sprite and keep the template's label
            // text, since the number is written only in the else branch.
            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {
                btn.GetComponentInChildren<Text>().text = "" + i + "";
                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                    go("Core");
                    Music1.GetComponent<AudioSource>().Stop();
                    Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });

            }
            btn.gameObject.SetActive(false);

        }
        foreach (Button a1 in level3Buttons)
        {
            if (!a1.gameObject.activeInHierarchy)
            {
                a1.gameObject.SetActive(true);
                a1.transform.SetParent(lvlpanel3, false);
            }
        }
        #endregion

        #region panel4
       
        // Page 4 covers levels 61 to 80.
        for (int i = LvlGame3; i < LvlGame4; i++)
        {
            Button btn = Instantiate<Button>(puzzleButton);
            btn.gameObject.name = "" + i;
            level4Buttons.Add(btn);
            btn.gameObject.SetActive(true);

            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {
                btn.GetComponentInChildren<Text>().text = "" + i + "";
                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                    go("Core");
                    Music1.GetComponent<AudioSource>().Stop();
                    Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });

            }
            btn.gameObject.SetActive(false);
        }
        foreach (Button a1 in level4Buttons)
        {
            if (!a1.gameObject.activeInHierarchy)
            {
                a1.gameObject.SetActive(true);
                a1.transform.SetParent(lvlpanel4, false);
            }
        }
        #endregion

        #region panel5
     
        // Page 5 covers levels 81 to 100; with Grid.maxLevel 85, the first six (81 to 86) are
        // open.
        for (int i = LvlGame4; i < LvlGame5; i++)
        {
            Button btn = Instantiate<Button>(puzzleButton);
            btn.gameObject.name = "" + i;
            level5Buttons.Add(btn);
            btn.gameObject.SetActive(true);

            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {
                btn.GetComponentInChildren<Text>().text = "" + i + "";
                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                    go("Core");
                    Music1.GetComponent<AudioSource>().Stop();
                    Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });

            }
            btn.gameObject.SetActive(false);
        }
        foreach (Button a1 in level5Buttons)
        {
            if (!a1.gameObject.activeInHierarchy)
            {
                a1.gameObject.SetActive(true);
                a1.transform.SetParent(lvlpanel5, false);
            }
        }
        #endregion

        #region panel6
       
        // Page 6 covers levels 101 to 120, parented to lvlpanel6.
        for (int i = LvlGame5; i < LvlGame6; i++)
        {
            Button btn = Instantiate<Button>(puzzleButton);
            btn.gameObject.name = "" + i;
            level6Buttons.Add(btn);
            btn.gameObject.SetActive(true);

            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {
                btn.GetComponentInChildren<Text>().text = "" + i + "";
                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                    go("Core");
                    Music1.GetComponent<AudioSource>().Stop();
                    Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });

            }
            btn.gameObject.SetActive(false);
        }
        foreach (Button a1 in level6Buttons)
        {
            if (!a1.gameObject.activeInHierarchy)
            {
                a1.gameObject.SetActive(true);
                a1.transform.SetParent(lvlpanel6, false);
            }
        }
        #endregion

        #region panel7
  
        // Page 7 covers levels 121 to 140.
        for (int i = LvlGame6; i < LvlGame7; i++)
        {
            Button btn = Instantiate<Button>(puzzleButton);
            btn.gameObject.name = "" + i;
            level7Buttons.Add(btn);
            btn.gameObject.SetActive(true);

            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {
                btn.GetComponentInChildren<Text>().text = "" + i + "";
                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                    go("Core");
                    Music1.GetComponent<AudioSource>().Stop();
                    Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });

            }
 btn.gameObject.SetActive(false);
        }
        foreach (Button a1 in level7Buttons)
        {
            if (!a1.gameObject.activeInHierarchy)
            {
                a1.gameObject.SetActive(true);
                a1.transform.SetParent(lvlpanel7, false);
            }
        }
        #endregion

        #region panel8
      
        // Page 8 covers levels 141 to 160.
        for (int i = LvlGame7; i < LvlGame8; i++)
        {
            Button btn = Instantiate<Button>(puzzleButton);
            btn.gameObject.name = "" + i;
            level8Buttons.Add(btn);
            btn.gameObject.SetActive(true);

            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {
                btn.GetComponentInChildren<Text>().text = "" + i + "";
                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                    go("Core");
                    Music1.GetComponent<AudioSource>().Stop();
                    Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });

            }
            btn.gameObject.SetActive(false);
        }
        foreach (Button a1 in level8Buttons)
        {
            if (!a1.gameObject.activeInHierarchy)
            {
                a1.gameObject.SetActive(true);
                a1.transform.SetParent(lvlpanel8, false);
            }
        }
        #endregion

        #region panel9
        // Page 9 covers levels 161 to 180.
        for (int i = LvlGame8; i < LvlGame9; i++)
        {
            Button btn = Instantiate<Button>(puzzleButton);
            btn.gameObject.name = "" + i;
            level9Buttons.Add(btn);
            btn.gameObject.SetActive(true);

            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {
                btn.GetComponentInChildren<Text>().text = "" + i + "";
                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                    go("Core");
                    Music1.GetComponent<AudioSource>().Stop();
                    Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });

            }
            btn.gameObject.SetActive(false);
        }
        foreach (Button a1 in level9Buttons)
        {
            if (!a1.gameObject.activeInHierarchy)
            {
                a1.gameObject.SetActive(true);
                a1.transform.SetParent(lvlpanel9, false);
            }
        }
        #endregion

        #region panel10
        // Page 10 covers levels 181 to 200.
        for (int i = LvlGame9; i < LvlGame10; i++)
        {
            Button btn = Instantiate<Button>(puzzleButton);
            btn.gameObject.name = "" + i;
            level10Buttons.Add(btn);
            btn.gameObject.SetActive(true);

            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {
                btn.GetComponentInChildren<Text>().text = "" + i + "";
                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                    go("Core");
                    Music1.GetComponent<AudioSource>().Stop();
                    Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });

            }
            btn.gameObject.SetActive(false);
        }
        foreach (Button a1 in level10Buttons)
        {
            if (!a1.gameObject.activeInHierarchy)
            {
                a1.gameObject.SetActive(true);
                a1.transform.SetParent(lvlpanel10, false);
            }
        }
        #endregion

        #region panel11
    
        // Page 11 covers levels 201 to 220.
        for (int i = LvlGame10; i < LvlGame11; i++)
        {
            Button btn = Instantiate<Button>(puzzleButton);
            btn.gameObject.name = "" + i;
            level11Buttons.Add(btn);
            btn.gameObject.SetActive(true);

            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {
                btn.GetComponentInChildren<Text>().text = "" + i + "";
                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                    go("Core");
                    Music1.GetComponent<AudioSource>().Stop();
                    Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });

            }
            btn.gameObject.SetActive(false);
        }
        foreach (Button a1 in level11Buttons)
        {
            if (!a1.gameObject.activeInHierarchy)
            {
                a1.gameObject.SetActive(true);
                a1.transform.SetParent(lvlpanel11, false);
            }
        }
        #endregion

        #region panel12
        // Page 12 covers levels 221 to 240.
        for (int i = LvlGame11; i < LvlGame12; i++)
        {
            Button btn = Instantiate<Button>(puzzleButton);
            btn.gameObject.name = "" + i;
            level12Buttons.Add(btn);
            btn.gameObject.SetActive(true);

            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {
                btn.GetComponentInChildren<Text>().text = "" + i + "";
                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                    go("Core");
                    Music1.GetComponent<AudioSource>().Stop();
                    Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });

            }
            btn.gameObject.SetActive(false);
        }
        foreach (Button a1 in level12Buttons)
        {
            if (!a1.gameObject.activeInHierarchy)
            {
                a1.gameObject.SetActive(true);
                a1.transform.SetParent(lvlpanel12, false);
            }
        }
        #endregion

        #region panel13
        // Page 13 covers levels 241 to 260.
        for (int i = LvlGame12; i < LvlGame13; i++)
        {
            Button btn = Instantiate<Button>(puzzleButton);
            btn.gameObject.name = "" + i;
            level13Buttons.Add(btn);
            btn.gameObject.SetActive(true);

            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {
                btn.GetComponentInChildren<Text>().text = "" + i + "";
                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                    go("Core");
                    Music1.GetComponent<AudioSource>().Stop();
                    Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });

            }
            btn.gameObject.SetActive(false);
        }
        foreach (Button a1 in level13Buttons)
        {
            if (!a1.gameObject.activeInHierarchy)
            {
                a1.gameObject.SetActive(true);
                a1.transform.SetParent(lvlpanel13, false);
            }
        }
        #endregion

        #region panel14
      
        // Page 14 covers levels 261 to 280.
        for (int i = LvlGame13; i < LvlGame14; i++)
        {
            Button btn = Instantiate<Button>(puzzleButton);
            btn.gameObject.name = "" + i;
            level14Buttons.Add(btn);
            btn.gameObject.SetActive(true);

            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {
                btn.GetComponentInChildren<Text>().text = "" + i + "";
                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                    go("Core");
                    Music1.GetComponent<AudioSource>().Stop();
                    Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });

            }
            btn.gameObject.SetActive(false);
        }
        foreach (Button a1 in level14Buttons)
        {
            if (!a1.gameObject.activeInHierarchy)
            {
                a1.gameObject.SetActive(true);
                a1.transform.SetParent(lvlpanel14, false);
            }
        }
        #endregion

        #region panel15
     
        // Page 15 covers levels 281 to 300; LvlGame15 is 301, so level 300 is the last button
        // built.
        for (int i = LvlGame14; i < LvlGame15; i++)
        {
            Button btn = Instantiate<Button>(puzzleButton);
            btn.gameObject.name = "" + i;
            level15Buttons.Add(btn);
            btn.gameObject.SetActive(true);

            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {
                btn.GetComponentInChildren<Text>().text = "" + i + "";
                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                    go("Core");
                    Music1.GetComponent<AudioSource>().Stop();
                    Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });

            }
            btn.gameObject.SetActive(false);
        }
        foreach (Button a1 in level15Buttons)
        {
            if (!a1.gameObject.activeInHierarchy)
            {
                a1.gameObject.SetActive(true);
                a1.transform.SetParent(lvlpanel15, false);
            }
        }
        #endregion

        // When the loaded count falls inside a page, the button one past the last loaded level is
        // blanked and unhooked. For example, a count of 105 gives index 105 % 20 = 5, which is
        // button 106 on page 6. Every count from 0 to 299 is covered, on pages 1 to 15.
        if (Grid.wordSources.Count - 1 < 19)
        {
            // Logs the record count whenever one of these blocks runs.
            print("WordSource.count= " + Grid.wordSources.Count);
            // A count of 0 gives index 0, so with an empty file level 1 is blanked and made
            // unplayable.
            level1Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty;
            level1Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level1Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        // A count of exactly 20 lands here, not in the page 1 test, because 20 - 1 = 19 fails <
        // 19. Index 20 % 20 = 0 then blanks level 21, the first button of page 2.
        if (Grid.wordSources.Count - 1 < 39 && Grid.wordSources.Count - 1 >= 19)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            // The label is emptied, listeners are removed so a click does nothing, and newsprite
            // gives the button the locked look.
            level2Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty;
            level2Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level2Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        // Counts 40 to 59 land here; for 52, index 12 blanks level 53.
        if (Grid.wordSources.Count - 1 < 59 && Grid.wordSources.Count - 1 >= 39)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level3Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty;
            level3Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level3Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        // Counts 60 to 79 land here; 79 gives index 19, the last button of page 4, level 80.
        if (Grid.wordSources.Count - 1 < 79 && Grid.wordSources.Count - 1 >= 59)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level4Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty;
            level4Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level4Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        // Counts 80 to 99 blank a button on page 5; for example, 90 blanks level 91.
        if (Grid.wordSources.Count - 1 < 99 && Grid.wordSources.Count - 1 >= 79)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level5Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty;
            level5Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level5Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        // Counts 100 to 119 fall on page 6.
        if (Grid.wordSources.Count - 1 < 119 && Grid.wordSources.Count - 1 >= 99)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level6Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty;
            level6Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level6Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        if (Grid.wordSources.Count - 1 < 139 && Grid.wordSources.Count - 1 >= 119)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level7Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty;
            level7Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level7Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        if (Grid.wordSources.Count - 1 < 159 && Grid.wordSources.Count - 1 >= 139)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level8Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty;
            level8Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level8Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        if (Grid.wordSources.Count - 1 < 179 && Grid.wordSources.Count - 1 >= 159)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level9Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty;
            level9Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level9Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        if (Grid.wordSources.Count - 1 < 199 && Grid.wordSources.Count - 1 >= 179)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level10Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty;
            level10Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level10Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        // Counts 200 to 219 land here; 200 gives index 0 and blanks level 201, the first button of
        // page 11.
        if (Grid.wordSources.Count - 1 < 219 && Grid.wordSources.Count - 1 >= 199)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level11Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty;
            level11Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level11Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        if (Grid.wordSources.Count - 1 < 239 && Grid.wordSources.Count - 1 >= 219)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level12Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty;
            level12Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level12Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        if (Grid.wordSources.Count - 1 < 259 && Grid.wordSources.Count - 1 >= 239)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level13Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty;
            level13Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level13Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        if (Grid.wordSources.Count - 1 < 279 && Grid.wordSources.Count - 1 >= 259)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level14Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty;
            level14Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level14Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        // Counts 280 to 299 are the last ones handled. A count of 300 or more matches no block, so
        // every built button keeps its normal state.
        if (Grid.wordSources.Count - 1 < 299 && Grid.wordSources.Count - 1 >= 279)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level15Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty;
            level15Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level15Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
    }
    #endregion

	#region Panels

	/// <summary>
	/// Current page, 1 to 15, kept in step with the visible panel and Counter. Awake loads it from
	/// panelNumberEnglish, and every page change writes it back there.
	/// </summary>
	public int countVarzeshi = 1;

	/// <summary>
	/// The fifteen page panels. Exactly one is active after Awake, and next, back and the swipe
	/// handlers keep it that way by hiding only the current page and showing its neighbour.
	/// </summary>
	[SerializeField]
	private GameObject panel1;
	[SerializeField]
	private GameObject panel2;
	[SerializeField]
	private GameObject panel3;
	[SerializeField]
	private GameObject panel4;
	[SerializeField]
	private GameObject panel5;
	[SerializeField]
	private GameObject panel6;
	[SerializeField]
	private GameObject panel7;
	[SerializeField]
	private GameObject panel8;
	[SerializeField]
	private GameObject panel9;
	[SerializeField]
	private GameObject panel10;
	[SerializeField]
	private GameObject panel11;
	[SerializeField]
	private GameObject panel12;
	[SerializeField]
	private GameObject panel13;
	[SerializeField]
	private GameObject panel14;
	[SerializeField]
	private GameObject panel15;

	/// <summary>
	/// Audio holders found by tag in Awake; the level buttons stop the first three and play
	/// Musiccore before the Core scene opens.
	/// </summary>
	public GameObject Music1;
	public GameObject Music2;
	public GameObject Music3;
	public GameObject Musiccore;

	/// <summary>
	/// Moves one page forward. Only the current and next panels are touched, so this relies on the
	/// current panel being the only active one. On page 15 no branch runs, yet the page is still
	/// saved.
	/// </summary>
	public void next()
	{
		if(countVarzeshi==1){
			Counter.text = "2/15";
			panel1.gameObject.SetActive(false);
			panel2.gameObject.SetActive(true);
			// Page 2 has levels 21 to 40, so a count of 20 or less leaves it empty.
			if(Grid.wordSources.Count <=20)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>20)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			// The counter is raised after the panels switch, so when it is saved below,
			// countVarzeshi names the page now on screen.
			countVarzeshi++;
		}
		else if(countVarzeshi==2){
			Counter.text = "3/15";
			panel2.gameObject.SetActive(false);
			panel3.gameObject.SetActive(true);
			if(Grid.wordSources.Count <=40)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>40)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi++;
		}
		else if(countVarzeshi==3){
			Counter.text = "4/15";
			panel3.gameObject.SetActive(false);
			panel4.gameObject.SetActive(true);
			// Page 4 holds levels 61 to 80; 60 records or fewer leave it empty.
			if(Grid.wordSources.Count <=60)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>60)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi++;
		}
		else if(countVarzeshi==4){
			Counter.text = "5/15";
			panel4.gameObject.SetActive(false);
			panel5.gameObject.SetActive(true);
			if(Grid.wordSources.Count <=80)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>80)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi++;
		}
		else if(countVarzeshi==5){
			Counter.text = "6/15";
			panel5.gameObject.SetActive(false);
			panel6.gameObject.SetActive(true);
			if(Grid.wordSources.Count <=100)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>100)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi++;
		}
		else if(countVarzeshi==6){
			Counter.text = "7/15";
			panel6.gameObject.SetActive(false);
			panel7.gameObject.SetActive(true);
			// Entering page 7 with 125 records means levels 121 to 125 exist, so the overlay
			// hides.
			if(Grid.wordSources.Count <=120)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>120)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi++;
		}
		else if(countVarzeshi==7){
			Counter.text = "8/15";
			panel7.gameObject.SetActive(false);
			panel8.gameObject.SetActive(true);
			if(Grid.wordSources.Count <=140)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>140)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi++;
		}
		else if(countVarzeshi==8){
			Counter.text = "9/15";
			panel8.gameObject.SetActive(false);
			panel9.gameObject.SetActive(true);
			if(Grid.wordSources.Count <=160)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>160)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi++;
		}
		else if(countVarzeshi==9){
			Counter.text = "10/15";
			panel9.gameObject.SetActive(false);
			panel10.gameObject.SetActive(true);
			if(Grid.wordSources.Count <=180)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>180)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi++;
		}
		else if(countVarzeshi==10){
			Counter.text = "11/15";
			panel10.gameObject.SetActive(false);
			panel11.gameObject.SetActive(true);
			// On page 11, a count of 200 still means no level from 201 up, so the overlay shows.
			if(Grid.wordSources.Count <=200)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>200)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi++;
		}
		else if(countVarzeshi==11){
			Counter.text = "12/15";
			panel11.gameObject.SetActive(false);
			panel12.gameObject.SetActive(true);
			if(Grid.wordSources.Count <=220)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>220)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi++;
		}
		else if(countVarzeshi==12){
			Counter.text = "13/15";
			panel12.gameObject.SetActive(false);
			panel13.gameObject.SetActive(true);
			if(Grid.wordSources.Count <=240)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>240)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi++;
		}
		else if(countVarzeshi==13){
			Counter.text = "14/15";
			panel13.gameObject.SetActive(false);
			panel14.gameObject.SetActive(true);
			if(Grid.wordSources.Count <=260)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>260)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi++;
		}
		else if(countVarzeshi==14){
			Counter.text = "15/15";
			panel14.gameObject.SetActive(false);
			panel15.gameObject.SetActive(true);
			// Moving onto page 15 uses 280, the last threshold; there is no page 16 to move to.
			if(Grid.wordSources.Count <=280)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>280)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi++;
		}
		// Saved on every call, including on page 15 when nothing changed, so the stored page
		// always matches countVarzeshi afterwards.
		saveClass.gamesaver2.panelNumberEnglish = countVarzeshi;
		// SaveGameData runs on every tap, so each page change is persisted immediately.
		saveClass.gamesaver2.SaveGameData();
	}

	/// <summary>
	/// Moves one page back, mirroring next. On page 1 no branch runs and the unchanged page is
	/// saved again.
	/// </summary>
	public void back()
	{
		if(countVarzeshi==2){
			Counter.text = "1/15";
			panel2.gameObject.SetActive(false);
			panel1.gameObject.SetActive(true);
			// Page 1 holds levels 1 to 20, so the overlay only shows when no record was parsed at
			// all.
			if(Grid.wordSources.Count <=0)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>0)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi--;
		}
		else if(countVarzeshi==3){
			Counter.text = "2/15";
			panel3.gameObject.SetActive(false);
			panel2.gameObject.SetActive(true);
			// Returning to page 2 uses the same threshold, 20, as moving onto it in next.
			if(Grid.wordSources.Count <=20)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>20)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi--;
		}
		else if(countVarzeshi==4){
			Counter.text = "3/15";
			panel4.gameObject.SetActive(false);
			panel3.gameObject.SetActive(true);
			if(Grid.wordSources.Count <=40)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>40)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi--;
		}
		else if(countVarzeshi==5){
			Counter.text = "4/15";
			panel5.gameObject.SetActive(false);
			panel4.gameObject.SetActive(true);
			// Going back to page 4 compares with 60, the same value next uses on the way forward.
			if(Grid.wordSources.Count <=60)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>60)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi--;
		}
		else if(countVarzeshi==6){
			Counter.text = "5/15";
			panel6.gameObject.SetActive(false);
			panel5.gameObject.SetActive(true);
			if(Grid.wordSources.Count <=80)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>80)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi--;
		}
		else if(countVarzeshi==7){
			Counter.text = "6/15";
			panel7.gameObject.SetActive(false);
			panel6.gameObject.SetActive(true);
			if(Grid.wordSources.Count <=100)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>100)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi--;
		}
		else if(countVarzeshi==8){
			Counter.text = "7/15";
			panel8.gameObject.SetActive(false);
			panel7.gameObject.SetActive(true);
			if(Grid.wordSources.Count <=120)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>120)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi--;
		}
		else if(countVarzeshi==9){
			Counter.text = "8/15";
			panel9.gameObject.SetActive(false);
			panel8.gameObject.SetActive(true);
			if(Grid.wordSources.Count <=140)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>140)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi--;
		}
		else if(countVarzeshi==10){
			Counter.text = "9/15";
			panel10.gameObject.SetActive(false);
			panel9.gameObject.SetActive(true);
			if(Grid.wordSources.Count <=160)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>160)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi--;
		}
		else if(countVarzeshi==11){
			Counter.text = "10/15";
			panel11.gameObject.SetActive(false);
			panel10.gameObject.SetActive(true);
			// Going back to page 10 uses a threshold of 180.
			if(Grid.wordSources.Count <=180)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>180)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi--;
		}
		else if(countVarzeshi==12){
			Counter.text = "11/15";
			panel12.gameObject.SetActive(false);
			panel11.gameObject.SetActive(true);
			if(Grid.wordSources.Count <=200)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>200)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi--;
		}
		else if(countVarzeshi==13){
			Counter.text = "12/15";
			panel13.gameObject.SetActive(false);
			panel12.gameObject.SetActive(true);
			if(Grid.wordSources.Count <=220)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>220)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi--;
		}
		else if(countVarzeshi==14){
			Counter.text = "13/15";
			panel14.gameObject.SetActive(false);
			panel13.gameObject.SetActive(true);
			if(Grid.wordSources.Count <=240)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>240)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi--;
		}
		else if(countVarzeshi==15){
			Counter.text = "14/15";
			panel15.gameObject.SetActive(false);
			panel14.gameObject.SetActive(true);
			if(Grid.wordSources.Count <=260)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>260)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi--;
		}
		// Like next, this saves the page even when nothing changed.
		saveClass.gamesaver2.panelNumberEnglish = countVarzeshi;
		saveClass.gamesaver2.SaveGameData();
	}
	#endregion

    #region reload words
    /// <summary>
    /// Starts a download of a new word file. The parsed lists and buttons stay as they are, because
    /// LoadWordData2, called only from Awake, is what reads the file.
    /// </summary>
    public void reLoadBtn()
    {
      StartCoroutine(DownloadData());
    }
    /// <summary>
    /// Fetches the word file over HTTP and, on success, writes it to English.txt in persistent
    /// storage, replacing the previous file.
    /// </summary>
    private IEnumerator DownloadData()
    {
        // The source address is fixed in code. WWW fetches it asynchronously, and isDone turns
        // true when the request finishes, whether it succeeded or not.
        WWW www = new WWW("http://203.0.113.10/levels/english.txt");

        // Polls once per frame, logging progress from 0 to 1, until the request finishes.
        while (!www.isDone)
        {
            print("wwwww" + www.progress);
            yield return null;
        }
        // An empty error string means the request succeeded; on failure the existing file is left
        // untouched.
        if (string.IsNullOrEmpty(www.error))
        {
            // The text is written as received, so it must already be in the encoded line format
            // that spliter reads through unHash.
            File.WriteAllText(Path.Combine(Application.persistentDataPath, "English.txt"), www.text);
        }
    }

	/// <summary>
	/// Plays the same half-second loading animation as start, then loads the scene synchronously
	/// without holding activation.
	/// </summary>
	IEnumerator startCategory(string lName)
	{
		loadingUp.Play("LoadingPanelForGoToSecneUp");
		loadingDown.Play("LoadingPanelForGoToSecne");
		yield return new WaitForSeconds (0.5f);
		// LoadScene takes effect at the end of this frame and replaces the current scene.
		SceneManager.LoadScene (lName);
	}

	/// <summary>
	/// Called by the Escape key handler to leave for a named scene such as Category.
	/// </summary>
	public void goCat(string lName)
	{
		StartCoroutine(startCategory(lName));
	}

    /// <summary>
    /// Runs every frame. Escape leaves for the Category scene. A finished horizontal swipe on the
    /// first touch changes the page the way back and next do, followed by a save.
    /// </summary>
    private void Update()
    {

        // GetKeyDown is true only in the frame the key goes down, so one press starts one
        // transition; on Android the back button reports as Escape.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            goCat("Category");
        }

        // Only touch 0 is examined; further fingers are ignored.
        if (Input.touches.Length > 0)
        {
            // Logs every frame while any finger is down.
            print("touch");
            Touch t = Input.GetTouch(0);
            // Began and Ended arrive in different frames, so firstPressPos is carried between
            // Update calls in a field.
            if (t.phase == TouchPhase.Began)
            {
                //save began touch 2d point
                firstPressPos = new Vector2(t.position.x, t.position.y);
            }
            // A swipe is judged only when the finger lifts, from the start and end points alone;
            // the path in between does not matter.
            if (t.phase == TouchPhase.Ended)
            {
                //save ended touch 2d point
                secondPressPos = new Vector2(t.position.x, t.position.y);

                //create vector from the two points
                currentSwipe = new Vector3(secondPressPos.x - firstPressPos.x, secondPressPos.y - firstPressPos.y);
                // Copied before Normalize so the raw distance survives. A delta of (150, 60)
                // normalizes to about (0.93, 0.37): x is over 100 pixels and |y| is under 0.5, so
                // it counts as a right swipe.
                currentSwipe2 = currentSwipe;
                //normalize the 2d vector
                currentSwipe.Normalize();

                //swipe upwards
                if (currentSwipe.y > 0 && currentSwipe.x > -0.5f && currentSwipe.x < 0.5f)
                {
                    // Vertical swipes are only logged. The |x| under 0.5 test keeps them within 30
                    // degrees of straight up or down.
                    Debug.Log("up swipe");
                }
                //swipe down
                if (currentSwipe.y < 0 && currentSwipe.x > -0.5f && currentSwipe.x < 0.5f)
                {
                    Debug.Log("down swipe");
                }
                //swipe right
                if (currentSwipe2.x > 100f && currentSwipe.y > -0.5f && currentSwipe.y < 0.5f)
                {
                    #region  Varzeshi
                    // A right swipe steps back one page with the same transitions and thresholds
                    // as back. A delta of (150, 100) normalizes to about (0.83, 0.55) and is
                    // rejected, because |y| is not under 0.5.
                    if (countVarzeshi == 2)
                    {
                        Counter.text = "1/15";
                        panel2.gameObject.SetActive(false);
                        panel1.gameObject.SetActive(true);
                        // Returning to page 1, the overlay shows only when no record was parsed.
                        if (Grid.wordSources.Count <= 0)
                        {
                            comingSoonPanel.gameObject.SetActive(true);
                        }
                        if (Grid.wordSources.Count > 0)
                        {
                            comingSoonPanel.gameObject.SetActive(false);
                        }
                        countVarzeshi--;
                    }
                    else if (countVarzeshi == 3)
                    {
                        Counter.text = "2/15";
                        panel3.gameObject.SetActive(false);
                        panel2.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 20)
                        {
                            comingSoonPanel.gameObject.SetActive(true);
                        }
                        if (Grid.wordSources.Count > 20)
                        {
                            comingSoonPanel.gameObject.SetActive(false);
                        }
                        countVarzeshi--;
                    }
                    else if (countVarzeshi == 4)
                    {
                        Counter.text = "3/15";
                        panel4.gameObject.SetActive(false);
                        panel3.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 40)
                        {
                            comingSoonPanel.gameObject.SetActive(true);
                        }
                        if (Grid.wordSources.Count > 40)
                        {
                            comingSoonPanel.gameObject.SetActive(false);
                        }
                        countVarzeshi--;
                    }
                    else if (countVarzeshi == 5)
                    {
                        Counter.text = "4/15";
                        panel5.gameObject.SetActive(false);
                        panel4.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 60)
                        {
                            comingSoonPanel.gameObject.SetActive(true);
                        }
                        if (Grid.wordSources.Count > 60)
                        {
                            comingSoonPanel.gameObject.SetActive(false);
                        }
                        countVarzeshi--;
                    }
                    else if (countVarzeshi == 6)
                    {
                        Counter.text = "5/15";
                        panel6.gameObject.SetActive(false);
                        panel5.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 80)
                        {
                            comingSoonPanel.gameObject.SetActive(true);
                        }
                        if (Grid.wordSources.Count > 80)
                        {
                            comingSoonPanel.gameObject.SetActive(false);
                        }
                        countVarzeshi--;
                    }
                    else if (countVarzeshi == 7)
                    {
                        Counter.text = "6/15";
                        panel7.gameObject.SetActive(false);
                        panel6.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 100)
                        {
                            comingSoonPanel.gameObject.SetActive(true);
                        }
                        if (Grid.wordSources.Count > 100)
                        {
                            comingSoonPanel.gameObject.SetActive(false);
                        }
                        countVarzeshi--;
                    }
                    else if (countVarzeshi == 8)
                    {
                        Counter.text = "7/15";
                        panel8.gameObject.SetActive(false);
                        panel7.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 120)
                        {
                            comingSoonPanel.gameObject.SetActive(true);
                        }
                        if (Grid.wordSources.Count > 120)
                        {
                            comingSoonPanel.gameObject.SetActive(false);
                        }
                        countVarzeshi--;
                    }
                    else if (countVarzeshi == 9)
                    {
                        Counter.text = "8/15";
                        panel9.gameObject.SetActive(false);
                        panel8.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 140)
                        {
                            comingSoonPanel.gameObject.SetActive(true);
                        }
                        if (Grid.wordSources.Count > 140)
                        {
                            comingSoonPanel.gameObject.SetActive(false);
                        }
                        countVarzeshi--;
                    }
                    else if (countVarzeshi == 10)
                    {
                        Counter.text = "9/15";
                        panel10.gameObject.SetActive(false);
                        panel9.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 160)
                        {
                            comingSoonPanel.gameObject.SetActive(true);
                        }
                        if (Grid.wordSources.Count > 160)
                        {
                            comingSoonPanel.gameObject.SetActive(false);
                        }
                        countVarzeshi--;
                    }
                    else if (countVarzeshi == 11)
                    {
                        Counter.text = "10/15";
                        panel11.gameObject.SetActive(false);
                        panel10.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 180)
                        {
                            comingSoonPanel.gameObject.SetActive(true);
                        }
                        if (Grid.wordSources.Count > 180)
                        {
                            comingSoonPanel.gameObject.SetActive(false);
                        }
                        countVarzeshi--;
                    }
                    else if (countVarzeshi == 12)
                    {
                        Counter.text = "11/15";
                        panel12.gameObject.SetActive(false);
                        panel11.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 200)
                        {
                            comingSoonPanel.gameObject.SetActive(true);
                        }
                        if (Grid.wordSources.Count > 200)
                        {
                            comingSoonPanel.gameObject.SetActive(false);
                        }
                        countVarzeshi--;
                    }
                    else if (countVarzeshi == 13)
                    {
                        Counter.text = "12/15";
                        panel13.gameObject.SetActive(false);
                        panel12.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 220)
                        {
                            comingSoonPanel.gameObject.SetActive(true);
                        }
                        if (Grid.wordSources.Count > 220)
                        {
                            comingSoonPanel.gameObject.SetActive(false);
                        }
                        countVarzeshi--;
                    }
                    else if (countVarzeshi == 14)
                    {
                        Counter.text = "13/15";
                        panel14.gameObject.SetActive(false);
                        panel13.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 240)
                        {
                            comingSoonPanel.gameObject.SetActive(true);
                        }
                        if (Grid.wordSources.Count > 240)
                        {
                            comingSoonPanel.gameObject.SetActive(false);
                        }
                        countVarzeshi--;
                    }
                    else if (countVarzeshi == 15)
                    {
                        Counter.text = "14/15";
                        panel15.gameObject.SetActive(false);
                        panel14.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 260)
                        {
                            comingSoonPanel.gameObject.SetActive(true);
                        }
                        if (Grid.wordSources.Count > 260)
                        {
                            comingSoonPanel.gameObject.SetActive(false);
                        }
                        countVarzeshi--;
                    }
                    // Saved after every qualifying right swipe, even on page 1 where no branch
                    // ran.
                    saveClass.gamesaver2.panelNumberEnglish = countVarzeshi;
                    saveClass.gamesaver2.SaveGameData();
                    #endregion
                }
                //swipe left
                if (currentSwipe2.x < -100f && currentSwipe.y > -0.5f && currentSwipe.y < 0.5f)
                {
                    #region  Varzeshi
                    // A left swipe moves forward one page, matching next. The raw x must be below
                    // -100 pixels, so a flick of 80 pixels to the left changes nothing.
                    if (countVarzeshi == 1)
                    {
                        Counter.text = "2/15";
                        panel1.gameObject.SetActive(false);
                        panel2.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 20)
                        {
                            comingSoonPanel.gameObject.SetActive(true);
                        }
                        if (Grid.wordSources.Count > 20)
                        {
                            comingSoonPanel.gameObject.SetActive(false);
                        }
                        countVarzeshi++;
                    }
                    else if (countVarzeshi == 2)
                    {
                        Counter.text = "3/15";
                        panel2.gameObject.SetActive(false);
                        panel3.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 40)
                        {
                            comingSoonPanel.gameObject.SetActive(true);
                        }
                        if (Grid.wordSources.Count > 40)
                        {
                            comingSoonPanel.gameObject.SetActive(false);
                        }
                        countVarzeshi++;
                    }
                    else if (countVarzeshi == 3)
                    {
                        Counter.text = "4/15";
                        panel3.gameObject.SetActive(false);
                        panel4.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 60)
                        {
                            comingSoonPanel.gameObject.SetActive(true);
                        }
                        if (Grid.wordSources.Count > 60)
                        {
                            comingSoonPanel.gameObject.SetActive(false);
                        }
                        countVarzeshi++;
                    }
                    else if (countVarzeshi == 4)
                    {
                        Counter.text = "5/15";
                        panel4.gameObject.SetActive(false);
                        panel5.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 80)
                        {
                            comingSoonPanel.gameObject.SetActive(true);
                        }
                        if (Grid.wordSources.Count > 80)
                        {
                            comingSoonPanel.gameObject.SetActive(false);
                        }
                        countVarzeshi++;
                    }
                    else if (countVarzeshi == 5)
                    {
                        Counter.text = "6/15";
                        panel5.gameObject.SetActive(false);
                        panel6.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 100)
                        {
                            comingSoonPanel.gameObject.SetActive(true);
                        }
                        if (Grid.wordSources.Count > 100)
                        {
                            comingSoonPanel.gameObject.SetActive(false);
                        }
                        countVarzeshi++;
                    }
                    else if (countVarzeshi == 6)
                    {
                        Counter.text = "7/15";
                        panel6.gameObject.SetActive(false);
                        panel7.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 120)
                        {
                            comingSoonPanel.gameObject.SetActive(true);
                        }
                        if (Grid.wordSources.Count > 120)
                        {
                            comingSoonPanel.gameObject.SetActive(false);
                        }
                        countVarzeshi++;
                    }
                    else if (countVarzeshi == 7)
                    {
                        Counter.text = "8/15";
                        panel7.gameObject.SetActive(false);
                        panel8.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 140)
                        {
                            comingSoonPanel.gameObject.SetActive(true);
                        }
                        if (Grid.wordSources.Count > 140)
                        {
                            comingSoonPanel.gameObject.SetActive(false);
                        }
                        countVarzeshi++;
                    }
                    else if (countVarzeshi == 8)
                    {
                        Counter.text = "9/15";
                        panel8.gameObject.SetActive(false);
                        panel9.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 160)
                        {
                            comingSoonPanel.gameObject.SetActive(true);
                        }
                        if (Grid.wordSources.Count > 160)
                        {
                            comingSoonPanel.gameObject.SetActive(false);
                        }
                        countVarzeshi++;
                    }
                    else if (countVarzeshi == 9)
                    {
                        Counter.text = "10/15";
                        panel9.gameObject.SetActive(false);
                        panel10.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 180)
                        {
                            comingSoonPanel.gameObject.SetActive(true);
                        }
                        if (Grid.wordSources.Count > 180)
                        {
                            comingSoonPanel.gameObject.SetActive(false);
                        }
                        countVarzeshi++;
                    }
                    else if (countVarzeshi == 10)
                    {
                        Counter.text = "11/15";
                        panel10.gameObject.SetActive(false);
                        panel11.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 200)
                        {
                            comingSoonPanel.gameObject.SetActive(true);
                        }
                        if (Grid.wordSources.Count > 200)
                        {
                            comingSoonPanel.gameObject.SetActive(false);
                        }
                        countVarzeshi++;
                    }
                    else if (countVarzeshi == 11)
                    {
                        Counter.text = "12/15";
                        panel11.gameObject.SetActive(false);
                        panel12.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 220)
                        {
                            comingSoonPanel.gameObject.SetActive(true);
                        }
                        if (Grid.wordSources.Count > 220)
                        {
                            comingSoonPanel.gameObject.SetActive(false);
                        }
                        countVarzeshi++;
                    }
                    else if (countVarzeshi == 12)
                    {
                        Counter.text = "13/15";
                        panel12.gameObject.SetActive(false);
                        panel13.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 240)
                        {
                            comingSoonPanel.gameObject.SetActive(true);
                        }
                        if (Grid.wordSources.Count > 240)
                        {
                            comingSoonPanel.gameObject.SetActive(false);
                        }
                        countVarzeshi++;
                    }
                    else if (countVarzeshi == 13)
                    {
                        Counter.text = "14/15";
                        panel13.gameObject.SetActive(false);
                        panel14.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 260)
                        {
                            comingSoonPanel.gameObject.SetActive(true);
                        }
                        if (Grid.wordSources.Count > 260)
                        {
                            comingSoonPanel.gameObject.SetActive(false);
                        }
                        countVarzeshi++;
                    }
                    else if (countVarzeshi == 14)
                    {
                        Counter.text = "15/15";
                        panel14.gameObject.SetActive(false);
                        panel15.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 280)
                        {
                            comingSoonPanel.gameObject.SetActive(true);
                        }
                        if (Grid.wordSources.Count > 280)
                        {
                            comingSoonPanel.gameObject.SetActive(false);
                        }
                        countVarzeshi++;
                    }
                    // As with next, the page is written and saved even when already on page 15.
                    saveClass.gamesaver2.panelNumberEnglish = countVarzeshi;
                    saveClass.gamesaver2.SaveGameData();
                    #endregion

                }
            }
        }
    }
	#endregion
}
