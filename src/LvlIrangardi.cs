/*
 * Runs a level-select screen of 300 levels split into fifteen pages of twenty buttons. Awake
 * restores the saved page from saveClass.gamesaver. It reads the encoded word file into the static
 * Grid lists through LoadWordData2 and spliter, and shows that page's panel. Then createpanel
 * clones one button per level; each button is either locked or wired to set Grid.lvl and open the
 * Core scene. The next and back methods and horizontal swipes in Update move countVarzeshi by at
 * most one page and save it. A coming-soon panel appears on pages that hold no loaded level, and
 * DownloadData replaces the word file read on a later load.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// When this script is attached to an object that has no Button, Unity adds one, and it keeps that
/// Button from being removed while the script stays on the object.
/// </summary>
[RequireComponent(typeof(Button))]
public class LvlIrangardi : MonoBehaviour
{


    /// <summary>
    /// Supplies the gamesaver whose panelNumberIrangardi holds the page to reopen. Awake reads it
    /// after LoadGameData, and next, back and the swipe handlers write countVarzeshi back into it
    /// and call SaveGameData.
    /// </summary>
    public onone                  saveClass;
    /// <summary>
    /// Played by state name in both start and startCategory, together with loadingDown; each
    /// coroutine waits 0.5 seconds after starting them before it loads a scene.
    /// </summary>
    public Animator               loadingUp;
    public Animator               loadingDown;
    /// <summary>
    /// Shows the current page as "n/15". Every page step writes it, while Awake writes it only when
    /// the saved page is between 1 and 15.
    /// </summary>
    public Text Counter;
    public GameObject panelForUpdateLevels;
    /// <summary>
    /// Shown when the visible page holds no loaded level. For page n the rule is wordSources.Count
    /// &lt;= 20 * (n - 1), so page 4 shows it with 60 sources and hides it with 61.
    /// </summary>
    public GameObject comingSoonPanel;
    [SerializeField]
    public Animator ghopoli;

    /// <summary>
    /// Position of the first touch at TouchPhase.Began, kept until that touch ends so the swipe can
    /// be measured from it.
    /// </summary>
    private Vector2 firstPressPos;
    private Vector2 secondPressPos;
    /// <summary>
    /// Unit-length direction of the last swipe; its components decide whether the swipe counts as
    /// up, down or sideways.
    /// </summary>
    private Vector2 currentSwipe;
    /// <summary>
    /// Raw pixel delta of the last swipe, copied before normalizing so the 100-pixel horizontal
    /// threshold can still be tested. A delta of (150, 60) stays (150, 60) here while currentSwipe
    /// becomes about (0.93, 0.37).
    /// </summary>
    private Vector2 currentSwipe2;

    /// <summary>
    /// Current page, 1 to 15. Awake copies the saved page into it and turns a saved 0 into 1; the
    /// navigation code then moves it by one and stores it back.
    /// </summary>
    public int countVarzeshi = 1;
    [SerializeField]
    GameObject panel1;
    [SerializeField]
    GameObject panel2;
    [SerializeField]
    GameObject panel3;
    [SerializeField]
    GameObject panel4;
    [SerializeField]
    GameObject panel5;
    [SerializeField]
    GameObject panel6;
    [SerializeField]
    GameObject panel7;
    [SerializeField]
    GameObject panel8;
    [SerializeField]
    GameObject panel9;
    [SerializeField]
    GameObject panel10;
    [SerializeField]
    GameObject panel11;
    [SerializeField]
    GameObject panel12;
    [SerializeField]
    GameObject panel13;
    [SerializeField]
    GameObject panel14;
    [SerializeField]
    GameObject panel15;

    
    /// <summary>
    /// Exclusive upper bound of page 1's level loop. Page n covers levels 20n - 19 to 20n, so this
    /// 21 stops the loop at level 20, and LvlGame15 = 301 stops the last page at 300. Each later
    /// loop starts at a literal equal to the previous bound.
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



    [SerializeField]
    private Button    puzzleButton;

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
    /// Page 1's buttons in level order, with index i holding level i + 1. In general
    /// levelNButtons[i] holds level 20(n - 1) + i + 1, which lets the last step of createpanel find
    /// the first unloaded level with Count % 20.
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
    /// <summary>
    /// Image given to locked buttons and to the first button past the loaded levels.
    /// </summary>
    public Sprite newsprite;

    /// <summary>
    /// Found by tag in Awake, which overwrites anything set in the inspector. Every level click
    /// stops the first three and plays Musiccore, so all four tagged objects must exist when Awake
    /// runs or the click throws on a null reference.
    /// </summary>
    public GameObject Music1;
    public GameObject Music2;
    public GameObject Music3;
    public GameObject Musiccore;

    /// <summary>
    /// The steps run in an order the later ones rely on. The save is loaded before its page number
    /// is read. The word file is parsed before the page checks read Grid.wordSources.Count.
    /// createpanel runs last, so its final lock step sees the parsed count.
    /// </summary>
    void Awake()
    {
        // Screen.sleepTimeout is global to the app, and nothing here resets it, so the screen
        // stays awake after this scene is left as well.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;

        Music1       = GameObject.FindGameObjectWithTag("music1");
        Music2       = GameObject.FindGameObjectWithTag("music2");
        Music3       = GameObject.FindGameObjectWithTag("music3");
        Musiccore    = GameObject.FindGameObjectWithTag("musiccore");
        // Must run before the next line, which reads panelNumberIrangardi from the freshly loaded
        // data.
        saveClass.gamesaver.LoadGameData();
        countVarzeshi = saveClass.gamesaver.panelNumberIrangardi;
        // A saved 0 becomes page 1 for countVarzeshi. The page blocks below test the saved value,
        // not countVarzeshi, so for a saved 0 none of them runs: the panels keep the state the
        // scene gave them and Counter keeps its scene text. The same holds for any saved value
        // outside 1 to 15.
        if (countVarzeshi == 0)
        {
            countVarzeshi = 1;
        }
            
        Grid.CategoryNum = 3;
        // When the file path has no "://", the coroutine reaches spliter without yielding, so
        // StartCoroutine returns only after Grid.wordSources is filled and the checks below see
        // the new count. If the file is missing, File.ReadAllText throws inside the coroutine,
        // spliter is never reached, and the static Grid lists keep whatever they held before.
        StartCoroutine(LoadWordData2());

        // The page 1 case leaves comingSoonPanel as the scene set it; only pages 2 to 15 set it
        // here. The back method and the rightward swipe decide it for page 1, using a threshold of
        // 0.
        if (saveClass.gamesaver.panelNumberIrangardi == 1)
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
        if (saveClass.gamesaver.panelNumberIrangardi == 2)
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
            // The two tests are complementary, so exactly one of them runs. With 20 sources or
            // fewer, page 2 (levels 21 to 40) has nothing loaded and shows the panel; with 21
            // sources the panel is hidden.
            if (Grid.wordSources.Count <= 20)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if (Grid.wordSources.Count > 20)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
            
        }
        if (saveClass.gamesaver.panelNumberIrangardi == 3)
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
            // Page 3 starts at level 41, so 40 sources show the panel and 41 hide it.
            if (Grid.wordSources.Count <= 40)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if (Grid.wordSources.Count > 40)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
        }
        if (saveClass.gamesaver.panelNumberIrangardi == 4)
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
            // Page 4 starts at level 61. With 60 sources the panel shows; with 75 it is hidden,
            // even though levels 76 to 80 have no data.
            if (Grid.wordSources.Count <= 60)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if (Grid.wordSources.Count > 60)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
        }
        if (saveClass.gamesaver.panelNumberIrangardi == 5)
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
            // Page 5 starts at level 81, so the threshold is 80 sources.
            if (Grid.wordSources.Count <= 80)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if (Grid.wordSources.Count > 80)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
        }
        if (saveClass.gamesaver.panelNumberIrangardi == 6)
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
            // Page 6 starts at level 101. A count of exactly 100 shows the panel, because every
            // loaded level lies on pages 1 to 5.
            if (Grid.wordSources.Count <= 100)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if(Grid.wordSources.Count > 100)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
        }
        if (saveClass.gamesaver.panelNumberIrangardi == 7)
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
            // Page 7 starts at level 121, so the threshold is 120.
            if (Grid.wordSources.Count <= 120)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if (Grid.wordSources.Count > 120)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
        }
        if (saveClass.gamesaver.panelNumberIrangardi == 8)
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
            // Page 8 starts at level 141, so the threshold is 140.
            if (Grid.wordSources.Count <= 140)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if (Grid.wordSources.Count > 140)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
        }
        if (saveClass.gamesaver.panelNumberIrangardi == 9)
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
            // Page 9 starts at level 161, so the threshold is 160.
            if (Grid.wordSources.Count <= 160)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if (Grid.wordSources.Count > 160)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
        }
        if (saveClass.gamesaver.panelNumberIrangardi == 10)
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
            // Page 10 starts at level 181, so the threshold is 180.
            if (Grid.wordSources.Count <= 180)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if (Grid.wordSources.Count > 180)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
        }
        if (saveClass.gamesaver.panelNumberIrangardi == 11)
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
            // Page 11 starts at level 201, so the threshold is 200.
            if (Grid.wordSources.Count <= 200)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if (Grid.wordSources.Count > 200)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
        }
        if (saveClass.gamesaver.panelNumberIrangardi == 12)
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
            // Page 12 starts at level 221, so the threshold is 220.
            if (Grid.wordSources.Count <= 220)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if (Grid.wordSources.Count > 220)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
        }
        if (saveClass.gamesaver.panelNumberIrangardi == 13)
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
            // Page 13 starts at level 241, so the threshold is 240.
            if (Grid.wordSources.Count <= 240)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if (Grid.wordSources.Count > 240)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
        }
        if (saveClass.gamesaver.panelNumberIrangardi == 14)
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
            // Page 14 starts at level 261, so the threshold is 260.
            if (Grid.wordSources.Count <= 260)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if (Grid.wordSources.Count > 260)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
        }
        if (saveClass.gamesaver.panelNumberIrangardi == 15)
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
            // Page 15 covers levels 281 to 300. With 280 sources or fewer the panel shows; any
            // count above 280 hides it, including counts above 300.
            if (Grid.wordSources.Count <= 280)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if (Grid.wordSources.Count > 280)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
        }

        // Must follow the word loading, because the final step of createpanel indexes the button
        // lists with Grid.wordSources.Count.
        createpanel();
    }

    /// <summary>
    /// Round-trips the string through UTF-8 bytes using Encoding.UTF8. Well-formed text comes back
    /// equal to the input. An unpaired surrogate comes back as U+FFFD, the replacement character
    /// Encoding.UTF8 substitutes for code points it cannot encode.
    /// </summary>
    public string utf(string st)
    {
        Encoding enc = Encoding.UTF8;
        byte[] data = enc.GetBytes(st);
        return enc.GetString(data, 0, data.Length);
    }

    /// <summary>
    /// Decodes one stored line character by character. spliter calls it on every line it inspects
    /// and compares the result with its plain markers, so both the markers and the data must be
    /// stored in this encoded form.
    /// </summary>
    public string unHash(string st)
    {
        string result = string.Empty;
        result = utf(result);
        st = utf(st);
        for (int counter = 0; counter < st.Length; counter++)
        {
            // Each output char code is the input code halved with integer division, minus 10.
            // Input code 220 gives 110 - 10 = 100, and 221 gives the same 100, so each output has
            // two possible inputs. Codes below 20 give a negative int that the unchecked cast
            // wraps: code 18 gives -1, which becomes char 0xFFFF.
            result += (char)((st[counter] / 2) - 10);
        }

        return utf(result);
    }

    /// <summary>
    /// Parses the decoded word file into the static Grid lists. A record is a "cls" line, then word
    /// lines up to a "#" line, then one source line. It may continue with an "ht" line, help lines
    /// up to an "ln" line, and a level-number line. Lines outside a record that do not decode to
    /// "cls" are passed over.
    /// </summary>
    public void spliter(string st)
    {
        // Splitting only on '\n' leaves a trailing '\r' on each line of a CRLF file; the Trim
        // applied to every line before decoding removes it.
        string[] split = st.Split('\n');
        // All six lists are cleared first, so each run replaces earlier data. If parsing stops
        // early, the lists hold only what was read before the stop.
        Grid.wordSources.Clear();
        Grid.helpTexts.Clear();
        Grid.helpWords.Clear();
        Grid.helpWordsTemp.Clear();
        Grid.tWords.Clear();
        Grid.levelNumbers.Clear();
        for (int counter = 0; counter < split.Length; counter++)
        {
            List<string> word = new List<string>();
            List<string> helpText = new List<string>();
            List<string> helpWord = new List<string>();
            if (unHash(split[counter].Trim()) == "cls")
            {
                // A "cls" on the last line ends parsing without adding a record.
                counter++;
                if (counter >= split.Length)
                {
                    break;
                }
                // The first line after "cls" is always taken as a word, even if it decodes to "#";
                // the "#" test applies from the second line on. word and helpWord receive the same
                // decoded text.
                do
                {
                    word.Add(unHash(split[counter].Trim()));
                    helpWord.Add(unHash(split[counter].Trim()));
                    counter++;
                } while (counter < split.Length && unHash(split[counter].Trim()) != "#");
                // Steps past the "#" line to the source line. If "#" was the last line, or the
                // words ran to the end of the file, parsing stops and this record reaches none of
                // the lists.
                counter++;
                if (counter >= split.Length)
                {
                    break;
                }
                // tWords, helpWords, helpWordsTemp and wordSources each gain exactly one entry per
                // record that gets this far, so they stay equal in length and share indices.
                Grid.tWords.Add(word);
                Grid.helpWords.Add(helpWord);
                // helpWords and helpWordsTemp hold the same list object, helpWord. The
                // space-stripping loop at the end of this method therefore writes into both of them.
                Grid.helpWordsTemp.Add(helpWord);
                // The source is a single line. The number of sources is the Grid.wordSources.Count
                // that decides page locks and the coming-soon panel.
                Grid.wordSources.Add(unHash(split[counter].Trim()));
                counter++;
                // The help block is optional. helpTexts and levelNumbers gain entries only for
                // records that have it, so once a record lacks it, their indices no longer line up
                // with wordSources.
                if (counter < split.Length && unHash(split[counter].Trim()) == "ht")
                {
                    counter++;
                    // An "ht" on the last line ends parsing after this record's words and source
                    // were stored, with no help text added.
                    if (counter >= split.Length)
                    {
                        break;
                    }
                    // As with the words, the first help line is taken unconditionally. Help lines
                    // are then gathered until one decodes to "ln" or the file ends.
                    do
                    {
                        helpText.Add(unHash(split[counter].Trim()));
                        counter++;
                    } while (counter < split.Length && unHash(split[counter].Trim()) != "ln");
                    Grid.helpTexts.Add(helpText);
                    // Steps past "ln" to the level-number line. When "ln" is the last line,
                    // parsing ends with the help text stored but no level number.
                    counter++;
                    if (counter >= split.Length)
                    {
                        break;
                    }
                    int levelNumber;
                    // A level line that is not an integer stops the whole parse, not just this
                    // record; records stored earlier stay. A decoded "12" adds 12, while "12a"
                    // ends parsing.
                    if (!int.TryParse(unHash(split[counter].Trim()), out levelNumber))
                    {
                        break;
                    }
                    Grid.levelNumbers.Add(levelNumber);
                    // Leaves counter on the line after the level number. The for loop's own
                    // increment then moves one line further, so that line is never tested for
                    // "cls". Likewise, after a record without help, the line after the source is
                    // tested only for "ht".
                    counter++;
                }
            }
        }
        // Each help word loses its spaces in place. tWords was filled from the same decoded lines
        // but holds separate lists, so it keeps the spaced text: "a b" stays "a b" in tWords and
        // becomes "ab" in helpWords.
        for (int i = 0; i < Grid.helpWords.Count; i++)
        {
            for (int j = 0; j < Grid.helpWords[i].Count; j++)
            {
                Grid.helpWords[i][j] = trim(Grid.helpWordsTemp[i][j]);
            }
        }
    }

    /// <summary>
    /// Removes only the ASCII space ' '; tabs and other whitespace stay. "ab c d" becomes "abcd",
    /// and a string of only spaces becomes empty. The result is built by concatenation, creating a
    /// new string for each kept character.
    /// </summary>
    public string trim(string st)
    {
        string tmpString=string.Empty;
        for (int i = 0; i < st.Length; i++)
        {
            if (st[i] != ' ')
            {
                tmpString += st[i];
            }
        }
        return tmpString;
    }

    /// <summary>
    /// Reads the word file from persistentDataPath, the same file DownloadData writes, and passes
    /// its trimmed text to spliter.
    /// </summary>
    IEnumerator LoadWordData2()
    {
        string filePath0 = System.IO.Path.Combine(Application.persistentDataPath, "IranGardi.txt");

        string result0 = null;

        // The WWW branch yields at least once. In that case Awake's code after StartCoroutine runs
        // before spliter and reads whatever the Grid lists held before.
        if (filePath0.Contains("://"))
        {
            WWW www = new WWW(filePath0);
            yield return www;
            result0 = www.text;
        }
        else
            result0 = System.IO.File.ReadAllText(filePath0);

        // Trim drops leading and trailing whitespace, so a trailing newline in the file does not
        // become a final empty line. An empty file yields one empty line, which matches no marker
        // and leaves every list empty.
        spliter(result0.Trim());
    }

    /// <summary>
    /// Plays the loading animations and waits 0.5 seconds plus one more frame. It then loads the
    /// scene asynchronously, holding activation back until loading reaches 0.9.
    /// </summary>
    private IEnumerator start(string scene){
		loadingUp.Play ("LoadingPanelForGoToSecneUp");
		loadingDown.Play ("LoadingPanelForGoToSecne");
		yield return new WaitForSeconds (0.5f);
		yield return null;
		AsyncOperation ao = SceneManager.LoadSceneAsync (scene);
		// With allowSceneActivation false, Unity holds the load's progress at 0.9 and keeps isDone
		// false, so the loop below keeps waiting until it sets the flag.
		ao.allowSceneActivation = false;


		while (!ao.isDone) {
			// The exact 0.9f comparison matches the value Unity reports while activation is held.
			// Once the flag is true, the scene activates and isDone becomes true, ending the loop.
			if (ao.progress == 0.9f) {
				ao.allowSceneActivation = true;
			}
			yield return null;
		}
	}

	/// <summary>
	/// Starts the scene-loading coroutine and returns at once, so code after a call to go runs in
	/// the same frame, before the wait and the load.
	/// </summary>
	public void go(string lName) {
		StartCoroutine (start(lName));
	}

    /// <summary>
    /// Builds all 300 level buttons page by page, then locks the first button past the loaded word
    /// sources. Every page repeats the same steps with its own level range, button list and parent.
    /// </summary>
    public void createpanel()
    {
        print("secne irangardi");
        // maxLevel comes from a new GameSaver prepared by InitializeGame, not from
        // saveClass.gamesaver, which Awake loaded.
        GameSaver gamesaver = new GameSaver();
        gamesaver.InitializeGame();
        Grid.maxLevel = gamesaver.maxLvlIranGardi;
        // Page 1 holds levels 1 to 20. Its buttons go into level1Buttons and are parented to
        // lvlpanel1 in the loop that follows.
        for (int l = 1; l < LvlGame1; l++)
        {
            // Cloned without a parent; the clone gets its page as parent only in the following
            // foreach.
            var btn = Instantiate(puzzleButton);

            btn.gameObject.name = "" + l;
            level1Buttons.Add(btn);

            btn.gameObject.SetActive(true);
            // Levels up to maxLevel + 1 are open. With maxLevel 5, levels 1 to 6 get a label and a
            // listener, and levels 7 onward get newsprite and no listener. With maxLevel 0, only
            // level 1 opens.
            if (l > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {
                // The click listener reads this label to decide which level to open, so the text
                // must stay the bare level number.
                btn.GetComponentInChildren<Text>().text = "" + l + "";
                // btn is declared inside the loop body, so each lambda captures its own button
                // rather than the last one created.
                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    // Turns the 1-based label into a zero-based index: button "7" sets Grid.lvl to
                    // 6. An empty label would make Convert.ToInt32 throw. The final lock step
                    // empties a label, but it also removes this listener.
                    Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                // go only starts a coroutine, so the music calls below run in the same frame,
                // before the 0.5 second wait is over.
                go ("Core");
                    Music1.GetComponent<AudioSource>().Stop();
			Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });
            }
            // Makes each clone inactive, so the following loop's activeInHierarchy check passes
            // for every one of them. Each button is then activated and parented in creation order,
            // which is level order.
            btn.gameObject.SetActive(false);
        }
        foreach (var item in level1Buttons)
        {
            if (!item.gameObject.activeInHierarchy)
            {
                item.gameObject.SetActive(true);
                // Passing false for worldPositionStays keeps the clone's local position, rotation
                // and scale as in the template instead of preserving its world placement.
                item.transform.SetParent(lvlpanel1, false);
            }
        }

        // Page 2 holds levels 21 to 40, stored in level2Buttons and parented to lvlpanel2. With
        // maxLevel 25, levels 21 to 26 open and 27 to 40 are locked.
        for (int l = 21; l < LvlGame2; l++)
        {
            var btn = Instantiate(puzzleButton);

            btn.gameObject.name = "" + l;
            level2Buttons.Add(btn);
            

            btn.gameObject.SetActive(true);
            if (l > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {
                btn.GetComponentInChildren<Text>().text = "" + l + "";
                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                go ("Core");
                    Music1.GetComponent<AudioSource>().Stop();
			Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });
            }
            btn.gameObject.SetActive(false);
        }
        foreach (var item in level2Buttons)
        {
            if (!item.gameObject.activeInHierarchy)
            {
                item.gameObject.SetActive(true);
                item.transform.SetParent(lvlpanel2, false);
            }
        }

        // Page 3 holds levels 41 to 60. With maxLevel 45, levels 41 to 46 open. With maxLevel 39,
        // the whole page is locked, because its first level, 41, exceeds 39 + 1.
        for (int l = 41; l < LvlGame3; l++)
        {
            var btn = Instantiate(puzzleButton);

            btn.gameObject.name = "" + l;
            level3Buttons.Add(btn);

            btn.gameObject.SetActive(true);
            if (l > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {

                btn.GetComponentInChildren<Text>().text = "" + l + "";


                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                go ("Core");
                    Music1.GetComponent<AudioSource>().Stop();
			Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });
            }
            btn.gameObject.SetActive(false);
        }
        foreach (var item in level3Buttons)
        {
            if (!item.gameObject.activeInHierarchy)
            {
                item.gameObject.SetActive(true);
                item.transform.SetParent(lvlpanel3, false);
            }
        }
        // Page 4 holds levels 61 to 80, stored in level4Buttons and parented to lvlpanel4. With
        // maxLevel 60, only level 61 opens here.
        for (int l = 61; l < LvlGame4; l++)
        {
            var btn = Instantiate(puzzleButton);

            btn.gameObject.name = "" + l;
            level4Buttons.Add(btn);
          
            btn.gameObject.SetActive(true);
            if (l > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {
                btn.GetComponentInChildren<Text>().text = "" + l + "";
                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                go ("Core");
                    Music1.GetComponent<AudioSource>().Stop();
			Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });
            }
            btn.gameObject.SetActive(false);
        }
        foreach (var item in level4Buttons)
        {
            if (!item.gameObject.activeInHierarchy)
            {
                item.gameObject.SetActive(true);
                item.transform.SetParent(lvlpanel4, false);
            }
        }
        // Page 5 holds levels 81 to 100. With maxLevel 99 or more, all twenty are open.
        for (int l = 81; l < LvlGame5; l++)
        {
            var btn = Instantiate(puzzleButton);

            btn.gameObject.name = "" + l;
            level5Buttons.Add(btn);

            btn.gameObject.SetActive(true);
            if (l > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {
                btn.GetComponentInChildren<Text>().text = "" + l + "";
                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                go ("Core");
                    Music1.GetComponent<AudioSource>().Stop();
			Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });
            }
            btn.gameObject.SetActive(false);
        }
        foreach (var item in level5Buttons)
        {
            if (!item.gameObject.activeInHierarchy)
            {
                item.gameObject.SetActive(true);
                item.transform.SetParent(lvlpanel5, false);
            }
        }
        // Page 6 holds levels 101 to 120. With maxLevel 100, only level 101 opens on this page.
        for (int l = 101; l < LvlGame6; l++)
        {
            var btn = Instantiate(puzzleButton);

            btn.gameObject.name = "" + l;
            level6Buttons.Add(btn);

            btn.gameObject.SetActive(true);
            if (l > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {

                btn.GetComponentInChildren<Text>().text = "" + l + "";


                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                go ("Core");
                    Music1.GetComponent<AudioSource>().Stop();
			Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });
            }
            btn.gameObject.SetActive(false);
        }
        foreach (var item in level6Buttons)
        {
            if (!item.gameObject.activeInHierarchy)
            {
                item.gameObject.SetActive(true);
                item.transform.SetParent(lvlpanel6, false);
            }
        }

        // Page 7 holds levels 121 to 140, stored in level7Buttons and parented to lvlpanel7.
        for (int l = 121; l < LvlGame7; l++)
        {
            var btn = Instantiate(puzzleButton);

            btn.gameObject.name = "" + l;
            level7Buttons.Add(btn);

            btn.gameObject.SetActive(true);
            if (l > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {
                btn.GetComponentInChildren<Text>().text = "" + l + "";
                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                go ("Core");
                    Music1.GetComponent<AudioSource>().Stop();
			Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });
            }
            btn.gameObject.SetActive(false);
        }
        foreach (var item in level7Buttons)
        {
            if (!item.gameObject.activeInHierarchy)
            {
                item.gameObject.SetActive(true);
                item.transform.SetParent(lvlpanel7, false);
            }
        }
        // Page 8 holds levels 141 to 160. With maxLevel 150, levels 141 to 151 open.
        for (int l = 141; l < LvlGame8; l++)
        {
            var btn = Instantiate(puzzleButton);

            btn.gameObject.name = "" + l;
            level8Buttons.Add(btn);
           
            btn.gameObject.SetActive(true);
            if (l > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {

                btn.GetComponentInChildren<Text>().text = "" + l + "";


                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                go ("Core");
            Music1.GetComponent<AudioSource>().Stop();
			Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });
            }
            btn.gameObject.SetActive(false); 
        }
        foreach (var item in level8Buttons)
        {
            if (!item.gameObject.activeInHierarchy)
            {
                item.gameObject.SetActive(true);
                item.transform.SetParent(lvlpanel8, false);
            }
        }
        // Page 9 holds levels 161 to 180, stored in level9Buttons and parented to lvlpanel9.
        for (int l = 161; l < LvlGame9; l++)
        {
            var btn = Instantiate(puzzleButton);

            btn.gameObject.name = "" + l;
            level9Buttons.Add(btn);
         
            btn.gameObject.SetActive(true);
            if (l > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {

                btn.GetComponentInChildren<Text>().text = "" + l + "";


                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                go ("Core");
                    Music1.GetComponent<AudioSource>().Stop();
			Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });
            }
            btn.gameObject.SetActive(false); 
        }
        foreach (var item in level9Buttons)
        {
            if (!item.gameObject.activeInHierarchy)
            {
                item.gameObject.SetActive(true);
                item.transform.SetParent(lvlpanel9, false);
            }
        }
        // Page 10 holds levels 181 to 200. With maxLevel 179, the page is fully locked, since 181
        // exceeds 180.
        for (int l = 181; l < LvlGame10; l++)
        {
            var btn = Instantiate(puzzleButton);

            btn.gameObject.name = "" + l;
            level10Buttons.Add(btn); 
            btn.gameObject.SetActive(true);
            if (l > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {

                btn.GetComponentInChildren<Text>().text = "" + l + "";


                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                go ("Core");
                    Music1.GetComponent<AudioSource>().Stop();
			Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });
            }
            btn.gameObject.SetActive(false); 
        }
        foreach (var item in level10Buttons)
        {
            if (!item.gameObject.activeInHierarchy)
            {
                item.gameObject.SetActive(true);
                item.transform.SetParent(lvlpanel10, false);
            }
        }
        // Page 11 holds levels 201 to 220, stored in level11Buttons and parented to lvlpanel11.
        for (int l = 201; l < LvlGame11; l++)
        {
            var btn = Instantiate(puzzleButton);

            btn.gameObject.name = "" + l;
            level11Buttons.Add(btn); 
            btn.gameObject.SetActive(true);
            if (l > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {

                btn.GetComponentInChildren<Text>().text = "" + l + "";


                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                go ("Core");
                    Music1.GetComponent<AudioSource>().Stop();
			Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });
            }
            btn.gameObject.SetActive(false); 
        }
        foreach (var item in level11Buttons)
        {
            if (!item.gameObject.activeInHierarchy)
            {
                item.gameObject.SetActive(true);
                item.transform.SetParent(lvlpanel11, false);
            }
        }
        // Page 12 holds levels 221 to 240. With maxLevel 230, levels 221 to 231 open.
        for (int l = 221; l < LvlGame12; l++)
        {
            var btn = Instantiate(puzzleButton);

            btn.gameObject.name = "" + l;
            level12Buttons.Add(btn);

            btn.gameObject.SetActive(true);
            if (l > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {

                btn.GetComponentInChildren<Text>().text = "" + l + "";


                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                go ("Core");
                    Music1.GetComponent<AudioSource>().Stop();
			Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });
            }
            btn.gameObject.SetActive(false);
        }
        foreach (var item in level12Buttons)
        {
            if (!item.gameObject.activeInHierarchy)
            {
                item.gameObject.SetActive(true);
                item.transform.SetParent(lvlpanel12, false);
            }
        }
        // Page 13 holds levels 241 to 260, stored in level13Buttons and parented to lvlpanel13.
        for (int l = 241; l < LvlGame13; l++)
        {
            var btn = Instantiate(puzzleButton);
            btn.gameObject.name = "" + l;
            level13Buttons.Add(btn);

            btn.gameObject.SetActive(true);
            if (l > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {

                btn.GetComponentInChildren<Text>().text = "" + l + "";


                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                go ("Core");
                    Music1.GetComponent<AudioSource>().Stop();
			Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });
            }
            btn.gameObject.SetActive(false);
        }
        foreach (var item in level13Buttons)
        {
            if (!item.gameObject.activeInHierarchy)
            {
                item.gameObject.SetActive(true);
                item.transform.SetParent(lvlpanel13, false);
            }
        }
        // Page 14 holds levels 261 to 280. With maxLevel 270, levels 261 to 271 open.
        for (int l = 261; l < LvlGame14; l++)
        {
            var btn = Instantiate(puzzleButton);

            btn.gameObject.name = "" + l;
            level14Buttons.Add(btn);

            btn.gameObject.SetActive(true);
            if (l > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {
                
                btn.GetComponentInChildren<Text>().text = "" + l + "";
                  

                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                go ("Core");
                    Music1.GetComponent<AudioSource>().Stop();
			Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });
            }
            btn.gameObject.SetActive(false);
        }
        foreach (var item in level14Buttons)
        {
            if (!item.gameObject.activeInHierarchy)
            {
                item.gameObject.SetActive(true);
                item.transform.SetParent(lvlpanel14, false);
            }
        }
        // Page 15 holds levels 281 to 300. LvlGame15 = 301 is the last bound, so no button exists
        // for level 301 or higher, whatever maxLevel or the word count.
        for (int l = 281; l < LvlGame15; l++)
        {
            var btn = Instantiate(puzzleButton);

            btn.gameObject.name = "" + l;
            level15Buttons.Add(btn);

            btn.gameObject.SetActive(true);
            if (l > Grid.maxLevel + 1)
            {
                btn.image.sprite = newsprite;
            }
            else
            {
                
                btn.GetComponentInChildren<Text>().text = "" + l + "";
                 

                btn.GetComponent<Button>().onClick.AddListener(() =>
                {
                    Grid.lvl = Convert.ToInt32(btn.GetComponentInChildren<Text>().text) - 1;
                go ("Core");
                    Music1.GetComponent<AudioSource>().Stop();
			Music2.GetComponent<AudioSource>().Stop();
                    Music3.GetComponent<AudioSource>().Stop();
                    Musiccore.GetComponent<AudioSource>().Play();
                });
            }
            btn.gameObject.SetActive(false);
        }
        foreach (var item in level15Buttons)
        {
            if (!item.gameObject.activeInHierarchy)
            {
                item.gameObject.SetActive(true);
                item.transform.SetParent(lvlpanel15, false);
            }
        }

        // When the word count ends partway through a page, this locks the first button past the
        // last loaded level. For example, with 25 sources, 25 % 20 = 5 picks level2Buttons[5],
        // which is level 26. The bounds cover every count from 0 to 299. Pages 1 to 15 get this
        // check.
        if (Grid.wordSources.Count - 1 < 19)
        {
            // This block covers counts 0 to 19, where the index equals the count: 0 sources lock
            // level 1 and 19 lock level 20. It runs after the maxLevel step, so it can lock a
            // level that step opened and removes the listener added there. Later buttons on the
            // page keep what the maxLevel step gave them.
            print("WordSource.count= " + Grid.wordSources.Count);
            level1Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = "";
            level1Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level1Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        if (Grid.wordSources.Count - 1 < 39 && Grid.wordSources.Count - 1 >= 19)
        {
            // Counts 20 to 39: 20 sources give index 0, locking level 21, the first button of page
            // 2; 33 sources give index 13, locking level 34.
            print("WordSource.count= " + Grid.wordSources.Count);
            level2Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = "";
            level2Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level2Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        if (Grid.wordSources.Count - 1 < 59 && Grid.wordSources.Count - 1 >= 39)
        {
            // Counts 40 to 59: 47 sources give index 7, locking level 48, the first level without
            // a loaded source.
            print("WordSource.count= " + Grid.wordSources.Count);
            level3Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = "";
            level3Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level3Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        if (Grid.wordSources.Count - 1 < 79 && Grid.wordSources.Count - 1 >= 59)
        {
            // Counts 60 to 79: 60 sources give index 0, locking level 61; 79 sources give index
            // 19, locking level 80.
            print("WordSource.count= " + Grid.wordSources.Count);
            level4Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = "";
            level4Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level4Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        if (Grid.wordSources.Count - 1 < 99 && Grid.wordSources.Count - 1 >= 79)
        {
            // Counts 80 to 99: 99 sources give index 19, locking level 100, the last button on
            // page 5.
            print("WordSource.count= " + Grid.wordSources.Count);
            level5Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = "";
            level5Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level5Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        if (Grid.wordSources.Count - 1 < 119 && Grid.wordSources.Count - 1 >= 99)
        {
            // Counts 100 to 119: 113 sources give index 13, locking level 114.
            print("WordSource.count= " + Grid.wordSources.Count);
            level6Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = "";
            level6Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level6Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        if (Grid.wordSources.Count - 1 < 139 && Grid.wordSources.Count - 1 >= 119)
        {
            // Counts 120 to 139: 125 sources give index 5, locking level 126.
            print("WordSource.count= " + Grid.wordSources.Count);
            level7Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = "";
            level7Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level7Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        if (Grid.wordSources.Count - 1 < 159 && Grid.wordSources.Count - 1 >= 139)
        {
            // Counts 140 to 159: 140 sources give index 0, locking level 141.
            print("WordSource.count= " + Grid.wordSources.Count);
            level8Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = "";
            level8Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level8Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        if (Grid.wordSources.Count - 1 < 179 && Grid.wordSources.Count - 1 >= 159)
        {
            // Counts 160 to 179: 171 sources give index 11, locking level 172.
            print("WordSource.count= " + Grid.wordSources.Count);
            level9Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = "";
            level9Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level9Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        if (Grid.wordSources.Count - 1 < 199 && Grid.wordSources.Count - 1 >= 179)
        {
            // Counts 180 to 199: 190 sources give index 10, locking level 191.
            print("WordSource.count= " + Grid.wordSources.Count);
            level10Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = "";
            level10Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level10Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        if (Grid.wordSources.Count - 1 < 219 && Grid.wordSources.Count - 1 >= 199)
        {
            // Counts 200 to 219: 200 sources give index 0, locking level 201.
            print("WordSource.count= " + Grid.wordSources.Count);
            level11Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = "";
            level11Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level11Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        if (Grid.wordSources.Count - 1 < 239 && Grid.wordSources.Count - 1 >= 219)
        {
            // Counts 220 to 239: 238 sources give index 18, locking level 239.
            print("WordSource.count= " + Grid.wordSources.Count);
            level12Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = "";
            level12Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level12Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        if (Grid.wordSources.Count - 1 < 259 && Grid.wordSources.Count - 1 >= 239)
        {
            // Counts 240 to 259: 252 sources give index 12, locking level 253.
            print("WordSource.count= " + Grid.wordSources.Count);
            level13Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = "";
            level13Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level13Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        if (Grid.wordSources.Count - 1 < 279 && Grid.wordSources.Count - 1 >= 259)
        {
            // Counts 260 to 279: 266 sources give index 6, locking level 267.
            print("WordSource.count= " + Grid.wordSources.Count);
            level14Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = "";
            level14Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level14Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
        if (Grid.wordSources.Count - 1 < 299 && Grid.wordSources.Count - 1 >= 279)
        {
            // Counts 280 to 299: 299 sources give index 19, locking level 300. With 300 or more
            // sources no block matches and nothing is locked here.
            print("WordSource.count= " + Grid.wordSources.Count);
            level15Buttons[Grid.wordSources.Count % 20].GetComponentInChildren<Text>().text = "";
            level15Buttons[Grid.wordSources.Count % 20].GetComponent<Button>().onClick.RemoveAllListeners();
            level15Buttons[Grid.wordSources.Count % 20].image.sprite = newsprite;
        }
    }







    /// <summary>
    /// Moves one page forward from pages 1 to 14. It hides the current panel, shows the next one,
    /// sets Counter and the coming-soon panel for the new page, then increments. On page 15 no
    /// branch matches, but the unchanged page is still saved.
    /// </summary>
    public void next()
    {
        if (countVarzeshi == 1)
        {
            Counter.text = "2/15";
            panel1.gameObject.SetActive(false);
            panel2.gameObject.SetActive(true);
            // The new page 2 starts at level 21, so 20 sources or fewer show the coming-soon
            // panel.
            if (Grid.wordSources.Count <= 20)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if (Grid.wordSources.Count > 20)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
            // The increment follows the panel swap, so the next call picks its branch from the new
            // value.
            countVarzeshi++;

            
        }
        else if (countVarzeshi == 2)
        {
            Counter.text = "3/15";
            panel2.gameObject.SetActive(false);
            panel3.gameObject.SetActive(true);
            // The new page 3 starts at level 41; 40 sources or fewer show the panel.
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
            // The new page 4 starts at level 61; 60 sources or fewer show the panel.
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
            // The new page 5 starts at level 81; 80 sources or fewer show the panel.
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
            // The new page 6 starts at level 101; the panel shows up to 100 sources and hides from
            // 101.
            if (Grid.wordSources.Count <= 100)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if(Grid.wordSources.Count > 100)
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
            // The new page 7 starts at level 121, so the threshold is 120.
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
            // The new page 8 starts at level 141, so the threshold is 140.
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
            // The new page 9 starts at level 161, so the threshold is 160.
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
            // The new page 10 starts at level 181, so the threshold is 180.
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
            // The new page 11 starts at level 201, so the threshold is 200.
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
            // The new page 12 starts at level 221, so the threshold is 220.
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
            // The new page 13 starts at level 241, so the threshold is 240.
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
            // The new page 14 starts at level 261, so the threshold is 260.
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
            // The new page 15 starts at level 281, so the threshold is 280; any count above it
            // hides the panel.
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
        
        
        // Stored and written on every call, even when no branch changed the page.
        saveClass.gamesaver.panelNumberIrangardi = countVarzeshi;
        saveClass.gamesaver.SaveGameData();
    }
    /// <summary>
    /// Mirrors next. From pages 2 to 15 it steps back by one and sets the panels for the new page.
    /// On page 1 no branch runs, but the page is still saved.
    /// </summary>
    public void back()
    {
        if (countVarzeshi == 2)
        {
            Counter.text = "1/15";
            panel2.gameObject.SetActive(false);
            panel1.gameObject.SetActive(true);
            // Page 1's threshold is 0: the panel shows only when no source was parsed, for example
            // after an empty word file.
            if (Grid.wordSources.Count <= 0)
            {
                comingSoonPanel.gameObject.SetActive(true);
            }
            if (Grid.wordSources.Count > 0)
            {
                comingSoonPanel.gameObject.SetActive(false);
            }
            // Decremented after the swap, so the next call starts from the new page.
            countVarzeshi--;

            
        }
        else if (countVarzeshi == 3)
        {
            Counter.text = "2/15";
            panel3.gameObject.SetActive(false);
            panel2.gameObject.SetActive(true);
            // Back on page 2, the panel shows for 20 sources or fewer, the same rule next uses for
            // page 2.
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
            // Back on page 3, the threshold is 40.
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
            // Back on page 4, the threshold is 60.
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
            // Back on page 5, the threshold is 80.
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
            // Back on page 6, the threshold is 100.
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
            // Back on page 7, the threshold is 120.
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
            // Back on page 8, the threshold is 140.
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
            // Back on page 9, the threshold is 160.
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
            // Back on page 10, the threshold is 180.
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
            // Back on page 11, the threshold is 200.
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
            // Back on page 12, the threshold is 220.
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
            // Back on page 13, the threshold is 240.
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
            // Back on page 14, the threshold is 260, because page 14 starts at level 261.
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
        
        
        // Same rule as in next: saved on every call, even on page 1, where nothing changed.
        saveClass.gamesaver.panelNumberIrangardi = countVarzeshi;
        saveClass.gamesaver.SaveGameData();
    }
    /// <summary>
    /// Starts DownloadData and returns at once; the panels and buttons on screen stay as they are
    /// when the download finishes.
    /// </summary>
    public void reLoadBtn()
    {
        StartCoroutine(DownloadData());
    }

    /// <summary>
    /// Fetches the encoded level list and, unless the request fails or returns nothing, overwrites
    /// the local word file with the response text.
    /// The new data is used only once LoadWordData2 runs again, which happens in Awake the next
    /// time this screen loads.
    /// </summary>
    IEnumerator DownloadData()
    {
        // WWW starts the request as soon as it is constructed.
        WWW www = new WWW("http://203.0.113.10/moshtary/MrMokh/levels/irangardi.txt");


        // Polls once per frame, logging progress, until the request ends with either a response or
        // an error.
        while (!www.isDone)
        {
            print("wwwww" + www.progress);
            yield return null;
        }
        if (string.IsNullOrEmpty(www.error) && !string.IsNullOrEmpty(www.text))
        {
            // Writes the response text as received, in the encoded form that spliter decodes line
            // by line. WriteAllText replaces the whole file at the path LoadWordData2 reads.
            System.IO.File.WriteAllText(System.IO.Path.Combine(Application.persistentDataPath, "IranGardi.txt"), www.text);
        }
    }
    /// <summary>
    /// Uses the same loading animations and 0.5 second wait as start, then a synchronous LoadScene
    /// with no activation hold.
    /// </summary>
    private IEnumerator startCategory(string lName)
    {
        loadingUp.Play("LoadingPanelForGoToSecneUp");
        loadingDown.Play("LoadingPanelForGoToSecne");
        yield return new WaitForSeconds(0.5f);
        SceneManager.LoadScene(lName);
    }

    /// <summary>
    /// Starts startCategory and returns at once. Update calls it with "Category" when Escape is
    /// pressed.
    /// </summary>
    public void goCat(string lName)
    {
        StartCoroutine(startCategory(lName));
    }

    // Update is called once per frame
    void Update()
    {
        // GetKeyDown is true only in the frame the key goes down, so one press starts one
        // scene-change coroutine. On Android the back button also reports KeyCode.Escape.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            goCat("Category");
        }
        // Swipes come only from Input.touches. The "touch" log line prints every frame while any
        // finger is down.
        if (Input.touches.Length > 0)
        {
            print("touch");
            // Reads only the first touch, so a second finger never feeds firstPressPos or the
            // swipe test.
            Touch t = Input.GetTouch(0);
            if (t.phase == TouchPhase.Began)
            {
                //save began touch 2d point
                firstPressPos = new Vector2(t.position.x, t.position.y);
            }
            // In the frame the touch ends, the swipe is its end position minus the start recorded
            // at Began.
            if (t.phase == TouchPhase.Ended)
            {
                //save ended touch 2d point 
                secondPressPos = new Vector2(t.position.x, t.position.y);

                //create vector from the two points
                currentSwipe = new Vector3(secondPressPos.x - firstPressPos.x, secondPressPos.y - firstPressPos.y);


                // Copied before Normalize so the raw length in pixels stays available for the
                // 100-pixel tests below.
                currentSwipe2 = currentSwipe;
                //normalize the 2d vector

                currentSwipe.Normalize();

                //swipe upwards
                if (currentSwipe.y > 0 && currentSwipe.x > -0.5f && currentSwipe.x < 0.5f)
                {
                    // Vertical swipes are only logged and change no page. A delta of (20, 200)
                    // normalizes to about (0.10, 0.995) and counts as up.
                    Debug.Log("up swipe");
                }
                //swipe down
                if (currentSwipe.y < 0 && currentSwipe.x > -0.5f && currentSwipe.x < 0.5f)
                {
                    Debug.Log("down swipe");
                }
                // A rightward swipe longer than 100 pixels in x, with normalized y within ±0.5,
                // goes back one page using the same steps as back. A delta of (150, 60) normalizes
                // to about (0.93, 0.37) and counts. A delta of (150, 100) gives y of about 0.55
                // and does nothing.
                if (currentSwipe2.x > 100f && currentSwipe.y > -0.5f && currentSwipe.y < 0.5f)
                {

                    if (countVarzeshi == 2)
                    {
                        Counter.text = "1/15";
                        panel2.gameObject.SetActive(false);
                        panel1.gameObject.SetActive(true);
                        // As in back, returning to page 1 shows the panel only when no source was
                        // parsed.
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
                        // Returning to page 2 shows the panel for 20 sources or fewer.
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
                        // Returning to page 7 uses the threshold 120.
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
                        // Returning to page 14 uses the threshold 260.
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
                    // Saved only when the rightward test passed, including on page 1, where no
                    // branch ran and the page stays 1.
                    saveClass.gamesaver.panelNumberIrangardi = countVarzeshi;
                    saveClass.gamesaver.SaveGameData();
                }
                // A leftward swipe beyond -100 pixels in x, with the same ±0.5 y band, moves
                // forward one page using the steps of next. On page 15 no branch runs. A delta of
                // (-120, 30) normalizes to about (-0.97, 0.24) and counts.
                if (currentSwipe2.x < -100f && currentSwipe.y > -0.5f && currentSwipe.y < 0.5f)
                {

                    if (countVarzeshi == 1)
                    {
                        Counter.text = "2/15";
                        panel1.gameObject.SetActive(false);
                        panel2.gameObject.SetActive(true);
                        // Moving to page 2 shows the panel for 20 sources or fewer.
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
                        // Moving to page 7 uses the threshold 120.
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
                        // Moving to page 15 uses the threshold 280.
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
                    // Saved only when the leftward test passed, including on page 15, where the
                    // page stays 15.
                    saveClass.gamesaver.panelNumberIrangardi = countVarzeshi;
                    saveClass.gamesaver.SaveGameData();
                }
            }
        }

    }
}
