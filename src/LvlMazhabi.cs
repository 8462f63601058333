/*
 * Runs the level-select screen for category 9. It reads an encoded level file from the app's
 * persistent data folder, decodes it into Grid's shared lists, builds twenty numbered buttons on
 * each of fifteen pages, and lets the player page through them with buttons or horizontal swipes,
 * or leave with Escape. Awake has to run first: it loads the save, parses the file through
 * LoadWordData2 and spliter, shows the saved page, and only then calls createpanel, which needs
 * Grid.wordSources filled. Each page change is written back through saveClass.gamesaver8, and a
 * chosen level reaches the Core scene through Grid.lvl. DownloadData only rewrites the file on
 * disk, and its content is parsed the next time Awake runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Keeps the page index in countVarzeshi and holds the on-screen state in step with it: the active
/// page panel, the Counter text and comingSoonPanel. next, back and the two horizontal swipe
/// branches in Update each change all of these together and then store the index, so any new way of
/// changing pages has to update the same four things and save.
/// </summary>
public class LvlMazhabi : MonoBehaviour
{
    /// <summary>
    /// Source of the persisted state. Its gamesaver8 supplies panelNumberMazhabi, the page to
    /// reopen on, and is saved again after every call to next or back and after every horizontal
    /// swipe.
    /// </summary>
    public onone saveClass;
    public Animator loadingUp, loadingDown;
    /// <summary>
    /// Static, so it is shared by all instances and keeps its contents across scene loads. spliter
    /// clears and refills it with one entry per record whose help-text block completes, taken from
    /// the second line after that record's level number.
    /// </summary>
    public static List<string> mazhabi = new List<string>();
    /// <summary>
    /// Shows the page as "n/15". Awake sets it from the saved page, and every page change rewrites
    /// it.
    /// </summary>
    public Text Counter;
    public GameObject panelForUpdateLevels;
    /// <summary>
    /// Covers a page that holds no loaded level, which is when Grid.wordSources.Count is at most 20
    /// × (page − 1). Page 1 never turns it on: Awake leaves it alone there, and back hides it when
    /// arriving on page 1.
    /// </summary>
    public GameObject comingSoonPanel;
    [SerializeField]
    public Animator ghopoli;

    /// <summary>
    /// Screen-pixel positions of the first touch at TouchPhase.Began and at TouchPhase.Ended.
    /// Update subtracts them to measure a swipe.
    /// </summary>
    Vector2 firstPressPos;
    Vector2 secondPressPos;
    /// <summary>
    /// currentSwipe holds the normalized swipe direction, used for the angle tests. currentSwipe2
    /// keeps the raw pixel delta, used for the 100-pixel distance the horizontal swipes need.
    /// </summary>
    Vector2 currentSwipe;
    Vector2 currentSwipe2;

    /// <summary>
    /// The fifteen page panels, each showing twenty levels. Awake shows only the saved one; next,
    /// back and the swipes hide the current panel and show its neighbour, so only one stays active.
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
    /// Template that createpanel clones once for every level. Each clone's child Text shows the
    /// level number, and the click handler reads that number back.
    /// </summary>
    [SerializeField]
    private Button puzzleButton;

    /// <summary>
    /// Parents of the level buttons. createpanel moves the twenty clones for page k under lvlpanel
    /// k once they are configured.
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
    /// Sprite given to locked buttons and to the button just past the last loaded level.
    /// </summary>
    public Sprite newsprite;

    /// <summary>
    /// Current page, from 1 to 15. Awake replaces the Inspector value with the saved page and turns
    /// a saved 0 into 1. next and back never move it outside 1 to 15.
    /// </summary>
    public int countVarzeshi = 1;

    /// <summary>
    /// Exclusive upper bounds of the level numbers per page: LvlGame k is 20k + 1. Page k's loop in
    /// createpanel therefore covers levels 20(k − 1) + 1 to 20k, for example 41 to 60 for page 3.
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
    /// The buttons of each page in level order. Index j of level k Buttons is level 20(k − 1) + j +
    /// 1, and the blanking step at the end of createpanel relies on that mapping.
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
    /// Awake fills these by tag lookup, replacing any Inspector values. A level click stops the
    /// first three and plays Musiccore.
    /// </summary>
    public GameObject Music1, Music2, Music3, Musiccore;

    /// <summary>
    /// Divides the level by 20, then sets mod to that quotient modulo 20 and adds one to the
    /// quotient when mod is non-zero. Traced: 45 gives quotient 2, mod 2, result 3; 10 gives
    /// quotient 0, mod 0, result 0; 400 gives quotient 20, mod 0, result 20. The caller's mod
    /// variable is overwritten in every case.
    /// </summary>
    public int getPanelNumberInLVL(int thisCategoriMaxLVL, ref int mod)
    {
        int panelNamber = thisCategoriMaxLVL / 20;
        mod = panelNamber % 20;
        if (mod != 0)
        {
            return panelNamber + 1;
        }
        else return panelNamber;
    }

    /// <summary>
    /// Order matters here. The save is loaded before countVarzeshi is read, the level file is
    /// parsed before the page checks read Grid.wordSources, and createpanel runs last because it
    /// needs both the parsed level count and the saved progress.
    /// </summary>
    void Awake()
    {
        // Stops the device screen from dimming or locking for as long as this setting stays in
        // place.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;

        // Loads the stored data, so panelNumberMazhabi now holds the page that was last shown.
        saveClass.gamesaver8.LoadGameData();
        countVarzeshi = saveClass.gamesaver8.panelNumberMazhabi;
        // A save with no page stored gives 0, and the counter falls back to page 1. The panel
        // blocks below test the saved value rather than countVarzeshi, so for 0 none of them runs,
        // and the panels and Counter keep the state they have in the scene.
        if (countVarzeshi == 0) countVarzeshi = 1;
        // FindGameObjectWithTag returns null when no active object carries the tag. The click
        // handlers in createpanel call GetComponent on these four references.
        Music1 = GameObject.FindGameObjectWithTag("music1");
        Music2 = GameObject.FindGameObjectWithTag("music2");
        Music3 = GameObject.FindGameObjectWithTag("music3");

        Musiccore = GameObject.FindGameObjectWithTag("musiccore");
        // Sets Grid's category to 9 before the level file is parsed and before any level can be
        // opened from this screen.
        Grid.CategoryNum = 9;

        // StartCoroutine runs LoadWordData2 synchronously up to its first yield. For a plain file
        // path there is no yield, so the file is read and spliter fills Grid.wordSources before
        // the next line runs. Only a path containing "://" would defer parsing to a later frame,
        // after the checks below.
        StartCoroutine(LoadWordData2());

        // Page 1 block: shows panel1 alone and leaves comingSoonPanel as the scene has it, because
        // page 1 holds levels 1 to 20.
        if (saveClass.gamesaver8.panelNumberMazhabi == 1)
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

        // Each block k shows panel k alone, writes "k/15", and shows comingSoonPanel when the
        // loaded count is at most 20(k − 1). For page 2: with 20 sources every level is on page 1,
        // so the panel shows; with 21 sources, level 21 is page 2's first button and the panel
        // hides.
        if (saveClass.gamesaver8.panelNumberMazhabi == 2)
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
            // The two tests together cover every count, so for pages 2 to 15 the panel's
            // visibility is always set explicitly and never left from a previous page.
            if (Grid.wordSources.Count <= 20)
                comingSoonPanel.gameObject.SetActive(true);
            if (Grid.wordSources.Count > 20)
                comingSoonPanel.gameObject.SetActive(false);
        }
        // Page 3, threshold 40. With 40 sources the last level, 40, sits on page 2 and the panel
        // shows. With 41 sources, level 41 is the first button here and the panel hides.
        if (saveClass.gamesaver8.panelNumberMazhabi == 3)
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
                comingSoonPanel.gameObject.SetActive(true);
            if (Grid.wordSources.Count > 40)
                comingSoonPanel.gameObject.SetActive(false);
        }

        // Page 4, threshold 60: level 61, this page's first button, exists only once there are at
        // least 61 sources.
        if (saveClass.gamesaver8.panelNumberMazhabi == 4)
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
                comingSoonPanel.gameObject.SetActive(true);
            if (Grid.wordSources.Count > 60)
                comingSoonPanel.gameObject.SetActive(false);
        }

        // Page 5, threshold 80. A count of 95 puts levels 81 to 95 on this page, so the panel
        // hides.
        if (saveClass.gamesaver8.panelNumberMazhabi == 5)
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
                comingSoonPanel.gameObject.SetActive(true);
            if (Grid.wordSources.Count > 80)
                comingSoonPanel.gameObject.SetActive(false);
        }

        // Page 6, threshold 100. A count of exactly 100 ends on page 5, so this page shows the
        // panel.
        if (saveClass.gamesaver8.panelNumberMazhabi == 6)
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
                comingSoonPanel.gameObject.SetActive(true);
            if (Grid.wordSources.Count > 100)
                comingSoonPanel.gameObject.SetActive(false);
        }

        // Page 7, threshold 120, for levels 121 to 140.
        if (saveClass.gamesaver8.panelNumberMazhabi == 7)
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
                comingSoonPanel.gameObject.SetActive(true);
            if (Grid.wordSources.Count > 120)
                comingSoonPanel.gameObject.SetActive(false);
        }

        // Page 8, threshold 140, for levels 141 to 160.
        if (saveClass.gamesaver8.panelNumberMazhabi == 8)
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
                comingSoonPanel.gameObject.SetActive(true);
            if (Grid.wordSources.Count > 140)
                comingSoonPanel.gameObject.SetActive(false);
        }

        // Page 9, threshold 160, for levels 161 to 180.
        if (saveClass.gamesaver8.panelNumberMazhabi == 9)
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
                comingSoonPanel.gameObject.SetActive(true);
            if (Grid.wordSources.Count > 160)
                comingSoonPanel.gameObject.SetActive(false);
        }

        // Page 10, threshold 180, for levels 181 to 200.
        if (saveClass.gamesaver8.panelNumberMazhabi == 10)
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
                comingSoonPanel.gameObject.SetActive(true);
            if (Grid.wordSources.Count > 180)
                comingSoonPanel.gameObject.SetActive(false);
        }

        // Page 11, threshold 200, for levels 201 to 220.
        if (saveClass.gamesaver8.panelNumberMazhabi == 11)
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
                comingSoonPanel.gameObject.SetActive(true);
            if (Grid.wordSources.Count > 200)
                comingSoonPanel.gameObject.SetActive(false);
        }

        // Page 12, threshold 220, for levels 221 to 240.
        if (saveClass.gamesaver8.panelNumberMazhabi == 12)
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
                comingSoonPanel.gameObject.SetActive(true);
            if (Grid.wordSources.Count > 220)
                comingSoonPanel.gameObject.SetActive(false);
        }

        // Page 13, threshold 240, for levels 241 to 260.
        if (saveClass.gamesaver8.panelNumberMazhabi == 13)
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
                comingSoonPanel.gameObject.SetActive(true);
            if (Grid.wordSources.Count > 240)
                comingSoonPanel.gameObject.SetActive(false);
        }

        // Page 14, threshold 260, for levels 261 to 280.
        if (saveClass.gamesaver8.panelNumberMazhabi == 14)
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
                comingSoonPanel.gameObject.SetActive(true);
            if (Grid.wordSources.Count > 260)
                comingSoonPanel.gameObject.SetActive(false);
        }

        // Page 15 covers levels 281 to 300, and comingSoonPanel shows for counts up to 280. A
        // saved page above 15 matches none of these blocks.
        if (saveClass.gamesaver8.panelNumberMazhabi == 15)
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
                comingSoonPanel.gameObject.SetActive(true);
            if (Grid.wordSources.Count > 280)
                comingSoonPanel.gameObject.SetActive(false);
        }

        // Builds all 300 buttons at once, after the visible page is chosen, so every page is
        // filled before the player moves between them.
        createpanel();
    }
        
    /// <summary>
    /// Encodes the string to UTF-8 bytes and decodes them again. For well-formed text the result
    /// equals the input. An unpaired surrogate comes back as U+FFFD through Encoding.UTF8's default
    /// replacement fallback.
    /// </summary>
    public string utf(string st)
    {
        Encoding ed = Encoding.UTF8;
        byte[] ba = ed.GetBytes(st);
        return ed.GetString(ba, 0, ba.Length);
    }

    /// <summary>
    /// Maps each character by halving its code with integer division and subtracting 10. Codes 220
    /// and 221 both become 100, so a file character for code c is stored as (c + 10) × 2 or one
    /// more. spliter compares each decoded line against plain markers, so the markers in the file
    /// are encoded the same way.
    /// </summary>
    public string unHash(string st)
    {
        string s = string.Empty;
        s = utf(s);
        st = utf(st);
        for (int i = 0; i < st.Length; i++)
        {
            // Appending in the loop creates a new string each time, so the cost grows with the
            // square of the line length.
            s += (char)((st[i] / 2) - 10);
        }
        return utf(s);
    }

    /// <summary>
    /// Fills Grid's parallel lists from the decoded file. A record begins at a "cls" line, lists
    /// words up to a "#" line, then gives one source line. An optional "ht" block follows:
    /// help-text lines closed by "ln", a level number, one unread line, and the mazhabi entry.
    /// Every comparison runs on the trimmed, decoded line.
    /// </summary>
    public void spliter(string st)
    {
        // Splitting on "\n" alone leaves a trailing "\r" on CRLF lines. The Trim calls below
        // remove it before each line is decoded.
        string[] s = st.Split('\n');

        // All the lists are cleared first, so parsing again replaces the previous data instead of
        // adding to it.
        Grid.wordSources.Clear();
        Grid.helpTexts.Clear();
        Grid.helpWords.Clear();
        Grid.helpWordsTemp.Clear();
        Grid.tWords.Clear();
        Grid.levelNumbers.Clear();
        mazhabi.Clear();

        for (int i = 0; i < s.Length; i++)
        {
            // New lists are made for every scanned line. They are stored only when a "cls" record
            // gets past its "#" and its source line.
            List<string> word = new List<string>();
            List<string> helpText = new List<string>();
            List<string> helpWord = new List<string>();

            // Lines that are not a "cls" marker are decoded and skipped, so anything before the
            // first record is ignored.
            if (unHash(s[i].Trim()) == "cls")
            {
                i++;
                // The first line after "cls" is always taken as a word, even if it is "#". Later
                // lines are taken until a "#" line or the end of the file. Each word goes into
                // both word and helpWord.
                do
                {
                    if (i >= s.Length) break;
                    word.Add(unHash(s[i].Trim()));
                    helpWord.Add(unHash(s[i].Trim()));
                    i++;
                }
                while (i < s.Length && unHash(s[i].Trim()) != "#");
                // Steps past "#" to the source line. If the file ends here, break stops the whole
                // parse, and this record's words are dropped.
                i++;
                if (i >= s.Length) break;
                // tWords, helpWords, helpWordsTemp and wordSources each gain one entry per
                // accepted record, in file order, so index n in each belongs to level n + 1.
                // wordSources.Count is the loaded-level count used by Awake, createpanel and the
                // paging methods.
                Grid.tWords.Add(word);
                Grid.helpWords.Add(helpWord);
                Grid.helpWordsTemp.Add(helpWord);
                Grid.wordSources.Add(unHash(s[i].Trim()));
                // Moves to the line after the source. That line is consumed either way: if it is
                // not "ht", the for loop's increment steps over it.
                i++;
                // Help text, level number and mazhabi entries are added only inside this block.
                // helpTexts, levelNumbers and mazhabi can therefore hold fewer entries than
                // wordSources when records lack an "ht" block.
                if (i < s.Length && unHash(s[i].Trim()) == "ht")
                {
                    i++;
                    do
                    {
                        if (i >= s.Length) break;
                        helpText.Add(unHash(s[i].Trim()));
                        i++;
                    }
                    while (i < s.Length && unHash(s[i].Trim()) != "ln");
                    // Requires the number line and the two lines after it. Example: "ln" at index
                    // 10 in a 13-line file gives 13 ≥ 13, so parsing stops; this record's source
                    // is already stored, but its help text is not.
                    if (i + 3 >= s.Length) break;
                    int levelNumber;
                    // A level number that does not parse as an int also stops parsing, leaving the
                    // same partly stored record.
                    if (!int.TryParse(unHash(s[i + 1].Trim()), out levelNumber)) break;
                    Grid.helpTexts.Add(helpText);
                    // These increments walk from "ln" to the number and then past it twice, so
                    // mazhabi gets the second line after the number. The line directly after the
                    // number is never read.
                    i++;
                    Grid.levelNumbers.Add(levelNumber);
                    i++;
                    i++;
                    mazhabi.Add(unHash(s[i].Trim()));
                    // Leaves i on the line after the mazhabi entry. The for loop's own increment
                    // then passes that line too, so it is never tested for "cls".
                    i++;
                }
            }
        }
        // Writes back each help word from helpWordsTemp with its spaces removed, so "a b c"
        // becomes "abc". tWords was built from its own list, word, and keeps the spaced form.
        for (int q = 0; q < Grid.helpWords.Count; q++)
        {
            for (int a = 0; a < Grid.helpWords[q].Count; a++)
            {
                Grid.helpWords[q][a] = trim(Grid.helpWordsTemp[q][a]);
            }
        }
    }

    /// <summary>
    /// Removes only the space character; tabs and other whitespace stay. An empty input returns an
    /// empty string.
    /// </summary>
    public string trim(string st)
    {
        string s = string.Empty;

        for (int i = 0; i < st.Length; i++)
        {
            if (st[i] != ' ')
            {
                s += st[i];
            }
        }
        return s;
    }
        

    /// <summary>
    /// Starts a download that only refreshes the file on disk. The buttons on screen stay as built
    /// until this scene's Awake runs again.
    /// </summary>
    public void reLoadBtn()
    {
        StartCoroutine(DownloadData());
    }

    /// <summary>
    /// Fetches the encoded level file from a fixed address using the legacy WWW class.
    /// </summary>
    IEnumerator DownloadData()
    {
        WWW www = new WWW("http://203.0.113.10/levels/mazhabi.txt");
        // Yielding on the WWW object suspends the coroutine until the request finishes or fails.
        yield return www;

        print("www=" + www);
        // On a network error or an empty response nothing is written, so the existing file stays
        // in place.
        if (!string.IsNullOrEmpty(www.error) || string.IsNullOrEmpty(www.text))
            yield break;
        // Overwrites Mazhabi.txt in the persistent data folder with the response text as received.
        // LoadWordData2 reads this same path.
        System.IO.File.WriteAllText(System.IO.Path.Combine(Application.persistentDataPath, "Mazhabi.txt"), www.text);
    }

    /// <summary>
    /// Reads Mazhabi.txt from the persistent data folder and passes its trimmed text to spliter.
    /// </summary>
    IEnumerator LoadWordData2()
    {
        //load word data
        var filePath0 = System.IO.Path.Combine(Application.persistentDataPath, "Mazhabi.txt");
        string result0 = null;

        // Only a path in URL form is fetched through WWW and waits a frame. A normal file path is
        // read directly, so the coroutine completes inside StartCoroutine.
        if (filePath0.Contains("://"))
        {
            var www2 = new WWW(filePath0);
            yield return www2;
            result0 = www2.text;
        }
        else result0 = System.IO.File.ReadAllText(filePath0);
        // Trimming the whole text drops leading and trailing whitespace, so a final empty line
        // never reaches the parser as an extra line.
        spliter(result0.Trim());
    }

    /// <summary>
    /// Plays both halves of the loading cover, waits half a second plus one frame, then loads the
    /// scene in the background with activation held back.
    /// </summary>
    IEnumerator start(string scene)
    {
        loadingUp.Play("LoadingPanelForGoToSecneUp");
        loadingDown.Play("LoadingPanelForGoToSecne");
        yield return new WaitForSeconds(0.5f);
        yield return null;
        AsyncOperation ao = SceneManager.LoadSceneAsync(scene);
        // With activation disabled, Unity stops a load at progress 0.9. The loop watches for that
        // value to release the scene, and isDone becomes true only after activation.
        ao.allowSceneActivation = false;
        while (!ao.isDone)
        {
            if (ao.progress == 0.9f)
                ao.allowSceneActivation = true;
            yield return null;
        }
    }

    /// <summary>
    /// Entry point for the level buttons. The scene name comes from the caller; createpanel passes
    /// "Core".
    /// </summary>
    public void go(string lName)
    {
        StartCoroutine(start(lName));
    }

    /// <summary>
    /// Creates the 300 level buttons, 20 per page. It decides which are playable from the stored
    /// highest level, then blanks the first button past the loaded levels.
    /// </summary>
    public void createpanel()
    {
        // Uses a newly created GameSaver8 and its InitializeGame, not saveClass.gamesaver8.
        // Grid.maxLevel takes that object's maxLvlMazhabi value.
        GameSaver8 gameSaver = new GameSaver8();
        gameSaver.InitializeGame();
        Grid.maxLevel = gameSaver.maxLvlMazhabi;
        // Page 1 holds levels 1 to 20. A button is playable when its number is at most
        // Grid.maxLevel + 1: with maxLevel 7, buttons 1 to 8 show their numbers and respond, and 9
        // to 20 get newsprite.
        for (int i = 1; i < LvlGame1; i++)
        {
            Button btn = Instantiate(puzzleButton);
            btn.gameObject.name = "" + i;
            level1Buttons.Add(btn);
            btn.gameObject.SetActive(true);
            // Locked buttons keep the template's text, get newsprite, and have their click
            // listeners removed.
            if (i > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
                btn.GetComponent<Button>().onClick.RemoveAllListeners();
            }
            else
            {
                // The number written here is what the click handler reads back to choose the
                // level.
                btn.GetComponentInChildren<Text>().text = i + "";
                // btn is declared inside the loop, so each handler captures its own button. On
                // click it sets Grid.lvl to the shown number minus one (button 8 gives 7), starts
                // loading Core, stops the three menu tracks and plays Musiccore.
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
            // Each clone is left inactive and without a parent. The pass below then activates it
            // and attaches it to the page.
            btn.gameObject.SetActive(false);
        }     
        // Every clone on this page is inactive at this point, so each one is activated and moved
        // under lvlpanel1. SetParent with false keeps the clone's local position, rotation and
        // scale instead of its world values, which suits UI layout.
        for (int i = 0; i < level1Buttons.Count; i++)
        {
            if (!level1Buttons[i].gameObject.activeInHierarchy)
            {
                level1Buttons[i].gameObject.SetActive(true);
                level1Buttons[i].transform.SetParent(lvlpanel1, false);
            }
        }
        // Page 2 covers levels 21 to 40, using the same unlock rule as page 1.
        for (int i = LvlGame1; i < LvlGame2; i++)
        {
            Button btn = Instantiate(puzzleButton);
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
                btn.GetComponentInChildren<Text>().text = i + "";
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
        for (int i = 0; i < level2Buttons.Count; i++)
        {
            if (!level2Buttons[i].gameObject.activeInHierarchy)
            {
                level2Buttons[i].gameObject.SetActive(true);
                level2Buttons[i].transform.SetParent(lvlpanel2, false);
            }
        }
        // Page 3 covers levels 41 to 60. From this page on, a locked button only receives
        // newsprite; no RemoveAllListeners call is made on it.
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
        // Attaches page 3's twenty buttons to lvlpanel3, the same way as for the earlier pages.
        for (int i = 0; i < level3Buttons.Count; i++)
        {
            if (!level3Buttons[i].gameObject.activeInHierarchy)
            {
                level3Buttons[i].gameObject.SetActive(true);
                level3Buttons[i].transform.SetParent(lvlpanel3, false);
            }
        }
        // Page 4 covers levels 61 to 80. All of its buttons are playable once maxLevel is at least
        // 79.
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
        for (int i = 0; i < level4Buttons.Count; i++)
        {
            if (!level4Buttons[i].gameObject.activeInHierarchy)
            {
                level4Buttons[i].gameObject.SetActive(true);
                level4Buttons[i].transform.SetParent(lvlpanel4, false);
            }
        }
        // Page 5 covers levels 81 to 100.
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
        for (int i = 0; i < level5Buttons.Count; i++)
        {
            if (!level5Buttons[i].gameObject.activeInHierarchy)
            {
                level5Buttons[i].gameObject.SetActive(true);
                level5Buttons[i].transform.SetParent(lvlpanel5, false);
            }
        }
        // Page 6 covers levels 101 to 120. With maxLevel 105, buttons 101 to 106 are playable
        // here.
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
        for (int i = 0; i < level6Buttons.Count; i++)
        {
            if (!level6Buttons[i].gameObject.activeInHierarchy)
            {
                level6Buttons[i].gameObject.SetActive(true);
                level6Buttons[i].transform.SetParent(lvlpanel6, false);
            }
        }
        // Page 7 covers levels 121 to 140.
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
        for (int i = 0; i < level7Buttons.Count; i++)
        {
            if (!level7Buttons[i].gameObject.activeInHierarchy)
            {
                level7Buttons[i].gameObject.SetActive(true);
                level7Buttons[i].transform.SetParent(lvlpanel7, false);
            }
        }
        // Page 8 covers levels 141 to 160.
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
        for (int i = 0; i < level8Buttons.Count; i++)
        {
            if (!level8Buttons[i].gameObject.activeInHierarchy)
            {
                level8Buttons[i].gameObject.SetActive(true);
                level8Buttons[i].transform.SetParent(lvlpanel8, false);
            }
        }
        // Page 9 covers levels 161 to 180.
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
        for (int i = 0; i < level9Buttons.Count; i++)
        {
            if (!level9Buttons[i].gameObject.activeInHierarchy)
            {
                level9Buttons[i].gameObject.SetActive(true);
                level9Buttons[i].transform.SetParent(lvlpanel9, false);
            }
        }
        // Page 10 covers levels 181 to 200.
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
        for (int i = 0; i < level10Buttons.Count; i++)
        {
            if (!level10Buttons[i].gameObject.activeInHierarchy)
            {
                level10Buttons[i].gameObject.SetActive(true);
                level10Buttons[i].transform.SetParent(lvlpanel10, false);
            }
        }
        // Page 11 covers levels 201 to 220.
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
        for (int i = 0; i < level11Buttons.Count; i++)
        {
            if (!level11Buttons[i].gameObject.activeInHierarchy)
            {
                level11Buttons[i].gameObject.SetActive(true);
                level11Buttons[i].transform.SetParent(lvlpanel11, false);
            }
        }
        // Page 12 covers levels 221 to 240.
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
        for (int i = 0; i < level12Buttons.Count; i++)
        {
            if (!level12Buttons[i].gameObject.activeInHierarchy)
            {
                level12Buttons[i].gameObject.SetActive(true);
                level12Buttons[i].transform.SetParent(lvlpanel12, false);
            }
        }
        // Page 13 covers levels 241 to 260.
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
        for (int i = 0; i < level13Buttons.Count; i++)
        {
            if (!level13Buttons[i].gameObject.activeInHierarchy)
            {
                level13Buttons[i].gameObject.SetActive(true);
                level13Buttons[i].transform.SetParent(lvlpanel13, false);
            }
        }
        // Page 14 covers levels 261 to 280.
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
        for (int i = 0; i < level14Buttons.Count; i++)
        {
            if (!level14Buttons[i].gameObject.activeInHierarchy)
            {
                level14Buttons[i].gameObject.SetActive(true);
                level14Buttons[i].transform.SetParent(lvlpanel14, false);
            }
        }
        // Page 15 covers levels 281 to 300, the last range the pages can show.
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
        // Attaches the last page's buttons. After this pass all 300 clones are active and
        // parented.
        for (int i = 0; i < level15Buttons.Count; i++)
        {
            if (!level15Buttons[i].gameObject.activeInHierarchy)
            {
                level15Buttons[i].gameObject.SetActive(true);
                level15Buttons[i].transform.SetParent(lvlpanel15, false);
            }
        }

        // Index count % 20 is the button just past the last loaded level on its page. With 105
        // sources, levels 1 to 105 exist and index 5 (level 106) on page 6 is blanked and made
        // unclickable. Counts 0 to 299 are covered, on pages 1 to 15.
        if (Grid.wordSources.Count-1 < 19)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            // A count of 0 also lands in this branch: index 0, the level 1 button, is blanked.
            level1Buttons[(Grid.wordSources.Count) % 20].GetComponentInChildren<Text>().text = string.Empty;
            // Blanking takes precedence over unlocking. The button is cleared and loses its
            // listeners even when maxLevel + 1 reaches it.
            level1Buttons[(Grid.wordSources.Count) % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level1Buttons[(Grid.wordSources.Count) % 20].image.sprite = newsprite;
        }
        // Counts 20 to 39. A count of 20 gives index 0, level 21, the first button of page 2.
        if (Grid.wordSources.Count-1 < 39 && Grid.wordSources.Count-1 >= 19)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level2Buttons[(Grid.wordSources.Count) % 20].GetComponentInChildren<Text>().text = string.Empty;
            level2Buttons[(Grid.wordSources.Count) % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level2Buttons[(Grid.wordSources.Count) % 20].image.sprite = newsprite;
        }
        // Counts 40 to 59. A count of 57 gives index 17, the button for level 58.
        if (Grid.wordSources.Count-1 < 59 && Grid.wordSources.Count-1 >= 39)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level3Buttons[(Grid.wordSources.Count) % 20].GetComponentInChildren<Text>().text = string.Empty;
            level3Buttons[(Grid.wordSources.Count) % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level3Buttons[(Grid.wordSources.Count) % 20].image.sprite = newsprite;
        }
        // Counts 60 to 79. A count of 60 blanks level 61, page 4's first button.
        if (Grid.wordSources.Count-1 < 79 && Grid.wordSources.Count-1 >= 59)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level4Buttons[(Grid.wordSources.Count) % 20].GetComponentInChildren<Text>().text = string.Empty;
            level4Buttons[(Grid.wordSources.Count) % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level4Buttons[(Grid.wordSources.Count) % 20].image.sprite = newsprite;
        }
        // Counts 80 to 99. A count of 99 gives index 19, level 100, the last button on page 5.
        if (Grid.wordSources.Count-1 < 99 && Grid.wordSources.Count-1 >= 79)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level5Buttons[(Grid.wordSources.Count) % 20].GetComponentInChildren<Text>().text = string.Empty;
            level5Buttons[(Grid.wordSources.Count) % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level5Buttons[(Grid.wordSources.Count) % 20].image.sprite = newsprite;
        }
        if (Grid.wordSources.Count-1 < 119 && Grid.wordSources.Count-1 >= 99)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level6Buttons[(Grid.wordSources.Count) % 20].GetComponentInChildren<Text>().text = string.Empty;
            level6Buttons[(Grid.wordSources.Count) % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level6Buttons[(Grid.wordSources.Count) % 20].image.sprite = newsprite;
        }
        // Counts 120 to 139. A count of 139 blanks level 140, the last button on page 7.
        if (Grid.wordSources.Count-1 < 139 && Grid.wordSources.Count-1 >= 119)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level7Buttons[(Grid.wordSources.Count) % 20].GetComponentInChildren<Text>().text = string.Empty;
            level7Buttons[(Grid.wordSources.Count) % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level7Buttons[(Grid.wordSources.Count) % 20].image.sprite = newsprite;
        }
        // The same rule for page 8, for counts 140 to 159.
        if (Grid.wordSources.Count-1 < 159 && Grid.wordSources.Count-1 >= 139)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level8Buttons[(Grid.wordSources.Count) % 20].GetComponentInChildren<Text>().text = string.Empty;
            level8Buttons[(Grid.wordSources.Count) % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level8Buttons[(Grid.wordSources.Count) % 20].image.sprite = newsprite;
        }
        // The same rule for page 9, for counts 160 to 179.
        if (Grid.wordSources.Count - 1 < 179 && Grid.wordSources.Count - 1 >= 159)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level9Buttons[(Grid.wordSources.Count) % 20].GetComponentInChildren<Text>().text = string.Empty;
            level9Buttons[(Grid.wordSources.Count) % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level9Buttons[(Grid.wordSources.Count) % 20].image.sprite = newsprite;
        }
        // The same rule for page 10, for counts 180 to 199.
        if (Grid.wordSources.Count - 1 < 199 && Grid.wordSources.Count - 1 >= 179)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level10Buttons[(Grid.wordSources.Count) % 20].GetComponentInChildren<Text>().text = string.Empty;
            level10Buttons[(Grid.wordSources.Count) % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level10Buttons[(Grid.wordSources.Count) % 20].image.sprite = newsprite;
        }
        // Counts 200 to 219, page 11.
        if (Grid.wordSources.Count-1 < 219 && Grid.wordSources.Count-1 >= 199)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level11Buttons[(Grid.wordSources.Count) % 20].GetComponentInChildren<Text>().text = string.Empty;
            level11Buttons[(Grid.wordSources.Count) % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level11Buttons[(Grid.wordSources.Count) % 20].image.sprite = newsprite;
        }
        // Counts 220 to 239, page 12.
        if (Grid.wordSources.Count-1 < 239 && Grid.wordSources.Count-1 >= 219)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level12Buttons[(Grid.wordSources.Count) % 20].GetComponentInChildren<Text>().text = string.Empty;
            level12Buttons[(Grid.wordSources.Count) % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level12Buttons[(Grid.wordSources.Count) % 20].image.sprite = newsprite;
        }
        // Counts 240 to 259, page 13.
        if (Grid.wordSources.Count-1 < 259 && Grid.wordSources.Count-1 >= 239)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level13Buttons[(Grid.wordSources.Count) % 20].GetComponentInChildren<Text>().text = string.Empty;
            level13Buttons[(Grid.wordSources.Count) % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level13Buttons[(Grid.wordSources.Count) % 20].image.sprite = newsprite;
        }
        // Counts 260 to 279, page 14.
        if (Grid.wordSources.Count-1 < 279 && Grid.wordSources.Count-1 >= 259)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level14Buttons[(Grid.wordSources.Count) % 20].GetComponentInChildren<Text>().text = string.Empty;
            level14Buttons[(Grid.wordSources.Count) % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level14Buttons[(Grid.wordSources.Count) % 20].image.sprite = newsprite;
        }
        // Counts 280 to 299, page 15. A count of 300 or more matches no branch, so no button is
        // blanked.
        if (Grid.wordSources.Count-1 < 299 && Grid.wordSources.Count-1 >= 279)
        {
            print("WordSource.count= " + Grid.wordSources.Count);
            level15Buttons[(Grid.wordSources.Count) % 20].GetComponentInChildren<Text>().text = string.Empty;
            level15Buttons[(Grid.wordSources.Count) % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level15Buttons[(Grid.wordSources.Count) % 20].image.sprite = newsprite;
        }
    }

    /// <summary>
    /// Moves one page forward from pages 1 to 14. It hides only the current panel, so it relies on
    /// that panel being the only one shown. On page 15 nothing changes.
    /// </summary>
    public void next()
    {
        if (countVarzeshi == 1)
        {
            Counter.text = "2/15";
            panel1.gameObject.SetActive(false);
            panel2.gameObject.SetActive(true);
            // The same rule as the other pages, written as one boolean: 20 or fewer sources means
            // page 2 has no level.
            comingSoonPanel.gameObject.SetActive(Grid.wordSources.Count <= 20);
            countVarzeshi++;
        }
        else if (countVarzeshi == 2)
        {
            // The counter text is set first, then the two panels are swapped and the coming-soon
            // check runs for the page being entered.
            Counter.text = "3/15";
            
            
            panel2.gameObject.SetActive(false);
            panel3.gameObject.SetActive(true);
            if (Grid.wordSources.Count <= 40)
                comingSoonPanel.gameObject.SetActive(true);
            if (Grid.wordSources.Count > 40)
                comingSoonPanel.gameObject.SetActive(false);
            countVarzeshi++;
        }
        else if (countVarzeshi == 3)
        {
            Counter.text = "4/15";
            
            panel3.gameObject.SetActive(false);
            panel4.gameObject.SetActive(true);
            if (Grid.wordSources.Count <= 60)
                comingSoonPanel.gameObject.SetActive(true);
            if (Grid.wordSources.Count > 60)
                comingSoonPanel.gameObject.SetActive(false);
            countVarzeshi++;
        }
        else if (countVarzeshi == 4)
        {
            Counter.text = "5/15";
           
            panel4.gameObject.SetActive(false);
            panel5.gameObject.SetActive(true);
            if (Grid.wordSources.Count <= 80)
                comingSoonPanel.gameObject.SetActive(true);
            if (Grid.wordSources.Count > 80)
                comingSoonPanel.gameObject.SetActive(false);
            countVarzeshi++;
        }
        else if (countVarzeshi == 5)
        {
            Counter.text = "6/15";
            
            panel5.gameObject.SetActive(false);
            panel6.gameObject.SetActive(true);
            if (Grid.wordSources.Count <= 100)
                comingSoonPanel.gameObject.SetActive(true);
            if (Grid.wordSources.Count > 100)
                comingSoonPanel.gameObject.SetActive(false);
            countVarzeshi++;
        }
        else if (countVarzeshi == 6)
        {
            Counter.text = "7/15";
            
            panel6.gameObject.SetActive(false);
            panel7.gameObject.SetActive(true);
            if (Grid.wordSources.Count <= 120)
                comingSoonPanel.gameObject.SetActive(true);
            if (Grid.wordSources.Count > 120)
                comingSoonPanel.gameObject.SetActive(false);
            countVarzeshi++;
        }
        else if (countVarzeshi == 7)
        {
            Counter.text = "8/15";
            
            panel7.gameObject.SetActive(false);
            panel8.gameObject.SetActive(true);
            if (Grid.wordSources.Count <= 140)
                comingSoonPanel.gameObject.SetActive(true);
            if (Grid.wordSources.Count > 140)
                comingSoonPanel.gameObject.SetActive(false);
            countVarzeshi++;
        }
        else if (countVarzeshi == 8)
        {
            Counter.text = "9/15";
            
            panel8.gameObject.SetActive(false);
            panel9.gameObject.SetActive(true);
            if (Grid.wordSources.Count <= 160)
                comingSoonPanel.gameObject.SetActive(true);
            if (Grid.wordSources.Count > 160)
                comingSoonPanel.gameObject.SetActive(false);
            countVarzeshi++;
        }
        else if (countVarzeshi == 9)
        {
            Counter.text = "10/15";
            
            panel9.gameObject.SetActive(false);
            panel10.gameObject.SetActive(true);
            if (Grid.wordSources.Count <= 180)
                comingSoonPanel.gameObject.SetActive(true);
            if (Grid.wordSources.Count > 180)
                comingSoonPanel.gameObject.SetActive(false);
            countVarzeshi++;
        }
        else if (countVarzeshi == 10)
        {
            Counter.text = "11/15";
            
            panel10.gameObject.SetActive(false);
            panel11.gameObject.SetActive(true);
            if (Grid.wordSources.Count <= 200)
                comingSoonPanel.gameObject.SetActive(true);
            if (Grid.wordSources.Count > 200)
                comingSoonPanel.gameObject.SetActive(false);
            countVarzeshi++;
        }
        else if (countVarzeshi == 11)
        {
            Counter.text = "12/15";
            
            panel11.gameObject.SetActive(false);
            panel12.gameObject.SetActive(true);
            if (Grid.wordSources.Count <= 220)
                comingSoonPanel.gameObject.SetActive(true);
            if (Grid.wordSources.Count > 220)
                comingSoonPanel.gameObject.SetActive(false);
            countVarzeshi++;
        }
        else if (countVarzeshi == 12)
        {
            Counter.text = "13/15";
            
            panel12.gameObject.SetActive(false);
            panel13.gameObject.SetActive(true);
            if (Grid.wordSources.Count <= 240)
                comingSoonPanel.gameObject.SetActive(true);
            if (Grid.wordSources.Count > 240)
                comingSoonPanel.gameObject.SetActive(false);
            countVarzeshi++;
        }
        else if (countVarzeshi == 13)
        {
            Counter.text = "14/15";
            
            panel13.gameObject.SetActive(false);
            panel14.gameObject.SetActive(true);
            if (Grid.wordSources.Count <= 260)
                comingSoonPanel.gameObject.SetActive(true);
            if (Grid.wordSources.Count > 260)
                comingSoonPanel.gameObject.SetActive(false);
            countVarzeshi++;
        }
        else if (countVarzeshi == 14)
        {
            // The last forward step. countVarzeshi reaches 15, and later calls match no branch.
            Counter.text = "15/15";
            
            panel14.gameObject.SetActive(false);
            panel15.gameObject.SetActive(true);
            if (Grid.wordSources.Count <= 280)
                comingSoonPanel.gameObject.SetActive(true);
            if (Grid.wordSources.Count > 280)
                comingSoonPanel.gameObject.SetActive(false);
            countVarzeshi++;
        }

        // Runs even when no branch matched, so pressing next on page 15 still rewrites the save.
        saveClass.gamesaver8.panelNumberMazhabi = countVarzeshi;
        saveClass.gamesaver8.SaveGameData();
    }

    /// <summary>
    /// The reverse of next: moves back one page from pages 2 to 15, and on page 1 only saves.
    /// </summary>
    public void back()
    {
        if (countVarzeshi == 2)
        {
            Counter.text = "1/15";
            panel2.gameObject.SetActive(false);
            panel1.gameObject.SetActive(true);
            // Page 1 never needs the panel, so it is hidden without testing the count.
            comingSoonPanel.gameObject.SetActive(false);
            countVarzeshi--;
        }

        else if (countVarzeshi == 3)
        {
            Counter.text = "2/15";
            panel3.gameObject.SetActive(false);
            panel2.gameObject.SetActive(true);
            if (Grid.wordSources.Count <= 20)
                comingSoonPanel.gameObject.SetActive(true);
            if (Grid.wordSources.Count > 20)
                comingSoonPanel.gameObject.SetActive(false);
            countVarzeshi--;
        }

        else if (countVarzeshi == 4)
        {
            Counter.text = "3/15";
            panel4.gameObject.SetActive(false);
            panel3.gameObject.SetActive(true);
            if (Grid.wordSources.Count <= 40)
                comingSoonPanel.gameObject.SetActive(true);
            if (Grid.wordSources.Count > 40)
                comingSoonPanel.gameObject.SetActive(false);
            countVarzeshi--;
        }

        else if (countVarzeshi == 5)
        {
            Counter.text = "4/15";
            panel5.gameObject.SetActive(false);
            panel4.gameObject.SetActive(true);
            if (Grid.wordSources.Count <= 60)
                comingSoonPanel.gameObject.SetActive(true);
            if (Grid.wordSources.Count > 60)
                comingSoonPanel.gameObject.SetActive(false);
            countVarzeshi--;
        }

        else if (countVarzeshi == 6)
        {
            Counter.text = "5/15";
            panel6.gameObject.SetActive(false);
            panel5.gameObject.SetActive(true);
            if (Grid.wordSources.Count <= 80)
                comingSoonPanel.gameObject.SetActive(true);
            if (Grid.wordSources.Count > 80)
                comingSoonPanel.gameObject.SetActive(false);
            countVarzeshi--;
        }

        else if (countVarzeshi == 7)
        {
            Counter.text = "6/15";
            panel7.gameObject.SetActive(false);
            panel6.gameObject.SetActive(true);
            if (Grid.wordSources.Count <= 100)
                comingSoonPanel.gameObject.SetActive(true);
            if (Grid.wordSources.Count > 100)
                comingSoonPanel.gameObject.SetActive(false);
            countVarzeshi--;
        }

        else if (countVarzeshi == 8)
        {
            Counter.text = "7/15";
            panel8.gameObject.SetActive(false);
            panel7.gameObject.SetActive(true);
            if (Grid.wordSources.Count <= 120)
                comingSoonPanel.gameObject.SetActive(true);
            if (Grid.wordSources.Count > 120)
                comingSoonPanel.gameObject.SetActive(false);
            countVarzeshi--;
        }

        else if (countVarzeshi == 9)
        {
            Counter.text = "8/15";
            panel9.gameObject.SetActive(false);
            panel8.gameObject.SetActive(true);
            if (Grid.wordSources.Count <= 140)
                comingSoonPanel.gameObject.SetActive(true);
            if (Grid.wordSources.Count > 140)
                comingSoonPanel.gameObject.SetActive(false);
            countVarzeshi--;
        }

        else if (countVarzeshi == 10)
        {
            Counter.text = "9/15";
            panel10.gameObject.SetActive(false);
            panel9.gameObject.SetActive(true);
            if (Grid.wordSources.Count <= 160)
                comingSoonPanel.gameObject.SetActive(true);
            if (Grid.wordSources.Count > 160)
                comingSoonPanel.gameObject.SetActive(false);
            countVarzeshi--;
        }

        else if (countVarzeshi == 11)
        {
            Counter.text = "10/15";
            panel11.gameObject.SetActive(false);
            panel10.gameObject.SetActive(true);
            if (Grid.wordSources.Count <= 180)
                comingSoonPanel.gameObject.SetActive(true);
            if (Grid.wordSources.Count > 180)
                comingSoonPanel.gameObject.SetActive(false);
            countVarzeshi--;
        }

        else if (countVarzeshi == 12)
        {
            Counter.text = "11/15";
            panel12.gameObject.SetActive(false);
            panel11.gameObject.SetActive(true);
            if (Grid.wordSources.Count <= 200)
                comingSoonPanel.gameObject.SetActive(true);
            if (Grid.wordSources.Count > 200)
                comingSoonPanel.gameObject.SetActive(false);
            countVarzeshi--;
        }

        else if (countVarzeshi == 13)
        {
            Counter.text = "12/15";
            panel13.gameObject.SetActive(false);
            panel12.gameObject.SetActive(true);
            if (Grid.wordSources.Count <= 220)
                comingSoonPanel.gameObject.SetActive(true);
            if (Grid.wordSources.Count > 220)
                comingSoonPanel.gameObject.SetActive(false);
            countVarzeshi--;
        }

        else if (countVarzeshi == 14)
        {
            Counter.text = "13/15";
            panel14.gameObject.SetActive(false);
            panel13.gameObject.SetActive(true);
            if (Grid.wordSources.Count <= 240)
                comingSoonPanel.gameObject.SetActive(true);
            if (Grid.wordSources.Count > 240)
                comingSoonPanel.gameObject.SetActive(false);
            countVarzeshi--;
        }

        else if (countVarzeshi == 15)
        {
            Counter.text = "14/15";
            panel15.gameObject.SetActive(false);
            panel14.gameObject.SetActive(true);
            if (Grid.wordSources.Count <= 260)
                comingSoonPanel.gameObject.SetActive(true);
            if (Grid.wordSources.Count > 260)
                comingSoonPanel.gameObject.SetActive(false);
            countVarzeshi--;
        }

        // As in next, this runs even when no branch matched.
        saveClass.gamesaver8.panelNumberMazhabi = countVarzeshi;
        saveClass.gamesaver8.SaveGameData();
    }

    /// <summary>
    /// Uses the same loading cover as start, but loads the scene synchronously after half a second,
    /// so that frame waits until the load completes.
    /// </summary>
    IEnumerator startCategory(string lName)
    {
        loadingUp.Play("LoadingPanelForGoToSecneUp");
        loadingDown.Play("LoadingPanelForGoToSecne");
        yield return new WaitForSeconds(0.5f);
        SceneManager.LoadScene(lName);
    }
    /// <summary>
    /// Entry point for leaving to another scene by name; Update uses it for Escape.
    /// </summary>
    public void goCat(string lName)
    {
        StartCoroutine(startCategory(lName));
    }

    void Update()
    {
        // In Unity, Escape is also reported for the Android back button, and it returns to the
        // Category scene.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            goCat("Category");
        }
        // Only the first touch is tracked; any other fingers are ignored.
        if (Input.touches.Length > 0)
        {
            // Logs once every frame while any touch is down.
            print("touch");
            Touch t = Input.GetTouch(0);
            if (t.phase == TouchPhase.Began)
            {
                firstPressPos = new Vector2(t.position.x, t.position.y);
            }
            if (t.phase == TouchPhase.Ended)
            {
                secondPressPos = new Vector2(t.position.x, t.position.y);
                // Assigning a Vector3 to a Vector2 drops z. Example: pressing at (300, 500) and
                // releasing at (460, 560) gives a raw delta of (160, 60).
                currentSwipe = new Vector3(secondPressPos.x - firstPressPos.x, secondPressPos.y - firstPressPos.y);
                currentSwipe2 = currentSwipe;
                // Normalizing that delta gives about (0.94, 0.35). The angle tests use this, while
                // currentSwipe2 keeps the pixels.
                currentSwipe.Normalize();

                //swipe up
                if (currentSwipe.y > 0 && currentSwipe.x > -0.5f && currentSwipe.x < 0.5f)
                {
                    // Swipes within 30 degrees of vertical, where the normalized |x| is below 0.5,
                    // are only logged.
                    Debug.Log("up swipe");
                }
                //swipe down
                if (currentSwipe.y < 0 && currentSwipe.x > -0.5f && currentSwipe.x < 0.5f)
                {
                    Debug.Log("down swipe");
                }

                //swipe left
                if (currentSwipe2.x > 100 && currentSwipe.y > -0.5f && currentSwipe.y < 0.5f)
                {
                    // This branch needs the normalized |y| below 0.5 (within 30 degrees of
                    // horizontal) and a raw x above +100 pixels, which is a move toward the right
                    // of the screen. The (160, 60) example qualifies with y ≈ 0.35 and steps back
                    // one page exactly as back() does.
                    if (countVarzeshi == 2)
                    {
                        Counter.text = "1/15";
                        panel2.gameObject.SetActive(false);
                        panel1.gameObject.SetActive(true);
                        // Arriving on page 1 hides comingSoonPanel without testing the count, as
                        // in back().
                        comingSoonPanel.gameObject.SetActive(false);
                        countVarzeshi--;
                    }

                    else if (countVarzeshi == 3)
                    {
                        Counter.text = "2/15";
                        panel3.gameObject.SetActive(false);
                        panel2.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 20)
                            comingSoonPanel.gameObject.SetActive(true);
                        if (Grid.wordSources.Count > 20)
                            comingSoonPanel.gameObject.SetActive(false);
                        countVarzeshi--;
                    }

                    else if (countVarzeshi == 4)
                    {
                        Counter.text = "3/15";
                        panel4.gameObject.SetActive(false);
                        panel3.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 40)
                            comingSoonPanel.gameObject.SetActive(true);
                        if (Grid.wordSources.Count > 40)
                            comingSoonPanel.gameObject.SetActive(false);
                        countVarzeshi--;
                    }

                    else if (countVarzeshi == 5)
                    {
                        Counter.text = "4/15";
                        panel5.gameObject.SetActive(false);
                        panel4.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 60)
                            comingSoonPanel.gameObject.SetActive(true);
                        if (Grid.wordSources.Count > 60)
                            comingSoonPanel.gameObject.SetActive(false);
                        countVarzeshi--;
                    }

                    else if (countVarzeshi == 6)
                    {
                        Counter.text = "5/15";
                        panel6.gameObject.SetActive(false);
                        panel5.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 80)
                            comingSoonPanel.gameObject.SetActive(true);
                        if (Grid.wordSources.Count > 80)
                            comingSoonPanel.gameObject.SetActive(false);
                        countVarzeshi--;
                    }

                    else if (countVarzeshi == 7)
                    {
                        Counter.text = "6/15";
                        panel7.gameObject.SetActive(false);
                        panel6.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 100)
                            comingSoonPanel.gameObject.SetActive(true);
                        if (Grid.wordSources.Count > 100)
                            comingSoonPanel.gameObject.SetActive(false);
                        countVarzeshi--;
                    }

                    else if (countVarzeshi == 8)
                    {
                        Counter.text = "7/15";
                        panel8.gameObject.SetActive(false);
                        panel7.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 120)
                            comingSoonPanel.gameObject.SetActive(true);
                        if (Grid.wordSources.Count > 120)
                            comingSoonPanel.gameObject.SetActive(false);
                        countVarzeshi--;
                    }

                    else if (countVarzeshi == 9)
                    {
                        Counter.text = "8/15";
                        panel9.gameObject.SetActive(false);
                        panel8.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 140)
                            comingSoonPanel.gameObject.SetActive(true);
                        if (Grid.wordSources.Count > 140)
                            comingSoonPanel.gameObject.SetActive(false);
                        countVarzeshi--;
                    }

                    else if (countVarzeshi == 10)
                    {
                        Counter.text = "9/15";
                        panel10.gameObject.SetActive(false);
                        panel9.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 160)
                            comingSoonPanel.gameObject.SetActive(true);
                        if (Grid.wordSources.Count > 160)
                            comingSoonPanel.gameObject.SetActive(false);
                        countVarzeshi--;
                    }

                    else if (countVarzeshi == 11)
                    {
                        Counter.text = "10/15";
                        panel11.gameObject.SetActive(false);
                        panel10.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 180)
                            comingSoonPanel.gameObject.SetActive(true);
                        if (Grid.wordSources.Count > 180)
                            comingSoonPanel.gameObject.SetActive(false);
                        countVarzeshi--;
                    }

                    else if (countVarzeshi == 12)
                    {
                        Counter.text = "11/15";
                        panel12.gameObject.SetActive(false);
                        panel11.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 200)
                            comingSoonPanel.gameObject.SetActive(true);
                        if (Grid.wordSources.Count > 200)
                            comingSoonPanel.gameObject.SetActive(false);
                        countVarzeshi--;
                    }

                    else if (countVarzeshi == 13)
                    {
                        Counter.text = "12/15";
                        panel13.gameObject.SetActive(false);
                        panel12.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 220)
                            comingSoonPanel.gameObject.SetActive(true);
                        if (Grid.wordSources.Count > 220)
                            comingSoonPanel.gameObject.SetActive(false);
                        countVarzeshi--;
                    }

                    else if (countVarzeshi == 14)
                    {
                        Counter.text = "13/15";
                        panel14.gameObject.SetActive(false);
                        panel13.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 240)
                            comingSoonPanel.gameObject.SetActive(true);
                        if (Grid.wordSources.Count > 240)
                            comingSoonPanel.gameObject.SetActive(false);
                        countVarzeshi--;
                    }

                    else if (countVarzeshi == 15)
                    {
                        Counter.text = "14/15";
                        panel15.gameObject.SetActive(false);
                        panel14.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 260)
                            comingSoonPanel.gameObject.SetActive(true);
                        if (Grid.wordSources.Count > 260)
                            comingSoonPanel.gameObject.SetActive(false);
                        countVarzeshi--;
                    }

                    // Saved even on page 1, where no branch ran.
                    saveClass.gamesaver8.panelNumberMazhabi = countVarzeshi;
                    saveClass.gamesaver8.SaveGameData();
                }

                //swipe right
                if (currentSwipe2.x < -100 && currentSwipe.y > -0.5f && currentSwipe.y < 0.5f)
                {
                    // Reached when the raw x is below −100 pixels within 30 degrees of horizontal,
                    // a move toward the left of the screen. It steps forward one page exactly as
                    // next() does.
                    if (countVarzeshi == 1)
                    {
                        Counter.text = "2/15";
                        panel1.gameObject.SetActive(false);
                        panel2.gameObject.SetActive(true);
                        // Same boolean form as in next for entering page 2.
                        comingSoonPanel.gameObject.SetActive(Grid.wordSources.Count <= 20);
                        countVarzeshi++;
                    }

                    else if (countVarzeshi == 2)
                    {
                        Counter.text = "3/15";
                        panel2.gameObject.SetActive(false);
                        panel3.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 40)
                            comingSoonPanel.gameObject.SetActive(true);
                        if (Grid.wordSources.Count > 40)
                            comingSoonPanel.gameObject.SetActive(false);
                        countVarzeshi++;
                    }

                    else if (countVarzeshi == 3)
                    {
                        Counter.text = "4/15";
                        panel3.gameObject.SetActive(false);
                        panel4.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 60)
                            comingSoonPanel.gameObject.SetActive(true);
                        if (Grid.wordSources.Count > 60)
                            comingSoonPanel.gameObject.SetActive(false);
                        countVarzeshi++;
                    }

                    else if (countVarzeshi == 4)
                    {
                        Counter.text = "5/15";
                        panel4.gameObject.SetActive(false);
                        panel5.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 80)
                            comingSoonPanel.gameObject.SetActive(true);
                        if (Grid.wordSources.Count > 80)
                            comingSoonPanel.gameObject.SetActive(false);
                        countVarzeshi++;
                    }

                    else if (countVarzeshi == 5)
                    {
                        Counter.text = "6/15";
                        panel5.gameObject.SetActive(false);
                        panel6.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 100)
                            comingSoonPanel.gameObject.SetActive(true);
                        if (Grid.wordSources.Count > 100)
                            comingSoonPanel.gameObject.SetActive(false);
                        countVarzeshi++;
                    }

                    else if (countVarzeshi == 6)
                    {
                        Counter.text = "7/15";
                        panel6.gameObject.SetActive(false);
                        panel7.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 120)
                            comingSoonPanel.gameObject.SetActive(true);
                        if (Grid.wordSources.Count > 120)
                            comingSoonPanel.gameObject.SetActive(false);
                        countVarzeshi++;
                    }

                    else if (countVarzeshi == 7)
                    {
                        Counter.text = "8/15";
                        panel7.gameObject.SetActive(false);
                        panel8.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 140)
                            comingSoonPanel.gameObject.SetActive(true);
                        if (Grid.wordSources.Count > 140)
                            comingSoonPanel.gameObject.SetActive(false);
                        countVarzeshi++;
                    }

                    else if (countVarzeshi == 8)
                    {
                        Counter.text = "9/15";
                        panel8.gameObject.SetActive(false);
                        panel9.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 160)
                            comingSoonPanel.gameObject.SetActive(true);
                        if (Grid.wordSources.Count > 160)
                            comingSoonPanel.gameObject.SetActive(false);
                        countVarzeshi++;
                    }

                    else if (countVarzeshi == 9)
                    {
                        Counter.text = "10/15";
                        panel9.gameObject.SetActive(false);
                        panel10.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 180)
                            comingSoonPanel.gameObject.SetActive(true);
                        if (Grid.wordSources.Count > 180)
                            comingSoonPanel.gameObject.SetActive(false);
                        countVarzeshi++;
                    }

                    else if (countVarzeshi == 10)
                    {
                        Counter.text = "11/15";
                        panel10.gameObject.SetActive(false);
                        panel11.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 200)
                            comingSoonPanel.gameObject.SetActive(true);
                        if (Grid.wordSources.Count > 200)
                            comingSoonPanel.gameObject.SetActive(false);
                        countVarzeshi++;
                    }

                    else if (countVarzeshi == 11)
                    {
                        Counter.text = "12/15";
                        panel11.gameObject.SetActive(false);
                        panel12.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 220)
                            comingSoonPanel.gameObject.SetActive(true);
                        if (Grid.wordSources.Count > 220)
                            comingSoonPanel.gameObject.SetActive(false);
                        countVarzeshi++;
                    }

                    else if (countVarzeshi == 12)
                    {
                        Counter.text = "13/15";
                        panel12.gameObject.SetActive(false);
                        panel13.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 240)
                            comingSoonPanel.gameObject.SetActive(true);
                        if (Grid.wordSources.Count > 240)
                            comingSoonPanel.gameObject.SetActive(false);
                        countVarzeshi++;
                    }

                    else if (countVarzeshi == 13)
                    {
                        Counter.text = "14/15";
                        panel13.gameObject.SetActive(false);
                        panel14.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 260)
                            comingSoonPanel.gameObject.SetActive(true);
                        if (Grid.wordSources.Count > 260)
                            comingSoonPanel.gameObject.SetActive(false);
                        countVarzeshi++;
                    }

                    else if (countVarzeshi == 14)
                    {
                        // The last forward swipe. On page 15 no branch matches, the page stays,
                        // and only the save below runs.
                        Counter.text = "15/15";
                        panel14.gameObject.SetActive(false);
                        panel15.gameObject.SetActive(true);
                        if (Grid.wordSources.Count <= 280)
                            comingSoonPanel.gameObject.SetActive(true);
                        if (Grid.wordSources.Count > 280)
                            comingSoonPanel.gameObject.SetActive(false);
                        countVarzeshi++;
                    }

                    // Stores the page after every qualifying rightward or leftward swipe, so the
                    // next Awake reopens on it.
                    saveClass.gamesaver8.panelNumberMazhabi = countVarzeshi;
                    saveClass.gamesaver8.SaveGameData();
                }
            }
        }
    }
}
