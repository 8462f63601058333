/*
 * Drives a paged level-select screen of 15 pages with 20 level buttons each, fed by a level file
 * read from the app's persistent data folder. Awake loads the saved page number, runs
 * LoadWordData2 so that spliter decodes each line with unHash and fills the shared Grid lists and
 * the static university list, shows the saved page, then calls createpanel to build the buttons
 * against Grid.maxLevel and the number of parsed levels. next, back and horizontal swipes in
 * Update move one page at a time, toggle a coming-soon panel when a page starts past the last
 * parsed level, and save the page number through saveClass.gamesaver5. A level button stores its
 * zero-based level in Grid.lvl, swaps the music and loads the Core scene through an animated async
 * load, while DownloadData only replaces the file on disk.
 */
using System;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using LitJson;
using UnityEngine.SceneManagement;

/// <summary>
/// Unity adds a Button component to the object when this script is attached, if one is not already
/// there.
/// </summary>
[RequireComponent(typeof(Button))]
public class LvlUniversity : MonoBehaviour
{
	/// <summary>
	/// Holds gamesaver5. Its panelNumberUniversity is read in Awake and written with SaveGameData
	/// after every page move, so the screen reopens on the last page viewed.
	/// </summary>
	public onone saveClass;
	/// <summary>
	/// Both animations play before any scene change; the 0.5 second wait in start and startCategory
	/// gives them that long to run before loading begins.
	/// </summary>
	public Animator loadingUp, loadingDown;

	/// <summary>
	/// Shows the current page as "n/15". Every page change writes the text directly rather than
	/// deriving it from countVarzeshi.
	/// </summary>
	public Text Counter;
	/// <summary>
	/// Shown on page n when Grid.wordSources.Count is at most 20*(n-1), which means the page's
	/// first level has no parsed data. For page 3 that is 40 sources or fewer.
	/// </summary>
	public GameObject comingSoonPanel;

	/// <summary>
	/// Screen position where touch 0 began. It is kept across frames until that touch ends and the
	/// swipe is measured from it.
	/// </summary>
	Vector2 firstPressPos;
	Vector2 secondPressPos;
	/// <summary>
	/// Swipe direction, normalised in Update and tested against 0.5 on the cross axis to tell
	/// horizontal from vertical swipes.
	/// </summary>
	Vector2 currentSwipe;	

	/// <summary>
	/// Copy of the swipe delta taken before normalising, so its x is still in pixels and can be
	/// tested against the 100 pixel threshold.
	/// </summary>
	Vector2 currentSwipe2;	
	/// <summary>
	/// panel1 to panel15 are the 15 pages. After Awake matches a saved page only that one is on,
	/// and each page change keeps it so by turning off the page it leaves and turning on the one it
	/// enters.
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
	/// Current page, 1 to 15. next and back move it by one and stop at the ends, and the value is
	/// saved as panelNumberUniversity after each move.
	/// </summary>
	public int countVarzeshi=1;

	/// <summary>
	/// Template cloned once per level button in createpanel. Every clone needs a Text child,
	/// because both the label and the click handler go through GetComponentInChildren&lt;Text&gt;.
	/// </summary>
	[SerializeField]
	private Button puzzleButton;

	/// <summary>
	/// Exclusive upper bounds of the level numbers on each page. Page n covers 20*(n-1)+1 up to
	/// LvlGame n minus 1, so page 2 runs from 21 to 40 and page 15 from 281 to 300.
	/// </summary>
	int LvlGame1=21, LvlGame2=41, LvlGame3=61, LvlGame4=81, LvlGame5=101, LvlGame6=121, LvlGame7=141, LvlGame8=161, LvlGame9=181, LvlGame10=201, LvlGame11=221, LvlGame12=241, LvlGame13=261, LvlGame14=281, LvlGame15=301;

	/// <summary>
	/// level1Buttons to level15Buttons hold each page's 20 buttons in level order, so index k on
	/// page n is level 20*(n-1)+k+1. The last step of createpanel relies on that order to find a
	/// button by Count % 20.
	/// </summary>
	List<Button> level1Buttons=new List<Button>();
	List<Button> level2Buttons=new List<Button>();
	List<Button> level3Buttons=new List<Button>();
	List<Button> level4Buttons=new List<Button>();
	List<Button> level5Buttons=new List<Button>();
	List<Button> level6Buttons=new List<Button>();
	List<Button> level7Buttons=new List<Button>();
	List<Button> level8Buttons=new List<Button>();
	List<Button> level9Buttons=new List<Button>();
	List<Button> level10Buttons=new List<Button>();
	List<Button> level11Buttons=new List<Button>();
	List<Button> level12Buttons=new List<Button>();
	List<Button> level13Buttons=new List<Button>();
	List<Button> level14Buttons=new List<Button>();
	List<Button> level15Buttons=new List<Button>();

	/// <summary>
	/// Containers that receive each page's buttons. Buttons are parented in level order, so sibling
	/// order follows the level number.
	/// </summary>
	[SerializeField]
	private Transform lvlpanel1, lvlpanel2, lvlpanel3, lvlpanel4, lvlpanel5, lvlpanel6, lvlpanel7, lvlpanel8, lvlpanel9, lvlpanel10, lvlpanel11, lvlpanel12, lvlpanel13, lvlpanel14, lvlpanel15;
	/// <summary>
	/// Sprite given to buttons that get no usable label or handler: those above Grid.maxLevel+1 and
	/// the first button after the parsed levels.
	/// </summary>
	public Sprite newsprite;

	/// <summary>
	/// Static, so it is shared by every instance and outlives a scene load. spliter clears it and
	/// then adds one entry per record that has an ht block.
	/// </summary>
	public static List<string> university=new List<string>();

	/// <summary>
	/// The four music objects are looked up by tag in Awake, which overwrites anything set in the
	/// Inspector. A level button stops the first three and plays Musiccore.
	/// </summary>
	public GameObject Music1;
	public GameObject Music2;
	public GameObject Music3;
	public GameObject Musiccore;


	/// <summary>
	/// Order matters here: the save data must load before the page number is read, and the word
	/// data must be parsed before the coming-soon checks and createpanel read
	/// Grid.wordSources.Count.
	/// </summary>
	void Awake ()
	{
		// Keeps the device screen from dimming or locking for as long as this setting stays in
		// place.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		Music1=GameObject.FindGameObjectWithTag("music1");
		Music2=GameObject.FindGameObjectWithTag("music2");
		Music3=GameObject.FindGameObjectWithTag("music3");
		Musiccore=GameObject.FindGameObjectWithTag("musiccore");
		// Must run before the next line reads panelNumberUniversity. Otherwise the page number
		// would come from whatever the object held before loading.
		saveClass.gamesaver5.LoadGameData();
		countVarzeshi=saveClass.gamesaver5.panelNumberUniversity;
		// A saved value of 0 is treated as page 1 for navigation. The page branches below compare
		// the saved value itself, so with 0 none of them matches and the panels and Counter keep
		// their scene state.
		if(countVarzeshi==0)
		{
			countVarzeshi=1;
		}

		Grid.CategoryNum=8;
		// When the file path has no "://", LoadWordData2 reaches no yield, so StartCoroutine runs
		// it to the end right here and Grid.wordSources is filled before the checks below. On the
		// WWW branch it yields first, and the checks see the lists as they were before.
		StartCoroutine(LoadWordData2());

		// Page 1 has no coming-soon check, so comingSoonPanel keeps whatever state it had in the
		// scene.
		if(saveClass.gamesaver5.panelNumberUniversity==1)
		{
			Counter.text="1/15";
			panel1.gameObject.SetActive(true);//panel1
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

		// Each later branch follows the same pattern for page n: Counter shows n/15, only panel n
		// is on, and comingSoonPanel is on when Count is 20*(n-1) or less. Here 20 sources show it
		// on page 2 and 21 hide it.
		if(saveClass.gamesaver5.panelNumberUniversity==2)
		{
			Counter.text="2/15";
			panel1.gameObject.SetActive(false);
			panel2.gameObject.SetActive(true);//panel2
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
			if(Grid.wordSources.Count<=20)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>20)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
		}

		if(saveClass.gamesaver5.panelNumberUniversity==3)
		{
			Counter.text="3/15";
			panel1.gameObject.SetActive(false);
			panel2.gameObject.SetActive(false);
			panel3.gameObject.SetActive(true);//panel3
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
			if(Grid.wordSources.Count<=40)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>40)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
		}

		// Page 4 holds levels 61 to 80. With exactly 60 sources its first level has no data and
		// the coming-soon panel shows; with 61 it stays hidden.
		if(saveClass.gamesaver5.panelNumberUniversity==4)
		{
			Counter.text="4/15";
			panel1.gameObject.SetActive(false);
			panel2.gameObject.SetActive(false);
			panel3.gameObject.SetActive(false);
			panel4.gameObject.SetActive(true);//panel4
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
			if(Grid.wordSources.Count<=60)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>60)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
		}

		if(saveClass.gamesaver5.panelNumberUniversity==5)
		{
			Counter.text="5/15";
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
			if(Grid.wordSources.Count<=80)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>80)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
		}

		if(saveClass.gamesaver5.panelNumberUniversity==6)
		{
			Counter.text="6/15";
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
			if(Grid.wordSources.Count<=100)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>100)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
		}

		// Page 7 holds levels 121 to 140, so the threshold is 120 sources.
		if(saveClass.gamesaver5.panelNumberUniversity==7)
		{
			Counter.text="7/15";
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
			if(Grid.wordSources.Count<=120)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>120)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
		}

		if(saveClass.gamesaver5.panelNumberUniversity==8)
		{
			Counter.text="8/15";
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
			if(Grid.wordSources.Count<=140)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>140)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
		}
		if(saveClass.gamesaver5.panelNumberUniversity==9)
		{
			Counter.text="9/15";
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
			if(Grid.wordSources.Count<=160)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>160)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
		}
		if(saveClass.gamesaver5.panelNumberUniversity==10)
		{
			Counter.text="10/15";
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
			if(Grid.wordSources.Count<=180)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>180)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
		}

		if(saveClass.gamesaver5.panelNumberUniversity==11)
		{
			Counter.text="11/15";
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
			if(Grid.wordSources.Count<=200)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>200)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
		}

		if(saveClass.gamesaver5.panelNumberUniversity==12)
		{
			Counter.text="12/15";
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
			if(Grid.wordSources.Count<=220)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>220)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
		}

		if(saveClass.gamesaver5.panelNumberUniversity==13)
		{
			Counter.text="13/15";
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
			if(Grid.wordSources.Count<=240)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>240)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
		}

		if(saveClass.gamesaver5.panelNumberUniversity==14)
		{
			Counter.text="14/15";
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
			if(Grid.wordSources.Count<=260)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>260)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
		}

		// Page 15 holds levels 281 to 300. It is the last page, and the panel shows up to 280
		// sources.
		if(saveClass.gamesaver5.panelNumberUniversity==15)
		{
			Counter.text="15/15";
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
			if(Grid.wordSources.Count<=280)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>280)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
		}

		// Runs after the page is shown. Buttons are built for all 15 containers whichever page is
		// active, so paging later only toggles panels and never rebuilds buttons.
		createpanel();
	}
	/// <summary>
	/// Round-trips the string through UTF-8 bytes. For well-formed text the result equals the
	/// input, while lone surrogate halves come back as the U+FFFD replacement character under the
	/// default UTF8 encoding.
	/// </summary>
	public string utf(string st)
	{
		System.Text.Encoding enc=Encoding.UTF8;
		var utf8Bytes = enc.GetBytes(st);
		return enc.GetString(utf8Bytes,0,utf8Bytes.Length);
	}
	/// <summary>
	/// Maps each character code c to c/2-10 with integer division, so odd and even codes pair up:
	/// 214 and 215 both give 97. The output has one character per input character, so its length
	/// equals the input's.
	/// </summary>
	public string unHash(string st)
	{
		string tt=string.Empty;
		tt=utf(tt);
		st=utf(st);
		for(int i=0;i<st.Length;i++)
		{
			// Integer division drops the low bit before 10 is subtracted. A code below 20 gives a
			// negative int, which the cast turns into a high char code in C#'s default unchecked
			// context.
			tt=tt+(char)((int)st[i]/2-10);
		}
		return utf(tt);
	}
	/// <summary>
	/// Parses the level file line by line. A record starts at a line that decodes to cls. It is
	/// followed by answer-word lines up to a # line, then one source line, then optionally an ht
	/// line, help-text lines up to ln, a level-number line, one skipped line and a university line.
	/// </summary>
	public void spliter(string st)
	{
		string[]tok=st.Split('\n');
		// All seven lists are cleared first, so a call replaces the previous data instead of
		// adding to it, and an index in any list refers to this parse only.
		Grid.wordSources.Clear();
		Grid.helpTexts.Clear();
		Grid.helpWords.Clear();
		Grid.helpWordsTemp.Clear();
		Grid.tWords.Clear();
		Grid.levelNumbers.Clear();
		university.Clear();
		// Any line that does not decode to cls is stepped past by the loop's i++ without being
		// read further.
		for(int i=0;i<tok.Length;i++)
		{
			// Fresh lists are made for each line. They are stored only when the line turns out to
			// start a record and are dropped otherwise.
			List<string>word=new List<string>();
			List<string>helpText=new List<string>();
			List<string>helpWord=new List<string>();

			// Each line is trimmed before decoding. This removes the carriage return left when a
			// CRLF file is split on '\n', as well as other leading or trailing whitespace.
			if(unHash(tok[i].Trim()) == "cls")
			{
				i=i+1;
				if(i>=tok.Length)
				{
					break;
				}
				// The do-while takes at least one line as a word, even when the line after cls is
				// already the # marker. word and helpWord receive the same decoded strings but are
				// separate lists, so the later space stripping touches only helpWord.
				do
				{
					word.Add(unHash(tok[i].Trim()));
					helpWord.Add(unHash(tok[i].Trim()));
					i=i+1;

				}while(i<tok.Length && unHash(tok[i].Trim())!="#");
				// If the file ends at or right after the # marker, the break comes before anything
				// is stored, so this record's words are dropped along with everything after them.
				i=i+1;
				if(i>=tok.Length)
				{
					break;
				}
				// Words and the source are stored together with no break between them, so tWords,
				// helpWords, helpWordsTemp and wordSources each gain exactly one entry per stored
				// record.
				Grid.tWords.Add(word);
				Grid.helpWords.Add(helpWord);
				// The same list object helpWord goes into both helpWords and helpWordsTemp. The trimming
				// loop at the end reads from one and writes through the other into that shared
				// list.
				Grid.helpWordsTemp.Add(helpWord);
				// The line after # is the source. The count of these is what createpanel and the
				// page checks use as the number of levels.
				Grid.wordSources.Add(unHash(tok[i].Trim()));

				i=i+1;
				// Without an ht line, i points at the line after the source and the loop's own i++
				// steps past it unchecked. helpTexts, levelNumbers and university then get no
				// entry for this record, so their indices trail wordSources from here on.
				if(i<tok.Length && unHash(tok[i].Trim())=="ht")
				{
					i=i+1;
					if(i>=tok.Length)
					{
						break;
					}
					// At least one help-text line is taken, the same as for the words above.
					do
					{
						helpText.Add(unHash(tok[i].Trim()));
						i=i+1;

					}while(i<tok.Length && unHash(tok[i].Trim())!="ln");
					Grid.helpTexts.Add(helpText);
					i=i+1;
					int levelNumber;
					// A missing or non-numeric level line ends the whole parse, not just this
					// record. At that point helpTexts already holds this record's entry while
					// levelNumbers does not.
					if(i>=tok.Length || !int.TryParse(unHash(tok[i].Trim()), out levelNumber))
					{
						break;
					}
					Grid.levelNumbers.Add(levelNumber);
					// There are two increments here. The line right after the level number is
					// passed over without being read, and i lands on the university line.
					i=i+1;
					i=i+1;
					if(i>=tok.Length)
					{
						break;
					}
					university.Add(unHash(tok[i].Trim()));
					// i now points past the university line and the for loop adds one more, so the
					// line directly after it is never tested for cls. The next record's marker is
					// looked for from the line after that.
					i=i+1;
				}
			} 

		}
		// Because helpWords[x] and helpWordsTemp[x] are the same list, this strips spaces from
		// each help word in place. For example, a decoded word "ab c" becomes "abc" in both lists,
		// while tWords keeps "ab c".
		for(int x=0;x<Grid.helpWords.Count;x++)
		{
			for(int xx=0;xx<Grid.helpWords[x].Count;xx++)
			{
				Grid.helpWords[x][xx]=trim(Grid.helpWordsTemp[x][xx]);
			}
		}
	}
	/// <summary>
	/// Removes every plain space anywhere in the string, not only at the ends; tabs and other
	/// whitespace stay. An empty string comes back empty.
	/// </summary>
	public string trim(string st)
	{
		string fin=string.Empty;
		for(int i=0;i<st.Length;i++)
		{
			if(st[i]!=' ')
			{
				fin=fin+st[i];
			}
		}
		return fin;
	}
	/// <summary>
	/// Reads University.txt from the persistent data folder and hands the whole text to spliter.
	/// File.ReadAllText throws when the file does not exist; spliter is then not reached and the
	/// Grid lists keep their earlier contents.
	/// </summary>
	IEnumerator LoadWordData2() 

	{
		string filePath0 = System.IO.Path.Combine(Application.persistentDataPath, "University.txt");
		string       result0 = null;
		if (filePath0.Contains("://"))
		{
			// On this branch the coroutine yields until the request completes, so spliter runs on
			// a later frame than the call that started it.
			WWW www = new WWW(filePath0);
			yield return www;
			result0 = www.text;
		} 
		else 
		{
			result0 = System.IO.File.ReadAllText(filePath0);
		}
		// Trimming the whole text first stops leading or trailing blank lines from producing empty
		// tokens at either end.
		spliter(result0.Trim());
	}
	/// <summary>
	/// Plays the loading animations, waits 0.5 seconds and one more frame, then loads the scene in
	/// the background with activation held back.
	/// </summary>
	IEnumerator start(string scene)
	{
		loadingUp.Play("LoadingPanelForGoToSecneUp");
		loadingDown.Play("LoadingPanelForGoToSecne");
		yield return new WaitForSeconds(0.5f);

		yield return null;
		AsyncOperation ao = SceneManager.LoadSceneAsync(scene);
		ao.allowSceneActivation = false;
		// With allowSceneActivation false, Unity stops progress at 0.9 and isDone stays false.
		// Turning activation on at that point lets the load finish, and the new scene replaces
		// this one.
		while(!ao.isDone)
		{
			if (ao.progress == 0.9f)
			{
				ao.allowSceneActivation = true;
			}
			yield return null;
		}
	}
	/// <summary>
	/// The level button handlers call this with "Core". The music changes that follow in each
	/// handler take effect at once, while the scene switch waits for the coroutine.
	/// </summary>
	public void go(string lName)
	{
		StartCoroutine(start(lName));
	}
	/// <summary>
	/// Builds 20 buttons for each of the 15 pages from puzzleButton. A button whose level number is
	/// at most Grid.maxLevel+1 gets its number as its label and a click handler, and the rest get
	/// newsprite only. Afterwards the first button past the parsed level count is blanked.
	/// </summary>
	public void createpanel()
	{
		// The unlock limit comes from maxLvlUniversity on a new GameSaver5 after InitializeGame,
		// not from saveClass.gamesaver5.
		GameSaver5 _save1 = new GameSaver5();
		_save1.InitializeGame();

		// With Grid.maxLevel at 4, the test y>5 fails for levels 1 to 5, so those five get labels
		// and handlers, and levels 6 onward get newsprite.
		Grid.maxLevel=_save1.maxLvlUniversity;
		print("secne Cinema"+_save1.maxLvlUniversity);
		// y runs alongside x and holds the same value. Each page uses its own copy (x1, x2 and so
		// on), started at the page's first level.
		int y=1;
		for(int x=1; x<LvlGame1; x++)
		{
			// Each clone is active while it is set up and is set inactive at the end of the pass.
			// The foreach after the loop relies on that inactive state to pick it up.
			Button btn = Instantiate(puzzleButton);
			btn.gameObject.name = string.Empty+x;
			level1Buttons.Add(btn);
			btn.gameObject.SetActive(true);
			if(y>Grid.maxLevel+1)
			{
				btn.image.sprite=newsprite;
			}
			else
			{
				// The label is what the click handler parses back to a number, so a button whose
				// label is changed later starts that other level.
				btn.GetComponentInChildren<Text>().text = x+string.Empty;
				// Add Listeners programmatically to the added button
				btn.GetComponent<Button>().onClick.AddListener(() => 
					{
						// btn is declared inside the loop body, so each lambda captures its own
						// button and not the last one built. The label minus one gives a
						// zero-based index, so button 7 sets Grid.lvl to 6.
						Grid.lvl=Convert.ToInt32(btn.GetComponentInChildren<Text>().text)-1;
						go("Core");
						Music1.GetComponent<AudioSource>().Stop();
						Music2.GetComponent<AudioSource>().Stop();
						Music3.GetComponent<AudioSource>().Stop();
						Musiccore.GetComponent<AudioSource>().Play();
					}
				);
			}
			btn.gameObject.SetActive(false);
			y++;
		}
		// Every button in the list was just set inactive, so each one passes this test, is turned
		// back on and is moved under the page container. Passing false keeps the prefab's local
		// position, rotation and scale relative to the new parent.
		foreach (var button in level1Buttons)
		{
			if(!button.gameObject.activeInHierarchy)
			{
				button.gameObject.SetActive(true);
				button.transform.SetParent(lvlpanel1, false);
			}
		}
		// Page 2 repeats the page-1 steps for levels 21 to 40. x1 equals x throughout, so the
		// unlock test uses the global level number: level 23 is playable only when Grid.maxLevel
		// is at least 22.
		int x1=21;
		for(int x=21; x<LvlGame2; x++)
		{
			Button btn = Instantiate(puzzleButton);
			btn.gameObject.name = string.Empty+x;
			level2Buttons.Add(btn);
			btn.gameObject.SetActive(true);
			if(x1>Grid.maxLevel+1)
			{
				btn.image.sprite=newsprite;
			}
			else
			{
				btn.GetComponentInChildren<Text>().text = x+string.Empty;
				// Add Listeners programmatically to the added button
				btn.GetComponent<Button>().onClick.AddListener(() => 
					{
						Grid.lvl=Convert.ToInt32(btn.GetComponentInChildren<Text>().text)-1;
						go("Core");
						Music1.GetComponent<AudioSource>().Stop();
						Music2.GetComponent<AudioSource>().Stop();
						Music3.GetComponent<AudioSource>().Stop();
						Musiccore.GetComponent<AudioSource>().Play();
					});
			}
			btn.gameObject.SetActive(false);
			x1++;
		}
		foreach (var button in level2Buttons)
		{
			if(!button.gameObject.activeInHierarchy)
			{
				button.gameObject.SetActive(true);
				button.transform.SetParent(lvlpanel2, false);
			}
		}
		// Page 3 covers levels 41 to 60. With Grid.maxLevel at 45, levels 41 to 46 get labels and
		// handlers, and 47 to 60 get newsprite.
		int x2 = 41;
		for(int x=41; x<LvlGame3; x++)
		{
			Button btn = Instantiate(puzzleButton);
			btn.gameObject.name = string.Empty+x;
			level3Buttons.Add(btn);
			btn.gameObject.SetActive(true);
			if(x2>Grid.maxLevel+1)
			{
				btn.image.sprite=newsprite;
			}
			else
			{
				btn.GetComponentInChildren<Text>().text = x+string.Empty;
				// Add Listeners programmatically to the added button
				btn.GetComponent<Button>().onClick.AddListener(() => 
					{
						Grid.lvl=Convert.ToInt32(btn.GetComponentInChildren<Text>().text)-1;
						go("Core");
						Music1.GetComponent<AudioSource>().Stop();
						Music2.GetComponent<AudioSource>().Stop();
						Music3.GetComponent<AudioSource>().Stop();
						Musiccore.GetComponent<AudioSource>().Play();
					});
			}
			btn.gameObject.SetActive(false);
			x2++;
		}
		foreach (var button in level3Buttons)
		{
			if(!button.gameObject.activeInHierarchy)
			{
				button.gameObject.SetActive(true);
				button.transform.SetParent(lvlpanel3, false);
			}
		}

		int x3 = 61;
		for(int x=61; x<LvlGame4; x++)
		{
			Button btn = Instantiate(puzzleButton);
			btn.gameObject.name = string.Empty+x;
			level4Buttons.Add(btn);
			btn.gameObject.SetActive(true);
			if(x3>Grid.maxLevel+1)
			{
				btn.image.sprite=newsprite;
			}
			else
			{
				btn.GetComponentInChildren<Text>().text = x+string.Empty;
				// Add Listeners programmatically to the added button
				btn.GetComponent<Button>().onClick.AddListener(() => 
					{
						Grid.lvl=Convert.ToInt32(btn.GetComponentInChildren<Text>().text)-1;
						go("Core");
						Music1.GetComponent<AudioSource>().Stop();
						Music2.GetComponent<AudioSource>().Stop();
						Music3.GetComponent<AudioSource>().Stop();
						Musiccore.GetComponent<AudioSource>().Play();
					});
			}
			btn.gameObject.SetActive(false);
			x3++;
		}
		foreach (var button in level4Buttons)
		{
			if(!button.gameObject.activeInHierarchy)
			{
				button.gameObject.SetActive(true);
				button.transform.SetParent(lvlpanel4, false);
			}
		}
		int x4 = 81;
		for(int x=81; x<LvlGame5; x++)
		{
			Button btn = Instantiate(puzzleButton);
			btn.gameObject.name = string.Empty+x;
			level5Buttons.Add(btn);
			btn.gameObject.SetActive(true);
			if(x4>Grid.maxLevel+1)
			{
				btn.image.sprite=newsprite;
			}
			else
			{
				btn.GetComponentInChildren<Text>().text = x+string.Empty;
				// Add Listeners programmatically to the added button
				btn.GetComponent<Button>().onClick.AddListener(() => 
					{
						Grid.lvl=Convert.ToInt32(btn.GetComponentInChildren<Text>().text)-1;
						go("Core");
						Music1.GetComponent<AudioSource>().Stop();
						Music2.GetComponent<AudioSource>().Stop();
						Music3.GetComponent<AudioSource>().Stop();
						Musiccore.GetComponent<AudioSource>().Play();
					});
			}
			btn.gameObject.SetActive(false);
			x4++;
		}
		foreach (var button in level5Buttons)
		{
			if(!button.gameObject.activeInHierarchy)
			{
				button.gameObject.SetActive(true);
				button.transform.SetParent(lvlpanel5, false);
			}
		}

		// Page 6 covers levels 101 to 120 and uses the same steps and unlock rule.
		int x5 = 101;
		for(int x=101; x<LvlGame6; x++)
		{
			Button btn = Instantiate(puzzleButton);
			btn.gameObject.name = string.Empty+x;
			level6Buttons.Add(btn);
			btn.gameObject.SetActive(true);
			if(x5>Grid.maxLevel+1)
			{
				btn.image.sprite=newsprite;
			}
			else
			{
				btn.GetComponentInChildren<Text>().text = x+string.Empty;
				// Add Listeners programmatically to the added button
				btn.GetComponent<Button>().onClick.AddListener(() => 
					{
						Grid.lvl=Convert.ToInt32(btn.GetComponentInChildren<Text>().text)-1;
						go("Core");
						Music1.GetComponent<AudioSource>().Stop();
						Music2.GetComponent<AudioSource>().Stop();
						Music3.GetComponent<AudioSource>().Stop();
						Musiccore.GetComponent<AudioSource>().Play();
					});
			}
			btn.gameObject.SetActive(false);
			x5++;
		}
		foreach (var button in level6Buttons)
		{
			if(!button.gameObject.activeInHierarchy)
			{
				button.gameObject.SetActive(true);
				button.transform.SetParent(lvlpanel6, false);
			}
		}

		int x6 = 121;
		for(int x=121; x<LvlGame7; x++)
		{
			Button btn = Instantiate(puzzleButton);
			btn.gameObject.name = string.Empty+x;
			level7Buttons.Add(btn);
			btn.gameObject.SetActive(true);
			if(x6>Grid.maxLevel+1)
			{
				btn.image.sprite=newsprite;
			}
			else
			{
				btn.GetComponentInChildren<Text>().text = x+string.Empty;
				// Add Listeners programmatically to the added button
				btn.GetComponent<Button>().onClick.AddListener(() => 
					{
						Grid.lvl=Convert.ToInt32(btn.GetComponentInChildren<Text>().text)-1;
						go("Core");
						Music1.GetComponent<AudioSource>().Stop();
						Music2.GetComponent<AudioSource>().Stop();
						Music3.GetComponent<AudioSource>().Stop();
						Musiccore.GetComponent<AudioSource>().Play();
					});
			}
			btn.gameObject.SetActive(false);
			x6++;
		}
		foreach (var button in level7Buttons)
		{
			if(!button.gameObject.activeInHierarchy)
			{
				button.gameObject.SetActive(true);
				button.transform.SetParent(lvlpanel7, false);
			}
		}
		int x7 = 141;
		for(int x=141; x<LvlGame8; x++)
		{
			Button btn = Instantiate(puzzleButton);
			btn.gameObject.name = string.Empty+x;
			level8Buttons.Add(btn);
			btn.gameObject.SetActive(true);
			if(x7>Grid.maxLevel+1)
			{
				btn.image.sprite=newsprite;
			}
			else
			{
				btn.GetComponentInChildren<Text>().text = x+string.Empty;
				// Add Listeners programmatically to the added button
				btn.GetComponent<Button>().onClick.AddListener(() => 
					{
						Grid.lvl=Convert.ToInt32(btn.GetComponentInChildren<Text>().text)-1;
						go("Core");
						Music1.GetComponent<AudioSource>().Stop();
						Music2.GetComponent<AudioSource>().Stop();
						Music3.GetComponent<AudioSource>().Stop();
						Musiccore.GetComponent<AudioSource>().Play();
					});
			}
			btn.gameObject.SetActive(false);
			x7++;
		}
		foreach (var button in level8Buttons)
		{
			if(!button.gameObject.activeInHierarchy)
			{
				button.gameObject.SetActive(true);
				button.transform.SetParent(lvlpanel8, false);
			}
		}

		int x8 = 161;
		for(int x=161; x<LvlGame9; x++)
		{
			Button btn = Instantiate(puzzleButton);
			btn.gameObject.name = string.Empty+x;
			level9Buttons.Add(btn);
			btn.gameObject.SetActive(true);
			if(x8>Grid.maxLevel+1)
			{
				btn.image.sprite=newsprite;
			}
			else
			{
				btn.GetComponentInChildren<Text>().text = x+string.Empty;
				// Add Listeners programmatically to the added button
				btn.GetComponent<Button>().onClick.AddListener(() => 
					{
						Grid.lvl=Convert.ToInt32(btn.GetComponentInChildren<Text>().text)-1;
						go("Core");
						Music1.GetComponent<AudioSource>().Stop();
						Music2.GetComponent<AudioSource>().Stop();
						Music3.GetComponent<AudioSource>().Stop();
						Musiccore.GetComponent<AudioSource>().Play();
					});
			}
			btn.gameObject.SetActive(false);
			x8++;
		}
		foreach (var button in level9Buttons)
		{
			if(!button.gameObject.activeInHierarchy)
			{
				button.gameObject.SetActive(true);
				button.transform.SetParent(lvlpanel9, false);
			}
		}

		// Page 10 covers levels 181 to 200.
		int x9 = 181;
		for(int x=181; x<LvlGame10; x++)
		{
			Button btn = Instantiate(puzzleButton);
			btn.gameObject.name = string.Empty+x;
			level10Buttons.Add(btn);
			btn.gameObject.SetActive(true);
			if(x9>Grid.maxLevel+1)
			{
				btn.image.sprite=newsprite;
			}
			else
			{
				btn.GetComponentInChildren<Text>().text = x+string.Empty;
				// Add Listeners programmatically to the added button
				btn.GetComponent<Button>().onClick.AddListener(() => 
					{
						Grid.lvl=Convert.ToInt32(btn.GetComponentInChildren<Text>().text)-1;
						go("Core");
						Music1.GetComponent<AudioSource>().Stop();
						Music2.GetComponent<AudioSource>().Stop();
						Music3.GetComponent<AudioSource>().Stop();
						Musiccore.GetComponent<AudioSource>().Play();
					});
			}
			btn.gameObject.SetActive(false);
			x9++;
		}
		foreach (var button in level10Buttons)
		{
			if(!button.gameObject.activeInHierarchy)
			{
				button.gameObject.SetActive(true);
				button.transform.SetParent(lvlpanel10, false);
			}
		}

		int x10 = 201;
		for(int x=201; x<LvlGame11; x++)
		{
			Button btn = Instantiate(puzzleButton);
			btn.gameObject.name = string.Empty+x;
			level11Buttons.Add(btn);
			btn.gameObject.SetActive(true);
			if(x10>Grid.maxLevel+1)
			{
				btn.image.sprite=newsprite;
			}
			else
			{
				btn.GetComponentInChildren<Text>().text = x+string.Empty;
				// Add Listeners programmatically to the added button
				btn.GetComponent<Button>().onClick.AddListener(() => 
					{
						Grid.lvl=Convert.ToInt32(btn.GetComponentInChildren<Text>().text)-1;
						go("Core");
						Music1.GetComponent<AudioSource>().Stop();
						Music2.GetComponent<AudioSource>().Stop();
						Music3.GetComponent<AudioSource>().Stop();
						Musiccore.GetComponent<AudioSource>().Play();
					});
			}
			btn.gameObject.SetActive(false);
			x10++;
		}
		foreach (var button in level11Buttons)
		{
			if(!button.gameObject.activeInHierarchy)
			{
				button.gameObject.SetActive(true);
				button.transform.SetParent(lvlpanel11, false);
			}
		}

		int x11 = 221;
		for(int x=221; x<LvlGame12; x++)
		{
			Button btn = Instantiate(puzzleButton);
			btn.gameObject.name = string.Empty+x;
			level12Buttons.Add(btn);
			btn.gameObject.SetActive(true);
			if(x11>Grid.maxLevel+1)
			{
				btn.image.sprite=newsprite;
			}
			else
			{
				btn.GetComponentInChildren<Text>().text = x+string.Empty;
				// Add Listeners programmatically to the added button
				btn.GetComponent<Button>().onClick.AddListener(() => 
					{
						Grid.lvl=Convert.ToInt32(btn.GetComponentInChildren<Text>().text)-1;
						go("Core");
						Music1.GetComponent<AudioSource>().Stop();
						Music2.GetComponent<AudioSource>().Stop();
						Music3.GetComponent<AudioSource>().Stop();
						Musiccore.GetComponent<AudioSource>().Play();
					});
			}
			btn.gameObject.SetActive(false);
			x11++;
		}
		foreach (var button in level12Buttons)
		{
			if(!button.gameObject.activeInHierarchy)
			{
				button.gameObject.SetActive(true);
				button.transform.SetParent(lvlpanel12, false);
			}
		}

		int x12 = 241;
		for(int x=241; x<LvlGame13; x++)
		{
			Button btn = Instantiate(puzzleButton);
			btn.gameObject.name = string.Empty+x;
			level13Buttons.Add(btn);
			btn.gameObject.SetActive(true);
			if(x12>Grid.maxLevel+1)
			{
				btn.image.sprite=newsprite;
			}
			else
			{
				btn.GetComponentInChildren<Text>().text = x+string.Empty;
				// Add Listeners programmatically to the added button
				btn.GetComponent<Button>().onClick.AddListener(() => 
					{
						Grid.lvl=Convert.ToInt32(btn.GetComponentInChildren<Text>().text)-1;
						go("Core");
						Music1.GetComponent<AudioSource>().Stop();
						Music2.GetComponent<AudioSource>().Stop();
						Music3.GetComponent<AudioSource>().Stop();
						Musiccore.GetComponent<AudioSource>().Play();
					});
			}
			btn.gameObject.SetActive(false);
			x12++;
		}
		foreach (var button in level13Buttons)
		{
			if(!button.gameObject.activeInHierarchy)
			{
				button.gameObject.SetActive(true);
				button.transform.SetParent(lvlpanel13, false);
			}
		}

		int x13 = 261;
		for(int x=261; x<LvlGame14; x++)
		{
			Button btn = Instantiate(puzzleButton);
			btn.gameObject.name = string.Empty+x;
			level14Buttons.Add(btn);
			btn.gameObject.SetActive(true);
			if(x13>Grid.maxLevel+1)
			{
				btn.image.sprite=newsprite;
			}
			else
			{
				btn.GetComponentInChildren<Text>().text = x+string.Empty;
				// Add Listeners programmatically to the added button
				btn.GetComponent<Button>().onClick.AddListener(() => 
					{
						Grid.lvl=Convert.ToInt32(btn.GetComponentInChildren<Text>().text)-1;
						go("Core");
						Music1.GetComponent<AudioSource>().Stop();
						Music2.GetComponent<AudioSource>().Stop();
						Music3.GetComponent<AudioSource>().Stop();
						Musiccore.GetComponent<AudioSource>().Play();
					});
			}
			btn.gameObject.SetActive(false);
			x13++;
		}
		foreach (var button in level14Buttons)
		{
			if(!button.gameObject.activeInHierarchy)
			{
				button.gameObject.SetActive(true);
				button.transform.SetParent(lvlpanel14, false);
			}
		}

		// Page 15 covers levels 281 to 300. LvlGame15 at 301 makes 300 the highest level any
		// button can show.
		int x14 = 281;
		for(int x=281; x<LvlGame15; x++)
		{
			Button btn = Instantiate(puzzleButton);
			btn.gameObject.name = string.Empty+x;
			level15Buttons.Add(btn);
			btn.gameObject.SetActive(true);
			if(x14>Grid.maxLevel+1)
			{
				btn.image.sprite=newsprite;
			}
			else
			{
				btn.GetComponentInChildren<Text>().text = x+string.Empty;
				// Add Listeners programmatically to the added button
				btn.GetComponent<Button>().onClick.AddListener(() => 
					{
						Grid.lvl=Convert.ToInt32(btn.GetComponentInChildren<Text>().text)-1;
						go("Core");
						Music1.GetComponent<AudioSource>().Stop();
						Music2.GetComponent<AudioSource>().Stop();
						Music3.GetComponent<AudioSource>().Stop();
						Musiccore.GetComponent<AudioSource>().Play();
					});
			}
			btn.gameObject.SetActive(false);
			x14++;
		}
		foreach (var button in level15Buttons)
		{
			if(!button.gameObject.activeInHierarchy)
			{
				button.gameObject.SetActive(true);
				button.transform.SetParent(lvlpanel15, false);
			}
		}


		// When the level count ends partway into a page, count % 20 is the index of the first
		// button with no word data. For example, 25 sources give index 5, which is level 26. That
		// button loses its label, its listeners and its unlocked sprite, so it cannot start a
		// level.
		if(Grid.wordSources.Count-1<19)
		{
			// With 0 sources the index is 0, so level 1's button is blanked. With 19 sources the
			// index is 19, the last button of page 1.
			print("WordSource.count= "+Grid.wordSources.Count);
			level1Buttons[Grid.wordSources.Count%20].GetComponentInChildren<Text>().text=string.Empty;
			level1Buttons[Grid.wordSources.Count%20].GetComponent<Button>().onClick.RemoveAllListeners();
			level1Buttons[Grid.wordSources.Count%20].image.sprite=newsprite;
		}
		// A count of exactly 20 lands here and not in the page-1 block, because 20-1 is not below
		// 19. 20 % 20 is 0, so level 21, the first button of page 2, is the one blanked.
		if(Grid.wordSources.Count-1<39 && Grid.wordSources.Count-1>=19)
		{
			print("WordSource.count= "+Grid.wordSources.Count);
			// The index is always 0 to 19 here because count is 20 to 39. It stays inside the
			// 20-button list.
			level2Buttons[Grid.wordSources.Count%20].GetComponentInChildren<Text>().text=string.Empty;
			level2Buttons[Grid.wordSources.Count%20].GetComponent<Button>().onClick.RemoveAllListeners();
			level2Buttons[Grid.wordSources.Count%20].image.sprite=newsprite;
		}
		// The same rule for page 3 holds for counts 40 to 59. Each later block shifts the range by
		// 20 for the next page.
		if(Grid.wordSources.Count-1<59 && Grid.wordSources.Count-1>=39)
		{
			print("WordSource.count= "+Grid.wordSources.Count);
			level3Buttons[Grid.wordSources.Count%20].GetComponentInChildren<Text>().text=string.Empty;
			level3Buttons[Grid.wordSources.Count%20].GetComponent<Button>().onClick.RemoveAllListeners();
			level3Buttons[Grid.wordSources.Count%20].image.sprite=newsprite;
		}
		if(Grid.wordSources.Count-1<79 && Grid.wordSources.Count-1>=59)
		{
			print("WordSource.count= "+Grid.wordSources.Count);
			level4Buttons[Grid.wordSources.Count%20].GetComponentInChildren<Text>().text=string.Empty;
			level4Buttons[Grid.wordSources.Count%20].GetComponent<Button>().onClick.RemoveAllListeners();
			level4Buttons[Grid.wordSources.Count%20].image.sprite=newsprite;
		}
		if(Grid.wordSources.Count-1<99 && Grid.wordSources.Count-1>=79)
		{
			print("WordSource.count= "+Grid.wordSources.Count);
			level5Buttons[Grid.wordSources.Count%20].GetComponentInChildren<Text>().text=string.Empty;
			level5Buttons[Grid.wordSources.Count%20].GetComponent<Button>().onClick.RemoveAllListeners();
			level5Buttons[Grid.wordSources.Count%20].image.sprite=newsprite;
		}
		if(Grid.wordSources.Count-1<119 && Grid.wordSources.Count-1>=99)
		{
			print("WordSource.count= "+Grid.wordSources.Count);
			level6Buttons[Grid.wordSources.Count%20].GetComponentInChildren<Text>().text=string.Empty;
			level6Buttons[Grid.wordSources.Count%20].GetComponent<Button>().onClick.RemoveAllListeners();
			level6Buttons[Grid.wordSources.Count%20].image.sprite=newsprite;
		}
		if(Grid.wordSources.Count-1<139 && Grid.wordSources.Count-1>=119)
		{
			print("WordSource.count= "+Grid.wordSources.Count);
			level7Buttons[Grid.wordSources.Count%20].GetComponentInChildren<Text>().text=string.Empty;
			level7Buttons[Grid.wordSources.Count%20].GetComponent<Button>().onClick.RemoveAllListeners();
			level7Buttons[Grid.wordSources.Count%20].image.sprite=newsprite;
		}
		if(Grid.wordSources.Count-1<159 && Grid.wordSources.Count-1>=139)
		{
			print("WordSource.count= "+Grid.wordSources.Count);
			level8Buttons[Grid.wordSources.Count%20].GetComponentInChildren<Text>().text=string.Empty;
			level8Buttons[Grid.wordSources.Count%20].GetComponent<Button>().onClick.RemoveAllListeners();
			level8Buttons[Grid.wordSources.Count%20].image.sprite=newsprite;
		}
		if(Grid.wordSources.Count-1<179 && Grid.wordSources.Count-1>=159)
		{
			print("WordSource.count= "+Grid.wordSources.Count);
			level9Buttons[Grid.wordSources.Count%20].GetComponentInChildren<Text>().text=string.Empty;
			level9Buttons[Grid.wordSources.Count%20].GetComponent<Button>().onClick.RemoveAllListeners();
			level9Buttons[Grid.wordSources.Count%20].image.sprite=newsprite;
		}
		if(Grid.wordSources.Count-1<199 && Grid.wordSources.Count-1>=179)
		{
			print("WordSource.count= "+Grid.wordSources.Count);
			level10Buttons[Grid.wordSources.Count%20].GetComponentInChildren<Text>().text=string.Empty;
			level10Buttons[Grid.wordSources.Count%20].GetComponent<Button>().onClick.RemoveAllListeners();
			level10Buttons[Grid.wordSources.Count%20].image.sprite=newsprite;
		}
		if(Grid.wordSources.Count-1<219 && Grid.wordSources.Count-1>=199)
		{
			print("WordSource.count= "+Grid.wordSources.Count);
			level11Buttons[Grid.wordSources.Count%20].GetComponentInChildren<Text>().text=string.Empty;
			level11Buttons[Grid.wordSources.Count%20].GetComponent<Button>().onClick.RemoveAllListeners();
			level11Buttons[Grid.wordSources.Count%20].image.sprite=newsprite;
		}
		if(Grid.wordSources.Count-1<239 && Grid.wordSources.Count-1>=219)
		{
			print("WordSource.count= "+Grid.wordSources.Count);
			level12Buttons[Grid.wordSources.Count%20].GetComponentInChildren<Text>().text=string.Empty;
			level12Buttons[Grid.wordSources.Count%20].GetComponent<Button>().onClick.RemoveAllListeners();
			level12Buttons[Grid.wordSources.Count%20].image.sprite=newsprite;
		}
		if(Grid.wordSources.Count-1<259 && Grid.wordSources.Count-1>=239)
		{
			print("WordSource.count= "+Grid.wordSources.Count);
			level13Buttons[Grid.wordSources.Count%20].GetComponentInChildren<Text>().text=string.Empty;
			level13Buttons[Grid.wordSources.Count%20].GetComponent<Button>().onClick.RemoveAllListeners();
			level13Buttons[Grid.wordSources.Count%20].image.sprite=newsprite;
		}
		if(Grid.wordSources.Count-1<279 && Grid.wordSources.Count-1>=259)
		{
			print("WordSource.count= "+Grid.wordSources.Count);
			level14Buttons[Grid.wordSources.Count%20].GetComponentInChildren<Text>().text=string.Empty;
			level14Buttons[Grid.wordSources.Count%20].GetComponent<Button>().onClick.RemoveAllListeners();
			level14Buttons[Grid.wordSources.Count%20].image.sprite=newsprite;
		}
		// Counts from 280 to 299 land here. At 300 or more no block matches, because every page is
		// full and there is no button past level 300 to blank.
		if(Grid.wordSources.Count-1<299 && Grid.wordSources.Count-1>=279)
		{
			print("WordSource.count= "+Grid.wordSources.Count);
			level15Buttons[Grid.wordSources.Count%20].GetComponentInChildren<Text>().text=string.Empty;
			level15Buttons[Grid.wordSources.Count%20].GetComponent<Button>().onClick.RemoveAllListeners();
			level15Buttons[Grid.wordSources.Count%20].image.sprite=newsprite;
		}
	}

	/// <summary>
	/// Moves one page forward by turning off the current page and turning on the next.
	/// comingSoonPanel shows when the new page's first level is past Grid.wordSources.Count. At
	/// page 15 no branch matches and nothing changes, but the page number is still saved.
	/// </summary>
	public void next()
	{
		// From page 1 to page 2: with 20 sources or fewer, level 21 has no data and
		// comingSoonPanel shows.
		if(countVarzeshi==1)
		{
			Counter.text="2/15";
			panel1.gameObject.SetActive(false);
			panel2.gameObject.SetActive(true);
			if(Grid.wordSources.Count<=20)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>20)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi+=1;
		}
		else if(countVarzeshi==2)
		{
			Counter.text="3/15";
			panel2.gameObject.SetActive(false);
			panel3.gameObject.SetActive(true);
			if(Grid.wordSources.Count<=40)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>40)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi+=1;
		}
		else if(countVarzeshi==3)
		{
			Counter.text="4/15";
			panel3.gameObject.SetActive(false);
			panel4.gameObject.SetActive(true);
			if(Grid.wordSources.Count<=60)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>60)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi+=1;
		}
		else if(countVarzeshi==4)
		{
			Counter.text="5/15";
			panel4.gameObject.SetActive(false);
			panel5.gameObject.SetActive(true);
			if(Grid.wordSources.Count<=80)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>80)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi+=1;
		}
		else if(countVarzeshi==5)
		{
			Counter.text="6/15";
			panel5.gameObject.SetActive(false);
			panel6.gameObject.SetActive(true);
			if(Grid.wordSources.Count<=100)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>100)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi+=1;
		}
		else if(countVarzeshi==6)
		{
			Counter.text="7/15";
			panel6.gameObject.SetActive(false);
			panel7.gameObject.SetActive(true);
			if(Grid.wordSources.Count<=120)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>120)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi+=1;
		}
		else if(countVarzeshi==7)
		{
			// Page 8 holds levels 141 to 160, so 140 sources is the highest count that still shows
			// the panel.
			Counter.text="8/15";
			panel7.gameObject.SetActive(false);
			panel8.gameObject.SetActive(true);
			if(Grid.wordSources.Count<=140)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>140)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi+=1;
		}
		else if(countVarzeshi==8)
		{
			Counter.text="9/15";
			panel8.gameObject.SetActive(false);
			panel9.gameObject.SetActive(true);
			if(Grid.wordSources.Count<=160)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>160)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi+=1;
		}
		else if(countVarzeshi==9)
		{
			Counter.text="10/15";
			panel9.gameObject.SetActive(false);
			panel10.gameObject.SetActive(true);
			if(Grid.wordSources.Count<=180)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>180)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi+=1;
		}
		else if(countVarzeshi==10)
		{
			Counter.text="11/15";
			panel10.gameObject.SetActive(false);
			panel11.gameObject.SetActive(true);
			if(Grid.wordSources.Count<=200)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>200)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi+=1;
		}
		else if(countVarzeshi==11)
		{
			Counter.text="12/15";
			panel11.gameObject.SetActive(false);
			panel12.gameObject.SetActive(true);
			if(Grid.wordSources.Count<=220)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>220)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi+=1;
		}
		else if(countVarzeshi==12)
		{
			Counter.text="13/15";
			panel12.gameObject.SetActive(false);
			panel13.gameObject.SetActive(true);
			if(Grid.wordSources.Count<=240)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>240)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi+=1;
		}
		else if(countVarzeshi==13)
		{
			Counter.text="14/15";
			panel13.gameObject.SetActive(false);
			panel14.gameObject.SetActive(true);
			if(Grid.wordSources.Count<=260)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>260)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi+=1;
		}
		else if(countVarzeshi==14)
		{
			Counter.text="15/15";
			panel14.gameObject.SetActive(false);
			panel15.gameObject.SetActive(true);
			if(Grid.wordSources.Count<=280)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>280)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi+=1;
		}
		// The save runs after every call, even one that changed nothing, so the stored page
		// matches countVarzeshi when the call returns.
		saveClass.gamesaver5.panelNumberUniversity=countVarzeshi;
		saveClass.gamesaver5.SaveGameData();
	}
	/// <summary>
	/// Mirror of next: moves one page back and stops at page 1. On page 1 no branch matches, but
	/// the number is still saved.
	/// </summary>
	public void back()
	{
		// Page 1 has no coming-soon test, so going back to it just hides the panel, even when
		// Grid.wordSources is empty.
		if(countVarzeshi==2)
		{
			Counter.text="1/15";
			panel2.gameObject.SetActive(false);
			panel1.gameObject.SetActive(true);
			countVarzeshi-=1;
			comingSoonPanel.gameObject.SetActive(false);
		}
		else if(countVarzeshi==3)
		{
			// Going back to page 2 applies the same 20-source test as moving forward onto it, so
			// the panel's state depends only on the page now shown.
			Counter.text="2/15";
			panel3.gameObject.SetActive(false);
			panel2.gameObject.SetActive(true);
			if(Grid.wordSources.Count<=20)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>20)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi-=1;
		}
		else if(countVarzeshi==4)
		{
			Counter.text="3/15";
			panel4.gameObject.SetActive(false);
			panel3.gameObject.SetActive(true);
			if(Grid.wordSources.Count<=40)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>40)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi-=1;
		}
		else if(countVarzeshi==5)
		{
			Counter.text="4/15";
			panel5.gameObject.SetActive(false);
			panel4.gameObject.SetActive(true);
			if(Grid.wordSources.Count<=60)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>60)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi-=1;
		}
		else if(countVarzeshi==6)
		{
			Counter.text="5/15";
			panel6.gameObject.SetActive(false);
			panel5.gameObject.SetActive(true);
			if(Grid.wordSources.Count<=80)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>80)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi-=1;
		}
		else if(countVarzeshi==7)
		{
			Counter.text="6/15";
			panel7.gameObject.SetActive(false);
			panel6.gameObject.SetActive(true);
			if(Grid.wordSources.Count<=100)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>100)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi-=1;
		}
		else if(countVarzeshi==8)
		{
			Counter.text="7/15";
			panel8.gameObject.SetActive(false);
			panel7.gameObject.SetActive(true);
			if(Grid.wordSources.Count<=120)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>120)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi-=1;
		}
		else if(countVarzeshi==9)
		{
			Counter.text="8/15";
			panel9.gameObject.SetActive(false);
			panel8.gameObject.SetActive(true);
			if(Grid.wordSources.Count<=140)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>140)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi-=1;
		}
		else if(countVarzeshi==10)
		{
			Counter.text="9/15";
			panel10.gameObject.SetActive(false);
			panel9.gameObject.SetActive(true);
			if(Grid.wordSources.Count<=160)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>160)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi-=1;
		}
		else if(countVarzeshi==11)
		{
			Counter.text="10/15";
			panel11.gameObject.SetActive(false);
			panel10.gameObject.SetActive(true);
			if(Grid.wordSources.Count<=180)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>180)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi-=1;
		}
		else if(countVarzeshi==12)
		{
			Counter.text="11/15";
			panel12.gameObject.SetActive(false);
			panel11.gameObject.SetActive(true);
			if(Grid.wordSources.Count<=200)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>200)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi-=1;
		}
		else if(countVarzeshi==13)
		{
			Counter.text="12/15";
			panel13.gameObject.SetActive(false);
			panel12.gameObject.SetActive(true);
			if(Grid.wordSources.Count<=220)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>220)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi-=1;
		}
		else if(countVarzeshi==14)
		{
			Counter.text="13/15";
			panel14.gameObject.SetActive(false);
			panel13.gameObject.SetActive(true);
			if(Grid.wordSources.Count<=240)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>240)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi-=1;
		}
		else if(countVarzeshi==15)
		{
			Counter.text="14/15";
			panel15.gameObject.SetActive(false);
			panel14.gameObject.SetActive(true);
			if(Grid.wordSources.Count<=260)
			{
				comingSoonPanel.gameObject.SetActive(true);
			}
			if(Grid.wordSources.Count>260)
			{
				comingSoonPanel.gameObject.SetActive(false);
			}
			countVarzeshi-=1;
		}

		saveClass.gamesaver5.panelNumberUniversity=countVarzeshi;
		saveClass.gamesaver5.SaveGameData();
	}
	/// <summary>
	/// Fetches the level file again and, when the request succeeds, overwrites the local copy.
	/// </summary>
	public void reLoadBtn()
	{
		StartCoroutine(DownloadData());
	}
	/// <summary>
	/// Polls the request once per frame until it finishes and logs its progress each time.
	/// </summary>
	IEnumerator DownloadData() 
	{
		WWW www = new WWW("http://203.0.113.10/client/game/levels/university.txt"); 
		while(!www.isDone)
		{
			print("wwwww"+www.progress);
			yield return null;
		}
		// If the request reports an error or returns nothing, the local file is kept as it is.
		// The lists in memory are not re-parsed here, so the new file is read on the next Awake.
		if(!string.IsNullOrEmpty(www.error) || string.IsNullOrEmpty(www.text))
		{
			yield break;
		}
		// The text is written exactly as received and replaces the whole file; spliter will run
		// unHash over every line of it on the next load.
		File.WriteAllText(System.IO.Path.Combine(Application.persistentDataPath, "University.txt"),www.text);
	}

	/// <summary>
	/// Unlike start, this loads the scene synchronously right after the 0.5 second wait, with no
	/// held activation step.
	/// </summary>
	IEnumerator startCategory(string lName)
	{
		loadingUp.Play("LoadingPanelForGoToSecneUp");
		loadingDown.Play("LoadingPanelForGoToSecne");
		yield return new WaitForSeconds(0.5f);
		SceneManager.LoadScene(lName);

	}
	public void goCat(string lName)
	{
		StartCoroutine(startCategory(lName));
	}
	/// <summary>
	/// Runs every frame. Escape leaves for the Category scene, and a finished horizontal swipe of
	/// more than 100 pixels changes the page just as back or next would, including the save.
	/// </summary>
	void Update()
	{
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			goCat("Category");
		}
		// Only the first touch is read and any extra fingers are ignored. A touch whose Began
		// phase was not seen here would be measured from the previous firstPressPos.
		if (Input.touches.Length > 0)
		{
			print("touch");
			// Track a single touch as a direction control.
			Touch touch = Input.GetTouch(0);


			// Handle finger movements based on touch phase.
			switch (touch.phase)
			{
			// Record initial touch position.
			case TouchPhase.Began:
				firstPressPos = new Vector2(touch.position.x, touch.position.y);
				break;

				// Detect swipe gesture and determine if horizontal/vertical.
			case TouchPhase.Ended:
				{
					secondPressPos = new Vector2(touch.position.x, touch.position.y);
					// The Vector3 built here converts implicitly to Vector2 and drops its zero z.
					currentSwipe = new Vector3(secondPressPos.x - firstPressPos.x, secondPressPos.y - firstPressPos.y);
					currentSwipe2=currentSwipe;

					// Normalise the 2D vector
					currentSwipe.Normalize();

					// swipe upwards
					if (currentSwipe.y > 0 && currentSwipe.x > -0.5f && currentSwipe.x < 0.5f)
					{
						Debug.Log("up swipe");
					}
					// swipe down
					if (currentSwipe.y < 0 && currentSwipe.x > -0.5f && currentSwipe.x < 0.5f)
					{
						Debug.Log("down swipe");
					}
					// A right swipe goes back a page. The raw x must exceed 100 pixels and the
					// normalised y must stay within ±0.5, which is less than 30 degrees from
					// horizontal. A drag of (150, 60) normalises to about (0.93, 0.37) and counts,
					// while (90, 0) is too short.
					if (currentSwipe2.x > 100 && currentSwipe.y > -0.5f && currentSwipe.y < 0.5f)
					{

						// This block repeats back() step for step, including the save at the end
						// of the swipe branch.
						if(countVarzeshi==2)
						{
							Counter.text="1/15";
							panel2.gameObject.SetActive(false);
							panel1.gameObject.SetActive(true);
							countVarzeshi-=1;
							comingSoonPanel.gameObject.SetActive(false);
						}
						else if(countVarzeshi==3)
						{
							Counter.text="2/15";
							panel3.gameObject.SetActive(false);
							panel2.gameObject.SetActive(true);
							if(Grid.wordSources.Count<=20)
							{
								comingSoonPanel.gameObject.SetActive(true);
							}
							if(Grid.wordSources.Count>20)
							{
								comingSoonPanel.gameObject.SetActive(false);
							}
							countVarzeshi-=1;
						}
						else if(countVarzeshi==4)
						{
							Counter.text="3/15";
							panel4.gameObject.SetActive(false);
							panel3.gameObject.SetActive(true);
							if(Grid.wordSources.Count<=40)
							{
								comingSoonPanel.gameObject.SetActive(true);
							}
							if(Grid.wordSources.Count>40)
							{
								comingSoonPanel.gameObject.SetActive(false);
							}
							countVarzeshi-=1;
						}
						else if(countVarzeshi==5)
						{
							Counter.text="4/15";
							panel5.gameObject.SetActive(false);
							panel4.gameObject.SetActive(true);
							if(Grid.wordSources.Count<=60)
							{
								comingSoonPanel.gameObject.SetActive(true);
							}
							if(Grid.wordSources.Count>60)
							{
								comingSoonPanel.gameObject.SetActive(false);
							}
							countVarzeshi-=1;
						}
						else if(countVarzeshi==6)
						{
							Counter.text="5/15";
							panel6.gameObject.SetActive(false);
							panel5.gameObject.SetActive(true);
							if(Grid.wordSources.Count<=80)
							{
								comingSoonPanel.gameObject.SetActive(true);
							}
							if(Grid.wordSources.Count>80)
							{
								comingSoonPanel.gameObject.SetActive(false);
							}
							countVarzeshi-=1;
						}
						else if(countVarzeshi==7)
						{
							Counter.text="6/15";
							panel7.gameObject.SetActive(false);
							panel6.gameObject.SetActive(true);
							if(Grid.wordSources.Count<=100)
							{
								comingSoonPanel.gameObject.SetActive(true);
							}
							if(Grid.wordSources.Count>100)
							{
								comingSoonPanel.gameObject.SetActive(false);
							}
							countVarzeshi-=1;
						}
						else if(countVarzeshi==8)
						{
							Counter.text="7/15";
							panel8.gameObject.SetActive(false);
							panel7.gameObject.SetActive(true);
							if(Grid.wordSources.Count<=120)
							{
								comingSoonPanel.gameObject.SetActive(true);
							}
							if(Grid.wordSources.Count>120)
							{
								comingSoonPanel.gameObject.SetActive(false);
							}
							countVarzeshi-=1;
						}
						else if(countVarzeshi==9)
						{
							Counter.text="8/15";
							panel9.gameObject.SetActive(false);
							panel8.gameObject.SetActive(true);
							if(Grid.wordSources.Count<=140)
							{
								comingSoonPanel.gameObject.SetActive(true);
							}
							if(Grid.wordSources.Count>140)
							{
								comingSoonPanel.gameObject.SetActive(false);
							}
							countVarzeshi-=1;
						}
						else if(countVarzeshi==10)
						{
							Counter.text="9/15";
							panel10.gameObject.SetActive(false);
							panel9.gameObject.SetActive(true);
							if(Grid.wordSources.Count<=160)
							{
								comingSoonPanel.gameObject.SetActive(true);
							}
							if(Grid.wordSources.Count>160)
							{
								comingSoonPanel.gameObject.SetActive(false);
							}
							countVarzeshi-=1;
						}
						else if(countVarzeshi==11)
						{
							Counter.text="10/15";
							panel11.gameObject.SetActive(false);
							panel10.gameObject.SetActive(true);
							if(Grid.wordSources.Count<=180)
							{
								comingSoonPanel.gameObject.SetActive(true);
							}
							if(Grid.wordSources.Count>180)
							{
								comingSoonPanel.gameObject.SetActive(false);
							}
							countVarzeshi-=1;
						}
						else if(countVarzeshi==12)
						{
							Counter.text="11/15";
							panel12.gameObject.SetActive(false);
							panel11.gameObject.SetActive(true);
							if(Grid.wordSources.Count<=200)
							{
								comingSoonPanel.gameObject.SetActive(true);
							}
							if(Grid.wordSources.Count>200)
							{
								comingSoonPanel.gameObject.SetActive(false);
							}
							countVarzeshi-=1;
						}
						else if(countVarzeshi==13)
						{
							Counter.text="12/15";
							panel13.gameObject.SetActive(false);
							panel12.gameObject.SetActive(true);
							if(Grid.wordSources.Count<=220)
							{
								comingSoonPanel.gameObject.SetActive(true);
							}
							if(Grid.wordSources.Count>220)
							{
								comingSoonPanel.gameObject.SetActive(false);
							}
							countVarzeshi-=1;
						}
						else if(countVarzeshi==14)
						{
							Counter.text="13/15";
							panel14.gameObject.SetActive(false);
							panel13.gameObject.SetActive(true);
							if(Grid.wordSources.Count<=240)
							{
								comingSoonPanel.gameObject.SetActive(true);
							}
							if(Grid.wordSources.Count>240)
							{
								comingSoonPanel.gameObject.SetActive(false);
							}
							countVarzeshi-=1;
						}
						else if(countVarzeshi==15)
						{
							Counter.text="14/15";
							panel15.gameObject.SetActive(false);
							panel14.gameObject.SetActive(true);
							if(Grid.wordSources.Count<=260)
							{
								comingSoonPanel.gameObject.SetActive(true);
							}
							if(Grid.wordSources.Count>260)
							{
								comingSoonPanel.gameObject.SetActive(false);
							}
							countVarzeshi-=1;
						}

						saveClass.gamesaver5.panelNumberUniversity=countVarzeshi;
						saveClass.gamesaver5.SaveGameData();
					}
					// A left swipe of more than 100 pixels moves forward a page with the same
					// steps as next(). Both swipe tests cannot pass together, since x cannot be
					// above 100 and below -100.
					if (currentSwipe2.x < -100 && currentSwipe.y > -0.5f && currentSwipe.y < 0.5f)
					{
						if(countVarzeshi==1)
						{
							Counter.text="2/15";
							panel1.gameObject.SetActive(false);
							panel2.gameObject.SetActive(true);
							if(Grid.wordSources.Count<=20)
							{
								comingSoonPanel.gameObject.SetActive(true);
							}
							if(Grid.wordSources.Count>20)
							{
								comingSoonPanel.gameObject.SetActive(false);
							}
							countVarzeshi+=1;
						}
						else if(countVarzeshi==2)
						{
							Counter.text="3/15";
							panel2.gameObject.SetActive(false);
							panel3.gameObject.SetActive(true);
							if(Grid.wordSources.Count<=40)
							{
								comingSoonPanel.gameObject.SetActive(true);
							}
							if(Grid.wordSources.Count>40)
							{
								comingSoonPanel.gameObject.SetActive(false);
							}
							countVarzeshi+=1;
						}
						else if(countVarzeshi==3)
						{
							Counter.text="4/15";
							panel3.gameObject.SetActive(false);
							panel4.gameObject.SetActive(true);
							if(Grid.wordSources.Count<=60)
							{
								comingSoonPanel.gameObject.SetActive(true);
							}
							if(Grid.wordSources.Count>60)
							{
								comingSoonPanel.gameObject.SetActive(false);
							}
							countVarzeshi+=1;
						}
						else if(countVarzeshi==4)
						{
							Counter.text="5/15";
							panel4.gameObject.SetActive(false);
							panel5.gameObject.SetActive(true);
							if(Grid.wordSources.Count<=80)
							{
								comingSoonPanel.gameObject.SetActive(true);
							}
							if(Grid.wordSources.Count>80)
							{
								comingSoonPanel.gameObject.SetActive(false);
							}
							countVarzeshi+=1;
						}
						else if(countVarzeshi==5)
						{
							Counter.text="6/15";
							panel5.gameObject.SetActive(false);
							panel6.gameObject.SetActive(true);
							if(Grid.wordSources.Count<=100)
							{
								comingSoonPanel.gameObject.SetActive(true);
							}
							if(Grid.wordSources.Count>100)
							{
								comingSoonPanel.gameObject.SetActive(false);
							}
							countVarzeshi+=1;
						}
						else if(countVarzeshi==6)
						{
							Counter.text="7/15";
							panel6.gameObject.SetActive(false);
							panel7.gameObject.SetActive(true);
							if(Grid.wordSources.Count<=120)
							{
								comingSoonPanel.gameObject.SetActive(true);
							}
							if(Grid.wordSources.Count>120)
							{
								comingSoonPanel.gameObject.SetActive(false);
							}
							countVarzeshi+=1;
						}
						else if(countVarzeshi==7)
						{
							Counter.text="8/15";
							panel7.gameObject.SetActive(false);
							panel8.gameObject.SetActive(true);
							if(Grid.wordSources.Count<=140)
							{
								comingSoonPanel.gameObject.SetActive(true);
							}
							if(Grid.wordSources.Count>140)
							{
								comingSoonPanel.gameObject.SetActive(false);
							}
							countVarzeshi+=1;
						}
						else if(countVarzeshi==8)
						{
							Counter.text="9/15";
							panel8.gameObject.SetActive(false);
							panel9.gameObject.SetActive(true);
							if(Grid.wordSources.Count<=160)
							{
								comingSoonPanel.gameObject.SetActive(true);
							}
							if(Grid.wordSources.Count>160)
							{
								comingSoonPanel.gameObject.SetActive(false);
							}
							countVarzeshi+=1;
						}
						else if(countVarzeshi==9)
						{
							Counter.text="10/15";
							panel9.gameObject.SetActive(false);
							panel10.gameObject.SetActive(true);
							if(Grid.wordSources.Count<=180)
							{
								comingSoonPanel.gameObject.SetActive(true);
							}
							if(Grid.wordSources.Count>180)
							{
								comingSoonPanel.gameObject.SetActive(false);
							}
							countVarzeshi+=1;
						}
						else if(countVarzeshi==10)
						{
							Counter.text="11/15";
							panel10.gameObject.SetActive(false);
							panel11.gameObject.SetActive(true);
							if(Grid.wordSources.Count<=200)
							{
								comingSoonPanel.gameObject.SetActive(true);
							}
							if(Grid.wordSources.Count>200)
							{
								comingSoonPanel.gameObject.SetActive(false);
							}
							countVarzeshi+=1;
						}
						else if(countVarzeshi==11)
						{
							Counter.text="12/15";
							panel11.gameObject.SetActive(false);
							panel12.gameObject.SetActive(true);
							if(Grid.wordSources.Count<=220)
							{
								comingSoonPanel.gameObject.SetActive(true);
							}
							if(Grid.wordSources.Count>220)
							{
								comingSoonPanel.gameObject.SetActive(false);
							}
							countVarzeshi+=1;
						}
						else if(countVarzeshi==12)
						{
							Counter.text="13/15";
							panel12.gameObject.SetActive(false);
							panel13.gameObject.SetActive(true);
							if(Grid.wordSources.Count<=240)
							{
								comingSoonPanel.gameObject.SetActive(true);
							}
							if(Grid.wordSources.Count>240)
							{
								comingSoonPanel.gameObject.SetActive(false);
							}
							countVarzeshi+=1;
						}
						else if(countVarzeshi==13)
						{
							Counter.text="14/15";
							panel13.gameObject.SetActive(false);
							panel14.gameObject.SetActive(true);
							if(Grid.wordSources.Count<=260)
							{
								comingSoonPanel.gameObject.SetActive(true);
							}
							if(Grid.wordSources.Count>260)
							{
								comingSoonPanel.gameObject.SetActive(false);
							}
							countVarzeshi+=1;
						}
						else if(countVarzeshi==14)
						{
							Counter.text="15/15";
							panel14.gameObject.SetActive(false);
							panel15.gameObject.SetActive(true);
							if(Grid.wordSources.Count<=280)
							{
								comingSoonPanel.gameObject.SetActive(true);
							}
							if(Grid.wordSources.Count>280)
							{
								comingSoonPanel.gameObject.SetActive(false);
							}
							countVarzeshi+=1;
						}
						saveClass.gamesaver5.panelNumberUniversity=countVarzeshi;
						saveClass.gamesaver5.SaveGameData();
					}
				}

				break;
			}
		}
	}

}
