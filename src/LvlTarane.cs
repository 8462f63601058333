/*
 * Drives a paged level-selection screen: 15 pages of 20 numbered buttons, backed by a level text
 * file. Awake reads the saved page and loads the file from the persistent data folder. It decodes
 * the file into the shared static lists on Grid and into tarane, shows the saved page, then builds
 * all 300 buttons. Buttons past Grid.maxLevel + 1 are locked, and so is the first level that has
 * no data. next, back and horizontal swipes in Update change the page, and each change writes the
 * page number to the save object and saves it. Clicking an unlocked button sets Grid.lvl, switches
 * the music and loads "Core" behind a loading animation; reLoadBtn only rewrites the local file,
 * which is parsed on the next Awake.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System;
using System.IO;

/// <summary>
/// Unity adds a Button to this GameObject when the script is attached; the script's own code works
/// only with the cloned puzzle buttons, not with that one.
/// </summary>
[RequireComponent(typeof(Button))]
public class LvlTarane : MonoBehaviour {
    /// <summary>
    /// The gamesaver member holds panelNumberTarane, the saved page number. Awake reads it, and
    /// next, back and both swipe branches write it just before calling SaveGameData.
    /// </summary>
    public onone saveClass;
    /// <summary>
    /// Both animators are played together with fixed clip names by start and startCategory, half a
    /// second before a scene load begins.
    /// </summary>
    public Animator loadingUp, loadingDown;
	/// <summary>
	/// Static list that spliter clears and refills, with one entry for each file block that reaches
	/// its last line. Because it is static it outlives this component and this scene.
	/// </summary>
	public static List<string> tarane = new List<string> ();


	/// <summary>
	/// The page currently shown, kept between 1 and 15 by next and back. Every branch in next, back
	/// and the swipe handler chooses its action from this value.
	/// </summary>
	public int countVarzeshi=1;
	/// <summary>
	/// Shows the page as "n/15"; each page change writes it by hand.
	/// </summary>
	public Text Counter;
	/// <summary>
	/// comingSoonPanel is shown over a page whose first level number has no entry in
	/// Grid.wordSources.
	/// </summary>
	public GameObject panelForUpdateLevels,comingSoonPanel;
	[SerializeField]
	public Animator ghopoli;
	/// <summary>
	/// Screen position of touch 0 when it begins; Update compares it with the end position to
	/// classify a swipe.
	/// </summary>
	Vector2 firstPressPos;
	Vector2 secondPressPos;
	/// <summary>
	/// currentSwipe is scaled to unit length and used for direction tests. currentSwipe2 keeps the
	/// raw pixel offset so the 100-pixel minimum can be checked.
	/// </summary>
	Vector2 currentSwipe;
	Vector2 currentSwipe2;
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
	[SerializeField]
	private Button puzzleButton;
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
	/// Sprite given to locked buttons in place of the template's image; locked buttons also get no
	/// label and no click handler.
	/// </summary>
	public Sprite newsprite;
    /// <summary>
    /// The four music references are replaced in Awake by tag lookups, so values set in the
    /// inspector are overwritten before any click handler uses them.
    /// </summary>
    public GameObject Music1;
    public GameObject Music2;
    public GameObject Music3;
    public GameObject Musiccore;
    /// <summary>
    /// LvlGame1 to LvlGame15 are exclusive upper bounds of each page's level numbers. Page 1 runs
    /// from 1 to LvlGame1 - 1 and page k from LvlGame(k-1) to LvlGame(k) - 1: page 2 is 21..40 and
    /// page 15 is 281..300.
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
    /// One list per page, holding that page's clones in level order. Index j of page k's list is
    /// level 20*(k-1)+j+1, which lets the end of createpanel find a button by Count % 20.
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
    /// <summary>
    /// Order matters here. The data is loaded before the page is shown and before createpanel runs,
    /// because the coming-soon checks and the lock of the first level without data both read
    /// Grid.wordSources.
    /// </summary>
    void Awake() {
        // Keeps the device screen from dimming while this scene runs.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        // FindGameObjectWithTag returns the first active object with that tag. The click handlers
        // below then use these objects' AudioSource components.
        Music1 = GameObject.FindGameObjectWithTag("music1");
        Music2 = GameObject.FindGameObjectWithTag("music2");
        Music3 = GameObject.FindGameObjectWithTag("music3");
        Musiccore = GameObject.FindGameObjectWithTag("musiccore");
        // A saved value of 0 becomes page 1, so next, back and the swipes start from a valid page.
        countVarzeshi = saveClass.gamesaver.panelNumberTarane;
        if (countVarzeshi == 0)
        {
            countVarzeshi = 1;
        }
        // Sets the shared category index on Grid to 1 before any level can be started from this
        // screen.
        Grid.CategoryNum = 1;
        // StartCoroutine runs LoadWordData2 at once, up to its first yield. On a plain file path
        // (no "://") nothing yields before spliter, so Grid.wordSources is already filled when the
        // checks below run. On a "://" path the checks see whatever the lists held before.
        StartCoroutine(LoadWordData2());
        // The branch is chosen from the saved value itself, not from countVarzeshi. A saved 0 (or
        // anything above 15) matches no branch, which leaves the panels as the scene set them
        // while countVarzeshi is 1.
        if (saveClass.gamesaver.panelNumberTarane == 1)
        {
            // The page 1 branch leaves comingSoonPanel as it is, since level 1 is the first entry
            // of any non-empty data.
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
        if (saveClass.gamesaver.panelNumberTarane == 2)
        {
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
            // Page k shows comingSoonPanel when Count <= 20*(k-1), because its first level
            // 20*(k-1)+1 needs that many entries plus one. For page 2: Count 20 shows the panel
            // and Count 21 hides it.
            if (Grid.wordSources.Count <= 20)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if(Grid.wordSources.Count > 20)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
        }
        // Page 3 starts at level 41, so it needs at least 41 source entries to hide the
        // coming-soon overlay.
        if (saveClass.gamesaver.panelNumberTarane == 3)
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
            // Example: 40 entries cover levels 1..40, so page 3 (41..60) has nothing and the
            // overlay shows; with 41 entries it hides.
            if (Grid.wordSources.Count <= 40)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if (Grid.wordSources.Count > 40)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
        }
        if (saveClass.gamesaver.panelNumberTarane == 4)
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
            // Page 4 starts at level 61, so the threshold is 60: Count 60 shows the overlay and 61
            // hides it.
            if (Grid.wordSources.Count <= 60)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if (Grid.wordSources.Count > 60)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
        }
        if (saveClass.gamesaver.panelNumberTarane == 5)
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
            // Page 5 starts at level 81, so its threshold is 80.
            if (Grid.wordSources.Count <= 80)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if (Grid.wordSources.Count > 80)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
        }
        if (saveClass.gamesaver.panelNumberTarane == 6)
        {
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
            // Page 6 starts at level 101, so its threshold is 100.
            if (Grid.wordSources.Count <= 100)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if (Grid.wordSources.Count > 100)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
        }
        if (saveClass.gamesaver.panelNumberTarane == 7)
        {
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
            // Page 7 starts at level 121, so its threshold is 120.
            if (Grid.wordSources.Count <= 120)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if (Grid.wordSources.Count > 120)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
        }
        if (saveClass.gamesaver.panelNumberTarane == 8)
        {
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
            // Page 8 starts at level 141, so its threshold is 140.
            if (Grid.wordSources.Count <= 140)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if (Grid.wordSources.Count > 140)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
        }
        if (saveClass.gamesaver.panelNumberTarane == 9)
        {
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
            // Page 9 starts at level 161, so its threshold is 160.
            if (Grid.wordSources.Count <= 160)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if (Grid.wordSources.Count > 160)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
        }
        if (saveClass.gamesaver.panelNumberTarane == 10)
        {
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
            // Page 10 starts at level 181, so its threshold is 180.
            if (Grid.wordSources.Count <= 180)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if (Grid.wordSources.Count > 180)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
        }
        if (saveClass.gamesaver.panelNumberTarane == 11)
        {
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
            // Page 11 starts at level 201, so its threshold is 200.
            if (Grid.wordSources.Count <= 200)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if (Grid.wordSources.Count > 200)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
        }
        if (saveClass.gamesaver.panelNumberTarane == 12)
        {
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
            // Page 12 starts at level 221, so its threshold is 220.
            if (Grid.wordSources.Count <= 220)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if (Grid.wordSources.Count > 220)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
        }
        if (saveClass.gamesaver.panelNumberTarane == 13)
        {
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
            // Page 13 starts at level 241, so its threshold is 240.
            if (Grid.wordSources.Count <= 240)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if (Grid.wordSources.Count > 240)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
        }
        if (saveClass.gamesaver.panelNumberTarane == 14)
        {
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
            // Page 14 starts at level 261, so its threshold is 260.
            if (Grid.wordSources.Count <= 260)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if (Grid.wordSources.Count > 260)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
        }
        if (saveClass.gamesaver.panelNumberTarane == 15)
        {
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
            // Page 15 starts at level 281, so its threshold is 280. With exactly 280 entries the
            // last page is covered by the overlay.
            if (Grid.wordSources.Count <= 280)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if (Grid.wordSources.Count > 280)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
        }
        // Buttons are built last, after the page is chosen, so the clones are parented under
        // panels whose active state is already set.
        createpanel();
    }
    /// <summary>
    /// Encodes to UTF-8 and decodes back. Well-formed text returns with the same characters; an
    /// unpaired surrogate half comes back as the replacement character U+FFFD.
    /// </summary>
    public string utf(string st)
    {
        System.Text.Encoding utfString = System.Text.Encoding.UTF8;
        byte[] data = utfString.GetBytes(st);
        return utfString.GetString(data, 0, data.Length);
    }
    /// <summary>
    /// Turns each character code c into c/2 - 10 using integer division: code 220 gives 100, and
    /// 221 gives 100 as well, so every output code has two possible inputs. Codes below 20 give
    /// negative numbers, which the unchecked cast wraps: code 10 gives -5, which becomes 65531.
    /// spliter compares the results with its plain-text markers.
    /// </summary>
    public string unHash(string st)
    {
        string result = string.Empty;
        result = utf(result);
        st = utf(st);
        for (int i = 0; i < st.Length; i++)
            result = result + ((char)(st[i] / 2 - 10));
        return utf(result);
    }
    /// <summary>
    /// Decodes the file line by line into blocks. After decoding, a block reads: "cls", one or more
    /// word lines, "#", the word source line, "ht", one or more hint lines, "ln", a level number,
    /// one line that is stepped over, the tarane line, and one more line that is stepped over. All
    /// shared lists are cleared first, so a second call replaces the data instead of adding to it.
    /// </summary>
    public void spliter(string st)
    {
        // Splits on '\n' only. A '\r' left at the end of a line by CRLF files is removed by the
        // Trim applied before every unHash.
        string[] lines = st.Split('\n');
        Grid.wordSources.Clear();
        Grid.helpTexts.Clear();
        Grid.helpWords.Clear();
        Grid.helpWordsTemp.Clear();
        Grid.tWords.Clear();
        Grid.levelNumbers.Clear();
        // tarane is cleared together with the Grid lists, so all of them describe the same parse.
        tarane.Clear();
        for (int c = 0; c < lines.Length; c++)
        {
            // Fresh lists are made for every line, but they are used only when that line starts a
            // block.
            List<string> words = new List<string>();
            List<string> hints = new List<string>();
            List<string> helpWordList = new List<string>();
            // Only a line that decodes to the block marker starts a block; lines between blocks
            // that do not match are passed over.
            if (unHash(lines[c].Trim()) == "cls")
            {
                // Steps onto the first word line. If the file ends right after the marker, nothing
                // from this block is stored.
                c++;
                if (c >= lines.Length)
                    break;
                // The do-while always takes at least one line as a word, even if that line decodes
                // to "#". Each word goes into both lists.
                do
                {
                    words.Add(unHash(lines[c].Trim()));
                    helpWordList.Add(unHash(lines[c].Trim()));
                    c++;
                }
                while (c < lines.Length && unHash(lines[c].Trim()) != "#");
                // Steps past "#". If "#" was the last line, the collected words are dropped,
                // because nothing is stored until the source line exists.
                c++;
                if (c >= lines.Length)
                    break;
                // The same helpWordList object is added to both helpWords and helpWordsTemp, so a
                // change made through one list is visible through the other.
                Grid.tWords.Add(words);
                Grid.helpWords.Add(helpWordList);
                Grid.helpWordsTemp.Add(helpWordList);
                // One source line per block. Its count is what the coming-soon checks and the
                // first-missing-level lock in createpanel read.
                Grid.wordSources.Add(unHash(lines[c].Trim()));
                c++;
				// The hint section is optional to the parser. Without "ht", the block still adds
				// to tWords, helpWords, helpWordsTemp and wordSources, but not to helpTexts,
				// levelNumbers or tarane. Entries line up across all these lists only when every
				// block is complete. The for loop's increment then steps past the line after the
				// source line.
				if (c < lines.Length && unHash (lines [c].Trim ()) == "ht") {
					c++;
					if (c >= lines.Length)
						break;
					// At least one hint line is taken before the "ln" marker is tested.
					do {
						hints.Add (unHash (lines [c].Trim ()));
						c++;
					} while (c < lines.Length && unHash (lines [c].Trim ()) != "ln");
				    // The hints are stored once "ln" is found or the file ends, whichever comes
				    // first.
				    Grid.helpTexts.Add (hints);
					c++;
					int levelNumber;
					// A missing or non-numeric level line stops the whole parse, so later blocks
					// are not read. The current block keeps its tWords, wordSources and helpTexts
					// entries but gets no level number or tarane entry.
					if (c >= lines.Length || !int.TryParse (unHash (lines [c].Trim ()), out levelNumber))
						break;
					Grid.levelNumbers.Add (levelNumber);
					// Two steps: past the level number, then past one line that is not read.
					c++;
					c++;
					if (c >= lines.Length)
						break;
					// One tarane entry per complete block. The c++ after it and the for loop's own
					// c++ together step past the line that follows, so that line is never tested
					// for the block marker.
					tarane.Add (unHash (lines [c].Trim ()));
					c++;
				} 
            }
        }
        // Second pass: each help word is replaced by its copy with spaces removed, taken from
        // helpWordsTemp. Since both outer lists hold the same inner lists, both end up without
        // spaces; "ab cd" becomes "abcd".
        for (int c = 0; c < Grid.helpWords.Count; c++)
        {
            for (int f = 0; f < Grid.helpWords[c].Count; f++)
            {
                Grid.helpWords[c][f] = trim(Grid.helpWordsTemp[c][f]);
            }
        }
    }
    /// <summary>
    /// Removes only the plain space character (code 32) from anywhere in the string; tabs and other
    /// whitespace stay. "a b  c" gives "abc" and an empty string gives an empty string.
    /// </summary>
    public string trim(string st)
    {
        string result = string.Empty;
        for (int i = 0; i < st.Length; i++)
        {
            if (st[i] != ' ')
            {
                result += st[i];
            }
        }
        return result;
    }
    /// <summary>
    /// Always reads Tarane.txt from the persistent data folder, the same file that DownloadData
    /// writes.
    /// </summary>
    IEnumerator LoadWordData2()
    {
        string filePath = Path.Combine(Application.persistentDataPath, "Tarane.txt");
        string fileText = null;

        // A path containing "://" is treated as a URL and fetched with WWW, which adds a yield;
        // any other path is read from disk without yielding.
        if (filePath.Contains("://"))
        {
            WWW www = new WWW(filePath);
            yield return www;
            fileText = www.text;
        }
        else
        {
            // File.ReadAllText throws when the file does not exist, in which case spliter is not
            // reached and the Grid lists keep their earlier contents.
            fileText = File.ReadAllText(filePath);
        }
        // Trimming the whole text first stops trailing newlines from producing empty last lines
        // for the parser.
        spliter(fileText.Trim());
    }
    /// <summary>
    /// Plays both loading animations, waits half a second and one more frame, then loads the scene
    /// asynchronously.
    /// </summary>
    IEnumerator start(string scene)
    {
        loadingUp.Play("LoadingPanelForGoToSecneUp");
        loadingDown.Play("LoadingPanelForGoToSecne");
        yield return new WaitForSeconds(0.5f);
        yield return null;
        AsyncOperation ao = SceneManager.LoadSceneAsync(scene);
        // While activation is held back, Unity stops the load's progress at 0.9. The loop allows
        // activation once it sees that value; the scene then switches and isDone ends the loop.
        ao.allowSceneActivation = false;

        // Checks once per frame until the load finishes.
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
    /// Entry point used by the level buttons with the scene name "Core". The coroutine runs on this
    /// component, so it stops if this object is destroyed before the load begins.
    /// </summary>
    public void go(string lName)
    {
        StartCoroutine(start(lName));
    }
    /// <summary>
    /// For each of the 15 pages, clones 20 buttons and then moves them under that page's container.
    /// A button whose number is above Grid.maxLevel + 1 is locked; the rest are labelled and
    /// clickable.
    /// </summary>
    public void createpanel()
    {
        // A new GameSaver is created and initialized here, separate from saveClass.gamesaver. Its
        // maxLvlTarane is copied into Grid.maxLevel, which drives the lock test below.
        GameSaver gSaver = new GameSaver();
        gSaver.InitializeGame();
        Grid.maxLevel = gSaver.maxLvlTarane;
        // Page 1 covers levels 1 to 20 (LvlGame1 is 21 and the bound is exclusive).
        for (int i = 1; i < LvlGame1; i++)
        {
            Button btn = Instantiate(puzzleButton);
            // Each clone is named after its level number.
            btn.gameObject.name = "" + i;
            level1Buttons.Add(btn);
            btn.gameObject.SetActive(true);
            // Lock rule: with Grid.maxLevel 5, levels 1 to 6 open and 7 onward are locked; with 0,
            // only level 1 opens. A locked button gets newsprite, no number and no handler.
            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;

            }
            else
            {
                // The label holds the level number, and the click handler reads it back to choose
                // the level.
                btn.GetComponentInChildren<Text>().text = i + "";

                // btn is declared inside the loop, so each handler captures its own button. The
                // label is read at click time: label "7" sets Grid.lvl to 6, a zero-based index.
                // The scene load is only started here, so the three stops and the core music start
                // run in the same click, before the new scene appears.
                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = System.Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                    this.go("Core");
                    Music1.GetComponent<AudioSource>().Stop();
                    Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });
            }
            // Deactivating every clone makes the loop below, which picks buttons that are not
            // active in the hierarchy, select each of them. An active clone without a parent
            // counts as active in the hierarchy and would be skipped.
            btn.gameObject.SetActive(false);
        }
        // Every clone from the loop above is inactive here, so each one is reactivated and moved
        // under lvlpanel1, keeping local layout values.
        foreach (Button v in level1Buttons)
        {
            if (!v.gameObject.activeInHierarchy)
            {
                v.gameObject.SetActive(true);
                v.transform.SetParent(lvlpanel1, false);
            }
        }
        // Page 2, levels 21 to 40; same clone, lock, handler and parenting steps as page 1.
        for (int i = LvlGame1; i < LvlGame2; i++)
        {
            Button btn = Instantiate(puzzleButton);
            btn.gameObject.name = "" + i;
            level2Buttons.Add(btn);
            btn.gameObject.SetActive(true);
            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;

            }
            else
            {
                btn.GetComponentInChildren<Text>().text = i + "";

                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = System.Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                    this.go("Core");
                    Music1.GetComponent<AudioSource>().Stop();
                    Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });
            }
            btn.gameObject.SetActive(false);
        }
        foreach (Button v in level2Buttons)
        {
            if (!v.gameObject.activeInHierarchy)
            {
                v.gameObject.SetActive(true);
                v.transform.SetParent(lvlpanel2, false);

            }
        }
        // Page 3, levels 41 to 60.
        for (int i = LvlGame2; i < LvlGame3; i++)
        {
            Button btn = Instantiate(puzzleButton);
            btn.gameObject.name = "" + i;
            level3Buttons.Add(btn);
            btn.gameObject.SetActive(true);
            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;

            }
            else
            {
                btn.GetComponentInChildren<Text>().text = i + "";

                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = System.Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                    this.go("Core");
                    Music1.GetComponent<AudioSource>().Stop();
                    Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });
            }
            btn.gameObject.SetActive(false);
        }
        foreach (Button v in level3Buttons)
        {
            if (!v.gameObject.activeInHierarchy)
            {
                v.gameObject.SetActive(true);
                v.transform.SetParent(lvlpanel3, false);

            }
        }
        // Page 4, levels 61 to 80.
        for (int i = LvlGame3; i < LvlGame4; i++)
        {
            Button btn = Instantiate(puzzleButton);
            btn.gameObject.name = "" + i;
            level4Buttons.Add(btn);
            btn.gameObject.SetActive(true);
            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;

            }
            else
            {
                btn.GetComponentInChildren<Text>().text = i + "";

                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = System.Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                    this.go("Core");
                    Music1.GetComponent<AudioSource>().Stop();
                    Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });
            }
            btn.gameObject.SetActive(false);
        }
        foreach (Button v in level4Buttons)
        {
            if (!v.gameObject.activeInHierarchy)
            {
                v.gameObject.SetActive(true);
                v.transform.SetParent(lvlpanel4, false);

            }
        }
        // Page 5, levels 81 to 100.
        for (int i = LvlGame4; i < LvlGame5; i++)
        {
            Button btn = Instantiate(puzzleButton);
            btn.gameObject.name = "" + i;
            level5Buttons.Add(btn);
            btn.gameObject.SetActive(true);
            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;

            }
            else
            {
                btn.GetComponentInChildren<Text>().text = i + "";

                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = System.Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                    this.go("Core");
                    Music1.GetComponent<AudioSource>().Stop();
                    Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });
            }
            btn.gameObject.SetActive(false);
        }
        foreach (Button v in level5Buttons)
        {
            if (!v.gameObject.activeInHierarchy)
            {
                v.gameObject.SetActive(true);
                v.transform.SetParent(lvlpanel5, false);

            }
        }
        // Page 6, levels 101 to 120.
        for (int i = LvlGame5; i < LvlGame6; i++)
        {
            Button btn = Instantiate(puzzleButton);
            btn.gameObject.name = "" + i;
            level6Buttons.Add(btn);
            btn.gameObject.SetActive(true);
            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;

            }
            else
            {
                btn.GetComponentInChildren<Text>().text = i + "";

                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = System.Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                    this.go("Core");
                    Music1.GetComponent<AudioSource>().Stop();
                    Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });
            }
            btn.gameObject.SetActive(false);
        }
        foreach (Button v in level6Buttons)
        {
            if (!v.gameObject.activeInHierarchy)
            {
                v.gameObject.SetActive(true);
                v.transform.SetParent(lvlpanel6, false);

            }
        }
        // Page 7, levels 121 to 140.
        for (int i = LvlGame6; i < LvlGame7; i++)
        {
            Button btn = Instantiate(puzzleButton);
            btn.gameObject.name = "" + i;
            level7Buttons.Add(btn);
            btn.gameObject.SetActive(true);
            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;

            }
            else
            {
                btn.GetComponentInChildren<Text>().text = i + "";

                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = System.Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                    this.go("Core");
                    Music1.GetComponent<AudioSource>().Stop();
                    Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });
            }
            btn.gameObject.SetActive(false);
        }
        foreach (Button v in level7Buttons)
        {
            if (!v.gameObject.activeInHierarchy)
            {
                v.gameObject.SetActive(true);
                v.transform.SetParent(lvlpanel7, false);

            }
        }
        // Page 8, levels 141 to 160.
        for (int i = LvlGame7; i < LvlGame8; i++)
        {
            Button btn = Instantiate(puzzleButton);
            btn.gameObject.name = "" + i;
            level8Buttons.Add(btn);
            btn.gameObject.SetActive(true);
            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;

            }
            else
            {
                btn.GetComponentInChildren<Text>().text = i + "";

                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = System.Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                    this.go("Core");
                    Music1.GetComponent<AudioSource>().Stop();
                    Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });
            }
            btn.gameObject.SetActive(false);
        }
        foreach (Button v in level8Buttons)
        {
            if (!v.gameObject.activeInHierarchy)
            {
                v.gameObject.SetActive(true);
                v.transform.SetParent(lvlpanel8, false);

            }
        }
        // Page 9, levels 161 to 180.
        for (int i = LvlGame8; i < LvlGame9; i++)
        {
            Button btn = Instantiate(puzzleButton);
            btn.gameObject.name = "" + i;
            level9Buttons.Add(btn);
            btn.gameObject.SetActive(true);
            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;

            }
            else
            {
                btn.GetComponentInChildren<Text>().text = i + "";

                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = System.Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                    this.go("Core");
                    Music1.GetComponent<AudioSource>().Stop();
                    Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });
            }
            btn.gameObject.SetActive(false);
        }
        foreach (Button v in level9Buttons)
        {
            if (!v.gameObject.activeInHierarchy)
            {
                v.gameObject.SetActive(true);
                v.transform.SetParent(lvlpanel9, false);

            }
        }
        // Page 10, levels 181 to 200.
        for (int i = LvlGame9; i < LvlGame10; i++)
        {
            Button btn = Instantiate(puzzleButton);
            btn.gameObject.name = "" + i;
            level10Buttons.Add(btn);
            btn.gameObject.SetActive(true);
            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {
                btn.GetComponentInChildren<Text>().text = i + "";

                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = System.Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                    this.go("Core");
                    Music1.GetComponent<AudioSource>().Stop();
                    Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });
            }
            btn.gameObject.SetActive(false);
        }
        foreach (Button v in level10Buttons)
        {
            if (!v.gameObject.activeInHierarchy)
            {
                v.gameObject.SetActive(true);
                v.transform.SetParent(lvlpanel10, false);

            }

        }
        // Page 11, levels 201 to 220.
        for (int i = LvlGame10; i < LvlGame11; i++)
        {
            Button btn = Instantiate(puzzleButton);
            btn.gameObject.name = "" + i;
            level11Buttons.Add(btn);
            btn.gameObject.SetActive(true);
            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;

            }
            else
            {
                btn.GetComponentInChildren<Text>().text = i + "";

                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = System.Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                    this.go("Core");
                    Music1.GetComponent<AudioSource>().Stop();
                    Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });
            }
            btn.gameObject.SetActive(false);
        }
        foreach (Button v in level11Buttons)
        {
            if (!v.gameObject.activeInHierarchy)
            {
                v.gameObject.SetActive(true);
                v.transform.SetParent(lvlpanel11, false);

            }

        }
        // Page 12, levels 221 to 240.
        for (int i = LvlGame11; i < LvlGame12; i++)
        {
            Button btn = Instantiate(puzzleButton);
            btn.gameObject.name = "" + i;
            level12Buttons.Add(btn);
            btn.gameObject.SetActive(true);
            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;

            }
            else
            {
                btn.GetComponentInChildren<Text>().text = i + "";

                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = System.Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                    this.go("Core");
                    Music1.GetComponent<AudioSource>().Stop();
                    Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });
            }
            btn.gameObject.SetActive(false);
        }
        foreach (Button v in level12Buttons)
        {
            if (!v.gameObject.activeInHierarchy)
            {
                v.gameObject.SetActive(true);
                v.transform.SetParent(lvlpanel12, false);
            }
        }
        // Page 13, levels 241 to 260.
        for (int i = LvlGame12; i < LvlGame13; i++)
        {
            Button btn = Instantiate(puzzleButton);
            btn.gameObject.name = "" + i;
            level13Buttons.Add(btn);
            btn.gameObject.SetActive(true);
            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;

            }
            else
            {
                btn.GetComponentInChildren<Text>().text = i + "";

                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = System.Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                    this.go("Core");
                    Music1.GetComponent<AudioSource>().Stop();
                    Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });
            }
            btn.gameObject.SetActive(false);
        }
        foreach (Button v in level13Buttons)
        {
            if (!v.gameObject.activeInHierarchy)
            {
                v.gameObject.SetActive(true);
                v.transform.SetParent(lvlpanel13, false);
            }
        }
        // Page 14, levels 261 to 280.
        for (int i = LvlGame13; i < LvlGame14; i++)
        {
            Button btn = Instantiate(puzzleButton);
            btn.gameObject.name = "" + i;
            level14Buttons.Add(btn);
            btn.gameObject.SetActive(true);
            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;

            }
            else
            {
                btn.GetComponentInChildren<Text>().text = i + "";

                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = System.Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                    this.go("Core");
                    Music1.GetComponent<AudioSource>().Stop();
                    Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });
            }
            btn.gameObject.SetActive(false);
        }
        foreach (Button v in level14Buttons)
        {
            if (!v.gameObject.activeInHierarchy)
            {
                v.gameObject.SetActive(true);
                v.transform.SetParent(lvlpanel14, false);
            }
        }
        // Page 15, levels 281 to 300, the last; LvlGame15 (301) is the exclusive end.
        for (int i = LvlGame14; i < LvlGame15; i++)
        {
            Button btn = Instantiate(puzzleButton);
            btn.gameObject.name = "" + i;
            level15Buttons.Add(btn);
            btn.gameObject.SetActive(true);
            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {
                btn.GetComponentInChildren<Text>().text = i + "";

                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = System.Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                    this.go("Core");
                    Music1.GetComponent<AudioSource>().Stop();
                    Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });
            }
            btn.gameObject.SetActive(false);
        }
        foreach (Button v in level15Buttons)
        {
            if (!v.gameObject.activeInHierarchy)
            {
                v.gameObject.SetActive(true);
                v.transform.SetParent(lvlpanel15, false);
            }
        }
        // Locks the first level that has no source entry. With Count entries, levels 1 to Count
        // exist, and level Count+1 sits at index Count % 20 of its page. This first branch covers
        // Count 0 to 19: Count 12 locks level1Buttons[12], which is level 13, and Count 0 locks
        // level 1.
        if (Grid.wordSources.Count - 1 < 19)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            // Only this one button is changed: label cleared, click handlers removed, locked
            // sprite applied. Buttons after it keep whatever the build loop gave them.
            level1Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty;
            level1Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level1Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        // Count 20 to 39 falls on page 2. Count 20 locks level2Buttons[0] (level 21) and Count 39
        // locks level2Buttons[19] (level 40).
        if (Grid.wordSources.Count - 1 < 39 && Grid.wordSources.Count - 1 >= 19)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level2Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty;
            level2Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level2Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        // Count 40 to 59 falls on page 3; for example, 45 locks level3Buttons[5], level 46.
        if (Grid.wordSources.Count - 1 < 59 && Grid.wordSources.Count - 1 >= 39)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level3Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty;
            level3Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level3Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        // Count 60 to 79 falls on page 4; 60 locks level 61.
        if (Grid.wordSources.Count - 1 < 79 && Grid.wordSources.Count - 1 >= 59)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level4Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty;
            level4Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level4Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        // Count 80 to 99 falls on page 5; 80 locks level 81.
        if (Grid.wordSources.Count - 1 < 99 && Grid.wordSources.Count - 1 >= 79)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level5Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty;
            level5Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level5Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        // Count 100 to 119 falls on page 6.
        if (Grid.wordSources.Count - 1 < 119 && Grid.wordSources.Count - 1 >= 99)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level6Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty;
            level6Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level6Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        // Count 120 to 139 falls on page 7.
        if (Grid.wordSources.Count - 1 < 139 && Grid.wordSources.Count - 1 >= 119)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level7Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty;
            level7Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level7Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        // Count 140 to 159 falls on page 8.
        if (Grid.wordSources.Count - 1 < 159 && Grid.wordSources.Count - 1 >= 139)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level8Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty;
            level8Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level8Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        // Count 160 to 179 falls on page 9.
        if (Grid.wordSources.Count - 1 < 179 && Grid.wordSources.Count - 1 >= 159)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level9Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty;
            level9Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level9Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        // Count 180 to 199 falls on page 10.
        if (Grid.wordSources.Count - 1 < 199 && Grid.wordSources.Count - 1 >= 179)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level10Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty;
            level10Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level10Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        // Count 200 to 219 falls on page 11.
        if (Grid.wordSources.Count - 1 < 219 && Grid.wordSources.Count - 1 >= 199)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level11Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty;
            level11Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level11Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        // Count 220 to 239 falls on page 12.
        if (Grid.wordSources.Count - 1 < 239 && Grid.wordSources.Count - 1 >= 219)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level12Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty;
            level12Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level12Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        // Count 240 to 259 falls on page 13.
        if (Grid.wordSources.Count - 1 < 259 && Grid.wordSources.Count - 1 >= 239)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level13Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty;
            level13Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level13Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        // Count 260 to 279 falls on page 14.
        if (Grid.wordSources.Count - 1 < 279 && Grid.wordSources.Count - 1 >= 259)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level14Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty;
            level14Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level14Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        // Count 280 to 299 falls on page 15. At 300 or more no branch matches and no button is
        // locked by this step, since all 300 levels have data.
        if (Grid.wordSources.Count - 1 < 299 && Grid.wordSources.Count - 1 >= 279)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level15Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty;
            level15Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level15Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
    }
    /// <summary>
    /// Moves forward one page. Each branch hides the current page, shows the next one, sets the
    /// overlay for that page's threshold of 20*(new page - 1), and increments the counter. On page
    /// 15 no branch matches, but the save below still runs.
    /// </summary>
    public void next()
    {
        if (countVarzeshi == 1)
        {
            Counter.text = "2/15";
            panel1.gameObject.SetActive(false);
            panel2.gameObject.SetActive(true);
            // Page 2's first level is 21, so with 20 or fewer source entries the overlay covers
            // it.
            comingSoonPanel.gameObject.SetActive(Grid.wordSources.Count <= 20);
            countVarzeshi++;
        }
        else if (countVarzeshi == 2)
        {
            Counter.text = "3/15";
            panel2.gameObject.SetActive(false);
            panel3.gameObject.SetActive(true);
            // Page 3 needs 41 entries; 40 or fewer show the overlay.
            comingSoonPanel.gameObject.SetActive(Grid.wordSources.Count <= 40);
            countVarzeshi++;
        }
        else if (countVarzeshi == 3)
        {
            Counter.text = "4/15";
            panel3.gameObject.SetActive(false);
            panel4.gameObject.SetActive(true);
            // Page 4 needs 61 entries; this threshold matches the one Awake uses for page 4.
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
            // Page 5 needs 81 entries.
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
            // Page 6 needs 101 entries.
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
            // Page 7 needs 121 entries.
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
            // Page 8 needs 141 entries.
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
            // Page 9 needs 161 entries.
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
            // Page 10 needs 181 entries.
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
            // Page 11 needs 201 entries.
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
            // Page 12 needs 221 entries.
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
            // Page 13 needs 241 entries.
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
            // Page 14 needs 261 entries.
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
            // Page 15 needs 281 entries.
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
        // Storing the page and saving right away lets the next Awake open on the same page.
        saveClass.gamesaver.panelNumberTarane = countVarzeshi;
        saveClass.gamesaver.SaveGameData();
    }
    /// <summary>
    /// Moves back one page, mirroring next. The target page's overlay uses the same thresholds. On
    /// page 1 no branch matches, and the unchanged value is saved again.
    /// </summary>
    public void back()
    {
        if (countVarzeshi == 2)
        {
            Counter.text = "1/15";
            panel2.gameObject.SetActive(false);
            panel1.gameObject.SetActive(true);
            // Page 1 always hides the overlay, the same way Awake leaves page 1 uncovered.
            comingSoonPanel.gameObject.SetActive(false);
            countVarzeshi--;
        }
        else if (countVarzeshi == 3)
        {
            Counter.text = "2/15";
            panel3.gameObject.SetActive(false);
            panel2.gameObject.SetActive(true);
            // Returning to page 2 tests the same 20-entry threshold next uses for page 2.
            comingSoonPanel.gameObject.SetActive(Grid.wordSources.Count <= 20);
            countVarzeshi--;
        }
        else if (countVarzeshi == 4)
        {
            Counter.text = "3/15";
            panel4.gameObject.SetActive(false);
            panel3.gameObject.SetActive(true);
            // Returning to page 3 tests 40 entries.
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
            // Returning to page 4 tests 60 entries.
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
        // Saved on every call, even when the page did not change.
        saveClass.gamesaver.panelNumberTarane = countVarzeshi;
        saveClass.gamesaver.SaveGameData();
    }
    /// <summary>
    /// Only starts the download. The new file is parsed, and the buttons rebuilt, the next time
    /// Awake runs LoadWordData2.
    /// </summary>
    public void reLoadBtn() {
        StartCoroutine(DownloadData());
    }
    /// <summary>
    /// Polls the request once per frame and logs its progress, a value from 0 to 1.
    /// </summary>
    IEnumerator DownloadData()
    {
        // Fetches the level text from a fixed server over plain HTTP.
        WWW www = new WWW("http://203.0.113.10/levels/tarane.txt");

        while (!www.isDone)
        {
            print("wwwww" + www.progress);
            yield return null;
        }
        // Writes only when there is no error and the body is not empty, so a failed or empty
        // response keeps the current file; otherwise the whole file is replaced.
        if (string.IsNullOrEmpty(www.error) && !string.IsNullOrEmpty(www.text))
            File.WriteAllText(Path.Combine(Application.persistentDataPath, "Tarane.txt"), www.text);
    }
    /// <summary>
    /// Plays the same loading animations, waits half a second, then loads the scene synchronously,
    /// without the activation hold that start uses.
    /// </summary>
    IEnumerator startCategory(string lName)
    {
        loadingUp.Play("LoadingPanelForGoToSecneUp");
        loadingDown.Play("LoadingPanelForGoToSecne");
        yield return new WaitForSeconds(.5f);
        SceneManager.LoadScene(lName);
    }
    /// <summary>
    /// Used for returning to the "Category" scene from the Escape key.
    /// </summary>
    public void goCat(string lName)
    {
        StartCoroutine(startCategory(lName));
    }
    /// <summary>
    /// Handles two inputs each frame: Escape (which Unity reports for the Android back button)
    /// returns to the category scene, and a horizontal swipe of touch 0 changes the page.
    /// </summary>
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            goCat("Category");
        }
        // Only the first touch is read; other fingers are ignored.
        if (Input.touches.Length > 0)
        {
            print("touch");
            Touch t = Input.GetTouch(0);
            // The start position is recorded only at Began; a touch that ends without a recorded
            // Began uses the previous start.
            if (t.phase == TouchPhase.Began)
            {
                firstPressPos = new Vector2(t.position.x, t.position.y);
            }
            if (t.phase == TouchPhase.Ended)
            {
                secondPressPos = new Vector2(t.position.x, t.position.y);
                // The two-argument Vector3 has z = 0 and is converted implicitly to Vector2 on
                // assignment.
                currentSwipe = new Vector3(secondPressPos.x - firstPressPos.x, secondPressPos.y - firstPressPos.y);
                // The raw copy is taken before Normalize, so the 100-pixel test uses real distance
                // while the direction tests use unit length.
                currentSwipe2 = currentSwipe;
                currentSwipe.Normalize();
                // Mostly vertical swipes (normalized x within ±0.5) are only logged and change
                // nothing.
                if (currentSwipe.y > 0 && currentSwipe.x > -0.5f && currentSwipe.x < 0.5f)
                {
                    Debug.Log("up swipe");
                }
                if (currentSwipe.y < 0 && currentSwipe.x > -0.5f && currentSwipe.x < 0.5f)
                {
                    Debug.Log("down swipe");
                }
                // Right swipe: more than 100 pixels to the right and normalized y within ±0.5,
                // which is within 30 degrees of horizontal. Example: from (100,500) to (300,550)
                // the raw offset is (200,50), normalized about (0.970,0.243), so it counts and
                // shows the previous page, like back.
                if (currentSwipe2.x > 100f && currentSwipe.y > -0.5f && currentSwipe.y < 0.5f)
                {
                    // This table is the same as back's: page 2 returns to page 1 with the overlay
                    // hidden, and each other page returns to its predecessor with that page's
                    // threshold.
                    if (countVarzeshi == 2)
                    {
                        Counter.text = "1/15";
                        panel2.gameObject.SetActive(false);
                        panel1.gameObject.SetActive(true);
                        comingSoonPanel.gameObject.SetActive(false);
                        countVarzeshi--;
                    }
                    else if (countVarzeshi == 3)
                    {
                        Counter.text = "2/15";
                        panel3.gameObject.SetActive(false);
                        panel2.gameObject.SetActive(true);
                        comingSoonPanel.gameObject.SetActive(Grid.wordSources.Count <= 20);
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
                    // Saved after every qualifying right swipe, including one on page 1 where
                    // nothing changed.
                    saveClass.gamesaver.panelNumberTarane = countVarzeshi;
                    saveClass.gamesaver.SaveGameData();
                }
                // Left swipe: more than 100 pixels to the left with the same 30-degree limit; it
                // advances one page using the same table as next.
                if (currentSwipe2.x < -100f && currentSwipe.y > -0.5f && currentSwipe.y < 0.5f)
                {
                    if (countVarzeshi == 1)
                    {
                        Counter.text = "2/15";
                        panel1.gameObject.SetActive(false);
                        panel2.gameObject.SetActive(true);
                        // Advancing to page 2 uses the 20-entry threshold, matching next.
                        comingSoonPanel.gameObject.SetActive(Grid.wordSources.Count <= 20);
                        countVarzeshi++;
                    }
                    else if (countVarzeshi == 2)
                    {
                        Counter.text = "3/15";
                        panel2.gameObject.SetActive(false);
                        panel3.gameObject.SetActive(true);
                        comingSoonPanel.gameObject.SetActive(Grid.wordSources.Count <= 40);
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
                        // On page 15 no branch matches, so a left swipe there only saves the
                        // unchanged page.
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
                    // The page is stored and saved after every qualifying left swipe.
                    saveClass.gamesaver.panelNumberTarane = countVarzeshi;
                    saveClass.gamesaver.SaveGameData();
                }
            }
        }
    }
}
