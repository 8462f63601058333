/*
 * Runs a paged level-select screen of 300 level buttons, laid out as 15 pages of 20. Awake
 * restores the saved page and reads the level text file from persistent storage. spliter decodes
 * that file with unHash into the static Grid lists and zarbolmasal. Awake then shows the saved
 * page and calls createpanel, which builds each button and locks levels using Grid.maxLevel and
 * the number of parsed entries. next, back and horizontal swipes in Update move one page at a
 * time, show a coming-soon panel when the new page starts past the parsed data, and save the page
 * through saveClass.gamesaver2. A button click stores a zero-based level in Grid.lvl and loads the
 * "Core" scene, and Escape loads "Category".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.UI;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using Debug = UnityEngine.Debug;
using Extensions;
using System.Text;


/// <summary>
/// Per-screen state lives here: the current page in countVarzeshi and the fifteen button lists. The
/// parsed puzzle data is kept in static fields of Grid and in zarbolmasal, so it outlives this
/// component once the scene changes.
/// </summary>
public class LvlZarbolmasal : MonoBehaviour
{
    /// <summary>
    /// Screen position where the first touch began. Update pairs it with the position at
    /// TouchPhase.Ended to measure a swipe.
    /// </summary>
    private Vector2 firstPressPos;
    private Vector2 secondPressPos;
    /// <summary>
    /// Swipe direction as a unit vector after Normalize. Its components decide whether the movement
    /// counts as vertical or horizontal.
    /// </summary>
    private Vector2 currentSwipe;
    /// <summary>
    /// Unnormalized copy of the swipe in screen pixels. It is kept so that horizontal swipes can
    /// require more than 100 pixels of travel, which the unit vector cannot express.
    /// </summary>
    private Vector2 currentSwipe2;
    /// <summary>
    /// Its gamesaver2 supplies the saved page number in Awake. It also receives the new page number
    /// after every page change, followed by a call to SaveGameData.
    /// </summary>
    public onone saveClass;
    /// <summary>
    /// Page containers panel1 to panel15. Awake switches on exactly one of them for saved values 1
    /// to 15, and each later page change switches off the current page and switches on its
    /// neighbour.
    /// </summary>
    [SerializeField] private GameObject panel1;
    [SerializeField] private GameObject panel2;
    [SerializeField] private GameObject panel3;
    [SerializeField] private GameObject panel4;
    [SerializeField] private GameObject panel5;
    [SerializeField] private GameObject panel6;
    [SerializeField] private GameObject panel7;
    [SerializeField] private GameObject panel8;
    [SerializeField] private GameObject panel9;
    [SerializeField] private GameObject panel10;
    [SerializeField] private GameObject panel11;
    [SerializeField] private GameObject panel12;
    [SerializeField] private GameObject panel13;
    [SerializeField] private GameObject panel14;
    [SerializeField] private GameObject panel15;
    /// <summary>
    /// Template cloned once per level in createpanel: 300 clones in all, 20 for each page.
    /// </summary>
    [SerializeField] private Button puzzleButton;
    /// <summary>
    /// Layout parents for the buttons. createpanel attaches page k's twenty buttons under lvlpanel
    /// k.
    /// </summary>
    [SerializeField] private Transform lvlpanel1;
    [SerializeField] private Transform lvlpanel2;
    [SerializeField] private Transform lvlpanel3;
    [SerializeField] private Transform lvlpanel4;
    [SerializeField] private Transform lvlpanel5;
    [SerializeField] private Transform lvlpanel6;
    [SerializeField] private Transform lvlpanel7;
    [SerializeField] private Transform lvlpanel8;
    [SerializeField] private Transform lvlpanel9;
    [SerializeField] private Transform lvlpanel10;
    [SerializeField] private Transform lvlpanel11;
    [SerializeField] private Transform lvlpanel12;
    [SerializeField] private Transform lvlpanel13;
    [SerializeField] private Transform lvlpanel14;
    [SerializeField] private Transform lvlpanel15;
    /// <summary>
    /// Current page, from 1 to 15. The initial 1 is replaced in Awake by the saved page, and next,
    /// back and the swipe handlers change it by exactly one step per call.
    /// </summary>
    public int countVarzeshi = 1;
    /// <summary>
    /// Sprite applied to locked buttons. It covers both the levels beyond the unlocked range and
    /// the single level that marks the end of the parsed data.
    /// </summary>
    public Sprite newsprite;
    /// <summary>
    /// Exclusive upper bounds of each page's level range. Page k covers levels 20 * (k - 1) + 1 up
    /// to LvlGame k minus 1, so page 1 is 1 to 20, page 2 is 21 to 40 and page 15 is 281 to 300.
    /// </summary>
    int LvlGame1 = 21, LvlGame2 = 41, LvlGame3 = 61, LvlGame4 = 81, LvlGame5 = 101, LvlGame6 = 121, LvlGame7 = 141, LvlGame8 = 161, LvlGame9 = 181, LvlGame10 = 201, LvlGame11 = 221, LvlGame12 = 241, LvlGame13 = 261, LvlGame14 = 281, LvlGame15 = 301;
    /// <summary>
    /// Played with named loading animations before either kind of scene change. Both start and
    /// startCategory wait half a second after playing them before loading.
    /// </summary>
    public Animator loadingUp;
    public Animator loadingDown;
    /// <summary>
    /// Found by tag in Awake. A level button click stops the first three and plays Musiccore.
    /// </summary>
    public GameObject Music1, Music2, Music3, Musiccore;

    /// <summary>
    /// Shows the current page as "k/15". Every page change rewrites it together with the panel
    /// switch.
    /// </summary>
    public Text Counter;
    /// <summary>
    /// Static list that receives one string per fully parsed entry in spliter. It is cleared and
    /// refilled on every parse, and because it is static it is shared by all instances and survives
    /// scene loads.
    /// </summary>
    public static List<string> zarbolmasal = new List<string>();

    /// <summary>
    /// Buttons of page 1 in level order, with index 0 being level 1. The other lists follow the
    /// same pattern, so index n of the page-k list holds level 20 * (k - 1) + n + 1.
    /// </summary>
    private List<Button> level1Buttons = new List<Button>();
    private List<Button> level2Buttons = new List<Button>();
    private List<Button> level3Buttons = new List<Button>();
    private List<Button> level4Buttons = new List<Button>();
    private List<Button> level5Buttons = new List<Button>();
    private List<Button> level6Buttons = new List<Button>();
    private List<Button> level7Buttons = new List<Button>();
    private List<Button> level8Buttons = new List<Button>();
    private List<Button> level9Buttons = new List<Button>();
    private List<Button> level10Buttons = new List<Button>();
    private List<Button> level11Buttons = new List<Button>();
    private List<Button> level12Buttons = new List<Button>();
    private List<Button> level13Buttons = new List<Button>();
    private List<Button> level14Buttons = new List<Button>();
    private List<Button> level15Buttons = new List<Button>();
    private List<Button> AllButtons = new List<Button>();
    public GameObject panelForUpdateLevels;
    /// <summary>
    /// One overlay shared by all pages. It is shown when the page in view starts past the last
    /// parsed entry, and it is hidden otherwise.
    /// </summary>
    public GameObject comingSoonPanel;
    [SerializeField]
    public Animator ghopoli;

    /// <summary>
    /// Turns a level count into a page count. It also writes the intermediate remainder to mod
    /// through the ref parameter, so the caller must pass an assigned variable.
    /// </summary>
    public int getPanelNumberInLVL(int thisCategoriMaxLVL, ref int mod)
    {
        // Worked example: 45 gives panelNumber 2 and mod 2, so the result is 3. For 40,
        // panelNumber is 2 and mod is 2, so the result is also 3. mod is taken of the page count,
        // not of the level count.
        int panelNumber = thisCategoriMaxLVL / 20;
        // For any input from 20 to 399, mod equals panelNumber and is not zero, so the result is
        // panelNumber + 1. Inputs below 20 give 0 and return 0. An input of 400 gives panelNumber
        // 20 and mod 0, and returns 20.
        mod = panelNumber % 20;
        if (mod != 0)
        {
            return panelNumber + 1;
        }
        return panelNumber;
    }
    /// <summary>
    /// Sets up the whole screen before any Start method runs. In order, it restores the page, loads
    /// and parses the data, shows the matching panel and builds the buttons. The panel checks and
    /// createpanel both read Grid.wordSources, so they depend on the parse finishing first.
    /// </summary>
    void Awake()
    {
        // Stops the device screen from dimming. The setting is global, so it stays in effect after
        // other scenes load unless something changes it.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        countVarzeshi = saveClass.gamesaver2.panelNumberZarbolmasal;
        // A saved page of 0 is treated as page 1 for navigation. The panel blocks below test the
        // saved value itself, so for 0 none of them runs, and the panels and Counter keep whatever
        // state the scene gave them.
        if (countVarzeshi == 0)
        {
            countVarzeshi = 1;
        }

        // FindGameObjectWithTag returns null when no object has the tag, and the Stop calls in the
        // click handlers then throw.
        Music1 = GameObject.FindGameObjectWithTag("music1");
        Music2 = GameObject.FindGameObjectWithTag("music2");
        Music3 = GameObject.FindGameObjectWithTag("music3");
        Musiccore = GameObject.FindGameObjectWithTag("musiccore");

        Grid.CategoryNum = 5;
        // StartCoroutine runs LoadWordData2 at once up to its first yield. For a plain file path
        // there is no yield, so the file is read and spliter fills Grid.wordSources before this
        // call returns. For a path containing "://", the parse waits at least a frame, and the
        // checks below see whatever the static lists held before.
        StartCoroutine(LoadWordData2());
        // Shows only page 1. No coming-soon check is made for this page, so that panel keeps its
        // scene state here.
        if (saveClass.gamesaver2.panelNumberZarbolmasal == 1)
        {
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
        // Page 2 holds levels 21 to 40. The coming-soon panel appears when at most 20 entries were
        // parsed, meaning no level on this page has data: with 20 entries it shows, and with 21 it
        // hides.
        if (saveClass.gamesaver2.panelNumberZarbolmasal == 2)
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
            if (Grid.wordSources.Count <= 20)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if (Grid.wordSources.Count > 20)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
        }
        // Each later block follows the same pattern, with the threshold rising by 20. Page k shows
        // the coming-soon panel when the count is at most 20 * (k - 1), so page 3 shows it at 40
        // entries and hides it at 41.
        if (saveClass.gamesaver2.panelNumberZarbolmasal == 3)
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
            if (Grid.wordSources.Count <= 40)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if (Grid.wordSources.Count > 40)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
        }
        // Page 4 holds levels 61 to 80, and its threshold is 60 entries.
        if (saveClass.gamesaver2.panelNumberZarbolmasal == 4)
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
            if (Grid.wordSources.Count <= 60)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if (Grid.wordSources.Count > 60)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
        }
        // Page 5 holds levels 81 to 100. With 80 or fewer parsed entries, none of its levels has
        // data and the overlay shows.
        if (saveClass.gamesaver2.panelNumberZarbolmasal == 5)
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
            if (Grid.wordSources.Count <= 80)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if (Grid.wordSources.Count > 80)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
        }
        // Page 6 holds levels 101 to 120, and its threshold is 100 entries.
        if (saveClass.gamesaver2.panelNumberZarbolmasal == 6)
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
            if (Grid.wordSources.Count <= 100)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if (Grid.wordSources.Count > 100)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
        }
        // Page 7 holds levels 121 to 140. A count of 121 is enough to hide the overlay, because
        // level 121 then has data.
        if (saveClass.gamesaver2.panelNumberZarbolmasal == 7)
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
            if (Grid.wordSources.Count <= 120)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if (Grid.wordSources.Count > 120)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
        }
        // Page 8 holds levels 141 to 160, and its threshold is 140 entries.
        if (saveClass.gamesaver2.panelNumberZarbolmasal == 8)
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
            if (Grid.wordSources.Count <= 140)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if (Grid.wordSources.Count > 140)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
        }
        // Page 9 holds levels 161 to 180, and its threshold is 160 entries.
        if (saveClass.gamesaver2.panelNumberZarbolmasal == 9)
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
            if (Grid.wordSources.Count <= 160)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if (Grid.wordSources.Count > 160)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
        }
        // Page 10 holds levels 181 to 200, and its threshold is 180 entries.
        if (saveClass.gamesaver2.panelNumberZarbolmasal == 10)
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
            if (Grid.wordSources.Count <= 180)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if (Grid.wordSources.Count > 180)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
        }
        // Page 11 holds levels 201 to 220, and its threshold is 200 entries.
        if (saveClass.gamesaver2.panelNumberZarbolmasal == 11)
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
            if (Grid.wordSources.Count <= 200)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if (Grid.wordSources.Count > 200)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
        }
        // Page 12 holds levels 221 to 240, and its threshold is 220 entries.
        if (saveClass.gamesaver2.panelNumberZarbolmasal == 12)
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
            if (Grid.wordSources.Count <= 220)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if (Grid.wordSources.Count > 220)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
        }
        // Page 13 holds levels 241 to 260, and its threshold is 240 entries.
        if (saveClass.gamesaver2.panelNumberZarbolmasal == 13)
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
            if (Grid.wordSources.Count <= 240)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if (Grid.wordSources.Count > 240)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
        }
        // Page 14 holds levels 261 to 280, and its threshold is 260 entries.
        if (saveClass.gamesaver2.panelNumberZarbolmasal == 14)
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
            if (Grid.wordSources.Count <= 260)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if (Grid.wordSources.Count > 260)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
        }
        // Page 15 holds levels 281 to 300. Its overlay shows when the count is at most 280, so 281
        // parsed entries are enough to hide it.
        if (saveClass.gamesaver2.panelNumberZarbolmasal == 15)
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
            if (Grid.wordSources.Count <= 280)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if (Grid.wordSources.Count > 280)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
        }
        // The buttons are built only after the panel selection. Their lock step reads the parsed
        // entry count, so it relies on the same synchronous parse as the checks above.
        createpanel();
    }
    /// <summary>
    /// Round-trips the string through UTF-8 bytes. For well-formed text the result equals the
    /// input. An unpaired surrogate character cannot be encoded and comes back as the replacement
    /// character U+FFFD.
    /// </summary>
    public string utf(string st)
    {
        System.Text.Encoding m_Encode = System.Text.Encoding.UTF8;
        Byte[] EncodedBytes = m_Encode.GetBytes(st);
        return m_Encode.GetString(EncodedBytes, 0, EncodedBytes.Length);
    }

    /// <summary>
    /// Decodes one line by mapping each character code c to c / 2 - 10, using integer division. Two
    /// adjacent codes give the same output: 200 and 201 both become 90. Codes below 20 give a
    /// negative int, and the unchecked cast to char wraps it to a high code, so -1 becomes 0xFFFF.
    /// </summary>
    public string unHash(string st)
    {
        string result = string.Empty;
        // result is empty at this point, so this call returns an empty string and changes nothing.
        result = utf(result);
        st = utf(st);
        // Each input character yields exactly one output character, so the decoded line has the
        // same length as st.
        for (int i = 0; i < st.Length; i++)
        {
            result += (char)((st[i] / 2) - 10);
        }
        return utf(result);
    }

    /// <summary>
    /// Parses the file text into the static lists, decoding each trimmed line with unHash before it
    /// is compared or stored. An entry starts at a line that decodes to "cls", lists its words up
    /// to a "#" line, and then gives its source line. When the next line decodes to "ht", help-text
    /// lines follow up to an "ln" line, then a level number, one line that is passed over, and the
    /// entry's zarbolmasal line.
    /// </summary>
    public void spliter(string st)
    {

        // Lines are split on '\n' only. A trailing '\r' from Windows line ends is removed by the
        // Trim applied to every line before decoding.
        string[] stArr = st.Split('\n');
        // All target lists are emptied first, so a second parse replaces the data instead of
        // appending to it.
        Grid.wordSources.Clear();
        Grid.helpTexts.Clear();
        Grid.helpWords.Clear();
        Grid.helpWordsTemp.Clear();
        Grid.tWords.Clear();
        Grid.levelNumbers.Clear();
        zarbolmasal.Clear();
        for (int i = 0; i < stArr.Length; i++)
        {

            // Fresh lists are created on each pass. Only an entry that gets past its "#" line and
            // has a following source line stores them.
            List<string> temp = new List<string>();
            List<string> helpText = new List<string>();
            List<string> help = new List<string>();
            // Only a "cls" line starts an entry, so any lines before the first one, or lines left
            // over between entries, are ignored.
            if (unHash(stArr[i].Trim()) == "cls")
            {
                i++;
                if (i >= stArr.Length) break;
                // The do-while stores the line right after "cls" without testing it. An entry
                // therefore always has at least one word, even when that line is itself "#".
                do
                {
                    temp.Add(unHash(stArr[i].Trim()));
                    // The same decoded word goes into temp and help. tWords keeps it as it is,
                    // while help loses its spaces in the pass at the end.
                    help.Add(unHash(stArr[i].Trim()));
                    i++;
                } while (i < stArr.Length && unHash(stArr[i].Trim()) != "#");
                // Steps past the "#" line to the source line. If the file ends here, the loop
                // stops and this entry's words are not stored.
                i++;
                if (i >= stArr.Length) break;
                Grid.tWords.Add(temp);
                // The same help list object is added to helpWords and helpWordsTemp, so the trim
                // pass at the end changes what both of them hold.
                Grid.helpWords.Add(help);
                Grid.helpWordsTemp.Add(help);
                // Each complete entry adds one source line here. The resulting count is what the
                // coming-soon checks in Awake and next, and the lock step in createpanel, compare
                // against.
                Grid.wordSources.Add(unHash(stArr[i].Trim()));
                i++;
                // An entry without an "ht" line ends here, with only tWords, helpWords,
                // helpWordsTemp and wordSources extended. Those lists can then be longer than
                // helpTexts, levelNumbers and zarbolmasal. The outer loop's own i++ then also
                // passes over the line after the source line.
                if (i < stArr.Length && unHash(stArr[i].Trim()) == "ht")
                {
                    i++;
                    if (i >= stArr.Length) break;
                    // Help-text lines are read up to the "ln" line. As with the word loop, the
                    // first line is stored without being tested.
                    do
                    {
                        helpText.Add(unHash(stArr[i].Trim()));
                        i++;
                    } while (i < stArr.Length && unHash(stArr[i].Trim()) != "ln");
                    Grid.helpTexts.Add(helpText);
                    i++;
                    if (i >= stArr.Length) break;
                    // Convert.ToInt32 throws FormatException if the decoded line is not a whole
                    // number. That ends the parse with the lists partly filled and helpTexts
                    // already one longer than levelNumbers.
                    Grid.levelNumbers.Add(Convert.ToInt32(unHash(stArr[i].Trim())));
                    // The first increment passes the level number, and the second passes one more
                    // line that is never read.
                    i++;
                    i++;
                    if (i >= stArr.Length) break;
                    // After the increment below, the for loop's own increment also skips the line
                    // after this one. The next "cls" is therefore looked for from the second line
                    // after the zarbolmasal line.
                    zarbolmasal.Add(unHash(stArr[i].Trim()));
                    i++;
                }
            }
        }
        // Removes every space from the help words. Reading from helpWordsTemp and writing to
        // helpWords touches the same inner list, because each entry's help list was added to both.
        // tWords keeps the spaced form in its separate temp list.
        for (int i = 0; i < Grid.helpWords.Count; i++)
        {
            for (int j = 0; j < Grid.helpWords[i].Count; j++)
            {
                Grid.helpWords[i][j] = trim(Grid.helpWordsTemp[i][j]);
            }
        }
    }

    /// <summary>
    /// Removes every ordinary space (U+0020) wherever it occurs, not only at the ends, while tabs
    /// and other whitespace stay. For example, "ab c d" becomes "abcd", and an empty string comes
    /// back empty.
    /// </summary>
    public string trim(string st)
    {
        string result = string.Empty;

        for (int i = 0; i < st.Length; i++)
        {
            if (st[i] != ' ')
                result += st[i];
        }
        return result;
    }
    /// <summary>
    /// Each call starts its own download coroutine, and every successful one overwrites the same
    /// file. The lists and buttons on screen are left as they are.
    /// </summary>
    public void reLoadBtn()
    {
        StartCoroutine(DownloadData());
    }

    IEnumerator DownloadData()
    {
        // Requests the encoded level file from a fixed remote location with the legacy WWW class.
        // yield return www suspends the coroutine until the request completes or fails.
        WWW www = new WWW("http://203.0.113.10/game/levels/zarbolmasal.txt");
        yield return www;
        print("www=" + www);
        // A successful, non-empty download replaces the local file. The current lists
        // are not reparsed, so the new data shows only on the next load of this screen.
        if (string.IsNullOrEmpty(www.error) && !string.IsNullOrEmpty(www.text))
        {
            // Writes to the same path that LoadWordData2 reads, replacing the whole file. The text
            // stays encoded, because decoding happens only when spliter parses it.
            File.WriteAllText(Path.Combine(Application.persistentDataPath, "Zarbolmasal.txt"), www.text);
        }
    }

    /// <summary>
    /// Chooses between a web request and a direct file read based on the form of the path, then
    /// hands the trimmed text to spliter.
    /// </summary>
    IEnumerator LoadWordData2()
    {
        string filePath0 = Path.Combine(Application.persistentDataPath, "Zarbolmasal.txt");

        string result0;

        // A path containing "://" is treated as a URL and fetched with WWW, which makes the parse
        // finish at least one frame later. Otherwise File.ReadAllText runs at once and throws if
        // the file does not exist.
        if (filePath0.Contains("://"))
        {
            WWW www = new WWW(filePath0);
            yield return www;
            result0 = www.text;
        }
        else
        {
            result0 = File.ReadAllText(filePath0);
        }

        // Trim drops leading and trailing whitespace from the whole file, so a final newline does
        // not add an empty last element to the split.
        spliter(result0.Trim());
    }

    /// <summary>
    /// Plays the two loading animations, waits half a second and one more frame, then loads the
    /// scene in the background with activation held back until the loop below releases it.
    /// </summary>
    IEnumerator start(string scene)
    {
        loadingUp.Play("LoadingPanelForGoToSecneUp");
        loadingDown.Play("LoadingPanelForGoToSecne");
        yield return new WaitForSeconds(0.5f);
        yield return null;
        AsyncOperation ao = SceneManager.LoadSceneAsync(scene);
        // While activation is off, Unity stops reporting progress at 0.9 and does not finish the
        // load until activation is allowed again.
        ao.allowSceneActivation = false;

        while (!ao.isDone)
        {
            // [0, 0.9] > [0, 1]
            if (ao.progress == 0.9f)
            {
                // This is the only place activation is turned back on. Without it, isDone never
                // becomes true and the loop keeps yielding every frame.
                ao.allowSceneActivation = true;
            }

            yield return null;
        }
    }

    /// <summary>
    /// Entry point used by the level buttons. The scene switch runs in the coroutine, so go returns
    /// at once and the music calls after it in the click handler run in the same frame.
    /// </summary>
    public void go(string lName)
    {
        StartCoroutine(start(lName));
    }

    /// <summary>
    /// Builds all 300 buttons page by page, then locks the first button past the parsed data. Each
    /// page repeats the same steps: clone, name, lock or wire up, deactivate, then reactivate under
    /// the page's layout parent.
    /// </summary>
    public void createpanel()
    {
        // A new GameSaver2 is created and initialised here only to read maxLvlZarbolmasal. It is a
        // separate object from saveClass.gamesaver2, which the page navigation saves through.
        GameSaver2 gamesaver2 = new GameSaver2();
        gamesaver2.InitializeGame();
        // Grid.maxLevel is the static value that the unlock test below compares each level number
        // against.
        Grid.maxLevel = gamesaver2.maxLvlZarbolmasal;
        for (int i = 1; i < LvlGame1; i++)
        {

            Button btn = Instantiate(puzzleButton);
            // Each clone is named after its level number, from 1 to 300, so names stay unique
            // across pages.
            btn.gameObject.name = string.Empty + i;
            level1Buttons.Add(btn);
            btn.gameObject.SetActive(true);
            // A level is open when it is at most one above Grid.maxLevel. With maxLevel 4, levels
            // 1 to 5 get a number and a click handler, and levels 6 to 20 get the locked sprite.
            // With maxLevel 0, only level 1 is open.
            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
                // RemoveAllListeners drops listeners added at runtime. Listeners saved on the
                // prefab in the Inspector are persistent and are not removed by this call.
                btn.GetComponent<Button>().onClick.RemoveAllListeners();
            }
            else
            {
                // Only open buttons get their number as text. The click handler later reads the
                // level back from this text rather than from i.
                btn.GetComponentInChildren<Text>().text = string.Empty + i;
                // btn is declared inside the loop body, so every lambda captures its own button
                // and not the last one created.
                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    // Converts the one-based label to a zero-based index: clicking level 23 sets
                    // Grid.lvl to 22.
                    Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                    // go only starts the scene change. The music switch below runs right away in
                    // the same click, before the half-second loading wait ends.
                    go("Core");
                    Music1.GetComponent<AudioSource>().Stop();
                    Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });
            }

            // Deactivated right after setup. The foreach below turns the button on again once it
            // is parented.
            btn.gameObject.SetActive(false);
        }
        // Every button in this list was deactivated at the end of its loop pass, so each one
        // passes the activeInHierarchy test.
        foreach (var btn in level1Buttons)
        {
            if (btn.gameObject.activeInHierarchy == false)
            {
                btn.gameObject.SetActive(true);
                // worldPositionStays false keeps the clone's local position, rotation and scale
                // values relative to the new parent, instead of adjusting them to preserve its
                // world pose.
                btn.transform.SetParent(lvlpanel1, false);
            }
        }
        // Page 2 covers levels 21 to 40 and is built with the same steps as page 1, including
        // listener removal on locked buttons.
        for (int i = LvlGame1; i < LvlGame2; i++)
        {

            Button btn = Instantiate(puzzleButton);
            btn.gameObject.name = string.Empty + i;
            level2Buttons.Add(btn);
            btn.gameObject.SetActive(true);
            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
                btn.GetComponent<Button>().onClick.RemoveAllListeners();
            }
            else
            {
                btn.GetComponentInChildren<Text>().text = string.Empty + i;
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
        foreach (var btn in level2Buttons)
        {
            if (btn.gameObject.activeInHierarchy == false)
            {
                btn.gameObject.SetActive(true);
                btn.transform.SetParent(lvlpanel2, false);
            }
        }
        // From page 3 on, the locked branch sets only the sprite. The clone's listeners and text
        // stay as they came from the template.
        for (int i = LvlGame2; i < LvlGame3; i++)
        {

            Button btn = Instantiate(puzzleButton);
            btn.gameObject.name = string.Empty + i;
            level3Buttons.Add(btn);
            btn.gameObject.SetActive(true);
            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {
                btn.GetComponentInChildren<Text>().text = string.Empty + i;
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
        foreach (var btn in level3Buttons)
        {
            if (btn.gameObject.activeInHierarchy == false)
            {
                btn.gameObject.SetActive(true);
                btn.transform.SetParent(lvlpanel3, false);
            }
        }
        // Page 4 covers levels 61 to 80. With maxLevel 65, levels 61 to 66 are open and 67 to 80
        // get the locked sprite.
        for (int i = LvlGame3; i < LvlGame4; i++)
        {

            Button btn = Instantiate(puzzleButton);
            btn.gameObject.name = string.Empty + i;
            level4Buttons.Add(btn);
            btn.gameObject.SetActive(true);
            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {
                btn.GetComponentInChildren<Text>().text = string.Empty + i;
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
        foreach (var btn in level4Buttons)
        {
            if (btn.gameObject.activeInHierarchy == false)
            {
                btn.gameObject.SetActive(true);
                btn.transform.SetParent(lvlpanel4, false);
            }
        }
        // Page 5 covers levels 81 to 100.
        for (int i = LvlGame4; i < LvlGame5; i++)
        {

            Button btn = Instantiate(puzzleButton);
            btn.gameObject.name = string.Empty + i;
            level5Buttons.Add(btn);
            btn.gameObject.SetActive(true);
            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {
                btn.GetComponentInChildren<Text>().text = string.Empty + i;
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
        foreach (var btn in level5Buttons)
        {
            if (btn.gameObject.activeInHierarchy == false)
            {
                btn.gameObject.SetActive(true);
                btn.transform.SetParent(lvlpanel5, false);
            }
        }
        // Page 6 covers levels 101 to 120.
        for (int i = LvlGame5; i < LvlGame6; i++)
        {

            Button btn = Instantiate(puzzleButton);
            btn.gameObject.name = string.Empty + i;
            level6Buttons.Add(btn);
            btn.gameObject.SetActive(true);
            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {
                btn.GetComponentInChildren<Text>().text = string.Empty + i;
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
        foreach (var btn in level6Buttons)
        {
            if (btn.gameObject.activeInHierarchy == false)
            {
                btn.gameObject.SetActive(true);
                btn.transform.SetParent(lvlpanel6, false);
            }
        }
        // Page 7 covers levels 121 to 140.
        for (int i = LvlGame6; i < LvlGame7; i++)
        {

            Button btn = Instantiate(puzzleButton);
            btn.gameObject.name = string.Empty + i;
            level7Buttons.Add(btn);
            btn.gameObject.SetActive(true);
            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {
                btn.GetComponentInChildren<Text>().text = string.Empty + i;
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
        foreach (var btn in level7Buttons)
        {
            if (btn.gameObject.activeInHierarchy == false)
            {
                btn.gameObject.SetActive(true);
                btn.transform.SetParent(lvlpanel7, false);
            }
        }
        // Page 8 covers levels 141 to 160.
        for (int i = LvlGame7; i < LvlGame8; i++)
        {

            Button btn = Instantiate(puzzleButton);
            btn.gameObject.name = string.Empty + i;
            level8Buttons.Add(btn);
            btn.gameObject.SetActive(true);
            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {
                btn.GetComponentInChildren<Text>().text = string.Empty + i;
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
        foreach (var btn in level8Buttons)
        {
            if (btn.gameObject.activeInHierarchy == false)
            {
                btn.gameObject.SetActive(true);
                btn.transform.SetParent(lvlpanel8, false);
            }
        }
        // Page 9 covers levels 161 to 180.
        for (int i = LvlGame8; i < LvlGame9; i++)
        {

            Button btn = Instantiate(puzzleButton);
            btn.gameObject.name = string.Empty + i;
            level9Buttons.Add(btn);
            btn.gameObject.SetActive(true);
            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {
                btn.GetComponentInChildren<Text>().text = string.Empty + i;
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
        foreach (var btn in level9Buttons)
        {
            if (btn.gameObject.activeInHierarchy == false)
            {
                btn.gameObject.SetActive(true);
                btn.transform.SetParent(lvlpanel9, false);
            }
        }
        // Page 10 covers levels 181 to 200.
        for (int i = LvlGame9; i < LvlGame10; i++)
        {

            Button btn = Instantiate(puzzleButton);
            btn.gameObject.name = string.Empty + i;
            level10Buttons.Add(btn);
            btn.gameObject.SetActive(true);
            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {
                btn.GetComponentInChildren<Text>().text = string.Empty + i;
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
        foreach (var btn in level10Buttons)
        {
            if (btn.gameObject.activeInHierarchy == false)
            {
                btn.gameObject.SetActive(true);
                btn.transform.SetParent(lvlpanel10, false);
            }
        }
        // Page 11 covers levels 201 to 220.
        for (int i = LvlGame10; i < LvlGame11; i++)
        {

            Button btn = Instantiate(puzzleButton);
            btn.gameObject.name = string.Empty + i;
            level11Buttons.Add(btn);
            btn.gameObject.SetActive(true);
            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {
                btn.GetComponentInChildren<Text>().text = string.Empty + i;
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
        foreach (var btn in level11Buttons)
        {
            if (btn.gameObject.activeInHierarchy == false)
            {
                btn.gameObject.SetActive(true);
                btn.transform.SetParent(lvlpanel11, false);
            }
        }
        // Page 12 covers levels 221 to 240.
        for (int i = LvlGame11; i < LvlGame12; i++)
        {

            Button btn = Instantiate(puzzleButton);
            btn.gameObject.name = string.Empty + i;
            level12Buttons.Add(btn);
            btn.gameObject.SetActive(true);
            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {
                btn.GetComponentInChildren<Text>().text = string.Empty + i;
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
        foreach (var btn in level12Buttons)
        {
            if (btn.gameObject.activeInHierarchy == false)
            {
                btn.gameObject.SetActive(true);
                btn.transform.SetParent(lvlpanel12, false);
            }
        }
        // Page 13 covers levels 241 to 260.
        for (int i = LvlGame12; i < LvlGame13; i++)
        {

            Button btn = Instantiate(puzzleButton);
            btn.gameObject.name = string.Empty + i;
            level13Buttons.Add(btn);
            btn.gameObject.SetActive(true);
            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {
                btn.GetComponentInChildren<Text>().text = string.Empty + i;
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
        foreach (var btn in level13Buttons)
        {
            if (btn.gameObject.activeInHierarchy == false)
            {
                btn.gameObject.SetActive(true);
                btn.transform.SetParent(lvlpanel13, false);
            }
        }
        // Page 14 covers levels 261 to 280.
        for (int i = LvlGame13; i < LvlGame14; i++)
        {

            Button btn = Instantiate(puzzleButton);
            btn.gameObject.name = string.Empty + i;
            level14Buttons.Add(btn);
            btn.gameObject.SetActive(true);
            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {
                btn.GetComponentInChildren<Text>().text = string.Empty + i;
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
        foreach (var btn in level14Buttons)
        {
            if (btn.gameObject.activeInHierarchy == false)
            {
                btn.gameObject.SetActive(true);
                btn.transform.SetParent(lvlpanel14, false);
            }
        }
        // Page 15 covers levels 281 to 300, the last of the 300 buttons.
        for (int i = LvlGame14; i < LvlGame15; i++)
        {

            Button btn = Instantiate(puzzleButton);
            btn.gameObject.name = string.Empty + i;
            level15Buttons.Add(btn);
            btn.gameObject.SetActive(true);
            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {
                btn.GetComponentInChildren<Text>().text = string.Empty + i;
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
        foreach (var btn in level15Buttons)
        {
            if (btn.gameObject.activeInHierarchy == false)
            {
                btn.gameObject.SetActive(true);
                btn.transform.SetParent(lvlpanel15, false);
            }
        }
        // This locks the first level on the page that has no puzzle data. For example, with 105
        // entries the index is 105 % 20 = 5, and level6Buttons[5] is level 106. Each page's range
        // admits counts 20 * (page - 1) to 20 * page - 1, so the index stays between 0 and 19 and
        // never runs past the twenty buttons on the page.
        if (Grid.wordSources.Count - 1 < 19)
        {
            // With no parsed entries the count is 0, so 0 - 1 = -1 passes the test above and index
            // 0 locks level 1. With 12 entries, level 13 is locked.
            print("WordSource.count= " + Grid.wordSources.Count);
            // Only this one button changes: its text is cleared, its runtime listeners are removed
            // and the locked sprite is applied. Buttons after it keep whatever the creation loop
            // gave them.
            level1Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty ;
            level1Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level1Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        // Page 2, for counts 20 to 39. A count of exactly 20 lands here with index 0, which locks
        // level 21. A count of 25 locks level 26.
        if (Grid.wordSources.Count - 1 < 39 && Grid.wordSources.Count - 1 >= 19)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level2Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty ;
            level2Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level2Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        // Page 3, for counts 40 to 59.
        if (Grid.wordSources.Count - 1 < 59 && Grid.wordSources.Count - 1 >= 39)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level3Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty ;
            level3Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level3Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        // Page 4, for counts 60 to 79.
        if (Grid.wordSources.Count - 1 < 79 && Grid.wordSources.Count - 1 >= 59)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level4Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty ;
            level4Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level4Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        // Page 5, for counts 80 to 99.
        if (Grid.wordSources.Count - 1 < 99 && Grid.wordSources.Count - 1 >= 79)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level5Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty ;
            level5Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level5Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        // Page 6, for counts 100 to 119.
        if (Grid.wordSources.Count - 1 < 119 && Grid.wordSources.Count - 1 >= 99)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level6Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty ;
            level6Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level6Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        // Page 7, for counts 120 to 139.
        if (Grid.wordSources.Count - 1 < 139 && Grid.wordSources.Count - 1 >= 119)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level7Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty;
            level7Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level7Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        // The same rule applies to page 8, for counts 140 to 159.
        if (Grid.wordSources.Count - 1 < 159 && Grid.wordSources.Count - 1 >= 139)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level8Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty;
            level8Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level8Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        // The same rule applies to page 9, for counts 160 to 179.
        if (Grid.wordSources.Count - 1 < 179 && Grid.wordSources.Count - 1 >= 159)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level9Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty;
            level9Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level9Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        // The same rule applies to page 10, for counts 180 to 199.
        if (Grid.wordSources.Count - 1 < 199 && Grid.wordSources.Count - 1 >= 179)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level10Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty;
            level10Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level10Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        // Page 11, for counts 200 to 219.
        if (Grid.wordSources.Count - 1 < 219 && Grid.wordSources.Count - 1 >= 199)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level11Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty ;
            level11Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level11Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        // Page 12, for counts 220 to 239.
        if (Grid.wordSources.Count - 1 < 239 && Grid.wordSources.Count - 1 >= 219)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level12Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty ;
            level12Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level12Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        // Page 13, for counts 240 to 259.
        if (Grid.wordSources.Count - 1 < 259 && Grid.wordSources.Count - 1 >= 239)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level13Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty ;
            level13Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level13Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        // Page 14, for counts 260 to 279.
        if (Grid.wordSources.Count - 1 < 279 && Grid.wordSources.Count - 1 >= 259)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level14Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty ;
            level14Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level14Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        // Page 15, for counts 280 to 299. At 300 or more entries, no block matches and no button
        // is locked by this step.
        if (Grid.wordSources.Count - 1 < 299 && Grid.wordSources.Count - 1 >= 279)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level15Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = string.Empty ;
            level15Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level15Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
    }


    /// <summary>
    /// Moves one page forward. Each branch hides only the current page's panel, shows the next one,
    /// rewrites Counter and sets the coming-soon panel for the new page. On page 15 no branch
    /// matches, and the page stays at 15.
    /// </summary>
    public void next()
    {
        if (countVarzeshi == 1)
        {
            Counter.text = "2/15";
            panel1.gameObject.SetActive(false);
            panel2.gameObject.SetActive(true);
            // The same test as the paired if statements in the other branches, written as one
            // boolean. With 20 parsed entries page 2 has no data and the panel shows.
            comingSoonPanel.gameObject.SetActive(Grid.wordSources.Count <= 20);
            countVarzeshi++;
        }
        else if (countVarzeshi == 2)
        {
            // Going from page 2 to page 3, the overlay shows when at most 40 entries exist.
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
            // Going from page 14 to page 15 (levels 281 to 300), the overlay shows when 280 or
            // fewer entries were parsed.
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
        // Saved after every call, even when no branch ran, so the next Awake opens the page left
        // on screen.
        saveClass.gamesaver2.panelNumberZarbolmasal = countVarzeshi;
        saveClass.gamesaver2.SaveGameData();
    }
    /// <summary>
    /// Mirrors next: it moves one page back, using the same threshold for the page it lands on. On
    /// page 1 it changes nothing except re-saving the value.
    /// </summary>
    public void back()
    {
        if (countVarzeshi == 2)
        {
            // Returning to page 1 hides the coming-soon panel.
            Counter.text = "1/15";
            panel2.gameObject.SetActive(false);
            panel1.gameObject.SetActive(true);
            comingSoonPanel.gameObject.SetActive(false);
            countVarzeshi--;
        }
        else if (countVarzeshi == 3)
        {
            // Landing on page 2, the overlay uses that page's threshold of 20 entries, not the
            // threshold of the page being left.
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
            // Landing on page 14, the threshold is 260 entries.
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
        // As in next, the page is written and saved on every call.
        saveClass.gamesaver2.panelNumberZarbolmasal = countVarzeshi;
        saveClass.gamesaver2.SaveGameData();
    }

    /// <summary>
    /// Uses the same loading animation and half-second wait as start, but loads the scene
    /// synchronously with LoadScene, so activation is not held back.
    /// </summary>
    IEnumerator startCategory(string lName)
    {
        loadingUp.Play("LoadingPanelForGoToSecneUp");
        loadingDown.Play("LoadingPanelForGoToSecne");
        yield return new WaitForSeconds(0.5f);
        SceneManager.LoadScene(lName);
    }

    /// <summary>
    /// Public entry for leaving to another scene. The Escape handler in Update uses it with
    /// "Category".
    /// </summary>
    public void goCat(string lName)
    {
        StartCoroutine(startCategory(lName));
    }

    /// <summary>
    /// Polls every frame for Escape and for the first touch. A swipe's start is stored on
    /// TouchPhase.Began and its movement is classified on TouchPhase.Ended. Vertical swipes are
    /// only logged, while horizontal ones turn the page and save it.
    /// </summary>
    void Update()
    {
        // On Android the system back button is reported as KeyCode.Escape, so it also leads here.
        // Each press starts a new startCategory coroutine.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            goCat("Category");
        }
        if (Input.touches.Length > 0)
        {
            print("touch");
            // Only touch 0 is examined, so other fingers are ignored.
            Touch t = Input.GetTouch(0);

            if (t.phase == TouchPhase.Began)
            {
                firstPressPos = new Vector2(t.position.x, t.position.y);
            }

            if (t.phase == TouchPhase.Ended)
            {
                secondPressPos = new Vector2(t.position.x, t.position.y);
                // The Vector3 built here converts implicitly to Vector2, dropping its zero z.
                currentSwipe = new Vector3(secondPressPos.x - firstPressPos.x, secondPressPos.y - firstPressPos.y);
                // The raw pixel delta is kept before normalizing, for the 100-pixel distance
                // checks.
                currentSwipe2 = currentSwipe;
                // Normalize turns the delta into a unit vector, and Unity sets a near-zero vector
                // to zero, so a tap without movement matches none of the tests below. A unit
                // vector cannot have both |x| < 0.5 and |y| < 0.5, since its squared parts would
                // sum to less than 0.5. At most one direction test can therefore match.
                currentSwipe.Normalize();

                //swipe upwards
                if (currentSwipe.y > 0 && currentSwipe.x > -0.5f && currentSwipe.x < 0.5f)
                {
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
                    // A rightward swipe needs more than 100 pixels of horizontal travel, and |y| <
                    // 0.5 keeps it within 30 degrees of horizontal. A delta of (150, 60) qualifies
                    // with a normalized y of about 0.37, while (150, 100) does not, at about 0.55.
                    // It moves one page back, repeating back's branches.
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
                        // The compact form of the coming-soon test: page 2 shows the overlay when
                        // at most 20 entries were parsed.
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
                    // Saved on every qualifying rightward swipe, also on page 1 where no branch
                    // ran.
                    saveClass.gamesaver2.panelNumberZarbolmasal = countVarzeshi;
                    saveClass.gamesaver2.SaveGameData();
                }
                //swipe left
                if (currentSwipe2.x < -100f && currentSwipe.y > -0.5f && currentSwipe.y < 0.5f)
                {
                    // A leftward swipe needs a raw x below -100 pixels, with the same angle limit.
                    // It moves one page forward with next's branches, and on page 15 nothing
                    // changes except the save below.
                    if (countVarzeshi == 1)
                    {
                        Counter.text = "2/15";
                        panel1.gameObject.SetActive(false);
                        panel2.gameObject.SetActive(true);
                        comingSoonPanel.gameObject.SetActive(Grid.wordSources.Count <= 20);
                        countVarzeshi++;
                    }
                    else if (countVarzeshi == 2)
                    {
                        Counter.text = "3/15";
                        panel2.gameObject.SetActive(false);
                        panel3.gameObject.SetActive(true);
                        // Page 3 shows the overlay when at most 40 entries exist. This is the same
                        // test written as one boolean.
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
                        // Reaching the last page from a swipe uses page 15's threshold of 280
                        // entries, as next does.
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
                    // Saved on every qualifying leftward swipe, so the page reached is the one
                    // Awake restores after a scene change.
                    saveClass.gamesaver2.panelNumberZarbolmasal = countVarzeshi;
                    saveClass.gamesaver2.SaveGameData();
                }
            }
        }
    }
}
