/*
 * Runs the word-puzzle screen. It parses level data into static lists, lays a square grid of
 * letter tiles from the level's letter source, and draws numbered answer blanks into a 6×6 grid of
 * Text slots. It also sells hints (letters, whole words, clues, decoy removal) paid from a balance
 * kept both under a PlayerPrefs key and in gamesaver.BalootCount. Awake, reload and next call
 * BuildSuffledIndexes before BuildGrid, because BuildGrid fills the cells the former creates, and
 * both need entry lvl of the static lists already loaded by spliter or spliter3. Win panels count
 * their labels up in coroutines that share displayScore, and level changes reset hint state and
 * record progress through saveClass.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Assets.Scripts;
using Assets.Scripts.TaraneGame;
using Assets.Scripts.ZarbolmasaleGame;
using CielaSpike;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Random = UnityEngine.Random;

#endregion

public class Grid : MonoBehaviour
{
    #region Fields
    public static string strin = "عالیقاپوسروشحاجی";

    /// <summary>
    /// Holder of the save objects gamesaver, gamesaver2, gamesaver4, gamesaver5 and gamesaver8, and
    /// of catNumber. Methods here often call LoadGameData on one of them before reading its
    /// counters and SaveGameData after changing them, so a new change should keep that pairing to
    /// avoid writing stale values.
    /// </summary>
    public onone saveClass;

    /// <summary>
    /// Overwritten by BuildSuffledIndexes for each grid size, for example 3 and 8.5 for a 2×2 grid
    /// or 6.1 and 8.3 for the 42-cell grid. The values are set before SetTilePosition is called
    /// with this Grid, so they match the grid being built.
    /// </summary>
    [HideInInspector]
    public float GRID_OFFSET_X = 4.5f;
    [HideInInspector]
    public float GRID_OFFSET_Y = 9.6f;

    /// <summary>
    /// Step added to displayScore per tick of the count-up loops in the win coroutines. With 1,
    /// counting to a target of 37 takes 37 ticks, about one per frame.
    /// </summary>
    private int growthRate = 1;

    public Animator LoadingUp;
    public Animator LoadingDown;
    public Animator btnBuy2000Online;
    public GameObject nextPervClass;

    public GameObject surprizePanel;
    public GameObject noticeUpdate;
    public GameObject finishPanel;
    public GameObject NoBalootPanel;
    public GameObject helps;
    public GameObject SureDecBalootPanel;
    public GameObject BlackBoardSarenakh;
    public GameObject nextButton;
    public GameObject narahat;
    public Button nextOnline;
    public Button sarnakhBtn;
    public Button kalameBtn;
    public Button harfBtn;
    /// <summary>
    /// Scratch value for the level-50 bonus in next: the shown balance label is parsed as a number,
    /// raised by 2000 and written back to the label.
    /// </summary>
    private int balootCountOfTheTop;

    private int baloot11 = 50;

    public Scrollbar scroll;

    public Text statusLabel;

    public GoogleAnalyticsV3 googleAnalytics;

    public Animator animMrmokh;
    /// <summary>
    /// Static counter that is set to 0 whenever a level starts, is reloaded or is left (Awake,
    /// reload, next, BtnLvl, goToOtherCategory, closeNoticUpdatePanel).
    /// </summary>
    public static int TaraneTrueHarf;
    /// <summary>
    /// Static category selector read throughout. 6 picks the English board layout and tile prefabs.
    /// 1, 5, 7 and 9 get decoy removal and the text panel. 8 also gets the text panel and starts
    /// its blanks one row down. 4 and 10 load league data from a file with lvl forced to 0. Other
    /// values use the default layout.
    /// </summary>
    public static int CategoryNum;
    public Text MrMokhSay;
    public Text MrMokhSareNakh;
    public Text TaraneText;
    public static string User;
    public static string id;
    public static int OnlineNumber;

    [HideInInspector]
    public Level level;

    public Text ScoreWin;
    public Text BalootWin;
    public Text ScoreWinOnine;
    public Text BalootWinOnline;
    public static int maxLevel;

    /// <summary>
    /// Static zero-based index of the current level. It selects entry lvl of wordSources, tWords,
    /// helpWords and helpTexts. next, BtnLvl, goToOtherCategory and closeNoticUpdatePanel raise it,
    /// and Awake sets it to 0 for categories 4 and 10. Displays add 1, so lvl 4 is shown as level
    /// 5.
    /// </summary>
    public static int lvl;
    private int lvlAnalytic;
    private int categoryAnalytic;

    public Text baloot;
    public Text scoure;

    /// <summary>
    /// Grid size set by BuildSuffledIndexes. Cells are stored column by column, so letter k of the
    /// source sits at column k / ROWS, row k % ROWS. In a 3×3 grid, letter 5 is column 1, row 2.
    /// </summary>
    private int ROWS;
    private int COLUMNS;
    private int ROWS2;

    private int COLUMNS2;
    /// <summary>
    /// Prefab used by the next BuildSuffledIndexes. It is replaced by one of the sized prefabs
    /// below according to the source length, with the En variants for category 6 except in the
    /// 42-cell case.
    /// </summary>
    public GameObject gridTileGO;

    [HideInInspector] public Level lvll;

    public GameObject gridTileGO2;

    public GameObject gridTileGO3;

    public GameObject gridTileGO4;

    public GameObject gridTileGO5;

    public GameObject gridTileGO6;

    public GameObject gridTileGO2En;

    public GameObject gridTileGO3En;

    public GameObject gridTileGO4En;

    public GameObject gridTileGO5En;

    /// <summary>
    /// Every tile instantiated for the current grid, in creation order. reload, next and the
    /// level-change buttons deactivate and destroy these objects and then clear the list, so it
    /// only holds live tiles between those calls.
    /// </summary>
    [HideInInspector]
    public List<Tile> tiles;

    /// <summary>
    /// Number of cells in the current grid (4, 9, 16, 25 or 42), not a row count. removeUselessTile
    /// picks its index-to-tile mapping from it.
    /// </summary>
    public static int rownum;
    /// <summary>
    /// Tiles indexed as gridTiles[column][row], built column by column in BuildSuffledIndexes.
    /// matchTwordsWithWordSource and removeUselessTile read it with the same column-major layout.
    /// </summary>
    [HideInInspector]
    public List<List<Tile>> gridTiles;

    /// <summary>
    /// Letter source of the current level, copied from wordSources[lvl]. Its k-th character goes
    /// into the tile of the k-th cell in gridIndexes, and matchTwordsWithWordSource compares it
    /// letter by letter with the answer.
    /// </summary>
    private string wordSource;

    private int wordSourceIndex;
    /// <summary>
    /// Cells in column-major order, the order in which BuildGrid and BuildGrid2 hand out source
    /// letters. Its length is ROWS × COLUMNS, so the source must have at least that many
    /// characters.
    /// </summary>
    private List<Cell> gridIndexes;

    /// <summary>
    /// Text slots for hints bought online. numberOfText points at the next free slot, and after
    /// each purchase only the newest slot is left active.
    /// </summary>
    public List<Text> CWordOnline;

    /// <summary>
    /// Set true when the level being played equals the stored highest level of its category, and
    /// again after each level change.
    /// </summary>
    public static bool firstWin= true;
    /// <summary>
    /// One flag per answer, true once its clue has been shown. A whole-word hint sets it too, so a
    /// revealed word also counts as clued. BuildGrid and method(2) replace it with a new all-false
    /// array sized to the answer count.
    /// </summary>
    public static bool[] TextHelpNumber;

    /// <summary>
    /// One flag per answer, true once the word is revealed by a word hint or once a letter hint
    /// gives its last hidden letter. Update disables both hint buttons when every entry is true.
    /// </summary>
    public static bool[] wordHelpNumber;

    /// <summary>
    /// Panel text where bought words and clues are written. A hint taken while HelpNumber is 0
    /// replaces the text; later ones are appended after a newline.
    /// </summary>
    public Text CWord;

    /// <summary>
    /// The 36 fields T00 to T55 are the answer slots. BuildGrid gathers them into Tt, where Tt[r,
    /// c] is Trc. For category 6 each row is taken in reverse order, so Tt[r, 0] is Tr5.
    /// </summary>
    public Text T00;

    public Text T01;

    public Text T02;

    public Text T03;

    public Text T04;

    public Text T05;

    public Text T10;

    public Text T11;

    public Text T12;

    public Text T13;

    public Text T14;

    public Text T15;

    public Text T20;

    public Text T21;

    public Text T22;

    public Text T23;

    public Text T24;

    public Text T25;

    public Text T30;

    public Text T31;

    public Text T32;

    public Text T33;

    public Text T34;

    public Text T35;

    public Text T40;

    public Text T41;

    public Text T42;

    public Text T43;

    public Text T44;

    public Text T45;

    public Text T50;

    public Text T51;

    public Text T52;

    public Text T53;

    public Text T54;

    public Text T55;

    /// <summary>
    /// Row labels. BuildGrid gathers them into nums, where setUnderLine writes the answer number of
    /// each row outside category 6.
    /// </summary>
    public Text num1;

    public Text num2;

    public Text num3;

    public Text num4;

    public Text num5;

    public Text num6;

    /// <summary>
    /// 6×6 answer board rebuilt by BuildGrid. Row r holds one answer or the tail of a long one. In
    /// category 6, column 0 holds the answer number and columns 1 to 5 hold letters; elsewhere
    /// columns 0 to 5 all hold letters.
    /// </summary>
    public static Text[,] Tt;

    /// <summary>
    /// The six row labels, used for answer numbers outside category 6. The label text puts the dot
    /// first, so the digit is read at position 1.
    /// </summary>
    public static Text[] nums;

    [HideInInspector]
    public winBox win;

    [SerializeField] public GameObject WinBoxPanel;
    [SerializeField] public GameObject panelwin1;
    public GameObject WinBoxPanelOnline;
    public GameObject PanelNoTouch;
    public GameObject PanelNoTouchOnline;
    public GameObject PanelReload;
    public GameObject pishnahadVizhePanel;
    public Animator panelwin;
    public Animator WinBoxAnim;
    public Animator canvas;

    /// <summary>
    /// Counter shared by the four win coroutines. Each one counts it up from 0 and sets it back to
    /// 0 when it finishes, so two of them running at once would step the same value.
    /// </summary>
    private int displayScore;
    private int displayTaj;
    public int k;
    public Animator panelonline;
    public Animator winpanelonline;

    /// <summary>
    /// Static level data filled by spliter or spliter3. Entry i is the letter source of level i,
    /// and its length picks the grid size in BuildSuffledIndexes.
    /// </summary>
    public static List<string> wordSources = new List<string>();

    /// <summary>
    /// Answers of each level, with spaces removed by spliter and kept as read by spliter3. reload
    /// copies them back into helpWords to undo hints.
    /// </summary>
    public static List<List<string>> tWords = new List<List<string>>();

    /// <summary>
    /// Clue lines per level. A list is added only for blocks that have a clue section, so
    /// helpTexts[lvl] lines up with the level index only while each earlier block had one.
    /// </summary>
    public static List<List<string>> helpTexts = new List<List<string>>();

    /// <summary>
    /// Per-level working copies of the answers. Letter hints overwrite given letters with '-', and
    /// a word hint turns the whole string into dashes. Each entry is the same List object that is
    /// stored in helpWordsTemp.
    /// </summary>
    public static List<List<string>> helpWords = new List<List<string>>();

    public static List<List<string>> helpWordsTemp = new List<List<string>>();

    /// <summary>
    /// Number parsed from the line that follows each clue section's end marker.
    /// </summary>
    public static List<int> levelNumbers = new List<int>();

    public GameObject DoublePrizVideo;

    /// <summary>
    /// Cursor over the answers for word and clue hints. While it is below the answer count it names
    /// the next answer to try. Once it reaches the count, hints search from the start for one not
    /// given yet. It is set back to 0 on level changes and in BuildGrid.
    /// </summary>
    public static int HelpNumber = 0;

    public Button SarnakhVideo;

    public Transform parent;

    /// <summary>
    /// Set by helpOnline when no clue or no word is left to buy.
    /// </summary>
    private bool sarnakhFinish, wordFinish;

    public static bool videoIsFinish;

    public Text numberOfLvl;
    public GameObject numberOfLvlBox;
    public Animator numberOfLvlAnim;
    public Animator numberOfLvlBoxAnim;

    public GameObject cinema;
    public GameObject cinemaGhofl;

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

    public GameObject each20lvlPrizePanel;  
    public Text each20lvlPrizeTxt;
    public GameObject panelPrizeFirstFinishBaloot; 

    public Animator kalameBtnCore;

    public GameObject panelEach4lvlVideo;
    public GameObject buyBtn;
    public GameObject askFromFriendBtn;
    public GameObject countScore;
    public GameObject countBaloot;
    public GameObject btnHazfHorof;
    
    public DateTime nowKalameBtn;
    public DateTime fiveMinLater;
    private TimeSpan diffTime;

    /// <summary>
    /// Index of the next free slot in CWordOnline. okeyBtnLeague sets it to 0, and helpOnline
    /// passes the new count to the nextBtnForCword component after each purchase.
    /// </summary>
    public static int numberOfText = 0;

    /// <summary>
    /// Decoy count for matchTwordsWithWordSource: source letters that match no answer letter and
    /// whose tile is still shown.
    /// </summary>
    private int countOfWrongHarf;

    /// <summary>
    /// Decoys at even and odd source positions. Their comparison decides which group is hidden when
    /// more than four decoys remain.
    /// </summary>
    private int countIEven;

    private int countIOdd;

    /// <summary>
    /// Taken when this component is created. next measures the video wait from the saved start time
    /// up to this moment, not up to the time next runs.
    /// </summary>
    public DateTime nowTapesel = DateTime.Now;
    
    private List<Level> sts = new List<Level>();
    #endregion

    #region Public Methods and Operators

    /// <summary>
    /// Every frame, greys out the clue button once every clue of the level was shown, and both hint
    /// buttons once every word was revealed. BuildGrid switches them back on for a new level.
    /// </summary>
    void Update()
    {
        if (isFull(TextHelpNumber))
        {
            sarnakhBtn.interactable = false;
        }

        if (isFull(wordHelpNumber))
        {
            kalameBtn.interactable = false;
            sarnakhBtn.interactable = false;
        }
    }

    /// <summary>
    /// Entry for the offline win panel. The work runs in the WinBoxOpen coroutine so it can wait
    /// between animation steps.
    /// </summary>
    public void openPanel()
    {
        StartCoroutine(WinBoxOpen());
    }

    /// <summary>
    /// Shows the short reload variant of the win panel.
    /// </summary>
    public void openPanelReload()
    {
        StartCoroutine(WinBoxOpenReload());
    }

    /// <summary>
    /// Online win panel whose targets come from OnlineLvl.
    /// </summary>
    public void openPanelOnline()
    {
        StartCoroutine(WinBoxOpenOnline());
    }

    /// <summary>
    /// Online win panel whose targets come from TimeOnline.
    /// </summary>
    public void openPanelOnlineNew()
    {
        StartCoroutine(WinBoxOpenOnlineNew());
    }

    /// <summary>
    /// Starts the offer and double-prize check as a coroutine, since it waits on a web request.
    /// </summary>
    public void winBoxOpenFunc()
    {
        StartCoroutine(winBoxOpenFunction());
    }

    /// <summary>
    /// Starts the per-category marker update.
    /// </summary>
    public void winBoxOpenFunctionGoToCategoryFunc()
    {
        StartCoroutine(winBoxOpenFunctionGoToCategory());
    }

    public void closeEach20LvlPrizePanel()
    {
        each20lvlPrizePanel.gameObject.SetActive(false);
    }

    /// <summary>
    /// Started by WinBoxOpen after its intro so the milestone bonus is checked once per win.
    /// </summary>
    public void each20lvlPrizeFunc()
    {
        StartCoroutine(each20lvlPrize());
    }

    public void closePanelPrizeFirstFinishBaloot()
    {
        panelPrizeFirstFinishBaloot.gameObject.SetActive(false);
    }

    /// <summary>
    /// Grants the milestone bonus when the finished level index is 19, 39, and so on up to 299,
    /// that is on completing every twentieth level. The amount grows by 50 per milestone, 50 × (lvl
    /// + 1) / 20: lvl 59 gives 150 and lvl 299 gives 750. Other values of lvl fall through the
    /// switch with no effect.
    /// </summary>
    private IEnumerator each20lvlPrize()
    {
        // A zero wait still defers the rest to a later frame, so WinBoxOpen goes on before the
        // bonus is applied.
        yield return new WaitForSeconds(0f);

        switch (lvl)
        {
            // Every case runs the same steps with its own amount. It shows the panel, reloads
            // gamesaver, adds the amount to the PlayerPrefs balance, stores the amount under
            // balootAddSave so the panel text reads it back, adds it to gamesaver.BalootCount and
            // saves.
            case 19:
                each20lvlPrizePanel.gameObject.SetActive(true);
                saveClass.gamesaver.LoadGameData();
                // The top label shows the PlayerPrefs copy of the balance, not BalootCount.
                PlayerPrefs.SetInt("baloot", PlayerPrefs.GetInt("baloot", 0) + 50);
                baloot.text = PlayerPrefs.GetInt("baloot", 0).ToString();
                PlayerPrefs.SetInt("balootAddSave", 50);
                each20lvlPrizeTxt.text = "+" + PlayerPrefs.GetInt("balootAddSave", 50).ToString();
                // LoadGameData ran at the start of the case, so the amount is added to the count
                // as it was just loaded.
                saveClass.gamesaver.BalootCount += PlayerPrefs.GetInt("balootAddSave", 50);
                saveClass.gamesaver.SaveGameData();
                break;
            case 39:
                each20lvlPrizePanel.gameObject.SetActive(true);
                saveClass.gamesaver.LoadGameData();
                PlayerPrefs.SetInt("baloot", PlayerPrefs.GetInt("baloot", 0) + 100);
                baloot.text = PlayerPrefs.GetInt("baloot", 0).ToString();
                PlayerPrefs.SetInt("balootAddSave", 100);
                each20lvlPrizeTxt.text = "+" + PlayerPrefs.GetInt("balootAddSave", 100).ToString();
                saveClass.gamesaver.BalootCount += PlayerPrefs.GetInt("balootAddSave", 100);
                saveClass.gamesaver.SaveGameData();
                break;
            case 59:
                each20lvlPrizePanel.gameObject.SetActive(true);
                saveClass.gamesaver.LoadGameData();
                PlayerPrefs.SetInt("baloot", PlayerPrefs.GetInt("baloot", 0) + 150);
                baloot.text = PlayerPrefs.GetInt("baloot", 0).ToString();
                PlayerPrefs.SetInt("balootAddSave", 150);
                each20lvlPrizeTxt.text = "+" + PlayerPrefs.GetInt("balootAddSave", 150).ToString();
                saveClass.gamesaver.BalootCount += PlayerPrefs.GetInt("balootAddSave", 150);
                saveClass.gamesaver.SaveGameData();
                break;
            case 79:
                each20lvlPrizePanel.gameObject.SetActive(true);
                saveClass.gamesaver.LoadGameData();
                PlayerPrefs.SetInt("baloot", PlayerPrefs.GetInt("baloot", 0) + 200);
                baloot.text = PlayerPrefs.GetInt("baloot", 0).ToString();
                PlayerPrefs.SetInt("balootAddSave", 200);
                each20lvlPrizeTxt.text = "+" + PlayerPrefs.GetInt("balootAddSave", 200).ToString();
                saveClass.gamesaver.BalootCount += PlayerPrefs.GetInt("balootAddSave", 200);
                saveClass.gamesaver.SaveGameData();
                break;
            case 99:
                each20lvlPrizePanel.gameObject.SetActive(true);
                saveClass.gamesaver.LoadGameData();
                PlayerPrefs.SetInt("baloot", PlayerPrefs.GetInt("baloot", 0) + 250);
                baloot.text = PlayerPrefs.GetInt("baloot", 0).ToString();
                PlayerPrefs.SetInt("balootAddSave", 250);
                each20lvlPrizeTxt.text = "+" + PlayerPrefs.GetInt("balootAddSave", 250).ToString();
                saveClass.gamesaver.BalootCount += PlayerPrefs.GetInt("balootAddSave", 250);
                saveClass.gamesaver.SaveGameData();
                break;
            case 119:
                each20lvlPrizePanel.gameObject.SetActive(true);
                saveClass.gamesaver.LoadGameData();
                PlayerPrefs.SetInt("baloot", PlayerPrefs.GetInt("baloot", 0) + 300);
                baloot.text = PlayerPrefs.GetInt("baloot", 0).ToString();
                PlayerPrefs.SetInt("balootAddSave", 300);
                each20lvlPrizeTxt.text = "+" + PlayerPrefs.GetInt("balootAddSave", 300).ToString();
                saveClass.gamesaver.BalootCount += PlayerPrefs.GetInt("balootAddSave", 300);
                saveClass.gamesaver.SaveGameData();
                break;
            case 139:
                each20lvlPrizePanel.gameObject.SetActive(true);
                saveClass.gamesaver.LoadGameData();
                PlayerPrefs.SetInt("baloot", PlayerPrefs.GetInt("baloot", 0) + 350);
                baloot.text = PlayerPrefs.GetInt("baloot", 0).ToString();
                PlayerPrefs.SetInt("balootAddSave", 350);
                each20lvlPrizeTxt.text = "+" + PlayerPrefs.GetInt("balootAddSave", 350).ToString();
                saveClass.gamesaver.BalootCount += PlayerPrefs.GetInt("balootAddSave", 350);
                saveClass.gamesaver.SaveGameData();
                break;
            case 159:
                each20lvlPrizePanel.gameObject.SetActive(true);
                saveClass.gamesaver.LoadGameData();
                PlayerPrefs.SetInt("baloot", PlayerPrefs.GetInt("baloot", 0) + 400);
                baloot.text = PlayerPrefs.GetInt("baloot", 0).ToString();
                PlayerPrefs.SetInt("balootAddSave", 400);
                each20lvlPrizeTxt.text = "+" + PlayerPrefs.GetInt("balootAddSave", 400).ToString();
                saveClass.gamesaver.BalootCount += PlayerPrefs.GetInt("balootAddSave", 400);
                saveClass.gamesaver.SaveGameData();
                break;
            case 179:
                each20lvlPrizePanel.gameObject.SetActive(true);
                saveClass.gamesaver.LoadGameData();
                PlayerPrefs.SetInt("baloot", PlayerPrefs.GetInt("baloot", 0) + 450);
                baloot.text = PlayerPrefs.GetInt("baloot", 0).ToString();
                PlayerPrefs.SetInt("balootAddSave", 450);
                each20lvlPrizeTxt.text = "+" + PlayerPrefs.GetInt("balootAddSave", 450).ToString();
                saveClass.gamesaver.BalootCount += PlayerPrefs.GetInt("balootAddSave", 450);
                saveClass.gamesaver.SaveGameData();
                break;
            case 199:
                each20lvlPrizePanel.gameObject.SetActive(true);
                saveClass.gamesaver.LoadGameData();
                PlayerPrefs.SetInt("baloot", PlayerPrefs.GetInt("baloot", 0) + 500);
                baloot.text = PlayerPrefs.GetInt("baloot", 0).ToString();
                PlayerPrefs.SetInt("balootAddSave", 500);
                each20lvlPrizeTxt.text = "+" + PlayerPrefs.GetInt("balootAddSave", 500).ToString();
                saveClass.gamesaver.BalootCount += PlayerPrefs.GetInt("balootAddSave", 500);
                saveClass.gamesaver.SaveGameData();
                break;
            case 219:
                each20lvlPrizePanel.gameObject.SetActive(true);
                saveClass.gamesaver.LoadGameData();
                PlayerPrefs.SetInt("baloot", PlayerPrefs.GetInt("baloot", 0) + 550);
                baloot.text = PlayerPrefs.GetInt("baloot", 0).ToString();
                PlayerPrefs.SetInt("balootAddSave", 550);
                each20lvlPrizeTxt.text = "+" + PlayerPrefs.GetInt("balootAddSave", 550).ToString();
                saveClass.gamesaver.BalootCount += PlayerPrefs.GetInt("balootAddSave", 550);
                saveClass.gamesaver.SaveGameData();
                break;
            case 239:
                each20lvlPrizePanel.gameObject.SetActive(true);
                saveClass.gamesaver.LoadGameData();
                PlayerPrefs.SetInt("baloot", PlayerPrefs.GetInt("baloot", 0) + 600);
                baloot.text = PlayerPrefs.GetInt("baloot", 0).ToString();
                PlayerPrefs.SetInt("balootAddSave", 600);
                each20lvlPrizeTxt.text = "+" + PlayerPrefs.GetInt("balootAddSave", 600).ToString();
                saveClass.gamesaver.BalootCount += PlayerPrefs.GetInt("balootAddSave", 600);
                saveClass.gamesaver.SaveGameData();
                break;
            case 259:
                each20lvlPrizePanel.gameObject.SetActive(true);
                saveClass.gamesaver.LoadGameData();
                PlayerPrefs.SetInt("baloot", PlayerPrefs.GetInt("baloot", 0) + 650);
                baloot.text = PlayerPrefs.GetInt("baloot", 0).ToString();
                PlayerPrefs.SetInt("balootAddSave", 650);
                each20lvlPrizeTxt.text = "+" + PlayerPrefs.GetInt("balootAddSave", 650).ToString();
                saveClass.gamesaver.BalootCount += PlayerPrefs.GetInt("balootAddSave", 650);
                saveClass.gamesaver.SaveGameData();
                break;
            case 279:
                each20lvlPrizePanel.gameObject.SetActive(true);
                saveClass.gamesaver.LoadGameData();
                PlayerPrefs.SetInt("baloot", PlayerPrefs.GetInt("baloot", 0) + 700);
                baloot.text = PlayerPrefs.GetInt("baloot", 0).ToString();
                PlayerPrefs.SetInt("balootAddSave", 700);
                each20lvlPrizeTxt.text = "+" + PlayerPrefs.GetInt("balootAddSave", 700).ToString();
                saveClass.gamesaver.BalootCount += PlayerPrefs.GetInt("balootAddSave", 700);
                saveClass.gamesaver.SaveGameData();
                break;
            // Last milestone. For lvl 300 and above no case matches and no bonus is given here.
            case 299:
                each20lvlPrizePanel.gameObject.SetActive(true);
                saveClass.gamesaver.LoadGameData();
                PlayerPrefs.SetInt("baloot", PlayerPrefs.GetInt("baloot", 0) + 750);
                baloot.text = PlayerPrefs.GetInt("baloot", 0).ToString();
                PlayerPrefs.SetInt("balootAddSave", 750);
                each20lvlPrizeTxt.text = "+" + PlayerPrefs.GetInt("balootAddSave", 750).ToString();
                saveClass.gamesaver.BalootCount += PlayerPrefs.GetInt("balootAddSave", 750);
                saveClass.gamesaver.SaveGameData();
                break;
        }
    }

    /// <summary>
    /// After a win, decides whether to show the special offer panel and the double-prize video.
    /// Both triggers compare the sum of the highest reached levels of nine categories with a total
    /// stored when the panel was last shown. Each one therefore fires once per so many newly
    /// reached levels, counted across categories, not once per win.
    /// </summary>
    private IEnumerator winBoxOpenFunction()
    {
        saveClass.gamesaver.LoadGameData();
        saveClass.gamesaver2.LoadGameData();
        saveClass.gamesaver4.LoadGameData();
        saveClass.gamesaver5.LoadGameData();

        // The request result serves only as an online check: the offer is considered only when
        // some bytes came back. Yielding the request suspends this coroutine until it finishes, so
        // the win panel is not held up by it.
        var www = new WWW("https://www.google.com");
        yield return www;

        // Sum of the highest reached levels over nine categories; for example 40, 10 and zeros
        // elsewhere give 50. The offer fires when this exceeds gamesaver4.pishnahadVizhe by more
        // than the threshold of the current category.
        var countPishnahadVizhe = saveClass.gamesaver.maxLvlOmomi + saveClass.gamesaver.maxLvlIranGardi +
                                  saveClass.gamesaver.maxLvlTarane + saveClass.gamesaver.maxLvlVarzeshi +
                                  saveClass.gamesaver2.maxLvlEnglish + saveClass.gamesaver2.maxLvlZarbolmasal +
                                  saveClass.gamesaver4.maxLvlCinema + saveClass.gamesaver5.maxLvlUniversity+
                                  saveClass.gamesaver8.maxLvlMazhabi;

        // After yielding the request this holds, so the byte count alone decides whether the offer
        // is looked at.
        if (www.isDone)
        {
            if (www.bytesDownloaded > 0)
            {
                // The category being played sets the threshold: more than 3 new levels once its
                // own highest level is above 99, more than 8 before. For example stored 42 and
                // total 51 give 51 − 42 = 9 > 8, so the panel opens and 51 is stored. Categories
                // 4, 9 and 10 have no case here.
                switch (CategoryNum)
                {
                    case 0:
                        if (saveClass.gamesaver.maxLvlOmomi>99)
                        {
                            if ((countPishnahadVizhe - saveClass.gamesaver4.pishnahadVizhe) > 3)
                            {
                                pishnahadVizhePanel.gameObject.SetActive(true);
                                saveClass.gamesaver4.pishnahadVizhe = countPishnahadVizhe;
                                saveClass.gamesaver4.SaveGameData();
                            }
                        }
                        else
                        {
                            if ((countPishnahadVizhe - saveClass.gamesaver4.pishnahadVizhe) > 8)
                            {
                                pishnahadVizhePanel.gameObject.SetActive(true);
                                saveClass.gamesaver4.pishnahadVizhe = countPishnahadVizhe;
                                saveClass.gamesaver4.SaveGameData();
                            }
                        }
                        break;
                    // Cases 1 to 8 repeat the case 0 rule, each with its own category's highest
                    // level and the same shared pishnahadVizhe total.
                    case 1:
                        if (saveClass.gamesaver.maxLvlTarane > 99)
                        {
                            if ((countPishnahadVizhe - saveClass.gamesaver4.pishnahadVizhe) > 3)
                            {
                                pishnahadVizhePanel.gameObject.SetActive(true);
                                saveClass.gamesaver4.pishnahadVizhe = countPishnahadVizhe;
                                saveClass.gamesaver4.SaveGameData();
                            }
                        }
                        else
                        {
                            if ((countPishnahadVizhe - saveClass.gamesaver4.pishnahadVizhe) > 8)
                            {
                                pishnahadVizhePanel.gameObject.SetActive(true);
                                saveClass.gamesaver4.pishnahadVizhe = countPishnahadVizhe;
                                saveClass.gamesaver4.SaveGameData();
                            }
                        }
                        break;
                    case 2:
                        if (saveClass.gamesaver.maxLvlVarzeshi > 99)
                        {
                            if ((countPishnahadVizhe - saveClass.gamesaver4.pishnahadVizhe) > 3)
                            {
                                pishnahadVizhePanel.gameObject.SetActive(true);
                                saveClass.gamesaver4.pishnahadVizhe = countPishnahadVizhe;
                                saveClass.gamesaver4.SaveGameData();
                            }
                        }
                        else
                        {
                            if ((countPishnahadVizhe - saveClass.gamesaver4.pishnahadVizhe) > 8)
                            {
                                pishnahadVizhePanel.gameObject.SetActive(true);
                                saveClass.gamesaver4.pishnahadVizhe = countPishnahadVizhe;
                                saveClass.gamesaver4.SaveGameData();
                            }
                        }
                        break;
                    case 3:
                        if (saveClass.gamesaver.maxLvlIranGardi > 99)
                        {
                            if ((countPishnahadVizhe - saveClass.gamesaver4.pishnahadVizhe) > 3)
                            {
                                pishnahadVizhePanel.gameObject.SetActive(true);
                                saveClass.gamesaver4.pishnahadVizhe = countPishnahadVizhe;
                                saveClass.gamesaver4.SaveGameData();
                            }
                        }
                        else
                        {
                            if ((countPishnahadVizhe - saveClass.gamesaver4.pishnahadVizhe) > 8)
                            {
                                pishnahadVizhePanel.gameObject.SetActive(true);
                                saveClass.gamesaver4.pishnahadVizhe = countPishnahadVizhe;
                                saveClass.gamesaver4.SaveGameData();
                            }
                        }
                        break;
                    case 5:
                        if (saveClass.gamesaver2.maxLvlZarbolmasal > 99)
                        {
                            if ((countPishnahadVizhe - saveClass.gamesaver4.pishnahadVizhe) > 3)
                            {
                                pishnahadVizhePanel.gameObject.SetActive(true);
                                saveClass.gamesaver4.pishnahadVizhe = countPishnahadVizhe;
                                saveClass.gamesaver4.SaveGameData();
                            }
                        }
                        else
                        {
                            if ((countPishnahadVizhe - saveClass.gamesaver4.pishnahadVizhe) > 8)
                            {
                                pishnahadVizhePanel.gameObject.SetActive(true);
                                saveClass.gamesaver4.pishnahadVizhe = countPishnahadVizhe;
                                saveClass.gamesaver4.SaveGameData();
                            }
                        }
                        break;
                    case 6:
                        if (saveClass.gamesaver2.maxLvlEnglish > 99)
                        {
                            if ((countPishnahadVizhe - saveClass.gamesaver4.pishnahadVizhe) > 3)
                            {
                                pishnahadVizhePanel.gameObject.SetActive(true);
                                saveClass.gamesaver4.pishnahadVizhe = countPishnahadVizhe;
                                saveClass.gamesaver4.SaveGameData();
                            }
                        }
                        else
                        {
                            if ((countPishnahadVizhe - saveClass.gamesaver4.pishnahadVizhe) > 8)
                            {
                                pishnahadVizhePanel.gameObject.SetActive(true);
                                saveClass.gamesaver4.pishnahadVizhe = countPishnahadVizhe;
                                saveClass.gamesaver4.SaveGameData();
                            }
                        }
                        break;
                    case 7:
                        if (saveClass.gamesaver4.maxLvlCinema > 99)
                        {
                            if ((countPishnahadVizhe - saveClass.gamesaver4.pishnahadVizhe) > 3)
                            {
                                pishnahadVizhePanel.gameObject.SetActive(true);
                                saveClass.gamesaver4.pishnahadVizhe = countPishnahadVizhe;
                                saveClass.gamesaver4.SaveGameData();
                            }
                        }
                        else
                        {
                            if ((countPishnahadVizhe - saveClass.gamesaver4.pishnahadVizhe) > 8)
                            {
                                pishnahadVizhePanel.gameObject.SetActive(true);
                                saveClass.gamesaver4.pishnahadVizhe = countPishnahadVizhe;
                                saveClass.gamesaver4.SaveGameData();
                            }
                        }
                        break;
                    case 8:
                        if (saveClass.gamesaver5.maxLvlUniversity > 99)
                        {
                            if ((countPishnahadVizhe - saveClass.gamesaver4.pishnahadVizhe) > 3)
                            {
                                pishnahadVizhePanel.gameObject.SetActive(true);
                                saveClass.gamesaver4.pishnahadVizhe = countPishnahadVizhe;
                                saveClass.gamesaver4.SaveGameData();
                            }
                        }
                        else
                        {
                            if ((countPishnahadVizhe - saveClass.gamesaver4.pishnahadVizhe) > 8)
                            {
                                pishnahadVizhePanel.gameObject.SetActive(true);
                                saveClass.gamesaver4.pishnahadVizhe = countPishnahadVizhe;
                                saveClass.gamesaver4.SaveGameData();
                            }
                        }
                        break;
                }
            }
        }

        // Same sum again for the double-prize video, which counts independently of the offer and
        // of the online check. It needs more than 4 new levels since countOfDoublePrize: stored 20
        // and total 25 give 5 > 4, so the video panel is shown and 25 stored.
        var countDoublePrize = saveClass.gamesaver.maxLvlOmomi + saveClass.gamesaver.maxLvlIranGardi +
                               saveClass.gamesaver.maxLvlTarane + saveClass.gamesaver.maxLvlVarzeshi +
                               saveClass.gamesaver2.maxLvlEnglish + saveClass.gamesaver2.maxLvlZarbolmasal +
                               saveClass.gamesaver4.maxLvlCinema + saveClass.gamesaver5.maxLvlUniversity +
                               saveClass.gamesaver8.maxLvlMazhabi;

        if ((countDoublePrize - saveClass.gamesaver5.countOfDoublePrize) > 4)
        {
            DoublePrizVideo.gameObject.SetActive(true);
            saveClass.gamesaver5.countOfDoublePrize = countDoublePrize;
            saveClass.gamesaver5.SaveGameData();
        }
    }

    /// <summary>
    /// Keeps a per-category marker in gamesaver8: the highest level at which a gap threshold was
    /// last crossed. The gap needed shrinks as the player advances: more than 15 levels while the
    /// category's highest level is 30–79, more than 10 at 80–109, and more than 5 from 110. Below
    /// 30 nothing changes. When the gap is passed, only the marker is updated and saved; nothing is
    /// shown here.
    /// </summary>
    private IEnumerator winBoxOpenFunctionGoToCategory()
    {
        yield return new WaitForSeconds(0f);
        // Only gamesaver8 is loaded here. The highest levels come from the other save objects as
        // they currently are in memory.
        saveClass.gamesaver8.LoadGameData();

        // Cases exist for categories 0 to 3 and 5 to 8; other values leave the markers alone.
        switch (CategoryNum)
        {
            case 0:
                if (saveClass.gamesaver.maxLvlOmomi > 29 && saveClass.gamesaver.maxLvlOmomi < 80)
                {
                    // For example, a highest level of 50 with the marker at 30 gives a gap of 20 >
                    // 15, so the marker becomes 50 and the next crossing needs 66.
                    if ((saveClass.gamesaver.maxLvlOmomi - saveClass.gamesaver8.goToCategoryOmomi) > 15)
                    {
                        saveClass.gamesaver8.goToCategoryOmomi = saveClass.gamesaver.maxLvlOmomi;
                        saveClass.gamesaver8.SaveGameData();
                    }
                }
                else if (saveClass.gamesaver.maxLvlOmomi > 79 && saveClass.gamesaver.maxLvlOmomi < 110)
                {
                    if ((saveClass.gamesaver.maxLvlOmomi - saveClass.gamesaver8.goToCategoryOmomi) > 10)
                    {
                        saveClass.gamesaver8.goToCategoryOmomi = saveClass.gamesaver.maxLvlOmomi;
                        saveClass.gamesaver8.SaveGameData();
                    }
                }
                else if (saveClass.gamesaver.maxLvlOmomi > 109)
                {
                    print("if maxlvl");
                    if ((saveClass.gamesaver.maxLvlOmomi - saveClass.gamesaver8.goToCategoryOmomi) > 5)
                    {
                        print("if omomi");
                        print("if randomShowCategory");
                        saveClass.gamesaver8.goToCategoryOmomi = saveClass.gamesaver.maxLvlOmomi;
                        saveClass.gamesaver8.SaveGameData();
                    }
                }
                break;
            // Cases 1 to 8 apply the same three bands to their own category's highest level and
            // marker field.
            case 1:
                if (saveClass.gamesaver.maxLvlTarane > 29 && saveClass.gamesaver.maxLvlTarane < 80)
                {
                    if ((saveClass.gamesaver.maxLvlTarane - saveClass.gamesaver8.goToCategoryTarane) > 15)
                    {
                        saveClass.gamesaver8.goToCategoryTarane = saveClass.gamesaver.maxLvlTarane;
                        saveClass.gamesaver8.SaveGameData();
                    }
                }
                else if (saveClass.gamesaver.maxLvlTarane > 79 && saveClass.gamesaver.maxLvlTarane < 110)
                {
                    if ((saveClass.gamesaver.maxLvlTarane - saveClass.gamesaver8.goToCategoryTarane) > 10)
                    {
                        saveClass.gamesaver8.goToCategoryTarane = saveClass.gamesaver.maxLvlTarane;
                        saveClass.gamesaver8.SaveGameData();
                    }
                }
                else if (saveClass.gamesaver.maxLvlTarane > 109)
                {
                    if ((saveClass.gamesaver.maxLvlTarane - saveClass.gamesaver8.goToCategoryTarane) > 5)
                    {
                        saveClass.gamesaver8.goToCategoryTarane = saveClass.gamesaver.maxLvlTarane;
                        saveClass.gamesaver8.SaveGameData();
                    }
                }
                break;
            case 2:
                if (saveClass.gamesaver.maxLvlVarzeshi > 29 && saveClass.gamesaver.maxLvlVarzeshi < 80)
                {
                    if ((saveClass.gamesaver.maxLvlVarzeshi - saveClass.gamesaver8.goToCategoryVarzeshi) > 15)
                    {
                        saveClass.gamesaver8.goToCategoryVarzeshi = saveClass.gamesaver.maxLvlVarzeshi;
                        saveClass.gamesaver8.SaveGameData();
                    }
                }
                else if (saveClass.gamesaver.maxLvlVarzeshi > 79 && saveClass.gamesaver.maxLvlVarzeshi < 110)
                {
                    if ((saveClass.gamesaver.maxLvlVarzeshi - saveClass.gamesaver8.goToCategoryVarzeshi) > 10)
                    {
                        saveClass.gamesaver8.goToCategoryVarzeshi = saveClass.gamesaver.maxLvlVarzeshi;
                        saveClass.gamesaver8.SaveGameData();
                    }
                }
                else if (saveClass.gamesaver.maxLvlVarzeshi > 109)
                {
                    if ((saveClass.gamesaver.maxLvlVarzeshi - saveClass.gamesaver8.goToCategoryVarzeshi) > 5)
                    {
                        saveClass.gamesaver8.goToCategoryVarzeshi = saveClass.gamesaver.maxLvlVarzeshi;
                        saveClass.gamesaver8.SaveGameData();
                    }
                }
                break;
            case 3:
                if (saveClass.gamesaver.maxLvlIranGardi > 29 && saveClass.gamesaver.maxLvlIranGardi < 80)
                {
                    if ((saveClass.gamesaver.maxLvlIranGardi - saveClass.gamesaver8.goToCategoryIranGardi) > 15)
                    {
                        saveClass.gamesaver8.goToCategoryIranGardi = saveClass.gamesaver.maxLvlIranGardi;
                        saveClass.gamesaver8.SaveGameData();
                    }
                }
                else if (saveClass.gamesaver.maxLvlIranGardi > 79 && saveClass.gamesaver.maxLvlIranGardi < 110)
                {
                    if ((saveClass.gamesaver.maxLvlIranGardi - saveClass.gamesaver8.goToCategoryIranGardi) > 10)
                    {
                        saveClass.gamesaver8.goToCategoryIranGardi = saveClass.gamesaver.maxLvlIranGardi;
                        saveClass.gamesaver8.SaveGameData();
                    }
                }
                else if (saveClass.gamesaver.maxLvlIranGardi > 109)
                {
                    if ((saveClass.gamesaver.maxLvlIranGardi - saveClass.gamesaver8.goToCategoryIranGardi) > 5)
                    {
                        saveClass.gamesaver8.goToCategoryIranGardi = saveClass.gamesaver.maxLvlIranGardi;
                        saveClass.gamesaver8.SaveGameData();
                    }
                }
                break;
            case 5:
                if (saveClass.gamesaver2.maxLvlZarbolmasal > 29 && saveClass.gamesaver2.maxLvlZarbolmasal < 80)
                {
                    if ((saveClass.gamesaver2.maxLvlZarbolmasal - saveClass.gamesaver8.goToCategoryZarbolmasal) > 15)
                    {
                        saveClass.gamesaver8.goToCategoryZarbolmasal = saveClass.gamesaver2.maxLvlZarbolmasal;
                        saveClass.gamesaver8.SaveGameData();
                    }
                }
                else if (saveClass.gamesaver2.maxLvlZarbolmasal > 79 && saveClass.gamesaver2.maxLvlZarbolmasal < 110)
                {
                    if ((saveClass.gamesaver2.maxLvlZarbolmasal - saveClass.gamesaver8.goToCategoryZarbolmasal) > 10)
                    {
                        saveClass.gamesaver8.goToCategoryZarbolmasal = saveClass.gamesaver2.maxLvlZarbolmasal;
                        saveClass.gamesaver8.SaveGameData();
                    }
                }
                else if (saveClass.gamesaver2.maxLvlZarbolmasal > 109)
                {
                    if ((saveClass.gamesaver2.maxLvlZarbolmasal - saveClass.gamesaver8.goToCategoryZarbolmasal) > 5)
                    {
                        saveClass.gamesaver8.goToCategoryZarbolmasal = saveClass.gamesaver2.maxLvlZarbolmasal;
                        saveClass.gamesaver8.SaveGameData();
                    }
                }
                break;
            case 6:
                if (saveClass.gamesaver2.maxLvlEnglish > 29 && saveClass.gamesaver2.maxLvlEnglish < 80)
                {
                    if ((saveClass.gamesaver2.maxLvlEnglish - saveClass.gamesaver8.goToCategoryEnglish) > 15)
                    {
                        saveClass.gamesaver8.goToCategoryEnglish = saveClass.gamesaver2.maxLvlEnglish;
                        saveClass.gamesaver8.SaveGameData();
                    }
                }
                else if (saveClass.gamesaver2.maxLvlEnglish > 79 && saveClass.gamesaver2.maxLvlEnglish < 110)
                {
                    if ((saveClass.gamesaver2.maxLvlEnglish - saveClass.gamesaver8.goToCategoryEnglish) > 10)
                    {
                        saveClass.gamesaver8.goToCategoryEnglish = saveClass.gamesaver2.maxLvlEnglish;
                        saveClass.gamesaver8.SaveGameData();
                    }
                }
                else if (saveClass.gamesaver2.maxLvlEnglish > 109)
                {
                    if ((saveClass.gamesaver2.maxLvlEnglish - saveClass.gamesaver8.goToCategoryEnglish) > 5)
                    {
                        saveClass.gamesaver8.goToCategoryEnglish = saveClass.gamesaver2.maxLvlEnglish;
                        saveClass.gamesaver8.SaveGameData();
                    }
                }
                break;
            case 7:
                if (saveClass.gamesaver4.maxLvlCinema > 29 && saveClass.gamesaver4.maxLvlCinema < 80)
                {
                    if ((saveClass.gamesaver4.maxLvlCinema - saveClass.gamesaver8.goToCategoryCinema) > 15)
                    {
                        saveClass.gamesaver8.goToCategoryCinema = saveClass.gamesaver4.maxLvlCinema;
                        saveClass.gamesaver8.SaveGameData();
                    }
                }
                else if (saveClass.gamesaver4.maxLvlCinema > 79 && saveClass.gamesaver4.maxLvlCinema < 110)
                {
                    if ((saveClass.gamesaver4.maxLvlCinema - saveClass.gamesaver8.goToCategoryCinema) > 10)
                    {
                        saveClass.gamesaver8.goToCategoryCinema = saveClass.gamesaver4.maxLvlCinema;
                        saveClass.gamesaver8.SaveGameData();
                    }
                }
                else if (saveClass.gamesaver4.maxLvlCinema > 109)
                {
                    if ((saveClass.gamesaver4.maxLvlCinema - saveClass.gamesaver8.goToCategoryCinema) > 5)
                    {
                        saveClass.gamesaver8.goToCategoryCinema = saveClass.gamesaver4.maxLvlCinema;
                        saveClass.gamesaver8.SaveGameData();
                    }
                }
                break;
            case 8:
                if (saveClass.gamesaver5.maxLvlUniversity > 29 && saveClass.gamesaver5.maxLvlUniversity < 80)
                {
                    if ((saveClass.gamesaver5.maxLvlUniversity - saveClass.gamesaver8.goToCategoryUniversity) > 15)
                    {
                        saveClass.gamesaver8.goToCategoryUniversity = saveClass.gamesaver5.maxLvlUniversity;
                        saveClass.gamesaver8.SaveGameData();
                    }
                }
                else if (saveClass.gamesaver5.maxLvlUniversity > 79 && saveClass.gamesaver5.maxLvlUniversity < 110)
                {
                    if ((saveClass.gamesaver5.maxLvlUniversity - saveClass.gamesaver8.goToCategoryUniversity) > 10)
                    {
                        saveClass.gamesaver8.goToCategoryUniversity = saveClass.gamesaver5.maxLvlUniversity;
                        saveClass.gamesaver8.SaveGameData();
                    }
                }
                else if (saveClass.gamesaver5.maxLvlUniversity > 109)
                {
                    if ((saveClass.gamesaver5.maxLvlUniversity - saveClass.gamesaver8.goToCategoryUniversity) > 5)
                    {
                        saveClass.gamesaver8.goToCategoryUniversity = saveClass.gamesaver5.maxLvlUniversity;
                        saveClass.gamesaver8.SaveGameData();
                    }
                }
                break;
        }
    }

    /// <summary>
    /// Plays the offline win sequence and counts the reward labels up. The intro steps are timed at
    /// 0.1 s, 0.3 s and 0.3 s, and PanelNoTouch is shown during them. Then the three side
    /// coroutines start and the labels count from 0, one step per short wait. Only the labels
    /// change here; this method updates no balance.
    /// </summary>
    private IEnumerator WinBoxOpen()
    {
        // Score shown for category 3: for lvl 0 it is 1 × 15 + 200 = 215, and for lvl 9 it is 350.
        // Other categories use (lvl + 1) × 3 + 7 instead.
        var lvlScore = (((lvl + 1) * 15) + 200);

        // The buy, ask-a-friend and counter objects are hidden while the win panel is up; next
        // shows them again.
        buyBtn.gameObject.SetActive(false);
        askFromFriendBtn.gameObject.SetActive(false);
        countScore.gameObject.SetActive(false);
        countBaloot.gameObject.SetActive(false);

        // Both win panel objects are activated before the intro clips play on them.
        panelwin1.gameObject.SetActive(true);

        WinBoxPanel.SetActive(true);
        WinBoxAnim.Play("in");
        PanelNoTouch.gameObject.SetActive(true);
        panelwin.Play("youwin");
        yield return new WaitForSeconds(0.1f);
        BalootWin.text = string.Empty;
        panelwin.Play("baloot");
        
        yield return new WaitForSeconds(0.3f);
        canvas.Play("shake");
        ScoreWin.text = string.Empty;
        panelwin.Play("taj");
        
        yield return new WaitForSeconds(0.3f);
        canvas.Play("shake1");
        PanelNoTouch.gameObject.SetActive(false);
        panelwin.Play("winin");

        // Started after the intro, so the offer check, the category marker and the milestone bonus
        // run alongside the counting.
        winBoxOpenFunc();
        winBoxOpenFunctionGoToCategoryFunc();
        each20lvlPrizeFunc();

        // Category 3: lvlScore is at least 215, so the first branch is taken. Both labels count
        // together; the balance label stops at +50 while the score label goes on to +lvlScore.
        if (CategoryNum == 3)
        {
            if (lvlScore > 50)
            {
                // Pattern used in each count below: wait, add growthRate, then redraw. The label
                // with the larger target follows every step; the other is only written while the
                // count is within its own target, so it freezes there.
                while (displayScore < lvlScore)
                {
                    if (displayScore != lvlScore)
                    {
                        // A wait this short ends on a following frame, so the count rises about
                        // one step per frame.
                        yield return new WaitForSeconds(0.00001f);
                        if (displayScore < lvlScore)
                        {
                            displayScore += growthRate;
                        }
                    }
                    if (displayScore <= 50)
                    {
                        BalootWin.text = "+" + displayScore;
                    }

                    ScoreWin.text = "+" + displayScore;
                }
            }
            else
            {
                // Kept for a score of 50 or less. The shape mirrors the branch above with the
                // roles of the two labels swapped.
                while (displayScore < 50)
                {
                    if (displayScore != 50)
                    {
                        yield return new WaitForSeconds(0.00001f);
                        if (displayScore < 50)
                        {
                            displayScore += growthRate;
                        }
                    }
                    if (displayScore <= lvlScore)
                    {
                        ScoreWin.text = "+" + displayScore;
                    }

                    BalootWin.text = "+" + displayScore;
                }
            }
            // Set back to 0 so the next count starts from 0.
            displayScore = 0;
        }
        else
        {
            // Other categories: the score is (lvl + 1) × 3 + 7, and the balance shown is a fixed
            // cap per band of lvl: 13 up to lvl 9, then 15, 20, 23, 25, 30, 35 for lvl 60–79, 38,
            // 40 for lvl 90–109, 50 for lvl 110–149, 70 for lvl 150–199, 85 for lvl 200–249 and
            // 100 for lvl 250–299. Past lvl 299 no band matches and both labels stay empty.
            if (lvl <= 9)
            {
                // lvl 0: the score 10 is not above 13, so the else branch counts to 13 and the
                // score label stops at +10. lvl 5: the score 25 is above 13, so the count goes to
                // 25 and the balance label stops at +13.
                if (((lvl + 1) * 3 + 7) > 13)
                {
                    while (displayScore < (((lvl + 1) * 3) + 7))
                    {
                        if (displayScore != (((lvl + 1) * 3) + 7))
                        {
                            yield return new WaitForSeconds(0.00001f);
                            if (displayScore < (((lvl + 1) * 3) + 7))
                            {
                                displayScore += growthRate;
                            }
                        }
                        if (displayScore <= 13)
                        {
                            BalootWin.text = "+" + displayScore;
                        }

                        ScoreWin.text = "+" + displayScore;
                    }
                }
                else
                {
                    while (displayScore < 13)
                    {
                        if (displayScore != 13)
                        {
                            yield return new WaitForSeconds(0.00001f);
                            if (displayScore < 13)
                            {
                                displayScore += growthRate;
                            }
                        }
                        if (displayScore <= (((lvl + 1) * 3) + 7))
                        {
                            ScoreWin.text = "+" + displayScore;
                        }

                        BalootWin.text = "+" + displayScore;
                    }
                }
                displayScore = 0;
            }
            else if (lvl > 9 && lvl <= 19)
            {
                // lvl 10–19, cap 15. The lowest score in the band, lvl 10, is already 40, so this
                // branch runs for the whole band. From here on every band's score exceeds its cap.
                if (((lvl + 1) * 3 + 7) > 15)
                {
                    while (displayScore < (((lvl + 1) * 3) + 7))
                    {
                        if (displayScore != (((lvl + 1) * 3) + 7))
                        {
                            yield return new WaitForSeconds(0.00001f);
                            if (displayScore < (((lvl + 1) * 3) + 7))
                            {
                                displayScore += growthRate;
                            }
                        }
                        if (displayScore <= 15)
                        {
                            BalootWin.text = "+" + displayScore;
                        }

                        ScoreWin.text = "+" + displayScore;
                    }
                }
                else
                {
                    while (displayScore < 15)
                    {
                        if (displayScore != 15)
                        {
                            yield return new WaitForSeconds(0.00001f);
                            if (displayScore < 15)
                            {
                                displayScore += growthRate;
                            }
                        }
                        if (displayScore <= (((lvl + 1) * 3) + 7))
                        {
                            ScoreWin.text = "+" + displayScore;
                        }

                        BalootWin.text = "+" + displayScore;
                    }
                }
                displayScore = 0;
            }
            else if (lvl > 19 && lvl <= 29)
            {
                // lvl 20–29, cap 20. For example lvl 24 scores 25 × 3 + 7 = 82, and the balance
                // label stops at +20.
                if (((lvl + 1) * 3 + 7) > 20)
                {
                    while (displayScore < (((lvl + 1) * 3) + 7))
                    {
                        if (displayScore != (((lvl + 1) * 3) + 7))
                        {
                            yield return new WaitForSeconds(0.00001f);
                            if (displayScore < (((lvl + 1) * 3) + 7))
                            {
                                displayScore += growthRate;
                            }
                        }
                        if (displayScore <= 20)
                        {
                            BalootWin.text = "+" + displayScore;
                        }

                        ScoreWin.text = "+" + displayScore;
                    }
                }
                else
                {
                    while (displayScore < 20)
                    {
                        if (displayScore != 20)
                        {
                            yield return new WaitForSeconds(0.00001f);
                            if (displayScore < 20)
                            {
                                displayScore += growthRate;
                            }
                        }
                        if (displayScore <= (((lvl + 1) * 3) + 7))
                        {
                            ScoreWin.text = "+" + displayScore;
                        }

                        BalootWin.text = "+" + displayScore;
                    }
                }
                displayScore = 0;
            }
            else if (lvl > 29 && lvl <= 39)
            {
                // lvl 30–39, cap 23. lvl 30 scores 31 × 3 + 7 = 100.
                if (((lvl + 1) * 3 + 7) > 23)
                {
                    while (displayScore < (((lvl + 1) * 3) + 7))
                    {
                        if (displayScore != (((lvl + 1) * 3) + 7))
                        {
                            yield return new WaitForSeconds(0.00001f);
                            if (displayScore < (((lvl + 1) * 3) + 7))
                            {
                                displayScore += growthRate;
                            }
                        }
                        if (displayScore <= 23)
                        {
                            BalootWin.text = "+" + displayScore;
                        }

                        ScoreWin.text = "+" + displayScore;
                    }
                }
                else
                {
                    while (displayScore < 23)
                    {
                        if (displayScore != 23)
                        {
                            yield return new WaitForSeconds(0.00001f);
                            if (displayScore < 23)
                            {
                                displayScore += growthRate;
                            }
                        }
                        if (displayScore <= (((lvl + 1) * 3) + 7))
                        {
                            ScoreWin.text = "+" + displayScore;
                        }

                        BalootWin.text = "+" + displayScore;
                    }
                }
                displayScore = 0;
            }
            else if (lvl > 39 && lvl <= 49)
            {
                // lvl 40–49, cap 25. lvl 45 scores 46 × 3 + 7 = 145.
                if (((lvl + 1) * 3 + 7) > 25)
                {
                    while (displayScore < (((lvl + 1) * 3) + 7))
                    {
                        if (displayScore != (((lvl + 1) * 3) + 7))
                        {
                            yield return new WaitForSeconds(0.00001f);
                            if (displayScore < (((lvl + 1) * 3) + 7))
                            {
                                displayScore += growthRate;
                            }
                        }
                        if (displayScore <= 25)
                        {
                            BalootWin.text = "+" + displayScore;
                        }

                        ScoreWin.text = "+" + displayScore;
                    }
                }
                else
                {
                    while (displayScore < 25)
                    {
                        if (displayScore != 25)
                        {
                            yield return new WaitForSeconds(0.00001f);
                            if (displayScore < 25)
                            {
                                displayScore += growthRate;
                            }
                        }
                        if (displayScore <= (((lvl + 1) * 3) + 7))
                        {
                            ScoreWin.text = "+" + displayScore;
                        }

                        BalootWin.text = "+" + displayScore;
                    }
                }
                displayScore = 0;
            }
            else if (lvl > 49 && lvl <= 59)
            {
                // lvl 50–59, cap 30. lvl 50 scores 51 × 3 + 7 = 160.
                if (((lvl + 1) * 3 + 7) > 30)
                {
                    while (displayScore < (((lvl + 1) * 3) + 7))
                    {
                        if (displayScore != (((lvl + 1) * 3) + 7))
                        {
                            yield return new WaitForSeconds(0.00001f);
                            if (displayScore < (((lvl + 1) * 3) + 7))
                            {
                                displayScore += growthRate;
                            }
                        }
                        if (displayScore <= 30)
                        {
                            BalootWin.text = "+" + displayScore;
                        }

                        ScoreWin.text = "+" + displayScore;
                    }
                }
                else
                {
                    while (displayScore < 30)
                    {
                        if (displayScore != 30)
                        {
                            yield return new WaitForSeconds(0.00001f);
                            if (displayScore < 30)
                            {
                                displayScore += growthRate;
                            }
                        }
                        if (displayScore <= (((lvl + 1) * 3) + 7))
                        {
                            ScoreWin.text = "+" + displayScore;
                        }

                        BalootWin.text = "+" + displayScore;
                    }
                }
                displayScore = 0;
            }
            else if (lvl > 59 && lvl <= 79)
            {
                // lvl 60–79 is a twenty-level band with cap 35. lvl 79 scores 80 × 3 + 7 = 247.
                if (((lvl + 1) * 3 + 7) > 35)
                {
                    while (displayScore < (((lvl + 1) * 3) + 7))
                    {
                        if (displayScore != (((lvl + 1) * 3) + 7))
                        {
                            yield return new WaitForSeconds(0.00001f);
                            if (displayScore < (((lvl + 1) * 3) + 7))
                            {
                                displayScore += growthRate;
                            }
                        }
                        if (displayScore <= 35)
                        {
                            BalootWin.text = "+" + displayScore;
                        }

                        ScoreWin.text = "+" + displayScore;
                    }
                }
                else
                {
                    while (displayScore < 35)
                    {
                        if (displayScore != 35)
                        {
                            yield return new WaitForSeconds(0.00001f);
                            if (displayScore < 35)
                            {
                                displayScore += growthRate;
                            }
                        }
                        if (displayScore <= (((lvl + 1) * 3) + 7))
                        {
                            ScoreWin.text = "+" + displayScore;
                        }

                        BalootWin.text = "+" + displayScore;
                    }
                }
                displayScore = 0;
            }
            else if (lvl > 79 && lvl <= 89)
            {
                // lvl 80–89, cap 38. lvl 80 scores 81 × 3 + 7 = 250.
                if (((lvl + 1) * 3 + 7) > 38)
                {
                    while (displayScore < (((lvl + 1) * 3) + 7))
                    {
                        if (displayScore != (((lvl + 1) * 3) + 7))
                        {
                            yield return new WaitForSeconds(0.00001f);
                            if (displayScore < (((lvl + 1) * 3) + 7))
                            {
                                displayScore += growthRate;
                            }
                        }
                        if (displayScore <= 38)
                        {
                            BalootWin.text = "+" + displayScore;
                        }

                        ScoreWin.text = "+" + displayScore;
                    }
                }
                else
                {
                    while (displayScore < 38)
                    {
                        if (displayScore != 38)
                        {
                            yield return new WaitForSeconds(0.00001f);
                            if (displayScore < 38)
                            {
                                displayScore += growthRate;
                            }
                        }
                        if (displayScore <= (((lvl + 1) * 3) + 7))
                        {
                            ScoreWin.text = "+" + displayScore;
                        }

                        BalootWin.text = "+" + displayScore;
                    }
                }
                displayScore = 0;
            }
            else if (lvl > 89 && lvl <= 109)
            {
                // lvl 90–109, cap 40. lvl 100 scores 101 × 3 + 7 = 310.
                if (((lvl + 1) * 3 + 7) > 40)
                {
                    while (displayScore < (((lvl + 1) * 3) + 7))
                    {
                        if (displayScore != (((lvl + 1) * 3) + 7))
                        {
                            yield return new WaitForSeconds(0.00001f);
                            if (displayScore < (((lvl + 1) * 3) + 7))
                            {
                                displayScore += growthRate;
                            }
                        }
                        if (displayScore <= 40)
                        {
                            BalootWin.text = "+" + displayScore;
                        }

                        ScoreWin.text = "+" + displayScore;
                    }
                }
                else
                {
                    while (displayScore < 40)
                    {
                        if (displayScore != 40)
                        {
                            yield return new WaitForSeconds(0.00001f);
                            if (displayScore < 40)
                            {
                                displayScore += growthRate;
                            }
                        }
                        if (displayScore <= (((lvl + 1) * 3) + 7))
                        {
                            ScoreWin.text = "+" + displayScore;
                        }

                        BalootWin.text = "+" + displayScore;
                    }
                }
                displayScore = 0;
            }
            else if (lvl > 109 && lvl <= 149)
            {
                // lvl 110–149, cap 50. lvl 149 scores 150 × 3 + 7 = 457.
                if (((lvl + 1) * 3 + 7) > 50)
                {
                    while (displayScore < (((lvl + 1) * 3) + 7))
                    {
                        if (displayScore != (((lvl + 1) * 3) + 7))
                        {
                            yield return new WaitForSeconds(0.00001f);
                            if (displayScore < (((lvl + 1) * 3) + 7))
                            {
                                displayScore += growthRate;
                            }
                        }
                        if (displayScore <= 50)
                        {
                            BalootWin.text = "+" + displayScore;
                        }

                        ScoreWin.text = "+" + displayScore;
                    }
                }
                else
                {
                    while (displayScore < 50)
                    {
                        if (displayScore != 50)
                        {
                            yield return new WaitForSeconds(0.00001f);
                            if (displayScore < 50)
                            {
                                displayScore += growthRate;
                            }
                        }
                        if (displayScore <= (((lvl + 1) * 3) + 7))
                        {
                            ScoreWin.text = "+" + displayScore;
                        }

                        BalootWin.text = "+" + displayScore;
                    }
                }
                displayScore = 0;
            }
            else if (lvl > 149 && lvl <= 199)
            {
                // lvl 150–199, cap 70. lvl 150 scores 151 × 3 + 7 = 460.
                if (((lvl + 1) * 3 + 7) > 70)
                {
                    while (displayScore < (((lvl + 1) * 3) + 7))
                    {
                        if (displayScore != (((lvl + 1) * 3) + 7))
                        {
                            yield return new WaitForSeconds(0.00001f);
                            if (displayScore < (((lvl + 1) * 3) + 7))
                            {
                                displayScore += growthRate;
                            }
                        }
                        if (displayScore <= 70)
                        {
                            BalootWin.text = "+" + displayScore;
                        }

                        ScoreWin.text = "+" + displayScore;
                    }
                }
                else
                {
                    while (displayScore < 70)
                    {
                        if (displayScore != 70)
                        {
                            yield return new WaitForSeconds(0.00001f);
                            if (displayScore < 70)
                            {
                                displayScore += growthRate;
                            }
                        }
                        if (displayScore <= (((lvl + 1) * 3) + 7))
                        {
                            ScoreWin.text = "+" + displayScore;
                        }

                        BalootWin.text = "+" + displayScore;
                    }
                }
                displayScore = 0;
            }
            else if (lvl > 199 && lvl <= 249)
            {
                // lvl 200–249, cap 85. lvl 200 scores 201 × 3 + 7 = 610.
                if (((lvl + 1) * 3 + 7) > 85)
                {
                    while (displayScore < (((lvl + 1) * 3) + 7))
                    {
                        if (displayScore != (((lvl + 1) * 3) + 7))
                        {
                            yield return new WaitForSeconds(0.00001f);
                            if (displayScore < (((lvl + 1) * 3) + 7))
                            {
                                displayScore += growthRate;
                            }
                        }
                        if (displayScore <= 85)
                        {
                            BalootWin.text = "+" + displayScore;
                        }

                        ScoreWin.text = "+" + displayScore;
                    }
                }
                else
                {
                    while (displayScore < 85)
                    {
                        if (displayScore != 85)
                        {
                            yield return new WaitForSeconds(0.00001f);
                            if (displayScore < 85)
                            {
                                displayScore += growthRate;
                            }
                        }
                        if (displayScore <= (((lvl + 1) * 3) + 7))
                        {
                            ScoreWin.text = "+" + displayScore;
                        }

                        BalootWin.text = "+" + displayScore;
                    }
                }
                displayScore = 0;
            }
            else if (lvl > 249 && lvl <= 299)
            {
                // lvl 250–299, cap 100. lvl 299 scores 300 × 3 + 7 = 907, about 907 frames of
                // counting at growthRate 1.
                if (((lvl + 1) * 3 + 7) > 100)
                {
                    while (displayScore < (((lvl + 1) * 3) + 7))
                    {
                        if (displayScore != (((lvl + 1) * 3) + 7))
                        {
                            yield return new WaitForSeconds(0.00001f);
                            if (displayScore < (((lvl + 1) * 3) + 7))
                            {
                                displayScore += growthRate;
                            }
                        }
                        if (displayScore <= 100)
                        {
                            BalootWin.text = "+" + displayScore;
                        }

                        ScoreWin.text = "+" + displayScore;
                    }
                }
                else
                {
                    while (displayScore < 100)
                    {
                        if (displayScore != 100)
                        {
                            yield return new WaitForSeconds(0.00001f);
                            if (displayScore < 100)
                            {
                                displayScore += growthRate;
                            }
                        }
                        if (displayScore <= (((lvl + 1) * 3) + 7))
                        {
                            ScoreWin.text = "+" + displayScore;
                        }

                        BalootWin.text = "+" + displayScore;
                    }
                }
                displayScore = 0;
            }

            // Final pause for the non-category-3 path. The category 3 path ends right after its
            // count.
            yield return new WaitForSeconds(1f);
        }
    }



    /// <summary>
    /// Online win sequence with the same timing as WinBoxOpen but the online panel and clips. The
    /// targets are OnlineLvl.addScore and OnlineLvl.addBaloot, read again on each check, so
    /// changing them during the count moves the end point.
    /// </summary>
    private IEnumerator WinBoxOpenOnline()
    {
        WinBoxPanelOnline.SetActive(true);

        buyBtn.gameObject.SetActive(false);
        askFromFriendBtn.gameObject.SetActive(false);
        countScore.gameObject.SetActive(false);
        countBaloot.gameObject.SetActive(false);

        winpanelonline.Play("in");
        PanelNoTouchOnline.gameObject.SetActive(true);
        panelonline.Play("youwinonline");
        yield return new WaitForSeconds(0.1f);
        BalootWinOnline.text = string.Empty;
        panelonline.Play("balootonline");
        
        yield return new WaitForSeconds(0.3f);
        canvas.Play("shakeonline1");
        ScoreWinOnine.text = string.Empty;
        panelonline.Play("tajonline");
        
        yield return new WaitForSeconds(0.3f);
        canvas.Play("shakeonline2");
        PanelNoTouchOnline.gameObject.SetActive(false);
        panelonline.Play("winin");

        // Counts to the larger of the two; the smaller label stops at its own value. For example
        // addScore 120 and addBaloot 30: both labels rise together, the balance stops at +30 and
        // the score ends at +120. Equal values take the else branch with the same result.
        if (OnlineLvl.addScore > OnlineLvl.addBaloot)
        {
            while (displayScore < OnlineLvl.addScore)
            {
                if (displayScore != OnlineLvl.addScore)
                {
                    yield return new WaitForSeconds(0.00001f);
                    if (displayScore < OnlineLvl.addScore)
                    {
                        displayScore += growthRate;
                    }
                }
                if (displayScore <= OnlineLvl.addBaloot)
                {
                    BalootWinOnline.text = "+" + displayScore;
                }

                ScoreWinOnine.text = "+" + displayScore;
            }
        }
        else
        {
            while (displayScore < OnlineLvl.addBaloot)
            {
                if (displayScore != OnlineLvl.addBaloot)
                {
                    yield return new WaitForSeconds(0.00001f);
                    if (displayScore < OnlineLvl.addBaloot)
                    {
                        displayScore += growthRate;
                    }
                }
                if (displayScore <= OnlineLvl.addScore)
                {
                    ScoreWinOnine.text = "+" + displayScore;
                }

                BalootWinOnline.text = "+" + displayScore;
            }
        }
        // Set back to 0 so the next win panel counts from 0.
        displayScore = 0;
        yield return new WaitForSeconds(1f);
    }

    /// <summary>
    /// Same as WinBoxOpenOnline but with TimeOnline.addScore and TimeOnline.addBaloot as targets,
    /// and it leaves the buy and counter objects as they are.
    /// </summary>
    private IEnumerator WinBoxOpenOnlineNew()
    {
        WinBoxPanelOnline.SetActive(true);

        winpanelonline.Play("in");
        PanelNoTouchOnline.gameObject.SetActive(true);
        panelonline.Play("youwinonline");
        yield return new WaitForSeconds(0.1f);
        BalootWinOnline.text = string.Empty;
        panelonline.Play("balootonline");
        
        yield return new WaitForSeconds(0.3f);
        canvas.Play("shakeonline1");
        ScoreWinOnine.text = string.Empty;
        panelonline.Play("tajonline");
        
        yield return new WaitForSeconds(0.3f);
        canvas.Play("shakeonline2");
        PanelNoTouchOnline.gameObject.SetActive(false);
        panelonline.Play("winin");

        // TimeOnline.addBaloot is set by spliter3 from the league file.
        if (TimeOnline.addScore > TimeOnline.addBaloot)
        {
            while (displayScore < TimeOnline.addScore)
            {
                if (displayScore != TimeOnline.addScore)
                {
                    yield return new WaitForSeconds(0.00001f);
                    if (displayScore < TimeOnline.addScore)
                    {
                        displayScore += growthRate;
                    }
                }
                if (displayScore <= TimeOnline.addBaloot)
                {
                    BalootWinOnline.text = "+" + displayScore;
                }

                ScoreWinOnine.text = "+" + displayScore;
            }
        }
        else
        {
            while (displayScore < TimeOnline.addBaloot)
            {
                if (displayScore != TimeOnline.addBaloot)
                {
                    yield return new WaitForSeconds(0.00001f);
                    if (displayScore < TimeOnline.addBaloot)
                    {
                        displayScore += growthRate;
                    }
                }
                if (displayScore <= TimeOnline.addScore)
                {
                    ScoreWinOnine.text = "+" + displayScore;
                }

                BalootWinOnline.text = "+" + displayScore;
            }
        }
        displayScore = 0;
        yield return new WaitForSeconds(1f);
    }

    /// <summary>
    /// Short win panel. The no-touch panel is switched on and off in the same frame, and the reload
    /// clip replaces the intro clips. No counting takes place.
    /// </summary>
    private IEnumerator WinBoxOpenReload()
    {
        buyBtn.gameObject.SetActive(false);
        askFromFriendBtn.gameObject.SetActive(false);
        countScore.gameObject.SetActive(false);
        countBaloot.gameObject.SetActive(false);

        WinBoxPanel.SetActive(true);
        WinBoxAnim.Play("in");
        PanelNoTouch.gameObject.SetActive(true);
        panelwin.Play("youwin");
        // Turned off right away, so touches are not blocked in this variant.
        PanelNoTouch.gameObject.SetActive(false);
        panelwin.Play("wininreload");
        yield return new WaitForSeconds(1f);
    }

    /// <summary>
    /// Encodes the text to UTF-8 bytes and decodes them back into a string.
    /// </summary>
    public string utf(string st)
    {
        Encoding e = Encoding.UTF8;
        byte[] bt = e.GetBytes(st);
        return e.GetString(bt, 0, bt.Length);
    }

    /// <summary>
    /// Turns each character code into (code / 2) − 10 with integer division, so two neighbouring
    /// codes give the same result: 140 and 141 both map to 60. spliter and spliter3 pass each line
    /// through it, and block markers are compared after this step.
    /// </summary>
    public string unHash(string st)
    {
        string ss = string.Empty;
        ss = utf(ss);
        st = utf(st);
        for (int i = 0; i < st.Length; i++)
        {
            ss = ss + (char)((st[i] / 2) - 10);
        }
        return utf(ss);
    }

    /// <summary>
    /// Parses level data into the static lists. Lines are split on '\n', trimmed and passed through
    /// unHash. A block is a line reading cls, answer lines up to a line reading #, one
    /// letter-source line, then optionally ht, clue lines up to ln and a level-number line. Lines
    /// outside a block are skipped. The lists are appended to, not cleared, so a second call adds
    /// levels after the existing ones.
    /// </summary>
    public void spliter(string st)
    {
        string[] sp = st.Split('\n');
        for (int i = 0; i < sp.Length; i++)
        {
            List<string> t = new List<string>();
            List<string> ht = new List<string>();
            List<string> hw = new List<string>();
            if (unHash(sp[i].Trim()) == "cls")
            {
                // The do-while reads at least one answer: the first line after cls is taken as an
                // answer before the # test runs.
                i++;
                do
                {
                    // Answers are stored with spaces removed, as two separate strings in t and hw.
                    t.Add(trim(unHash(sp[i].Trim())));
                    hw.Add(trim(unHash(sp[i].Trim())));
                    i++;
                } while (unHash(sp[i].Trim()) != "#");
                i++;
                // hw goes into helpWords and helpWordsTemp as one shared List, so later writes
                // through either name reach the same strings, while t in tWords stays separate.
                tWords.Add(t);
                helpWords.Add(hw);
                helpWordsTemp.Add(hw);
                // The line right after # is the letter source. Its length decides the grid size,
                // so it must be 4, 9, 16, 25 or 42 characters.
                wordSources.Add(unHash(sp[i].Trim()));
                i++;
                // The clue section is optional. A block without it adds nothing to helpTexts or
                // levelNumbers.
                if (i < sp.Length && unHash(sp[i].Trim()) == "ht")
                {
                    i++;
                    do
                    {
                        ht.Add(unHash(sp[i].Trim()));
                        i++;
                    } while (unHash(sp[i].Trim())!= "ln");
                    helpTexts.Add(ht);
                    i++;
                    // The level-number line is parsed as an integer; Convert.ToInt32 throws on
                    // text that is not a number.
                    levelNumbers.Add(Convert.ToInt32(unHash(sp[i].Trim())));
                    i++;
                }
            }
        }
        // Stores trimmed copies. Because helpWords and helpWordsTemp hold the same lists, this
        // writes each answer back onto itself, already without spaces.
        for (int i = 0; i < helpWords.Count; i++)
        {
            for (int j = 0; j < helpWords[i].Count; j++)
            {
                helpWords[i][j] = trim(helpWordsTemp[i][j]);
            }
        }
    }

    /// <summary>
    /// Reads the league file online.txt from the persistent data folder and hands its trimmed text
    /// to spliter3. When the path contains :// it is fetched with WWW and the coroutine yields.
    /// Otherwise the file is read directly with no yield, so the whole coroutine, parse included,
    /// finishes inside the StartCoroutine call.
    /// </summary>
    private IEnumerator LoadWordData3()
    {
        var filePath0 = Path.Combine(Application.persistentDataPath, "online.txt");
        print("load word data 2" + Path.Combine(Application.persistentDataPath, "online.txt"));

        string result0 = null;
        // Paths given as URLs need WWW; plain file paths are read directly.
        if (filePath0.Contains("://"))
        {
            var www = new WWW(filePath0);
            yield return www;
            result0 = www.text;
        }
        else
        {
            // File.ReadAllText throws if the file does not exist.
            result0 = File.ReadAllText(filePath0);
        }
        print("text=" + result0);
        spliter3(result0.Trim());
    }
    /// <summary>
    /// League variant of spliter. It first clears all six lists, so the file replaces any loaded
    /// levels. It keeps spaces in answers, and after the level number it reads TimeOnline.addBaloot
    /// from a line that is not passed through unHash.
    /// </summary>
    public void spliter3(string st)
    {
        string[] sp = st.Split('\n');
        // Clearing first means lvl 0 refers to the first block of this file.
        wordSources.Clear();
        helpTexts.Clear();
        helpWords.Clear();
        helpWordsTemp.Clear();
        tWords.Clear();
        levelNumbers.Clear();
        for (int i = 0; i < sp.Length; i++)
        {
            List<string> t = new List<string>();
            List<string> ht = new List<string>();
            List<string> hw = new List<string>();
            if (unHash(sp[i].Trim()) == "cls")
            {
                i++;
                do
                {
                    t.Add(unHash(sp[i].Trim()));
                    hw.Add(unHash(sp[i].Trim()));
                    i++;
                } while (unHash(sp[i].Trim()) != "#");
                i++;
                tWords.Add(t);
                helpWords.Add(hw);
                helpWordsTemp.Add(hw);
                wordSources.Add(unHash(sp[i].Trim()));
                i++;
                if (i < sp.Length && unHash(sp[i].Trim()) == "ht")
                {
                    i++;
                    do
                    {
                        ht.Add(unHash(sp[i].Trim()));
                      i++;
                    } while (unHash(sp[i].Trim()) != "ln");
                    helpTexts.Add(ht);
                    i++;
                    levelNumbers.Add(Convert.ToInt32(unHash(sp[i].Trim())));
                    i++;
                    // One line after the level number is skipped, the next is parsed as a plain
                    // integer, and the cursor then moves past further lines before the loop
                    // resumes its search for cls.
                    i++;

                    // Convert.ToInt32 throws on a line that is not a number; the value is the
                    // balance target of the online win panel.
                    TimeOnline.addBaloot = Convert.ToInt32((sp[i++].Trim()));
                    print("addbaloot"+ TimeOnline.addBaloot);

                    i++;
                }
            }
        }
    }

    /// <summary>
    /// Confirms the league choice. It loads the league file, sets the online hint slots back to 0,
    /// stores the league number from CheckForLeagueAvailable, hides the confirmation panel and
    /// rebuilds the level.
    /// </summary>
    public void okeyBtnLeague()
    {
        StartCoroutine(LoadWordData3());
        numberOfText = 0;
        saveClass.gamesaver5.leagueNumber = CheckForLeagueAvailable.leagueNum;
        saveClass.gamesaver5.SaveGameData();
        SureDecBalootPanel.gameObject.SetActive(false);
        // reload reads tWords[lvl] and wordSources[lvl]. It relies on LoadWordData3 having parsed
        // the file by now, which holds when the file is read directly and the coroutine has
        // finished inside StartCoroutine.
        reload();
    }

    /// <summary>
    /// Plays the loading curtain, waits 0.5 s and one more frame, then loads the scene
    /// asynchronously with activation held back.
    /// </summary>
    private IEnumerator goToScene(string scene)
    {
        LoadingUp.Play("LoadingForGoToSecneCoreUp");
        LoadingDown.Play("LoadingForGoToSecneCoreDown");

        yield return new WaitForSeconds(0.5f);
        yield return null;

        // With activation held, Unity stops progress at 0.9. The loop releases activation at that
        // point and keeps yielding until the load is done.
        AsyncOperation ao = SceneManager.LoadSceneAsync(scene);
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
    /// Callers go on right after this returns; the scene changes later.
    /// </summary>
    public void go(string lName)
    {
        StartCoroutine(goToScene(lName));
    }
    
    /// <summary>
    /// Leaves to the Main scene.
    /// </summary>
    public void canselOnline()
    {
        go("Main");
    }

    /// <summary>
    /// Plays the kalameBtnCore animation once, five minutes (300 s) after Awake starts it. It is
    /// not repeated.
    /// </summary>
    private IEnumerator diffTimeForAnimationKalameBtn()
    {
        yield return new WaitForSeconds(300f);
        kalameBtnCore.Play("kalameBtnCore");
        yield return new WaitForSeconds(0f);
    }
    #endregion

    #region Methods

    /// <summary>
    /// Sets up the puzzle scene. It reloads the five save objects, may show the video panel, shows
    /// the level banner and marks a first attempt at the newest level. It then loads league data
    /// for categories 4 and 10, clears the per-level state and builds the tiles.
    /// BuildSuffledIndexes needs wordSources[lvl], so the level data must be loaded by then; for 4
    /// and 10 it comes from the file read above.
    /// </summary>
    private void Awake()
    {

        StartCoroutine(diffTimeForAnimationKalameBtn());

        // GameObject.Find and FindGameObjectWithTag return null when nothing matches, and
        // helpOnline and the no-balance branches use these references.
        nextPervClass = GameObject.Find("GameObjectNexPerv");
        narahat = GameObject.FindGameObjectWithTag("narahat");

        // Keeps the screen on while the puzzle is open.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;

        saveClass.gamesaver.LoadGameData();

        saveClass.gamesaver2.LoadGameData();

        saveClass.gamesaver4.LoadGameData();

        saveClass.gamesaver5.LoadGameData();

        saveClass.gamesaver8.LoadGameData();

        // Sum of the highest levels over nine categories, compared with the total stored when the
        // video panel was last shown. More than 7 new levels opens it: stored 30 and now 38 give 8
        // > 7, so the panel shows and 38 is stored. next uses the same rule.
        var countEach4Lvl = saveClass.gamesaver.maxLvlOmomi + saveClass.gamesaver.maxLvlIranGardi +
                            saveClass.gamesaver.maxLvlTarane + saveClass.gamesaver.maxLvlVarzeshi +
                            saveClass.gamesaver2.maxLvlEnglish + saveClass.gamesaver2.maxLvlZarbolmasal +
                            saveClass.gamesaver4.maxLvlCinema + saveClass.gamesaver5.maxLvlUniversity + saveClass.gamesaver8.maxLvlMazhabi;

        if ((countEach4Lvl - saveClass.gamesaver8.countEach4Lvl) > 7)
        {
            panelEach4lvlVideo.gameObject.SetActive(true);
            saveClass.gamesaver8.countEach4Lvl = countEach4Lvl;
            saveClass.gamesaver8.SaveGameData();
        }
        /////////NumberOfLvl//////////
        if (CategoryNum == 0 && lvl == 0)
        {
            // The very first level of category 0 gets no banner.
            print("");
        }
        else
        {
            numberOfLvlBox.gameObject.SetActive(true);
            // lvl is zero-based, so level index 4 shows 5.
            numberOfLvl.text = (lvl+1)+ Fa.faConvert("مرحله ");
            StartCoroutine(numberOfLvlAnimation());
        }
  
        ///////End NumberOfLvl//////////

        if (CategoryNum == 0 && lvl == saveClass.gamesaver.maxLvlOmomi)
        {
            // firstWin marks that the level played is the category's highest reached one. The
            // checks below repeat this for each category with its own save field.
            firstWin = true;
        }

        if (CategoryNum == 1 && lvl == saveClass.gamesaver.maxLvlTarane)
        {
            firstWin = true;
        }

        if (CategoryNum == 2 && lvl == saveClass.gamesaver.maxLvlVarzeshi)
        {
            firstWin = true;
        }

        if (CategoryNum == 3 && lvl == saveClass.gamesaver.maxLvlIranGardi)
        {
            firstWin = true;
        }

        if (CategoryNum == 5 && lvl == saveClass.gamesaver2.maxLvlZarbolmasal)
        {
            firstWin = true;
        }

        if (CategoryNum == 6 && lvl == saveClass.gamesaver2.maxLvlEnglish)
        {
            firstWin = true;
        }

        if (CategoryNum == 7 && lvl == saveClass.gamesaver4.maxLvlCinema)
        {
            firstWin = true;
        }

        if (CategoryNum == 8 && lvl == saveClass.gamesaver5.maxLvlUniversity)
        {
            firstWin = true;
        }

        if (CategoryNum == 9 && lvl == saveClass.gamesaver8.maxLvlMazhabi)
        {
            firstWin = true;
        }
        // League categories: lvl is forced to 0 and the file is parsed before the grid is built
        // below. Category 4 also shows the confirmation panel, which okeyBtnLeague later hides.
        if (CategoryNum == 4)
        {
            SureDecBalootPanel.gameObject.SetActive(true);
            lvl = 0;
            StartCoroutine(LoadWordData3());
        }

        // Category 10 takes the same data path without the confirmation panel.
        if (CategoryNum == 10)
        {
            lvl = 0;
            StartCoroutine(LoadWordData3());
        }
        // A new puzzle starts with no word found and not won, however the last one was left.
        TaraneTrueHarf = 0;
        WordGame.nums = 0;
        WordGame.WinIsTrue = false;
        // Creates the tiles for wordSources[lvl]; InitGame is called afterwards, when the tiles
        // already exist.
        BuildSuffledIndexes();
        GetComponent<WordGame>().InitGame();
    }

    public void HiddenPanel()
    {
        PanelReload.gameObject.SetActive(false);
    }

    /// <summary>
    /// go starts a scene change that waits at least 0.5 s, so reload still rebuilds the current
    /// level in this scene first.
    /// </summary>
    public void exit()
    {
        go("Category");
        reload();
    }

    /// <summary>
    /// Restarts the current level. It restores the answers from tWords, shows the banner, clears
    /// the hint text and blackboard, destroys the old tiles and everything under parent, then
    /// creates a fresh grid. BuildGrid then resets HelpNumber and the hint flags.
    /// </summary>
    public void reload()
    {
        scroll.value = 1;
        // Undoes letter and word hints: the dashed strings in helpWords go back to the full
        // answers.
        for (int i = 0; i < tWords[lvl].Count; i++)
        {
            helpWords[lvl][i] = tWords[lvl][i];
        }

        // The banner hides itself after 2.4 s through numberOfLvlAnimation.
        numberOfLvlBox.gameObject.SetActive(true);
        numberOfLvl.text = (lvl + 1) + Fa.faConvert("مرحله ");
        StartCoroutine(numberOfLvlAnimation());
       
        statusLabel.text = (lvl + 1) + Fa.faConvert("مرحله ");
        MrMokhSareNakh.text = string.Empty;
        TaraneTrueHarf = 0;
        CWord.text = string.Empty;
        BlackBoardSarenakh.gameObject.SetActive(false);
        // Deactivated before Destroy because Destroy takes effect at the end of the frame; hiding
        // first takes them out of view at once.
        for (int i = 0; i < tiles.Count; i++)
        {
            Tile tile = tiles[i];
            tile.gameObject.SetActive(false);
            Destroy(tile.gameObject);
        }
        tiles.Clear();
        WordGame.nums = 0;
        // helpWordsTemp holds the same lists as helpWords, so this trims the restored answers in
        // place.
        for (int i = 0; i < helpWordsTemp[lvl].Count; i++)
        {
            helpWords[lvl][i] = trim(helpWordsTemp[lvl][i]);
        }

        // Children of parent are removed as well, so nothing from the last attempt remains under
        // it.
        foreach (Transform child in parent)
        {
            Destroy(child.gameObject);
        }

        // Order matters: BuildSuffledIndexes makes the new tiles and cell list that BuildGrid
        // fills.
        BuildSuffledIndexes();
        BuildGrid();
        WordGame.WinIsTrue = false;
    }

    /// <summary>
    /// Moves on after a win. It refreshes the hint buttons and video timer state, may show the
    /// video panel, destroys the tiles, logs the finished level, stores which 20-level panel the
    /// finished level belongs to and grants the one-time level-50 bonus. It then either shows the
    /// finish panel at the last level or builds the next one.
    /// </summary>
    public void next()
    {
        long diferSecondHaTEP = 0;
        saveClass.gamesaver.LoadGameData();
        saveClass.gamesaver5.LoadGameData();
        saveClass.gamesaver8.LoadGameData();
        saveClass.gamesaver2.LoadGameData();
        saveClass.gamesaver4.LoadGameData();

        // Shown again after WinBoxOpen hid them.
        buyBtn.gameObject.SetActive(true);
        askFromFriendBtn.gameObject.SetActive(true);
        countScore.gameObject.SetActive(true);
        countBaloot.gameObject.SetActive(true);

        // The time since tapsellTimeStart is compared with 14400 s (4 hours). While that time is
        // not over, the video clue button stays disabled.
        var d = nowTapesel.Subtract(saveClass.gamesaver5.tapsellTimeStart);
        long TotalSeconds = (long)d.TotalSeconds;

        diferSecondHaTEP = 14400 - TotalSeconds;

        // For example, 1 hour elapsed gives 14400 − 3600 = 10800 > 0, so the wait is still
        // running.
        if (diferSecondHaTEP >0)
        {
            if (CategoryNum == 1 ||
                CategoryNum == 5 ||
                CategoryNum == 7 ||
                CategoryNum == 9) { 
                btnHazfHorof.gameObject.SetActive(true);

            }

            SarnakhVideo.interactable = false;

        }
        else
        {
            if (CategoryNum == 1 ||
     CategoryNum == 5 ||
     CategoryNum == 7 ||
     CategoryNum == 9)
            {
                btnHazfHorof.gameObject.SetActive(false);
            }
            SarnakhVideo.interactable = true;
        }

        // For categories 1, 5, 7 and 9 this check runs after the timer check and decides the final
        // visibility of btnHazfHorof: shown while isChornometrStart is set, hidden otherwise.
        if (CategoryNum == 1 ||
            CategoryNum == 5 ||
            CategoryNum == 7
            || CategoryNum == 9)
        {
            if (saveClass.gamesaver8.isChornometrStart)
            {
                btnHazfHorof.gameObject.SetActive(true);
            }

            if (!saveClass.gamesaver8.isChornometrStart)
            {
                btnHazfHorof.gameObject.SetActive(false);
            }

        }

        scroll.value = 1;
        MrMokhSareNakh.text = string.Empty;

        MrMokhSay.text = string.Empty;
        BlackBoardSarenakh.gameObject.SetActive(false);

        // Same sum and more-than-7 rule as in Awake, now after the win has raised a highest level.
        var totalpanel = saveClass.gamesaver.maxLvlOmomi + saveClass.gamesaver.maxLvlIranGardi +
                         saveClass.gamesaver.maxLvlTarane + saveClass.gamesaver.maxLvlVarzeshi +
                         saveClass.gamesaver2.maxLvlEnglish + saveClass.gamesaver2.maxLvlZarbolmasal +
                         saveClass.gamesaver4.maxLvlCinema + saveClass.gamesaver5.maxLvlUniversity + saveClass.gamesaver8.maxLvlMazhabi;
        if ((totalpanel - saveClass.gamesaver8.countEach4Lvl) > 7)
        {
            panelEach4lvlVideo.gameObject.SetActive(true);
            saveClass.gamesaver8.countEach4Lvl = totalpanel;
            saveClass.gamesaver8.SaveGameData();
        }

        // The old tiles go. BuildSuffledIndexes below makes new ones when another level follows.
        for (int i = 0; i < tiles.Count; i++)
        {
            Tile tile = tiles[i];
            tile.gameObject.SetActive(false);
            Destroy(tile.gameObject);
        }

        // Analytics use one-based numbers and the finished level, since lvl is raised further
        // down.
        lvlAnalytic = lvl + 1;

        if (CategoryNum == 0)
        {
            googleAnalytics.LogScreen("LEVEL " + lvlAnalytic + " OMOOMI");
            googleAnalytics.LogEvent("LEVELS", lvlAnalytic + " OMOOMI ",
                lvlAnalytic + " OMOOMI",
                1);
        }
        else if (CategoryNum == 1)
        {
            googleAnalytics.LogScreen("LEVEL " + lvlAnalytic + " TARANE");
            googleAnalytics.LogEvent("LEVELS", lvlAnalytic + " TARANE ", lvlAnalytic + " TARANE",
                1);
        }
        else if (CategoryNum == 2)
        {
            googleAnalytics.LogScreen("LEVEL " + lvlAnalytic + " VARZESHI");
            googleAnalytics.LogEvent("LEVELS",
                lvlAnalytic + " VARZESHI  ",
                lvlAnalytic + " VARZESHI", 1);
        }
        else if (CategoryNum == 3)
        {
            googleAnalytics.LogScreen("LEVEL " + lvlAnalytic + " IRANGARDI");
            googleAnalytics.LogEvent("LEVELS",
                lvlAnalytic + " IRANGARDI ",
                lvlAnalytic + " IRANGARDI", 1);
        }
        else if (CategoryNum == 5)
        {
            googleAnalytics.LogScreen("LEVEL " + lvlAnalytic + " ZARBOLMASAL");
            googleAnalytics.LogEvent("LEVELS",
                lvlAnalytic + " ZARBOLMASAL",
                lvlAnalytic + " ZARBOLMASAL", 1);
        }
        else if (CategoryNum == 6)
        {
            googleAnalytics.LogScreen("LEVEL " + lvlAnalytic + " ENGLISH");
            googleAnalytics.LogEvent("LEVELS", lvlAnalytic + " ENGLISH USER ",
                lvlAnalytic + " ENGLISH",
                1);
        }
        else if (CategoryNum == 7)
        {
            googleAnalytics.LogScreen("LEVEL " + lvlAnalytic + " CINEMA");
            googleAnalytics.LogEvent("LEVELS",
                lvlAnalytic + " CINEMA USER ",
                lvlAnalytic + " CINEMA", 1);
        }
        else if (CategoryNum == 8)
        {
            googleAnalytics.LogScreen("LEVEL " + lvlAnalytic + " UNIVERSITY");
            googleAnalytics.LogEvent("LEVELS",
                lvlAnalytic + " UNIVERSITY USER ",
                lvlAnalytic + " UNIVERSITY", 1);
        }
        else if (CategoryNum == 9)
        {
            googleAnalytics.LogScreen("LEVEL " + lvlAnalytic + " MAZHABI");
            googleAnalytics.LogEvent("LEVELS", lvlAnalytic + " MAZHABI USER ",
                lvlAnalytic + " MAZHABI",
                1);
        }

        // catNumber 1 to 9 select the save field, in the order Omomi, Tarane, Varzeshi, Irangardi,
        // Zarbolmasal, English, Cinema, University, Mazhabi. The stored panel number is lvl / 20 +
        // 1 for the finished level: lvl 45 gives 45 / 20 = 2, panel 3. For lvl 300 and above no
        // branch matches and the old value is saved again.
        if (saveClass.catNumber == 1)
        {
            if (lvl / 20 == 0)
            {
                saveClass.gamesaver.panelNumberOmomi = 1;
            }
            else if (lvl / 20 == 1)
            {
                saveClass.gamesaver.panelNumberOmomi = 2;
            }
            else if (lvl / 20 == 2)
            {
                saveClass.gamesaver.panelNumberOmomi = 3;
            }
            else if (lvl / 20 == 3)
            {
                saveClass.gamesaver.panelNumberOmomi = 4;
            }
            else if (lvl / 20 == 4)
            {
                saveClass.gamesaver.panelNumberOmomi = 5;
            }
            else if (lvl / 20 == 5)
            {
                saveClass.gamesaver.panelNumberOmomi = 6;
            }
            else if (lvl / 20 == 6)
            {
                saveClass.gamesaver.panelNumberOmomi = 7;
            }
            else if (lvl / 20 == 7)
            {
                saveClass.gamesaver.panelNumberOmomi = 8;
            }
            else if (lvl / 20 == 8)
            {
                saveClass.gamesaver.panelNumberOmomi = 9;
            }
            else if (lvl / 20 == 9)
            {
                saveClass.gamesaver.panelNumberOmomi = 10;
            }
            else if (lvl / 20 == 10)
            {
                saveClass.gamesaver.panelNumberOmomi = 11;
            }
            else if (lvl / 20 == 11)
            {
                saveClass.gamesaver.panelNumberOmomi = 12;
            }
            else if (lvl / 20 == 12)
            {
                saveClass.gamesaver.panelNumberOmomi = 13;
            }
            else if (lvl / 20 == 13)
            {
                saveClass.gamesaver.panelNumberOmomi = 14;
            }
            else if (lvl / 20 == 14)
            {
                saveClass.gamesaver.panelNumberOmomi = 15;
            }
            saveClass.gamesaver.SaveGameData();
        }
        // Same mapping for the other catNumber values, each saved in the object that holds its
        // field.
        if (saveClass.catNumber == 2)
        {
            if (lvl / 20 == 0)
            {
                saveClass.gamesaver.panelNumberTarane = 1;
            }
            else if (lvl / 20 == 1)
            {
                saveClass.gamesaver.panelNumberTarane = 2;
            }
            else if (lvl / 20 == 2)
            {
                saveClass.gamesaver.panelNumberTarane = 3;
            }
            else if (lvl / 20 == 3)
            {
                saveClass.gamesaver.panelNumberTarane = 4;
            }
            else if (lvl / 20 == 4)
            {
                saveClass.gamesaver.panelNumberTarane = 5;
            }
            else if (lvl / 20 == 5)
            {
                saveClass.gamesaver.panelNumberTarane = 6;
            }
            else if (lvl / 20 == 6)
            {
                saveClass.gamesaver.panelNumberTarane = 7;
            }
            else if (lvl / 20 == 7)
            {
                saveClass.gamesaver.panelNumberTarane = 8;
            }
            else if (lvl / 20 == 8)
            {
                saveClass.gamesaver.panelNumberTarane = 9;
            }
            else if (lvl / 20 == 9)
            {
                saveClass.gamesaver.panelNumberTarane = 10;
            }
            else if (lvl / 20 == 10)
            {
                saveClass.gamesaver.panelNumberTarane = 11;
            }
            else if (lvl / 20 == 11)
            {
                saveClass.gamesaver.panelNumberTarane = 12;
            }
            else if (lvl / 20 == 12)
            {
                saveClass.gamesaver.panelNumberTarane = 13;
            }
            else if (lvl / 20 == 13)
            {
                saveClass.gamesaver.panelNumberTarane = 14;
            }
            else if (lvl / 20 == 14)
            {
                saveClass.gamesaver.panelNumberTarane = 15;
            }
            saveClass.gamesaver.SaveGameData();
        }
        if (saveClass.catNumber == 3)
        {
            if (lvl / 20 == 0)
            {
                saveClass.gamesaver.panelNumberVarzeshi = 1;
            }
            else if (lvl / 20 == 1)
            {
                saveClass.gamesaver.panelNumberVarzeshi = 2;
            }
            else if (lvl / 20 == 2)
            {
                saveClass.gamesaver.panelNumberVarzeshi = 3;
            }
            else if (lvl / 20 == 3)
            {
                saveClass.gamesaver.panelNumberVarzeshi = 4;
            }
            else if (lvl / 20 == 4)
            {
                saveClass.gamesaver.panelNumberVarzeshi = 5;
            }
            else if (lvl / 20 == 5)
            {
                saveClass.gamesaver.panelNumberVarzeshi = 6;
            }
            else if (lvl / 20 == 6)
            {
                saveClass.gamesaver.panelNumberVarzeshi = 7;
            }
            else if (lvl / 20 == 7)
            {
                saveClass.gamesaver.panelNumberVarzeshi = 8;
            }
            else if (lvl / 20 == 8)
            {
                saveClass.gamesaver.panelNumberVarzeshi = 9;
            }
            else if (lvl / 20 == 9)
            {
                saveClass.gamesaver.panelNumberVarzeshi = 10;
            }
            else if (lvl / 20 == 10)
            {
                saveClass.gamesaver.panelNumberVarzeshi = 11;
            }
            else if (lvl / 20 == 11)
            {
                saveClass.gamesaver.panelNumberVarzeshi = 12;
            }
            else if (lvl / 20 == 12)
            {
                saveClass.gamesaver.panelNumberVarzeshi = 13;
            }
            else if (lvl / 20 == 13)
            {
                saveClass.gamesaver.panelNumberVarzeshi = 14;
            }
            else if (lvl / 20 == 14)
            {
                saveClass.gamesaver.panelNumberVarzeshi = 15;
            }
            saveClass.gamesaver.SaveGameData();
        }
        if (saveClass.catNumber == 4)
        {
            if (lvl / 20 == 0)
            {
                saveClass.gamesaver.panelNumberIrangardi = 1;
            }
            else if (lvl / 20 == 1)
            {
                saveClass.gamesaver.panelNumberIrangardi = 2;
            }
            else if (lvl / 20 == 2)
            {
                saveClass.gamesaver.panelNumberIrangardi = 3;
            }
            else if (lvl / 20 == 3)
            {
                saveClass.gamesaver.panelNumberIrangardi = 4;
            }
            else if (lvl / 20 == 4)
            {
                saveClass.gamesaver.panelNumberIrangardi = 5;
            }
            else if (lvl / 20 == 5)
            {
                saveClass.gamesaver.panelNumberIrangardi = 6;
            }
            else if (lvl / 20 == 6)
            {
                saveClass.gamesaver.panelNumberIrangardi = 7;
            }
            else if (lvl / 20 == 7)
            {
                saveClass.gamesaver.panelNumberIrangardi = 8;
            }
            else if (lvl / 20 == 8)
            {
                saveClass.gamesaver.panelNumberIrangardi = 9;
            }
            else if (lvl / 20 == 9)
            {
                saveClass.gamesaver.panelNumberIrangardi = 10;
            }
            else if (lvl / 20 == 10)
            {
                saveClass.gamesaver.panelNumberIrangardi = 11;
            }
            else if (lvl / 20 == 11)
            {
                saveClass.gamesaver.panelNumberIrangardi = 12;
            }
            else if (lvl / 20 == 12)
            {
                saveClass.gamesaver.panelNumberIrangardi = 13;
            }
            else if (lvl / 20 == 13)
            {
                saveClass.gamesaver.panelNumberIrangardi = 14;
            }
            else if (lvl / 20 == 14)
            {
                saveClass.gamesaver.panelNumberIrangardi = 15;
            }
            saveClass.gamesaver.SaveGameData();
        }

        // catNumber 5 and 6 write to gamesaver2, 7 to gamesaver4, 8 to gamesaver5 and 9 to
        // gamesaver8, so each block saves only that object.
        if (saveClass.catNumber == 5)
        {
            if (lvl / 20 == 0)
            {
                saveClass.gamesaver2.panelNumberZarbolmasal = 1;
            }
            else if (lvl / 20 == 1)
            {
                saveClass.gamesaver2.panelNumberZarbolmasal = 2;
            }
            else if (lvl / 20 == 2)
            {
                saveClass.gamesaver2.panelNumberZarbolmasal = 3;
            }
            else if (lvl / 20 == 3)
            {
                saveClass.gamesaver2.panelNumberZarbolmasal = 4;
            }
            else if (lvl / 20 == 4)
            {
                saveClass.gamesaver2.panelNumberZarbolmasal = 5;
            }
            else if (lvl / 20 == 5)
            {
                saveClass.gamesaver2.panelNumberZarbolmasal = 6;
            }
            else if (lvl / 20 == 6)
            {
                saveClass.gamesaver2.panelNumberZarbolmasal = 7;
            }
            else if (lvl / 20 == 7)
            {
                saveClass.gamesaver2.panelNumberZarbolmasal = 8;
            }
            else if (lvl / 20 == 8)
            {
                saveClass.gamesaver2.panelNumberZarbolmasal = 9;
            }
            else if (lvl / 20 == 9)
            {
                saveClass.gamesaver2.panelNumberZarbolmasal = 10;
            }
            else if (lvl / 20 == 10)
            {
                saveClass.gamesaver2.panelNumberZarbolmasal = 11;
            }
            else if (lvl / 20 == 11)
            {
                saveClass.gamesaver2.panelNumberZarbolmasal = 12;
            }
            else if (lvl / 20 == 12)
            {
                saveClass.gamesaver2.panelNumberZarbolmasal = 13;
            }
            else if (lvl / 20 == 13)
            {
                saveClass.gamesaver2.panelNumberZarbolmasal = 14;
            }
            else if (lvl / 20 == 14)
            {
                saveClass.gamesaver2.panelNumberZarbolmasal = 15;
            }
            saveClass.gamesaver2.SaveGameData();
        }

        if (saveClass.catNumber == 6)
        {
            if (lvl / 20 == 0)
            {
                saveClass.gamesaver2.panelNumberEnglish = 1;
            }
            else if (lvl / 20 == 1)
            {
                saveClass.gamesaver2.panelNumberEnglish = 2;
            }
            else if (lvl / 20 == 2)
            {
                saveClass.gamesaver2.panelNumberEnglish = 3;
            }
            else if (lvl / 20 == 3)
            {
                saveClass.gamesaver2.panelNumberEnglish = 4;
            }
            else if (lvl / 20 == 4)
            {
                saveClass.gamesaver2.panelNumberEnglish = 5;
            }
            else if (lvl / 20 == 5)
            {
                saveClass.gamesaver2.panelNumberEnglish = 6;
            }
            else if (lvl / 20 == 6)
            {
                saveClass.gamesaver2.panelNumberEnglish = 7;
            }
            else if (lvl / 20 == 7)
            {
                saveClass.gamesaver2.panelNumberEnglish = 8;
            }
            else if (lvl / 20 == 8)
            {
                saveClass.gamesaver2.panelNumberEnglish = 9;
            }
            else if (lvl / 20 == 9)
            {
                saveClass.gamesaver2.panelNumberEnglish = 10;
            }
            else if (lvl / 20 == 10)
            {
                saveClass.gamesaver2.panelNumberEnglish = 11;
            }
            else if (lvl / 20 == 11)
            {
                saveClass.gamesaver2.panelNumberEnglish = 12;
            }
            else if (lvl / 20 == 12)
            {
                saveClass.gamesaver2.panelNumberEnglish = 13;
            }
            else if (lvl / 20 == 13)
            {
                saveClass.gamesaver2.panelNumberEnglish = 14;
            }
            else if (lvl / 20 == 14)
            {
                saveClass.gamesaver2.panelNumberEnglish = 15;
            }
            saveClass.gamesaver2.SaveGameData();
        }

        if (saveClass.catNumber == 7)
        {
            if (lvl / 20 == 0)
            {
                saveClass.gamesaver4.panelNumberCinema = 1;
            }
            else if (lvl / 20 == 1)
            {
                saveClass.gamesaver4.panelNumberCinema = 2;
            }
            else if (lvl / 20 == 2)
            {
                saveClass.gamesaver4.panelNumberCinema = 3;
            }
            else if (lvl / 20 == 3)
            {
                saveClass.gamesaver4.panelNumberCinema = 4;
            }
            else if (lvl / 20 == 4)
            {
                saveClass.gamesaver4.panelNumberCinema = 5;
            }
            else if (lvl / 20 == 5)
            {
                saveClass.gamesaver4.panelNumberCinema = 6;
            }
            else if (lvl / 20 == 6)
            {
                saveClass.gamesaver4.panelNumberCinema = 7;
            }
            else if (lvl / 20 == 7)
            {
                saveClass.gamesaver4.panelNumberCinema = 8;
            }
            else if (lvl / 20 == 8)
            {
                saveClass.gamesaver4.panelNumberCinema = 9;
            }
            else if (lvl / 20 == 9)
            {
                saveClass.gamesaver4.panelNumberCinema = 10;
            }
            else if (lvl / 20 == 10)
            {
                saveClass.gamesaver4.panelNumberCinema = 11;
            }
            else if (lvl / 20 == 11)
            {
                saveClass.gamesaver4.panelNumberCinema = 12;
            }
            else if (lvl / 20 == 12)
            {
                saveClass.gamesaver4.panelNumberCinema = 13;
            }
            else if (lvl / 20 == 13)
            {
                saveClass.gamesaver4.panelNumberCinema = 14;
            }
            else if (lvl / 20 == 14)
            {
                saveClass.gamesaver4.panelNumberCinema = 15;
            }
            saveClass.gamesaver4.SaveGameData();
        }

        if (saveClass.catNumber == 8)
        {
            if (lvl / 20 == 0)
            {
                saveClass.gamesaver5.panelNumberUniversity = 1;
            }
            else if (lvl / 20 == 1)
            {
                saveClass.gamesaver5.panelNumberUniversity = 2;
            }
            else if (lvl / 20 == 2)
            {
                saveClass.gamesaver5.panelNumberUniversity = 3;
            }
            else if (lvl / 20 == 3)
            {
                saveClass.gamesaver5.panelNumberUniversity = 4;
            }
            else if (lvl / 20 == 4)
            {
                saveClass.gamesaver5.panelNumberUniversity = 5;
            }
            else if (lvl / 20 == 5)
            {
                saveClass.gamesaver5.panelNumberUniversity = 6;
            }
            else if (lvl / 20 == 6)
            {
                saveClass.gamesaver5.panelNumberUniversity = 7;
            }
            else if (lvl / 20 == 7)
            {
                saveClass.gamesaver5.panelNumberUniversity = 8;
            }
            else if (lvl / 20 == 8)
            {
                saveClass.gamesaver5.panelNumberUniversity = 9;
            }
            else if (lvl / 20 == 9)
            {
                saveClass.gamesaver5.panelNumberUniversity = 10;
            }
            else if (lvl / 20 == 10)
            {
                saveClass.gamesaver5.panelNumberUniversity = 11;
            }
            else if (lvl / 20 == 11)
            {
                saveClass.gamesaver5.panelNumberUniversity = 12;
            }
            else if (lvl / 20 == 12)
            {
                saveClass.gamesaver5.panelNumberUniversity = 13;
            }
            else if (lvl / 20 == 13)
            {
                saveClass.gamesaver5.panelNumberUniversity = 14;
            }
            else if (lvl / 20 == 14)
            {
                saveClass.gamesaver5.panelNumberUniversity = 15;
            }
            saveClass.gamesaver5.SaveGameData();
        }

        if (saveClass.catNumber == 9)
        {
            if (lvl / 20 == 0)
            {
                saveClass.gamesaver8.panelNumberMazhabi = 1;
            }
            else if (lvl / 20 == 1)
            {
                saveClass.gamesaver8.panelNumberMazhabi = 2;
            }
            else if (lvl / 20 == 2)
            {
                saveClass.gamesaver8.panelNumberMazhabi = 3;
            }
            else if (lvl / 20 == 3)
            {
                saveClass.gamesaver8.panelNumberMazhabi = 4;
            }
            else if (lvl / 20 == 4)
            {
                saveClass.gamesaver8.panelNumberMazhabi = 5;
            }
            else if (lvl / 20 == 5)
            {
                saveClass.gamesaver8.panelNumberMazhabi = 6;
            }
            else if (lvl / 20 == 6)
            {
                saveClass.gamesaver8.panelNumberMazhabi = 7;
            }
            else if (lvl / 20 == 7)
            {
                saveClass.gamesaver8.panelNumberMazhabi = 8;
            }
            else if (lvl / 20 == 8)
            {
                saveClass.gamesaver8.panelNumberMazhabi = 9;
            }
            else if (lvl / 20 == 9)
            {
                saveClass.gamesaver8.panelNumberMazhabi = 10;
            }
            else if (lvl / 20 == 10)
            {
                saveClass.gamesaver8.panelNumberMazhabi = 11;
            }
            else if (lvl / 20 == 11)
            {
                saveClass.gamesaver8.panelNumberMazhabi = 12;
            }
            else if (lvl / 20 == 12)
            {
                saveClass.gamesaver8.panelNumberMazhabi = 13;
            }
            else if (lvl / 20 == 13)
            {
                saveClass.gamesaver8.panelNumberMazhabi = 14;
            }
            else if (lvl / 20 == 14)
            {
                saveClass.gamesaver8.panelNumberMazhabi = 15;
            }

            saveClass.gamesaver8.SaveGameData();
        }



        // The objects were destroyed above; the list is emptied so later cleanups do not touch
        // them again.
        tiles.Clear();
        TaraneTrueHarf = 0;

        HelpNumber = 0;

        CWord.text = string.Empty;

        saveClass.gamesaver.LoadGameData();

        // One-time bonus on finishing level 50 (lvl 49) of category 0. 2000 is added to the shown
        // label and to BalootCount, and doHezarBalootMarhalePanjah blocks a repeat once saved.
        if ((lvl + 1) == 50 && CategoryNum == 0 && !saveClass.gamesaver.doHezarBalootMarhalePanjah)
        {
            // int.Parse needs the label to hold a plain number.
            balootCountOfTheTop = int.Parse(baloot.text);
            balootCountOfTheTop += 2000;
            baloot.text = balootCountOfTheTop.ToString();
            surprizePanel.gameObject.SetActive(true);
            saveClass.gamesaver.LoadGameData();
            saveClass.gamesaver.BalootCount += 2000;
            saveClass.gamesaver.doHezarBalootMarhalePanjah = true;
            saveClass.gamesaver.SaveGameData();
        }

        // At the last level index the finish panel opens and lvl is left as is;
        // closeNoticUpdatePanel moves on from there.
        if (lvl == wordSources.Count - 1)
        {
            finishPanel.gameObject.SetActive(true);
            print("iffffffffff");
        }
        else
        {
            print("else");
            lvl++;

            numberOfLvlBox.gameObject.SetActive(true);
            numberOfLvl.text = (lvl + 1) + Fa.faConvert("مرحله ");
            StartCoroutine(numberOfLvlAnimation());

            statusLabel.text = (lvl + 1) + Fa.faConvert("مرحله ");

            // This draws with the previous Tt; BuildGrid below clears the slots and calls
            // setUnderLine again for the new level.
            setUnderLine(helpWords[lvl]);
            // BuildGrid adds this level's answers to WordData.dictionary keyed by first letter, so
            // the previous level's entries are removed first.
            WordData.dictionary.Clear();
            BuildSuffledIndexes();
            BuildGrid();
            // The level now played is the newest one reached.
            firstWin = true;

            WordGame.WinIsTrue = false;
        }
    }

    /// <summary>
    /// Shows the level banner for 2.4 s, then hides it and puts both animators back on idle clips
    /// so the next banner plays from the start.
    /// </summary>
    private IEnumerator numberOfLvlAnimation()
    {
        numberOfLvlAnim.Play("textNumberOfLvl");
        numberOfLvlBoxAnim.Play("boxTextAnim");
        yield return  new WaitForSeconds(2.4f);
        numberOfLvlBox.gameObject.SetActive(false);
        numberOfLvlBoxAnim.Play("idleBoxTextAnim");
        numberOfLvlAnim.Play("idleTextNumberOfLvl");
    }

    /// <summary>
    /// Replaces the finish panel with the update notice; closeNoticUpdatePanel runs when that
    /// notice is closed.
    /// </summary>
    public void closeFinishPanel()
    {
        finishPanel.gameObject.SetActive(false);
        noticeUpdate.gameObject.SetActive(true);
    }

    /// <summary>
    /// After the final level: clears the board state, raises lvl past the last level and returns to
    /// the category's level list scene.
    /// </summary>
    public void closeNoticUpdatePanel()
    {
        scroll.value = 1;
        WordGame.nums = 0;
        MrMokhSareNakh.text = string.Empty;
        BlackBoardSarenakh.gameObject.SetActive(false);
        for (int i = 0; i < tiles.Count; i++)
        {
            Tile tile = tiles[i];
            tile.gameObject.SetActive(false);
            Destroy(tile.gameObject);
        }

        // lvl now points past the last loaded level; the scene change below leaves this board
        // before it is used again.
        lvl++;

        tiles.Clear();

        TaraneTrueHarf = 0;

        HelpNumber = 0;

        CWord.text = string.Empty;

        WordData.dictionary.Clear();

        firstWin = true;

        WordGame.WinIsTrue = false;

        noticeUpdate.gameObject.SetActive(false);

        // Categories 4 and 10 have no scene here, so for them the board is cleared but the scene
        // stays.
        if (CategoryNum == 0)
        {
            go("LvlOmomi");
        }
        if (CategoryNum == 1)
        {
            go("LvlTarane");
        }
        if (CategoryNum == 2)
        {
            go("LvlVarzeshi");
        }
        if (CategoryNum == 3)
        {
            go("LvlIranGardi");
        }

        if (CategoryNum == 5)
        {
            go("LvlZarbolmasal");
        }

        if (CategoryNum == 6)
        {
            go("LvlEnglish");
        }

        if (CategoryNum == 7)
        {
            go("LvlCinema");
        }
        if (CategoryNum == 8)
        {
            go("LvlUniversity");
        }
        if (CategoryNum == 9)
        {
            go("LvlMazhabi");
        }
    }

    public void closeSurprizePanel()
    {
        surprizePanel.gameObject.SetActive(false);
    }

    /// <summary>
    /// Advances lvl without building a grid. It clears the tiles and hints, records the panel
    /// number for the new lvl (next records the finished one) and draws the blanks of the new
    /// level's answers. helpWords must have an entry for the raised lvl.
    /// </summary>
    public void BtnLvl()
    {
        scroll.value = 1;
        WordGame.nums = 0;
        MrMokhSareNakh.text = string.Empty;
        BlackBoardSarenakh.gameObject.SetActive(false);
        for (int i = 0; i < tiles.Count; i++)
        {
            Tile tile = tiles[i];
            tile.gameObject.SetActive(false);
            Destroy(tile.gameObject);
        }

        lvl++;

        // Same lvl / 20 + 1 mapping as in next, applied after the increment: going from lvl 19 to
        // 20 stores panel 2.
        if (saveClass.catNumber == 1)
        {
            if (lvl / 20 == 0)
            {
                saveClass.gamesaver.panelNumberOmomi = 1;
            }
            else if (lvl / 20 == 1)
            {
                saveClass.gamesaver.panelNumberOmomi = 2;
            }
            else if (lvl / 20 == 2)
            {
                saveClass.gamesaver.panelNumberOmomi = 3;
            }
            else if (lvl / 20 == 3)
            {
                saveClass.gamesaver.panelNumberOmomi = 4;
            }
            else if (lvl / 20 == 4)
            {
                saveClass.gamesaver.panelNumberOmomi = 5;
            }
            else if (lvl / 20 == 5)
            {
                saveClass.gamesaver.panelNumberOmomi = 6;
            }
            else if (lvl / 20 == 6)
            {
                saveClass.gamesaver.panelNumberOmomi = 7;
            }
            else if (lvl / 20 == 7)
            {
                saveClass.gamesaver.panelNumberOmomi = 8;
            }
            else if (lvl / 20 == 8)
            {
                saveClass.gamesaver.panelNumberOmomi = 9;
            }
            else if (lvl / 20 == 9)
            {
                saveClass.gamesaver.panelNumberOmomi = 10;
            }
            else if (lvl / 20 == 10)
            {
                saveClass.gamesaver.panelNumberOmomi = 11;
            }
            else if (lvl / 20 == 11)
            {
                saveClass.gamesaver.panelNumberOmomi = 12;
            }
            else if (lvl / 20 == 12)
            {
                saveClass.gamesaver.panelNumberOmomi = 13;
            }
            else if (lvl / 20 == 13)
            {
                saveClass.gamesaver.panelNumberOmomi = 14;
            }
            else if (lvl / 20 == 14)
            {
                saveClass.gamesaver.panelNumberOmomi = 15;
            }
            saveClass.gamesaver.SaveGameData();
        }
        if (saveClass.catNumber == 2)
        {
            if (lvl / 20 == 0)
            {
                saveClass.gamesaver.panelNumberTarane = 1;
            }
            else if (lvl / 20 == 1)
            {
                saveClass.gamesaver.panelNumberTarane = 2;
            }
            else if (lvl / 20 == 2)
            {
                saveClass.gamesaver.panelNumberTarane = 3;
            }
            else if (lvl / 20 == 3)
            {
                saveClass.gamesaver.panelNumberTarane = 4;
            }
            else if (lvl / 20 == 4)
            {
                saveClass.gamesaver.panelNumberTarane = 5;
            }
            else if (lvl / 20 == 5)
            {
                saveClass.gamesaver.panelNumberTarane = 6;
            }
            else if (lvl / 20 == 6)
            {
                saveClass.gamesaver.panelNumberTarane = 7;
            }
            else if (lvl / 20 == 7)
            {
                saveClass.gamesaver.panelNumberTarane = 8;
            }
            else if (lvl / 20 == 8)
            {
                saveClass.gamesaver.panelNumberTarane = 9;
            }
            else if (lvl / 20 == 9)
            {
                saveClass.gamesaver.panelNumberTarane = 10;
            }
            else if (lvl / 20 == 10)
            {
                saveClass.gamesaver.panelNumberTarane = 11;
            }
            else if (lvl / 20 == 11)
            {
                saveClass.gamesaver.panelNumberTarane = 12;
            }
            else if (lvl / 20 == 12)
            {
                saveClass.gamesaver.panelNumberTarane = 13;
            }
            else if (lvl / 20 == 13)
            {
                saveClass.gamesaver.panelNumberTarane = 14;
            }
            else if (lvl / 20 == 14)
            {
                saveClass.gamesaver.panelNumberTarane = 15;
            }
            saveClass.gamesaver.SaveGameData();
        }
        if (saveClass.catNumber == 3)
        {
            if (lvl / 20 == 0)
            {
                saveClass.gamesaver.panelNumberVarzeshi = 1;
            }
            else if (lvl / 20 == 1)
            {
                saveClass.gamesaver.panelNumberVarzeshi = 2;
            }
            else if (lvl / 20 == 2)
            {
                saveClass.gamesaver.panelNumberVarzeshi = 3;
            }
            else if (lvl / 20 == 3)
            {
                saveClass.gamesaver.panelNumberVarzeshi = 4;
            }
            else if (lvl / 20 == 4)
            {
                saveClass.gamesaver.panelNumberVarzeshi = 5;
            }
            else if (lvl / 20 == 5)
            {
                saveClass.gamesaver.panelNumberVarzeshi = 6;
            }
            else if (lvl / 20 == 6)
            {
                saveClass.gamesaver.panelNumberVarzeshi = 7;
            }
            else if (lvl / 20 == 7)
            {
                saveClass.gamesaver.panelNumberVarzeshi = 8;
            }
            else if (lvl / 20 == 8)
            {
                saveClass.gamesaver.panelNumberVarzeshi = 9;
            }
            else if (lvl / 20 == 9)
            {
                saveClass.gamesaver.panelNumberVarzeshi = 10;
            }
            else if (lvl / 20 == 10)
            {
                saveClass.gamesaver.panelNumberVarzeshi = 11;
            }
            else if (lvl / 20 == 11)
            {
                saveClass.gamesaver.panelNumberVarzeshi = 12;
            }
            else if (lvl / 20 == 12)
            {
                saveClass.gamesaver.panelNumberVarzeshi = 13;
            }
            else if (lvl / 20 == 13)
            {
                saveClass.gamesaver.panelNumberVarzeshi = 14;
            }
            else if (lvl / 20 == 14)
            {
                saveClass.gamesaver.panelNumberVarzeshi = 15;
            }
            saveClass.gamesaver.SaveGameData();
        }
        if (saveClass.catNumber == 4)
        {
            if (lvl / 20 == 0)
            {
                saveClass.gamesaver.panelNumberIrangardi = 1;
            }
            else if (lvl / 20 == 1)
            {
                saveClass.gamesaver.panelNumberIrangardi = 2;
            }
            else if (lvl / 20 == 2)
            {
                saveClass.gamesaver.panelNumberIrangardi = 3;
            }
            else if (lvl / 20 == 3)
            {
                saveClass.gamesaver.panelNumberIrangardi = 4;
            }
            else if (lvl / 20 == 4)
            {
                saveClass.gamesaver.panelNumberIrangardi = 5;
            }
            else if (lvl / 20 == 5)
            {
                saveClass.gamesaver.panelNumberIrangardi = 6;
            }
            else if (lvl / 20 == 6)
            {
                saveClass.gamesaver.panelNumberIrangardi = 7;
            }
            else if (lvl / 20 == 7)
            {
                saveClass.gamesaver.panelNumberIrangardi = 8;
            }
            else if (lvl / 20 == 8)
            {
                saveClass.gamesaver.panelNumberIrangardi = 9;
            }
            else if (lvl / 20 == 9)
            {
                saveClass.gamesaver.panelNumberIrangardi = 10;
            }
            else if (lvl / 20 == 10)
            {
                saveClass.gamesaver.panelNumberIrangardi = 11;
            }
            else if (lvl / 20 == 11)
            {
                saveClass.gamesaver.panelNumberIrangardi = 12;
            }
            else if (lvl / 20 == 12)
            {
                saveClass.gamesaver.panelNumberIrangardi = 13;
            }
            else if (lvl / 20 == 13)
            {
                saveClass.gamesaver.panelNumberIrangardi = 14;
            }
            else if (lvl / 20 == 14)
            {
                saveClass.gamesaver.panelNumberIrangardi = 15;
            }
            saveClass.gamesaver.SaveGameData();
        }

        if (saveClass.catNumber == 5)
        {
            if (lvl / 20 == 0)
            {
                saveClass.gamesaver2.panelNumberZarbolmasal = 1;
            }
            else if (lvl / 20 == 1)
            {
                saveClass.gamesaver2.panelNumberZarbolmasal = 2;
            }
            else if (lvl / 20 == 2)
            {
                saveClass.gamesaver2.panelNumberZarbolmasal = 3;
            }
            else if (lvl / 20 == 3)
            {
                saveClass.gamesaver2.panelNumberZarbolmasal = 4;
            }
            else if (lvl / 20 == 4)
            {
                saveClass.gamesaver2.panelNumberZarbolmasal = 5;
            }
            else if (lvl / 20 == 5)
            {
                saveClass.gamesaver2.panelNumberZarbolmasal = 6;
            }
            else if (lvl / 20 == 6)
            {
                saveClass.gamesaver2.panelNumberZarbolmasal = 7;
            }
            else if (lvl / 20 == 7)
            {
                saveClass.gamesaver2.panelNumberZarbolmasal = 8;
            }
            else if (lvl / 20 == 8)
            {
                saveClass.gamesaver2.panelNumberZarbolmasal = 9;
            }
            else if (lvl / 20 == 9)
            {
                saveClass.gamesaver2.panelNumberZarbolmasal = 10;
            }
            else if (lvl / 20 == 10)
            {
                saveClass.gamesaver2.panelNumberZarbolmasal = 11;
            }
            else if (lvl / 20 == 11)
            {
                saveClass.gamesaver2.panelNumberZarbolmasal = 12;
            }
            else if (lvl / 20 == 12)
            {
                saveClass.gamesaver2.panelNumberZarbolmasal = 13;
            }
            else if (lvl / 20 == 13)
            {
                saveClass.gamesaver2.panelNumberZarbolmasal = 14;
            }
            else if (lvl / 20 == 14)
            {
                saveClass.gamesaver2.panelNumberZarbolmasal = 15;
            }
            saveClass.gamesaver2.SaveGameData();
        }

        if (saveClass.catNumber == 6)
        {
            if (lvl / 20 == 0)
            {
                saveClass.gamesaver2.panelNumberEnglish = 1;
            }
            else if (lvl / 20 == 1)
            {
                saveClass.gamesaver2.panelNumberEnglish = 2;
            }
            else if (lvl / 20 == 2)
            {
                saveClass.gamesaver2.panelNumberEnglish = 3;
            }
            else if (lvl / 20 == 3)
            {
                saveClass.gamesaver2.panelNumberEnglish = 4;
            }
            else if (lvl / 20 == 4)
            {
                saveClass.gamesaver2.panelNumberEnglish = 5;
            }
            else if (lvl / 20 == 5)
            {
                saveClass.gamesaver2.panelNumberEnglish = 6;
            }
            else if (lvl / 20 == 6)
            {
                saveClass.gamesaver2.panelNumberEnglish = 7;
            }
            else if (lvl / 20 == 7)
            {
                saveClass.gamesaver2.panelNumberEnglish = 8;
            }
            else if (lvl / 20 == 8)
            {
                saveClass.gamesaver2.panelNumberEnglish = 9;
            }
            else if (lvl / 20 == 9)
            {
                saveClass.gamesaver2.panelNumberEnglish = 10;
            }
            else if (lvl / 20 == 10)
            {
                saveClass.gamesaver2.panelNumberEnglish = 11;
            }
            else if (lvl / 20 == 11)
            {
                saveClass.gamesaver2.panelNumberEnglish = 12;
            }
            else if (lvl / 20 == 12)
            {
                saveClass.gamesaver2.panelNumberEnglish = 13;
            }
            else if (lvl / 20 == 13)
            {
                saveClass.gamesaver2.panelNumberEnglish = 14;
            }
            else if (lvl / 20 == 14)
            {
                saveClass.gamesaver2.panelNumberEnglish = 15;
            }
            saveClass.gamesaver2.SaveGameData();
        }

        if (saveClass.catNumber == 7)
        {
            if (lvl / 20 == 0)
            {
                saveClass.gamesaver4.panelNumberCinema = 1;
            }
            else if (lvl / 20 == 1)
            {
                saveClass.gamesaver4.panelNumberCinema = 2;
            }
            else if (lvl / 20 == 2)
            {
                saveClass.gamesaver4.panelNumberCinema = 3;
            }
            else if (lvl / 20 == 3)
            {
                saveClass.gamesaver4.panelNumberCinema = 4;
            }
            else if (lvl / 20 == 4)
            {
                saveClass.gamesaver4.panelNumberCinema = 5;
            }
            else if (lvl / 20 == 5)
            {
                saveClass.gamesaver4.panelNumberCinema = 6;
            }
            else if (lvl / 20 == 6)
            {
                saveClass.gamesaver4.panelNumberCinema = 7;
            }
            else if (lvl / 20 == 7)
            {
                saveClass.gamesaver4.panelNumberCinema = 8;
            }
            else if (lvl / 20 == 8)
            {
                saveClass.gamesaver4.panelNumberCinema = 9;
            }
            else if (lvl / 20 == 9)
            {
                saveClass.gamesaver4.panelNumberCinema = 10;
            }
            else if (lvl / 20 == 10)
            {
                saveClass.gamesaver4.panelNumberCinema = 11;
            }
            else if (lvl / 20 == 11)
            {
                saveClass.gamesaver4.panelNumberCinema = 12;
            }
            else if (lvl / 20 == 12)
            {
                saveClass.gamesaver4.panelNumberCinema = 13;
            }
            else if (lvl / 20 == 13)
            {
                saveClass.gamesaver4.panelNumberCinema = 14;
            }
            else if (lvl / 20 == 14)
            {
                saveClass.gamesaver4.panelNumberCinema = 15;
            }
            saveClass.gamesaver4.SaveGameData();
        }

        if (saveClass.catNumber == 8)
        {
            if (lvl / 20 == 0)
            {
                saveClass.gamesaver5.panelNumberUniversity = 1;
            }
            else if (lvl / 20 == 1)
            {
                saveClass.gamesaver5.panelNumberUniversity = 2;
            }
            else if (lvl / 20 == 2)
            {
                saveClass.gamesaver5.panelNumberUniversity = 3;
            }
            else if (lvl / 20 == 3)
            {
                saveClass.gamesaver5.panelNumberUniversity = 4;
            }
            else if (lvl / 20 == 4)
            {
                saveClass.gamesaver5.panelNumberUniversity = 5;
            }
            else if (lvl / 20 == 5)
            {
                saveClass.gamesaver5.panelNumberUniversity = 6;
            }
            else if (lvl / 20 == 6)
            {
                saveClass.gamesaver5.panelNumberUniversity = 7;
            }
            else if (lvl / 20 == 7)
            {
                saveClass.gamesaver5.panelNumberUniversity = 8;
            }
            else if (lvl / 20 == 8)
            {
                saveClass.gamesaver5.panelNumberUniversity = 9;
            }
            else if (lvl / 20 == 9)
            {
                saveClass.gamesaver5.panelNumberUniversity = 10;
            }
            else if (lvl / 20 == 10)
            {
                saveClass.gamesaver5.panelNumberUniversity = 11;
            }
            else if (lvl / 20 == 11)
            {
                saveClass.gamesaver5.panelNumberUniversity = 12;
            }
            else if (lvl / 20 == 12)
            {
                saveClass.gamesaver5.panelNumberUniversity = 13;
            }
            else if (lvl / 20 == 13)
            {
                saveClass.gamesaver5.panelNumberUniversity = 14;
            }
            else if (lvl / 20 == 14)
            {
                saveClass.gamesaver5.panelNumberUniversity = 15;
            }
            saveClass.gamesaver5.SaveGameData();
        }

        if (saveClass.catNumber == 9)
        {
            if (lvl / 20 == 0)
            {
                saveClass.gamesaver8.panelNumberMazhabi = 1;
            }
            else if (lvl / 20 == 1)
            {
                saveClass.gamesaver8.panelNumberMazhabi = 2;
            }
            else if (lvl / 20 == 2)
            {
                saveClass.gamesaver8.panelNumberMazhabi = 3;
            }
            else if (lvl / 20 == 3)
            {
                saveClass.gamesaver8.panelNumberMazhabi = 4;
            }
            else if (lvl / 20 == 4)
            {
                saveClass.gamesaver8.panelNumberMazhabi = 5;
            }
            else if (lvl / 20 == 5)
            {
                saveClass.gamesaver8.panelNumberMazhabi = 6;
            }
            else if (lvl / 20 == 6)
            {
                saveClass.gamesaver8.panelNumberMazhabi = 7;
            }
            else if (lvl / 20 == 7)
            {
                saveClass.gamesaver8.panelNumberMazhabi = 8;
            }
            else if (lvl / 20 == 8)
            {
                saveClass.gamesaver8.panelNumberMazhabi = 9;
            }
            else if (lvl / 20 == 9)
            {
                saveClass.gamesaver8.panelNumberMazhabi = 10;
            }
            else if (lvl / 20 == 10)
            {
                saveClass.gamesaver8.panelNumberMazhabi = 11;
            }
            else if (lvl / 20 == 11)
            {
                saveClass.gamesaver8.panelNumberMazhabi = 12;
            }
            else if (lvl / 20 == 12)
            {
                saveClass.gamesaver8.panelNumberMazhabi = 13;
            }
            else if (lvl / 20 == 13)
            {
                saveClass.gamesaver8.panelNumberMazhabi = 14;
            }
            else if (lvl / 20 == 14)
            {
                saveClass.gamesaver8.panelNumberMazhabi = 15;
            }

            saveClass.gamesaver8.SaveGameData();
        }
        // tiles' objects were destroyed above, so the list is emptied here.
        tiles.Clear();
        TaraneTrueHarf = 0;
        HelpNumber = 0;
        CWord.text = string.Empty;
        // Uses the Tt slots left from the last BuildGrid.
        setUnderLine(helpWords[lvl]);
        WordData.dictionary.Clear();
        firstWin = true;
        WordGame.WinIsTrue = false;
    }

    /// <summary>
    /// Clears the board and steps lvl forward like BtnLvl, but stores no panel number.
    /// </summary>
    public void goToOtherCategory()
    {
        scroll.value = 1;
        WordGame.nums = 0;
        MrMokhSareNakh.text = string.Empty;
        BlackBoardSarenakh.gameObject.SetActive(false);
        for (int i = 0; i < tiles.Count; i++)
        {
            Tile tile = tiles[i];
            tile.gameObject.SetActive(false);
            Destroy(tile.gameObject);
        }

        lvl++;
        tiles.Clear();
        TaraneTrueHarf = 0;
        HelpNumber = 0;
        CWord.text = string.Empty;
        setUnderLine(helpWords[lvl]);
        WordData.dictionary.Clear();
        firstWin = true;
        WordGame.WinIsTrue = false;
    }

    /// <summary>
    /// Reward after a video. Categories 1, 5, 7 and 9 get decoy tiles hidden; categories 0, 2, 3,
    /// 4, 6 and 8 get a free clue through method(5). Category 10 matches neither branch. In both
    /// branches the video button is disabled afterwards.
    /// </summary>
    public void sarnakhVideoFunc()
    {
        if (CategoryNum == 1 || CategoryNum == 5 || CategoryNum == 7 ||
            CategoryNum == 9)
        {
            matchTwordsWithWordSource();
            SarnakhVideo.interactable = false;
        }
        else if ((CategoryNum == 0 || CategoryNum == 2 || CategoryNum == 3 ||
                  CategoryNum == 4 || CategoryNum == 6 || CategoryNum == 8))
        {
            method(5);
            SarnakhVideo.interactable = false;
        }
    }

    /// <summary>
    /// Hides the tile that shows letter i of the source. Letters were handed out column by column,
    /// so for an n×n grid letter i is in column i / n, row i % n: in a 4×4 grid i = 6 is
    /// gridTiles[1][2]. Grids of 4 or 42 cells have no case here, and an index outside the grid
    /// matches no case.
    /// </summary>
    public void removeUselessTile(int i)
    {
        if (rownum == 9)
        {
            switch (i)
            {
                case 0:
                    gridTiles[0][0].gameObject.SetActive(false);
                    break;
                case 1:
                    gridTiles[0][1].gameObject.SetActive(false);
                    break;
                case 2:
                    gridTiles[0][2].gameObject.SetActive(false);
                    break;
                case 3:
                    gridTiles[1][0].gameObject.SetActive(false);
                    break;
                case 4:
                    gridTiles[1][1].gameObject.SetActive(false);
                    break;
                case 5:
                    gridTiles[1][2].gameObject.SetActive(false);
                    break;
                case 6:
                    gridTiles[2][0].gameObject.SetActive(false);
                    break;
                case 7:
                    gridTiles[2][1].gameObject.SetActive(false);
                    break;
                case 8:
                    gridTiles[2][2].gameObject.SetActive(false);
                    break;
            }
        }

        // 4×4 grid, i from 0 to 15.
        if (rownum == 16)
        {
            switch (i)
            {
                case 0:
                    gridTiles[0][0].gameObject.SetActive(false);
                    break;
                case 1:
                    gridTiles[0][1].gameObject.SetActive(false);
                    break;
                case 2:
                    gridTiles[0][2].gameObject.SetActive(false);
                    break;
                case 3:
                    gridTiles[0][3].gameObject.SetActive(false);
                    break;
                case 4:
                    gridTiles[1][0].gameObject.SetActive(false);
                    break;
                case 5:
                    gridTiles[1][1].gameObject.SetActive(false);
                    break;
                case 6:
                    gridTiles[1][2].gameObject.SetActive(false);
                    break;
                case 7:
                    gridTiles[1][3].gameObject.SetActive(false);
                    break;
                case 8:
                    gridTiles[2][0].gameObject.SetActive(false);
                    break;
                case 9:
                    gridTiles[2][1].gameObject.SetActive(false);
                    break;
                case 10:
                    gridTiles[2][2].gameObject.SetActive(false);
                    break;
                case 11:
                    gridTiles[2][3].gameObject.SetActive(false);
                    break;
                case 12:
                    gridTiles[3][0].gameObject.SetActive(false);
                    break;
                case 13:
                    gridTiles[3][1].gameObject.SetActive(false);
                    break;
                case 14:
                    gridTiles[3][2].gameObject.SetActive(false);
                    break;
                case 15:
                    gridTiles[3][3].gameObject.SetActive(false);
                    break;
            }
        }
        // 5×5 grid, i from 0 to 24: i = 17 gives column 3, row 2.
        if (rownum == 25)
        {
            switch (i)
            {
                case 0:
                    gridTiles[0][0].gameObject.SetActive(false);
                    break;
                case 1:
                    gridTiles[0][1].gameObject.SetActive(false);
                    break;
                case 2:
                    gridTiles[0][2].gameObject.SetActive(false);
                    break;
                case 3:
                    gridTiles[0][3].gameObject.SetActive(false);
                    break;
                case 4:
                    gridTiles[0][4].gameObject.SetActive(false);
                    break;
                case 5:
                    gridTiles[1][0].gameObject.SetActive(false);
                    break;
                case 6:
                    gridTiles[1][1].gameObject.SetActive(false);
                    break;
                case 7:
                    gridTiles[1][2].gameObject.SetActive(false);
                    break;
                case 8:
                    gridTiles[1][3].gameObject.SetActive(false);
                    break;
                case 9:
                    gridTiles[1][4].gameObject.SetActive(false);
                    break;
                case 10:
                    gridTiles[2][0].gameObject.SetActive(false);
                    break;
                case 11:
                    gridTiles[2][1].gameObject.SetActive(false);
                    break;
                case 12:
                    gridTiles[2][2].gameObject.SetActive(false);
                    break;
                case 13:
                    gridTiles[2][3].gameObject.SetActive(false);
                    break;
                case 14:
                    gridTiles[2][4].gameObject.SetActive(false);
                    break;
                case 15:
                    gridTiles[3][0].gameObject.SetActive(false);
                    break;
                case 16:
                    gridTiles[3][1].gameObject.SetActive(false);
                    break;
                case 17:
                    gridTiles[3][2].gameObject.SetActive(false);
                    break;
                case 18:
                    gridTiles[3][3].gameObject.SetActive(false);
                    break;
                case 19:
                    gridTiles[3][4].gameObject.SetActive(false);
                    break;
                case 20:
                    gridTiles[4][0].gameObject.SetActive(false);
                    break;
                case 21:
                    gridTiles[4][1].gameObject.SetActive(false);
                    break;
                case 22:
                    gridTiles[4][2].gameObject.SetActive(false);
                    break;
                case 23:
                    gridTiles[4][3].gameObject.SetActive(false);
                    break;
                case 24:
                    gridTiles[4][4].gameObject.SetActive(false);
                    break;
            }
        }
    }

    /// <summary>
    /// Hides decoy tiles, that is source letters that match no letter of the answer. Each source
    /// position holding a character that occurs in the answer is cleared, whatever the count:
    /// answer letters a and b against source a, a, b, c leave only c. With four or fewer decoys
    /// left, each is passed to removeUselessTile; with more, only those on one parity of position
    /// are.
    /// </summary>
    public void matchTwordsWithWordSource()
    {
        wordSource = wordSources[lvl];
        // Each call counts the decoys that are left from zero.
        countOfWrongHarf = countIEven = countIOdd = 0;

        // Only the first answer is matched, plus the second in category 1 from lvl 79 on.
        var trueKalame = tWords[lvl][0];
        if (CategoryNum == 1)
        {
            if (lvl > 78)
            {
                trueKalame += tWords[lvl][1];
                print("trueKalame" + trueKalame);
            }
        }

        // Copy of the source in which '\0' marks a position that is not a decoy.
        var wordSourceCheked = wordSource.ToCharArray();

        for (var i = 0; i < trueKalame.Length; i++)
        {
            for (var j = 0; j < wordSource.Length; j++)
            {
                if (trueKalame[i].Equals(wordSource[j]))
                {
                    wordSourceCheked[j] = '\0';
                }
            }
        }

        for (int i = 0; i < wordSourceCheked.Length; i++)
        {
            print("i " + i + wordSourceCheked[i]);
            // A decoy that an earlier removal hid (letter k sits in column k / ROWS, row k % ROWS)
            // is not counted again.
            if (!wordSourceCheked[i].Equals('\0') && !gridTiles[i / ROWS][i % ROWS].gameObject.activeInHierarchy)
            {
                wordSourceCheked[i] = '\0';
            }
            if (!wordSourceCheked[i].Equals('\0'))
            {
                countOfWrongHarf += 1;
            }
        }

        // Above four decoys, positions are split by parity and the smaller group is hidden, the
        // odd one on a tie. For example decoys at 1, 2, 4, 5, 7 give even 2, 4 and odd 1, 5, 7;
        // even is smaller, so 2 and 4 go and three decoys stay.
        if (countOfWrongHarf > 4)
        {
            for (var i = 0; i < wordSourceCheked.Length; i++)
            {

                if (!wordSourceCheked[i].Equals('\0'))
                {
                    print("i haye Ezafi : " + i);
                    if (i % 2 == 0)
                    {
                        countIEven += 1;
                    }

                    if (i % 2 == 1)
                    {
                        countIOdd += 1;
                    }
                }
            }
      
            // Second pass over the same marked copy, now hiding the chosen parity.
            for (var i = 0; i < wordSourceCheked.Length; i++)
            {
                if (!wordSourceCheked[i].Equals('\0'))
                {

                    if (countIEven >= countIOdd)
                    {
                        // countOfWrongHarf starts at the decoy total and drops once per decoy
                        // visited, so it stays above 0 up to the last one and does not cut the
                        // loop short.
                        if (countOfWrongHarf > 0)
                        {
                            if (i % 2 == 1)
                            {
                                removeUselessTile(i);
                            }

                            countOfWrongHarf--;
                        }
                    }
                    else
                    {
                        if (countOfWrongHarf > 0)
                        {
                            if (i % 2 == 0)
                            {
                                removeUselessTile(i);
                            }

                            countOfWrongHarf--;
                        }
                    }
                }
            }
        }
        else
        {
            // Four or fewer decoys: each remaining one is passed on.
            for (var i = 0; i < wordSourceCheked.Length; i++)
            {
                if (!wordSourceCheked[i].Equals('\0'))
                {
                    removeUselessTile(i);
                }
            }
        }
    }

    /// <summary>
    /// Paid decoy removal at 200. The cost is written to PlayerPrefs and read back before
    /// subtracting, and the new balance is copied to the baloot key and the label. With too little
    /// balance, the first shortfall grants a one-time 1000 and shows its panel; later shortfalls
    /// show the no-balance panel with the animation, sound and message.
    /// </summary>
    public void btnHazfHorofWithBaloot()
    {
        if (saveClass.gamesaver.BalootCount >= 200)
        {
            PlayerPrefs.SetInt("balootNeedKalame", 200);
            saveClass.gamesaver.BalootCount -= PlayerPrefs.GetInt("balootNeedKalame", 200);
            PlayerPrefs.SetInt("baloot", saveClass.gamesaver.BalootCount);
            baloot.text = PlayerPrefs.GetInt("baloot", 0).ToString();
            saveClass.gamesaver.SaveGameData();
      
            btnHazfHorof.gameObject.SetActive(false);
         
            matchTwordsWithWordSource();
        }
        else
        {
            // getPrizeFirstBalootFinish is saved as soon as it is set, so the 1000 grant happens
            // once per save.
            saveClass.gamesaver8.LoadGameData();
            if (!saveClass.gamesaver8.getPrizeFirstBalootFinish)
            {
                saveClass.gamesaver8.getPrizeFirstBalootFinish = true;
                saveClass.gamesaver8.SaveGameData();

                PlayerPrefs.SetInt("balootPrizeFirstFinish", 1000);
                saveClass.gamesaver.BalootCount += PlayerPrefs.GetInt("balootPrizeFirstFinish", 1000);
                PlayerPrefs.SetInt("baloot", saveClass.gamesaver.BalootCount);
                baloot.text = PlayerPrefs.GetInt("baloot", 0).ToString();
                saveClass.gamesaver.SaveGameData();

                panelPrizeFirstFinishBaloot.gameObject.SetActive(true);
            }
            else
            {
            BlackBoardSarenakh.gameObject.SetActive(false);
            NoBalootPanel.gameObject.SetActive(true);
            animMrmokh.Play("narahat");
            narahat.gameObject.GetComponent<AudioSource>().Play();
            statusLabel.text = string.Empty;
            MrMokhSay.text = Fa.faConvert("بلوطت تموم شده ، باید شارژش کنی");
            }
        }
    }

    /// <summary>
    /// Fills the grid with the level's letters and resets the answer board. It sets the text panel
    /// for categories 1, 5, 7, 8 and 9, puts one source letter per cell in gridIndexes order,
    /// registers the answers in WordData.dictionary, rebuilds and clears Tt and nums, renews the
    /// hint flags and draws the blanks. wordSources[lvl] needs at least as many characters as there
    /// are cells, which holds when BuildSuffledIndexes ran for the same lvl.
    /// </summary>
    public void BuildGrid()
    {
        // Each text list is indexed by lvl and wrapped by faHelpConvertTarane.
        if (CategoryNum == 1)
        {
            TaraneText.text = faHelpConvertTarane(LvlTarane.tarane[lvl]);
        }
        if (CategoryNum == 5)
        {
            TaraneText.text = faHelpConvertTarane(LvlZarbolmasal.zarbolmasal[lvl]);
        }
        if (CategoryNum == 7)
        {
            TaraneText.text = faHelpConvertTarane(LvlCinema.cinema[lvl]);
        }
        if (CategoryNum == 8)
        {
            TaraneText.text = faHelpConvertTarane(LvlUniversity.university[lvl]);
        }
        if (CategoryNum == 9)
        {
            TaraneText.text = faHelpConvertTarane(LvlMazhabi.mazhabi[lvl]);
        }
        wordSource = wordSources[lvl];
        wordSourceIndex = 0;

        // For example a 3×3 grid with 9 letters: letters 0–2 go to column 0, rows 0–2, and letters
        // 3–5 to column 1.
        foreach (Cell cell in gridIndexes)
        {
            gridTiles[cell.column][cell.row].SetTileData(wordSource[wordSourceIndex]);
            wordSourceIndex++;
        }
        // Answers sharing a first letter end up in one list; each is stored with spaces removed.
        for (int i = 0; i < tWords[lvl].Count; i++)
        {
            char c = tWords[lvl][i][0];
            print("tword" + tWords[lvl]);
            if (!WordData.dictionary.ContainsKey(c))
            {
                WordData.dictionary.Add(c, new List<string>());
            }

            WordData.dictionary[c].Add(trim(tWords[lvl][i].TrimEnd()));
        }
        // English rows are stored in reversed order (T05 first), so Tt[r, 0] is the slot
        // setUnderLine uses for the row number.
        if (CategoryNum == 6)
        {
            Tt = new[,] { { T05, T04, T03, T02, T01, T00 }, { T15, T14, T13, T12, T11, T10 }, { T25, T24, T23, T22, T21, T20 }, { T35, T34, T33, T32, T31, T30 }, { T45, T44, T43, T42, T41, T40 }, { T55, T54, T53, T52, T51, T50 } };
        }
        else
        {
            Tt = new[,] { { T00, T01, T02, T03, T04, T05 }, { T10, T11, T12, T13, T14, T15 }, { T20, T21, T22, T23, T24, T25 }, { T30, T31, T32, T33, T34, T35 }, { T40, T41, T42, T43, T44, T45 }, { T50, T51, T52, T53, T54, T55 } };
        }
        // nums and Tt are rebuilt on each call, and every slot is cleared before the blanks are
        // drawn.
        nums = new[] { num1, num2, num3, num4, num5, num6 };
        for (int i = 0; i < nums.Length; i++)
        {
            nums[i].text = string.Empty;
        }
        for (int i = 0; i < 6; i++)
        {
            for (int j = 0; j < 6; j++)
            {
                Tt[i, j].text = string.Empty;
            }
        }
        // New arrays, all false, sized to the answer count, so no hint state carries over from the
        // last level; the word and clue buttons that Update greyed out are on again.
        wordHelpNumber = new bool[tWords[lvl].Count];
        TextHelpNumber = new bool[tWords[lvl].Count];
        for (int i = 0; i < tWords[lvl].Count; i++)
        {
            wordHelpNumber[i] = TextHelpNumber[i] = false;
        }
        kalameBtn.interactable = sarnakhBtn.interactable = true;

        // HelpNumber starts over so word and clue hints begin at answer 1.
        HelpNumber = 0;
        setUnderLine(helpWords[lvl]);
    }

    /// <summary>
    /// Refills the existing tiles with the letters of wordSources[lvl] without touching the board
    /// or hints. gridIndexes must come from a BuildSuffledIndexes run for a source of the same
    /// length.
    /// </summary>
    public void BuildGrid2()
    {
        wordSource = wordSources[lvl];
        wordSourceIndex = 0;

        foreach (Cell cell in gridIndexes)
        {
            gridTiles[cell.column][cell.row].SetTileData(wordSource[wordSourceIndex]);
            wordSourceIndex++;
        }
    }

    /// <summary>
    /// Chooses the grid layout from the source length and instantiates one tile per cell. Cells are
    /// listed in plain column-major order; no reordering happens here. A length with no case leaves
    /// ROWS, COLUMNS and the prefab as set for the last level, and both sizes are 0 before any, so
    /// then no tiles are made.
    /// </summary>
    public void BuildSuffledIndexes()
    {

        // Source lengths 4, 9, 16 and 25 give square grids of 2, 3, 4 and 5.
        switch (wordSources[lvl].Length)
        {
            case 4:
                rownum = 4;
                GRID_OFFSET_X = 3;
                GRID_OFFSET_Y = 8.5f;
                ROWS = 2;
                COLUMNS = 2;
                if (CategoryNum == 6)
                {
                    gridTileGO = gridTileGO2En;
                }
                else
                {
                    gridTileGO = gridTileGO2;
                }
                break;
            case 9:
                rownum =9;
                GRID_OFFSET_X = 4f;
                GRID_OFFSET_Y = 9.6f;
                ROWS = 3;
                COLUMNS = 3;
                if (CategoryNum == 6)
                {
                    gridTileGO = gridTileGO3En;
                }
                else
                {
                    gridTileGO = gridTileGO3;
                }
                break;
            case 16:
                rownum = 16;
                GRID_OFFSET_X = 4.5f;
                GRID_OFFSET_Y = 10.2f;
                ROWS = 4;
                COLUMNS = 4;
                if (CategoryNum == 6)
                {
                    gridTileGO = gridTileGO4En;
                }
                else
                {
                    gridTileGO = gridTileGO4;
                }
                break;
            case 25:
                rownum = 25;
                GRID_OFFSET_X = 5f;
                GRID_OFFSET_Y = 10.4f;
                ROWS = 5;
                COLUMNS = 5;
                if (CategoryNum == 6)
                {
                    gridTileGO = gridTileGO5En;
                }
                else
                {
                    gridTileGO = gridTileGO5;
                }
                break;
            // 42 letters: 7 rows by 6 columns, with one prefab for all categories.
            // removeUselessTile has no mapping for this size.
            case 42:
                rownum = 42;
                GRID_OFFSET_X = 6.1f;
                GRID_OFFSET_Y = 8.3f;
                ROWS = 7;
                COLUMNS = 6;
                gridTileGO = gridTileGO6;
                break;
        }
        // New lists on each call; reload and next destroy the old tile objects.
        tiles = new List<Tile>();
        gridTiles = new List<List<Tile>>();
        gridIndexes = new List<Cell>();

        for (var c = 0; c < COLUMNS; c++)
        {
            var column = new List<Tile>();
            for (var r = 0; r < ROWS; r++)
            {
                var cell = new Cell();
                cell.column = c;
                cell.row = r;
                gridIndexes.Add(cell);

                var go = Instantiate(gridTileGO);
                var tile = go.GetComponent<Tile>();
                // The tile receives this Grid and its column and row so it can place itself.
                tile.SetTilePosition(this, c, r);

                tile.transform.parent = gameObject.transform;
                tiles.Add(tile);
                column.Add(tile);
            }
            gridTiles.Add(column);
        }
    }

    /// <summary>
    /// Removes only the space character, keeping tabs and line breaks: "ab c " becomes "abc". An
    /// empty string gives an empty string, and null throws.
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
    /// Wraps hint text to lines of about 23 characters before passing it to Fa.faConvert.
    /// Characters are copied while the line counter is 22 or less. After that a space becomes a
    /// line break; otherwise the method looks back up to 22 positions in the source for a space,
    /// cuts the output there, adds a break and resumes after that space.
    /// </summary>
    public string faHelpConvert(string st)
    {
        string s = string.Empty;
        int i = 0;
        for (int j = 0; j < st.Length; j++)
        {
            // The counter counts characters since the last break.
            if (i > 22)
            {
                if (st[j] == ' ')
                {
                    s += '\n';
                    i = 0;
                }
                else
                {
                    // On the first line, where output and source positions match: the counter is
                    // past 22 at j = 23 on a letter and there is a space at 20. The output is cut
                    // to its first 20 characters, a break is added, and j becomes 20, so the loop
                    // goes on at 21.
                    bool b = false;
                    for (int i1 = j, i2 = 0; i1 > 0 && i2 < 22; i2++, i1--)
                    {
                        if (st[i1] == ' ')
                        {
                            s = s.Substring(0, i1);
                            s += '\n';
                            j = i1;
                            i = 0;
                            b = true;
                            break;
                        }
                    }
                }
            }
            else
            {
                s += st[j];
                i++;
            }
        }
        return Fa.faConvert(s);
    }
    /// <summary>
    /// Same wrapping as faHelpConvert with a width of 25 characters and a 24-position look-back,
    /// used for the category text panel.
    /// </summary>
    public string faHelpConvertTarane(string st)
    {
        string s = string.Empty;
        int i = 0;
        for (int j = 0; j < st.Length; j++)
        {
            if (i > 24)
            {
                if (st[j] == ' ')
                {
                    s += '\n';
                    i = 0;
                }
                else
                {
                    bool b = false;
                    for (int i1 = j, i2 = 0; i1 > 0 && i2 < 24; i2++, i1--)
                    {
                        if (st[i1] == ' ')
                        {
                            s = s.Substring(0, i1);
                            s += '\n';
                            j = i1;
                            i = 0;
                            b = true;
                            break;
                        }
                    }
                }
            }
            else
            {
                s += st[j];
                i++;
            }
        }
        return Fa.faConvert(s);
    }

    /// <summary>
    /// Same wrapping with a width of 26 characters and a 25-position look-back, used for the online
    /// hint slots.
    /// </summary>
    public string faHelpConvertOnline(string st)
    {
        string s = string.Empty;
        int i = 0;
        for (int j = 0; j < st.Length; j++)
        {
            if (i > 25)
            {
                if (st[j] == ' ')
                {
                    s += '\n';
                    i = 0;
                }
                else
                {
                    bool b = false;
                    for (int i1 = j, i2 = 0; i1 > 0 && i2 < 25; i2++, i1--)
                    {
                        if (st[i1] == ' ')
                        {
                            s = s.Substring(0, i1);
                            s += '\n';
                            j = i1;
                            i = 0;
                            b = true;
                            break;
                        }
                    }
                }
            }
            else
            {
                s += st[j];
                i++;
            }
        }
        return Fa.faConvert(s);
    }

    /// <summary>
    /// Hint dispatcher for offline play. n = 1 reveals one random hidden letter for 100, 2 resets
    /// the hint flags and text, 3 reveals a whole word for 300, 4 shows a clue for 175 and 5 shows
    /// a clue for free after a video; 0 does nothing. Modes 3–5 walk the answers with HelpNumber
    /// and recurse to skip covered ones; once HelpNumber reaches the count they scan from the
    /// start.
    /// </summary>
    public void method(int n)
    {
        saveClass.gamesaver.LoadGameData();

        if (n == 0)
        {
        }
        else if (n == 1)
        {
            // isFull() is true only when every helpWords string is all dashes, so past this check
            // the random search below has a target.
            if (!isFull())
            {
                if (saveClass.gamesaver.BalootCount >= 100)
                {
                    PlayerPrefs.SetInt("balootNeedHarf", 100);
                    saveClass.gamesaver.BalootCount -= PlayerPrefs.GetInt("balootNeedHarf", 100);
                    PlayerPrefs.SetInt("baloot", saveClass.gamesaver.BalootCount);
                    baloot.text = PlayerPrefs.GetInt("baloot", 0).ToString();
                    saveClass.gamesaver.SaveGameData();

                    // The outer loop picks a random answer that still has a hidden letter, then a
                    // random position in it, and repeats until that position is not yet given. For
                    // a helpWords entry "ab-d", positions 0, 1 or 3 can end the loop.
                    int j, i, r, k;
                    do
                    {
                        do
                        {
                            j = Random.Range(0, helpWords[lvl].Count);
                            r = j;
                        } while (isUnderlineFull(helpWords[lvl][j]));
                        i = Random.Range(0, helpWords[lvl][j].Length);
                        k = i;
                    } while (helpWords[lvl][j][i] == '-');
                    // Finds the answer row whose label reads j + 1 (English labels sit in column 0
                    // of Tt, as "1."). Only one digit is read, so word numbers from 10 on are never
                    // matched and r stays at j.
                    for (var z = 0; z < 6; z++)
                    {
                        Text label = CategoryNum == 6 ? Tt[z, 0] : nums[z];
                        if (label.text.Contains(".") &&
                            Convert.ToInt32(label.text[CategoryNum == 6 ? 0 : 1] + string.Empty) == j + 1)
                        {
                            r = z;
                            print("rand=" + z);
                        }
                    }

                    print("rand=" + r);

                    // Words longer than a row (6 letters, 5 in English) continue on the next row,
                    // so letter 7 (i = 6; in English letter 6, i = 5) goes to the row below.
                    int rowLength = CategoryNum == 6 ? 5 : 6;
                    if (i >= rowLength)
                    {
                        k = i - rowLength;
                        r = r + 1;
                    }

                    // Shows the letter in green, then marks it given by replacing it with '-' in
                    // helpWords, so it is not picked again.
                    setChar(helpWords[lvl][j][i], r, k);
                    var sb = new StringBuilder(helpWords[lvl][j]);
                    sb[i] = '-';
                    helpWords[lvl][j] = sb.ToString();
                    // When the last letter of an answer is given, both its word and clue flags are
                    // set, so later word and clue hints skip it.
                    if (isUnderlineFull(helpWords[lvl][j]))
                    {
                        wordHelpNumber[j] = true;
                        TextHelpNumber[j] = true;
                    }
                }
                else
                {
                    // Same shortfall handling as btnHazfHorofWithBaloot: a one-time grant of 1000
                    // first, the no-balance panel afterwards.
                    saveClass.gamesaver8.LoadGameData();
                    if (!saveClass.gamesaver8.getPrizeFirstBalootFinish)
                    {
                        saveClass.gamesaver8.getPrizeFirstBalootFinish = true;
                        saveClass.gamesaver8.SaveGameData();

                        PlayerPrefs.SetInt("balootPrizeFirstFinish", 1000);
                        saveClass.gamesaver.BalootCount += PlayerPrefs.GetInt("balootPrizeFirstFinish", 1000);
                        PlayerPrefs.SetInt("baloot", saveClass.gamesaver.BalootCount);
                        baloot.text = PlayerPrefs.GetInt("baloot", 0).ToString();
                        saveClass.gamesaver.SaveGameData();

                        panelPrizeFirstFinishBaloot.gameObject.SetActive(true);
                    }
                    else
                    {
                        BlackBoardSarenakh.gameObject.SetActive(false);
                        NoBalootPanel.gameObject.SetActive(true);
                        animMrmokh.Play("narahat");
                        narahat.gameObject.GetComponent<AudioSource>().Play();
                        statusLabel.text = string.Empty;
                        MrMokhSay.text = Fa.faConvert("بلوطت تموم شده ، باید شارژش کنی");
                    }
                }
            }
            else
            {
                // Every letter has already been given, so a message is shown and the video button
                // is disabled.
                BlackBoardSarenakh.gameObject.SetActive(false);
                animMrmokh.Play("narahat");
                narahat.gameObject.GetComponent<AudioSource>().Play();
                statusLabel.text = string.Empty;
                MrMokhSay.text = Fa.faConvert("دیگه حرفی ندارم  (:");
                SarnakhVideo.interactable = false;
            }
        }
        else if (n == 2)
        {
            // New all-false flag arrays, HelpNumber back to 0, blanks redrawn and hint text
            // cleared. setUnderLine writes blanks over every slot up to each answer's length, so
            // letters shown earlier disappear while helpWords keeps their dashes.
            wordHelpNumber = new bool[tWords[lvl].Count];
            TextHelpNumber = new bool[tWords[lvl].Count];
            for (int i = 0; i < tWords[lvl].Count; i++)
            {
                wordHelpNumber[i] = TextHelpNumber[i] = false;
            }

            HelpNumber = 0;
            setUnderLine(helpWords[lvl]);
            CWord.text = string.Empty;
        }
        else
        {
            string sr = "سرنخ";
            string kl = "کلمه ";

            // While HelpNumber is below the answer count, the hint works on answer HelpNumber;
            // otherwise it falls through to the scan branches below.
            if (HelpNumber < TextHelpNumber.Length)
            {

                if (n == 3)
                {
                    // With HelpNumber 0 the hint replaces CWord.text; for later answers it is
                    // appended after a newline. The two branches are otherwise the same.
                    if (HelpNumber == 0)
                    {
                        // An already revealed answer is skipped: HelpNumber steps on and the call
                        // repeats. When it reaches the count, the repeat lands in the scan branch
                        // for n == 3.
                        if (wordHelpNumber[HelpNumber])
                        {
                            HelpNumber++;
                            method(3);
                        }
                        else if (saveClass.gamesaver.BalootCount >= 300)
                        {
                            PlayerPrefs.SetInt("balootNeedKalame", 300);
                            saveClass.gamesaver.BalootCount -= PlayerPrefs.GetInt("balootNeedKalame", 300);
                            PlayerPrefs.SetInt("baloot", saveClass.gamesaver.BalootCount);
                            baloot.text = PlayerPrefs.GetInt("baloot", 0).ToString();
                            saveClass.gamesaver.SaveGameData();
                            if (CategoryNum == 6)
                            {
                                // English puts the word before its number; other categories put
                                // the number before the word.
                                CWord.text = faHelpConvert(kl + tWords[lvl][HelpNumber] + " : " + (HelpNumber + 1));
                            }
                            else
                            {
                                CWord.text = faHelpConvert(kl + " : " + (HelpNumber + 1) + tWords[lvl][HelpNumber]);
                            }
                            TextHelpNumber[HelpNumber] = true;
                            wordHelpNumber[HelpNumber] = true;
                            // setWord gets the answer without spaces and its one-based number to
                            // find the row. The hint string becomes dashes of the same length, so
                            // letter hints treat it as done.
                            setWord(trim(tWords[lvl][HelpNumber]), HelpNumber + 1, Color.green);
                            string str = string.Empty;

                            for (int i = 0; i < helpWords[lvl][HelpNumber].Length; i++)
                            {
                                str += '-';
                            }

                            helpWords[lvl][HelpNumber] = str;
                            HelpNumber++;
                        }
                        else
                        {
                            saveClass.gamesaver8.LoadGameData();
                            if (!saveClass.gamesaver8.getPrizeFirstBalootFinish)
                            {
                                saveClass.gamesaver8.getPrizeFirstBalootFinish = true;
                                saveClass.gamesaver8.SaveGameData();

                                PlayerPrefs.SetInt("balootPrizeFirstFinish", 1000);
                                saveClass.gamesaver.BalootCount += PlayerPrefs.GetInt("balootPrizeFirstFinish", 1000);
                                PlayerPrefs.SetInt("baloot", saveClass.gamesaver.BalootCount);
                                baloot.text = PlayerPrefs.GetInt("baloot", 0).ToString();
                                saveClass.gamesaver.SaveGameData();

                                panelPrizeFirstFinishBaloot.gameObject.SetActive(true);
                            }
                            else
                            {
                            BlackBoardSarenakh.gameObject.SetActive(false);
                            NoBalootPanel.gameObject.SetActive(true);
                            animMrmokh.Play("narahat");
                            narahat.gameObject.GetComponent<AudioSource>().Play();
                            statusLabel.text = string.Empty;
                            MrMokhSay.text = Fa.faConvert("بلوطت تموم شده ، باید شارژش کنی");
                            }
                        }
                    }
                    else
                    {
                        // Later answers: same skip, charge and display as above, appended to the
                        // text.
                        if (wordHelpNumber[HelpNumber])
                        {
                            HelpNumber++;
                            method(3);
                        }
                        else if (saveClass.gamesaver.BalootCount >= 300)
                        {
                            PlayerPrefs.SetInt("balootNeedKalame", 300);
                            saveClass.gamesaver.BalootCount -= PlayerPrefs.GetInt("balootNeedKalame", 300);
                            PlayerPrefs.SetInt("baloot", saveClass.gamesaver.BalootCount);
                            baloot.text = PlayerPrefs.GetInt("baloot", 0).ToString();
                            saveClass.gamesaver.SaveGameData();
                            if (CategoryNum == 6)
                            {
                                CWord.text += "\n" + faHelpConvert(kl + tWords[lvl][HelpNumber] + " : " + (HelpNumber + 1));
                            }
                            else
                            {
                                CWord.text += "\n" + faHelpConvert(kl + " : " + (HelpNumber + 1) + tWords[lvl][HelpNumber]);
                            }
                            TextHelpNumber[HelpNumber] = true;
                            wordHelpNumber[HelpNumber] = true;
                            setWord(trim(tWords[lvl][HelpNumber]), HelpNumber + 1, Color.green);
                            string str = string.Empty;

                            for (int i = 0; i < helpWords[lvl][HelpNumber].Length; i++)
                            {
                                str += '-';
                            }

                            helpWords[lvl][HelpNumber] = str;
                            HelpNumber++;
                        }
                        else
                        {
                            saveClass.gamesaver8.LoadGameData();
                            if (!saveClass.gamesaver8.getPrizeFirstBalootFinish)
                            {
                                saveClass.gamesaver8.getPrizeFirstBalootFinish = true;
                                saveClass.gamesaver8.SaveGameData();

                                PlayerPrefs.SetInt("balootPrizeFirstFinish", 1000);
                                saveClass.gamesaver.BalootCount += PlayerPrefs.GetInt("balootPrizeFirstFinish", 1000);
                                PlayerPrefs.SetInt("baloot", saveClass.gamesaver.BalootCount);
                                baloot.text = PlayerPrefs.GetInt("baloot", 0).ToString();
                                saveClass.gamesaver.SaveGameData();

                                panelPrizeFirstFinishBaloot.gameObject.SetActive(true);
                            }
                            else
                            {
                            BlackBoardSarenakh.gameObject.SetActive(false);
                            NoBalootPanel.gameObject.SetActive(true);
                            animMrmokh.Play("narahat");
                            narahat.gameObject.GetComponent<AudioSource>().Play();
                            statusLabel.text = string.Empty;
                            MrMokhSay.text = Fa.faConvert("بلوطت تموم شده ، باید شارژش کنی");
                            }
                        }
                    }
                }
                else if (n == 4)
                {
                    // Clue hint: answers whose clue was already shown are skipped the same way. A
                    // clue sets only TextHelpNumber, so the word can still be bought.
                    if (HelpNumber == 0)
                    {
                        if (TextHelpNumber[HelpNumber])
                        {
                            HelpNumber++;
                            method(4);
                        }
                        else if (saveClass.gamesaver.BalootCount >= 175)
                        {
                            BlackBoardSarenakh.gameObject.SetActive(true);
                            PlayerPrefs.SetInt("balootNeedsarnakh", 175);
                            saveClass.gamesaver.BalootCount -= PlayerPrefs.GetInt("balootNeedsarnakh", 175);
                            PlayerPrefs.SetInt("baloot", saveClass.gamesaver.BalootCount);
                            baloot.text = PlayerPrefs.GetInt("baloot", 0).ToString();
                            saveClass.gamesaver.SaveGameData();

                            // helpTexts[lvl] needs one clue line per answer.
                            CWord.text = faHelpConvert(sr + " : " + (HelpNumber + 1) + helpTexts[lvl][HelpNumber]);
                            TextHelpNumber[HelpNumber] = true;
                            HelpNumber++;
                        }
                        else
                        {
                            saveClass.gamesaver8.LoadGameData();
                            if (!saveClass.gamesaver8.getPrizeFirstBalootFinish)
                            {
                                saveClass.gamesaver8.getPrizeFirstBalootFinish = true;
                                saveClass.gamesaver8.SaveGameData();

                                PlayerPrefs.SetInt("balootPrizeFirstFinish", 1000);
                                saveClass.gamesaver.BalootCount += PlayerPrefs.GetInt("balootPrizeFirstFinish", 1000);
                                PlayerPrefs.SetInt("baloot", saveClass.gamesaver.BalootCount);
                                baloot.text = PlayerPrefs.GetInt("baloot", 0).ToString();
                                saveClass.gamesaver.SaveGameData();

                                panelPrizeFirstFinishBaloot.gameObject.SetActive(true);
                            }
                            else
                            {
                            BlackBoardSarenakh.gameObject.SetActive(false);
                            NoBalootPanel.gameObject.SetActive(true);
                            animMrmokh.Play("narahat");
                            narahat.gameObject.GetComponent<AudioSource>().Play();
                            statusLabel.text = string.Empty;
                            MrMokhSay.text = Fa.faConvert("بلوطت تموم شده ، باید شارژش کنی");
                            }
                        }
                    }
                    else
                    {
                        if (TextHelpNumber[HelpNumber])
                        {
                            HelpNumber++;
                            method(4);
                        }
                        else if (saveClass.gamesaver.BalootCount >= 175)
                        {
                            BlackBoardSarenakh.gameObject.SetActive(true);
                            PlayerPrefs.SetInt("balootNeedsarnakh", 175);
                            saveClass.gamesaver.BalootCount -= PlayerPrefs.GetInt("balootNeedsarnakh", 175);
                            PlayerPrefs.SetInt("baloot", saveClass.gamesaver.BalootCount);
                            baloot.text = PlayerPrefs.GetInt("baloot", 0).ToString();
                            saveClass.gamesaver.SaveGameData();

                            CWord.text += "\n" + faHelpConvert(sr + " : " + (HelpNumber + 1) + helpTexts[lvl][HelpNumber]);
                            TextHelpNumber[HelpNumber] = true;
                            HelpNumber++;
                        }
                        else
                        {
                            saveClass.gamesaver8.LoadGameData();
                            if (!saveClass.gamesaver8.getPrizeFirstBalootFinish)
                            {
                                saveClass.gamesaver8.getPrizeFirstBalootFinish = true;
                                saveClass.gamesaver8.SaveGameData();

                                PlayerPrefs.SetInt("balootPrizeFirstFinish", 1000);
                                saveClass.gamesaver.BalootCount += PlayerPrefs.GetInt("balootPrizeFirstFinish", 1000);
                                PlayerPrefs.SetInt("baloot", saveClass.gamesaver.BalootCount);
                                baloot.text = PlayerPrefs.GetInt("baloot", 0).ToString();
                                saveClass.gamesaver.SaveGameData();

                                panelPrizeFirstFinishBaloot.gameObject.SetActive(true);
                            }
                            else
                            {
                            BlackBoardSarenakh.gameObject.SetActive(false);
                            NoBalootPanel.gameObject.SetActive(true);
                            animMrmokh.Play("narahat");
                            narahat.gameObject.GetComponent<AudioSource>().Play();
                            statusLabel.text = string.Empty;
                            MrMokhSay.text = Fa.faConvert("بلوطت تموم شده ، باید شارژش کنی");
                            }
                        }
                    }
                }
                else if (n == 5)
                {
                    // Free clue: no balance check. The video button is disabled after use.
                    if (HelpNumber == 0)
                    {
                        if (TextHelpNumber[HelpNumber])
                        {
                            HelpNumber++;
                            method(5);
                        }
                        else
                        {
                            SarnakhVideo.interactable = false;
                            BlackBoardSarenakh.gameObject.SetActive(true);
                            CWord.text = faHelpConvert(sr + " : " + (HelpNumber + 1) + helpTexts[lvl][HelpNumber]);
                            TextHelpNumber[HelpNumber] = true;
                            HelpNumber++;
                        }
                    }
                    else
                    {
                        if (TextHelpNumber[HelpNumber])
                        {
                            HelpNumber++;
                            method(5);
                        }
                        else
                        {
                            SarnakhVideo.interactable = false;
                            BlackBoardSarenakh.gameObject.SetActive(true);
                            CWord.text += "\n" + faHelpConvert(sr + " : " + (HelpNumber + 1) + helpTexts[lvl][HelpNumber]);
                            TextHelpNumber[HelpNumber] = true;
                            HelpNumber++;
                        }
                    }
                }
            }
            else if (n == 3)
            {
                // Scan branch for words. If every word is revealed a message is shown instead;
                // otherwise the first answer not revealed is given and the loop stops.
                if (isFull(wordHelpNumber))
                {
                    SarnakhVideo.interactable = false;
                    BlackBoardSarenakh.gameObject.SetActive(false);
                    animMrmokh.Play("narahat");
                    narahat.gameObject.GetComponent<AudioSource>().Play();
                    statusLabel.text = string.Empty;
                    MrMokhSay.text = Fa.faConvert("دیگه کلمه ای ندارم");
                }
                else if (saveClass.gamesaver.BalootCount >= 300)
                {
                    PlayerPrefs.SetInt("balootNeedKalame", 300);
                    saveClass.gamesaver.BalootCount -= PlayerPrefs.GetInt("balootNeedKalame", 300);
                    PlayerPrefs.SetInt("baloot", saveClass.gamesaver.BalootCount);
                    baloot.text = PlayerPrefs.GetInt("baloot", 0).ToString();
                    saveClass.gamesaver.SaveGameData();
                    // The 300 is charged before the loop; the isFull check above ensures the loop
                    // finds an answer.
                    for (int i = 0; i < wordHelpNumber.Length; i++)
                    {
                        print("moshkel1  ==" + wordHelpNumber[i]);
                        if (!wordHelpNumber[i])
                        {
                            if (CategoryNum == 6)
                            {
                                CWord.text += "\n" + faHelpConvert(kl + tWords[lvl][i] + " : " + (i + 1));
                            }
                            else
                            {
                                CWord.text += "\n" + faHelpConvert(kl + " : " + (i + 1) + tWords[lvl][i]);
                            }
                            TextHelpNumber[i] = true;
                            wordHelpNumber[i] = true;
                            setWord(trim(tWords[lvl][i]), i + 1, Color.green);
                            string str = string.Empty;

                            for (int j = 0; j < helpWords[lvl][i].Length; j++)
                            {
                                str += '-';
                            }

                            helpWords[lvl][i] = str;
                            HelpNumber++;
                            break;
                        }
                    }
                }
                else
                {
                    saveClass.gamesaver8.LoadGameData();
                    if (!saveClass.gamesaver8.getPrizeFirstBalootFinish)
                    {
                        saveClass.gamesaver8.getPrizeFirstBalootFinish = true;
                        saveClass.gamesaver8.SaveGameData();

                        PlayerPrefs.SetInt("balootPrizeFirstFinish", 1000);
                        saveClass.gamesaver.BalootCount += PlayerPrefs.GetInt("balootPrizeFirstFinish", 1000);
                        PlayerPrefs.SetInt("baloot", saveClass.gamesaver.BalootCount);
                        baloot.text = PlayerPrefs.GetInt("baloot", 0).ToString();
                        saveClass.gamesaver.SaveGameData();

                        panelPrizeFirstFinishBaloot.gameObject.SetActive(true);
                    }
                    else
                    {
                    BlackBoardSarenakh.gameObject.SetActive(false);
                    NoBalootPanel.gameObject.SetActive(true);
                    animMrmokh.Play("narahat");
                    narahat.gameObject.GetComponent<AudioSource>().Play();
                    statusLabel.text = string.Empty;
                    MrMokhSay.text = Fa.faConvert("بلوطت تموم شده ، باید شارژش کنی");
                    }
                }
            }
            else if (n == 4)
            {
                // Scan branch for clues, same pattern at 175.
                if (isFull(TextHelpNumber))
                {
                    SarnakhVideo.interactable = false;
                    BlackBoardSarenakh.gameObject.SetActive(false);
                    animMrmokh.Play("narahat");
                    narahat.gameObject.GetComponent<AudioSource>().Play();
                    statusLabel.text = string.Empty;
                    MrMokhSay.text = Fa.faConvert("دیگه سرنخی ندارم");
                }
                else if (saveClass.gamesaver.BalootCount >= 175)
                {
                    PlayerPrefs.SetInt("balootNeedsarnakh", 175);
                    saveClass.gamesaver.BalootCount -= PlayerPrefs.GetInt("balootNeedsarnakh", 175);
                    PlayerPrefs.SetInt("baloot", saveClass.gamesaver.BalootCount);
                    baloot.text = PlayerPrefs.GetInt("baloot", 0).ToString();
                    saveClass.gamesaver.SaveGameData();
                    for (int i = 0; i < TextHelpNumber.Length; i++)
                    {
                        if (!TextHelpNumber[i])
                        {
                            BlackBoardSarenakh.gameObject.SetActive(true);
                            CWord.text += "\n" + faHelpConvert(sr + " : " + (i + 1) + helpTexts[lvl][i]);
                            TextHelpNumber[i] = true;
                            HelpNumber++;
                            break;
                        }
                    }
                }
                else
                {
                    saveClass.gamesaver8.LoadGameData();
                    if (!saveClass.gamesaver8.getPrizeFirstBalootFinish)
                    {
                        saveClass.gamesaver8.getPrizeFirstBalootFinish = true;
                        saveClass.gamesaver8.SaveGameData();

                        PlayerPrefs.SetInt("balootPrizeFirstFinish", 1000);
                        saveClass.gamesaver.BalootCount += PlayerPrefs.GetInt("balootPrizeFirstFinish", 1000);
                        PlayerPrefs.SetInt("baloot", saveClass.gamesaver.BalootCount);
                        baloot.text = PlayerPrefs.GetInt("baloot", 0).ToString();
                        saveClass.gamesaver.SaveGameData();

                        panelPrizeFirstFinishBaloot.gameObject.SetActive(true);
                    }
                    else
                    {
                        BlackBoardSarenakh.gameObject.SetActive(false);
                        NoBalootPanel.gameObject.SetActive(true);
                        animMrmokh.Play("narahat");
                        narahat.gameObject.GetComponent<AudioSource>().Play();
                        statusLabel.text = string.Empty;
                        MrMokhSay.text = Fa.faConvert("بلوطت تموم شده ، باید شارژش کنی");
                    }
                }
            }
            else if (n == 5)
            {
                // Scan branch for the free clue.
                if (isFull(TextHelpNumber))
                {
                    SarnakhVideo.interactable = false;
                    BlackBoardSarenakh.gameObject.SetActive(false);
                    animMrmokh.Play("narahat");
                    narahat.gameObject.GetComponent<AudioSource>().Play();
                    statusLabel.text = string.Empty;
                    MrMokhSay.text = Fa.faConvert("دیگه سرنخی ندارم");
                }
                else
                {
                    for (int i = 0; i < TextHelpNumber.Length; i++)
                    {
                        if (!TextHelpNumber[i])
                        {
                            SarnakhVideo.interactable = false;
                            BlackBoardSarenakh.gameObject.SetActive(true);
                            CWord.text += "\n" + faHelpConvert(sr + " : " + (i + 1) + helpTexts[lvl][i]);
                            TextHelpNumber[i] = true;
                            HelpNumber++;
                            break;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Plays the buy button animation for 2 s, then its idle clip. helpOnline uses it to point at
    /// buying when the balance is short.
    /// </summary>
    private IEnumerator animationBtnBuy()
    {
        btnBuy2000Online.Play("BtnBuy2000");
        yield return new WaitForSeconds(2f);
        btnBuy2000Online.Play("idleBuyBtn2000");
    }    

    /// <summary>
    /// Online word and clue hints: n = 3 buys a word for 500, any other non-zero n a clue for 300.
    /// Each hint goes into the next CWordOnline slot; every slot but the new one is hidden,
    /// nextBtnForCword gets the new count and nextOnline is disabled. When the balance is short in
    /// the first branches, the buy animation plays and nothing is spent. numberOfText must stay
    /// below CWordOnline.Count.
    /// </summary>
    public void helpOnline(int n)
    {
        saveClass.gamesaver.LoadGameData();
        if (n == 0)
        {
        }
        else
        {
            string sr = "سرنخ";
            string kl = "کلمه ";

            // Below the count, work on answer HelpNumber, skipping covered answers by stepping and
            // calling again, as in method.
            if (HelpNumber < TextHelpNumber.Length)
            {
                if (n == 3)
                {
                    if (HelpNumber == 0)
                    {
                        if (wordHelpNumber[HelpNumber])
                        {
                            HelpNumber++;
                            helpOnline(3);
                        }
                        else if (saveClass.gamesaver.BalootCount >= 500)
                        {
                            Debug.Log("kalame1");
                            // Online word hints show only the word without its number, at font
                            // size 49.
                            CWordOnline[numberOfText].text = faHelpConvertOnline(kl + " : " + tWords[lvl][HelpNumber]);
                            CWordOnline[numberOfText].fontSize = 49;
                            numberOfText += 1;
                            for (int i = 0; i < CWordOnline.Count; i++)
                            {
                                CWordOnline[i].gameObject.SetActive(false);
                            }
                            CWordOnline[numberOfText - 1].gameObject.SetActive(true);
                            // The slot count is handed to the component on nextPervClass.
                            nextPervClass.GetComponent<nextBtnForCword>().numberOfText = numberOfText;

                            nextOnline.interactable = false;
                            TextHelpNumber[HelpNumber] = true;
                            wordHelpNumber[HelpNumber] = true;
                            HelpNumber++;
                            // The balance is taken after the hint is shown, with the same
                            // write-then-read of the cost through PlayerPrefs.
                            PlayerPrefs.SetInt("balootNeedKalameOn", 500);
                            saveClass.gamesaver.BalootCount -= PlayerPrefs.GetInt("balootNeedKalameOn", 500);
                            PlayerPrefs.SetInt("baloot", saveClass.gamesaver.BalootCount);
                            baloot.text = PlayerPrefs.GetInt("baloot", 0).ToString();
                            saveClass.gamesaver.SaveGameData();
                        }
                        else
                        {
                            StartCoroutine(animationBtnBuy());
                        }
                    }
                    else
                    {
                        if (wordHelpNumber[HelpNumber])
                        {
                            HelpNumber++;
                            helpOnline(3);
                        }
                        else if (saveClass.gamesaver.BalootCount >= 500)
                        {
                            Debug.Log("kalame2");
                            CWordOnline[numberOfText].text = faHelpConvertOnline(kl + " : " + tWords[lvl][HelpNumber]);
                            CWordOnline[numberOfText].fontSize = 49;
                            numberOfText += 1;
                            for (int i = 0; i < CWordOnline.Count; i++)
                            {
                                CWordOnline[i].gameObject.SetActive(false);
                            }
                            CWordOnline[numberOfText - 1].gameObject.SetActive(true);
                            nextPervClass.GetComponent<nextBtnForCword>().numberOfText = numberOfText;

                            nextOnline.interactable = false;
                            TextHelpNumber[HelpNumber] = true;
                            wordHelpNumber[HelpNumber] = true;
                            HelpNumber++;
                            PlayerPrefs.SetInt("balootNeedKalameOn", 500);
                            saveClass.gamesaver.BalootCount -= PlayerPrefs.GetInt("balootNeedKalameOn", 500);
                            PlayerPrefs.SetInt("baloot", saveClass.gamesaver.BalootCount);
                            baloot.text = PlayerPrefs.GetInt("baloot", 0).ToString();
                            saveClass.gamesaver.SaveGameData();
                        }
                        else
                        {
                            StartCoroutine(animationBtnBuy());
                        }
                    }
                }
                else
                {
                    // Each n other than 0 and 3 lands here as a clue request.
                    if (HelpNumber == 0)
                    {
                        if (TextHelpNumber[HelpNumber])
                        {
                            HelpNumber++;
                            helpOnline(4);
                        }
                        else if (saveClass.gamesaver.BalootCount >= 300)
                        {
                            Debug.Log("sarnaaaaakh2");
                            CWordOnline[numberOfText].text = faHelpConvertOnline(sr + " : " + helpTexts[lvl][HelpNumber]);
                            numberOfText += 1;
                            for (int i = 0; i < CWordOnline.Count; i++)
                            {
                                CWordOnline[i].gameObject.SetActive(false);
                            }
                            CWordOnline[numberOfText - 1].gameObject.SetActive(true);
                            nextPervClass.GetComponent<nextBtnForCword>().numberOfText = numberOfText;

                            nextOnline.interactable = false;
                            TextHelpNumber[HelpNumber] = true;
                            HelpNumber++;
                            PlayerPrefs.SetInt("balootNeedsarOn", 300);
                            saveClass.gamesaver.BalootCount -= PlayerPrefs.GetInt("balootNeedsarOn", 300);
                            PlayerPrefs.SetInt("baloot", saveClass.gamesaver.BalootCount);
                            baloot.text = PlayerPrefs.GetInt("baloot", 0).ToString();
                            saveClass.gamesaver.SaveGameData();
                        }
                        else
                        {
                            StartCoroutine(animationBtnBuy());
                        }
                    }
                    else
                    {
                        if (TextHelpNumber[HelpNumber])
                        {
                            HelpNumber++;
                            helpOnline(4);
                        }
                        else if (saveClass.gamesaver.BalootCount >= 300)
                        {
                            Debug.Log("sarnaaaaakh1");

                            Debug.Log("numberOfText1" + numberOfText);
                            CWordOnline[numberOfText].text = faHelpConvertOnline(sr + " : " + helpTexts[lvl][HelpNumber]);
                            Debug.Log("numberOfText2" + numberOfText);
                            numberOfText += 1;
                            Debug.Log("numberOfText3" + numberOfText);
                            TextHelpNumber[HelpNumber] = true;
                            for (int i = 0; i < CWordOnline.Count; i++)
                            {
                                CWordOnline[i].gameObject.SetActive(false);
                            }
                            CWordOnline[numberOfText - 1].gameObject.SetActive(true);
                            nextPervClass.GetComponent<nextBtnForCword>().numberOfText = numberOfText;

                            nextOnline.interactable = false;
                            HelpNumber++;
                            PlayerPrefs.SetInt("balootNeedsarOn", 300);
                            saveClass.gamesaver.BalootCount -= PlayerPrefs.GetInt("balootNeedsarOn", 300);
                            PlayerPrefs.SetInt("baloot", saveClass.gamesaver.BalootCount);
                            baloot.text = PlayerPrefs.GetInt("baloot", 0).ToString();
                            saveClass.gamesaver.SaveGameData();
                        }
                        else
                        {
                            StartCoroutine(animationBtnBuy());
                        }
                    }
                }
            }
            else
            {
                if (n == 3)
                {
                    // Scan branch: with every word given, it sets wordFinish and disables both
                    // buttons.
                    if (isFull(wordHelpNumber))
                    {
                        wordFinish = true;
                        MrMokhSay.text = Fa.faConvert("دیگه کلمه ای ندارم");
                        kalameBtn.interactable = false;
                        sarnakhBtn.interactable = false;
                    }
                    else if (saveClass.gamesaver.BalootCount >= 500)
                    {
                        Debug.Log("kalame3");

                        for (int i = 0; i < wordHelpNumber.Length; i++)
                        {
                            print("moshkel1  ==" + wordHelpNumber[i]);
                            if (!wordHelpNumber[i])
                            {
                                Debug.Log("kalame Moshkel" + faHelpConvertOnline(kl + " : " + tWords[lvl][i]));
                                Debug.Log("numberOfText" + numberOfText);
                                CWordOnline[numberOfText].text = faHelpConvertOnline(kl + " : " + tWords[lvl][i]);
                                CWordOnline[numberOfText].fontSize = 49;
                                numberOfText += 1;
                                for (int j = 0; j < CWordOnline.Count; j++)
                                {
                                    CWordOnline[j].gameObject.SetActive(false);
                                }
                                CWordOnline[numberOfText - 1].gameObject.SetActive(true);
                                nextPervClass.GetComponent<nextBtnForCword>().numberOfText = numberOfText;

                                nextOnline.interactable = false;
                                TextHelpNumber[i] = true;
                                wordHelpNumber[i] = true;
                                HelpNumber++;
                                break;
                            }
                        }
                        // The 500 is charged after the loop; the isFull check above ensures the
                        // loop gave an answer.
                        PlayerPrefs.SetInt("balootNeedKalameOn", 500);
                        saveClass.gamesaver.BalootCount -= PlayerPrefs.GetInt("balootNeedKalameOn", 500);
                        PlayerPrefs.SetInt("baloot", saveClass.gamesaver.BalootCount);
                        baloot.text = PlayerPrefs.GetInt("baloot", 0).ToString();
                        saveClass.gamesaver.SaveGameData();
                    }
                    else
                    {
                        StartCoroutine(animationBtnBuy());
                    }
                }
                else if (isFull(TextHelpNumber))
                {
                    // Each n other than 3 at this point: with every clue given, the clue button is
                    // disabled. With clues left but less than 300, the branch below does not run
                    // and nothing happens.
                    sarnakhFinish = true;
                    statusLabel.text = string.Empty;
                    MrMokhSay.text = Fa.faConvert("دیگه سرنخی ندارم");
                    sarnakhBtn.interactable = false;
                }
                else if (saveClass.gamesaver.BalootCount >= 300)
                {
                    Debug.Log("sarnaaaaakh3");

                    for (int i = 0; i < TextHelpNumber.Length; i++)
                    {
                        if (!TextHelpNumber[i])
                        {
                            // The clue given here includes its one-based number, unlike those
                            // given while HelpNumber was below the count.
                            CWordOnline[numberOfText].text = faHelpConvertOnline(sr + " : " + (i + 1) +
                                                                                 helpTexts[lvl][i]);
                            numberOfText += 1;
                            for (int j = 0; j < CWordOnline.Count; j++)
                            {
                                CWordOnline[j].gameObject.SetActive(false);
                            }
                            CWordOnline[numberOfText - 1].gameObject.SetActive(true);
                            nextPervClass.GetComponent<nextBtnForCword>().numberOfText = numberOfText;

                            nextOnline.interactable = false;
                            TextHelpNumber[i] = true;
                            HelpNumber++;
                            break;
                        }
                    }
                    PlayerPrefs.SetInt("balootNeedsarOn", 300);
                    saveClass.gamesaver.BalootCount -= PlayerPrefs.GetInt("balootNeedsarOn", 300);
                    PlayerPrefs.SetInt("baloot", saveClass.gamesaver.BalootCount);
                    baloot.text = PlayerPrefs.GetInt("baloot", 0).ToString();
                    saveClass.gamesaver.SaveGameData();
                }
            }
        }
    }

    /// <summary>
    /// True when no entry is false; an empty array counts as full.
    /// </summary>
    public bool isFull(bool[] arr)
    {
        for (int i = 0; i < arr.Length; i++)
        {
            if (!arr[i])
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// True when every helpWords string of the current level is all dashes, meaning each letter has
    /// been given.
    /// </summary>
    public bool isFull()
    {
        for (int i = 0; i < helpWords[lvl].Count; i++)
        {
            if (!isUnderlineFull(helpWords[lvl][i]))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// True when the string has only '-' characters; an empty string counts as full.
    /// </summary>
    public bool isUnderlineFull(string st)
    {
        for (int i = 0; i < st.Length; i++)
        {
            if (st[i] != '-')
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Writes one green letter into Tt at row i, column j. In category 6 the column is shifted by
    /// one because column 0 holds the answer number.
    /// </summary>
    public void setChar(char c, int i, int j)
    {
        if (CategoryNum == 6)
        {
            Tt[i, j + 1].text = c + string.Empty;
            Tt[i, j + 1].color = Color.green;
            Tt[i, j + 1].alignment = TextAnchor.MiddleCenter;
        }
        else
        {
            Tt[i, j].text = c + string.Empty;
            Tt[i, j].color = Color.green;
            Tt[i, j].alignment = TextAnchor.MiddleCenter;
        }
    }

    /// <summary>
    /// Draws the answer blanks. Each answer gets a row with its number, '_' in slots up to its
    /// length and ' ' after. A longer answer continues on the next row, whose label is blanked.
    /// Rows are taken in order, so the answers plus their continuation rows must fit in the six
    /// rows of Tt from the starting row.
    /// </summary>
    public void setUnderLine(List<string> Lst)
    {
        int index = 0;
        if (CategoryNum == 6)
        {
            for (int i = 0; i < Lst.Count; i++)
            {
                // English: up to 5 letters per row, in columns 1–5. A 7-letter answer fills row n
                // with five blanks and row n + 1 with two blanks and three spaces.
                if (Lst[i].Length <= 5)
                {
                    // The number font is loaded from Resources for each row, so the path must
                    // exist there.
                    Tt[index, 0].font = Resources.Load<Font>("Fonts/MYRIADPRO-BOLD");
                    Tt[index, 0].text = i + 1 + ".";
                    for (int j = 1; j < 6; j++)
                    {
                        Tt[index, j].text = "_";
                        Tt[index, j].alignment = TextAnchor.UpperCenter;
                        Tt[index, j].color = Color.white;

                        if (j - 1 >= Lst[i].Length)
                        {
                            Tt[index, j].text = " ";
                        }
                    }
                    index++;
                }
                else
                {
                    // The second row's column 0 gets two spaces in place of a number, so method
                    // and setWord skip it when matching labels.
                    Tt[index, 0].font = Resources.Load<Font>("Fonts/MYRIADPRO-BOLD");
                    Tt[index, 0].text = i + 1 + ".";

                    for (int j = 1; j < 6; j++)
                    {
                        Tt[index, j].text = "_";
                        Tt[index, j].alignment = TextAnchor.UpperCenter;
                        Tt[index, j].color = Color.white;
                    }
                    index++;
                    Tt[index, 0].text = "  ";

                    for (int j = 1; j < 6; j++)
                    {
                        if (j - 1 >= Lst[i].Length - 5)
                        {
                            Tt[index, j].text = " ";
                        }
                        else
                        {
                            Tt[index, j].text = "_";
                            Tt[index, j].alignment = TextAnchor.UpperCenter;
                            Tt[index, j].color = Color.white;
                        }
                    }
                    index++;
                }
            }
        }
        else
        {
            // Starting row: 3 for categories 1, 5, 7 and 9, which leaves three rows; 1 for
            // category 8; 0 otherwise.
            if (CategoryNum == 1 || CategoryNum == 5 || CategoryNum == 7 ||
                CategoryNum == 9)
            {
                index = 3;
            }
            if (CategoryNum == 8 )
            {
                index = 1;
            }

            for (int i = 0; i < Lst.Count; i++)
            {
                // Up to 6 letters per row. For 8 letters: six blanks, then a second row with two
                // blanks and four spaces.
                if (Lst[i].Length <= 6)
                {
                    nums[index].font = Resources.Load<Font>("Fonts/BJADIDBD");

                    // The dot comes first, so method and setWord read the digit at position 1:
                    // answer 3 is labelled .3.
                    nums[index].text = "." + (i + 1);
                    for (int j = 0; j < 6; j++)
                    {
                        Tt[index, j].text = "_";
                        Tt[index, j].alignment = TextAnchor.UpperCenter;
                        Tt[index, j].color = Color.white;
                        if (j >= Lst[i].Length)
                        {
                            Tt[index, j].text = " ";
                        }
                    }
                    index++;
                }
                else
                {
                    // Long answer: the first row gets six blanks and the label; the tail row gets
                    // a blank label.
                    nums[index].font = Resources.Load<Font>("Fonts/BJADIDBD");

                    nums[index].text = "." + (i + 1);
                    for (int j = 0; j < 6; j++)
                    {
                        Tt[index, j].text = "_";
                        Tt[index, j].alignment = TextAnchor.UpperCenter;
                        Tt[index, j].color = Color.white;
                    }
                    index++;
                    nums[index].text = "  ";
                    for (int j = 0; j < 6; j++)
                    {
                        if (j >= Lst[i].Length - 6)
                        {
                            Tt[index, j].text = " ";
                        }
                        else
                        {
                            Tt[index, j].text = "_";
                            Tt[index, j].alignment = TextAnchor.UpperCenter;
                            Tt[index, j].color = Color.white;
                        }
                    }
                    index++;
                }
            }
        }
    }

    /// <summary>
    /// Writes the given strings into the board as letters instead of blanks. It uses the label
    /// layout of setUnderLine but starts at row 0 in every category.
    /// </summary>
    public void setHelpWords(List<string> Lst)
    {
        if (CategoryNum == 6)
        {
            int k = 0, l = 0;
            for (; k < Lst.Count; k++)
            {
                if (Lst[k].Length <= 6)
                {
                    Tt[l, 0].text = k + 1 + ".";
                    for (int j = 1; j < 6; j++)
                    {
                        if (j - 1 >= Lst[k].Length)
                        {
                            Tt[l, j].text = " ";
                        }
                        else
                        {
                            Tt[l, j].text = Lst[k][j - 1] + string.Empty;
                            Tt[l, j].alignment = TextAnchor.MiddleCenter;
                        }
                    }
                    l++;
                }
                else
                {
                    Tt[l, 0].text = k + 1 + ".";
                    int i = 0;
                    for (int j = 1; j < 6; j++)
                    {
                        Tt[l, j].text = Lst[k][i] + string.Empty;
                        Tt[l, j].alignment = TextAnchor.MiddleCenter;
                        i++;
                    }
                    l++;
                    nums[l].text = "  ";
                    for (int j = 0; j < 6; j++)
                    {
                        if (j - 1 >= Lst[k].Length - 6)
                        {
                            Tt[l, j].text = " ";
                        }
                        else
                        {
                            Tt[l, j].text = Lst[k][i] + string.Empty;
                            Tt[l, j].alignment = TextAnchor.MiddleCenter;
                        }

                        i++;
                    }
                    l++;
                }
            }
        }
        else
        {
            // Outside category 6: up to 6 letters per row, and a longer string continues on the
            // next row from letter 7.
            int k = 0, l = 0;
            for (; k < Lst.Count; k++)
            {
                if (Lst[k].Length <= 6)
                {
                    nums[l].text = "." + (k + 1);
                    for (int j = 0; j < 6; j++)
                    {
                        if (j >= Lst[k].Length)
                        {
                            Tt[l, j].text = " ";
                        }
                        else
                        {
                            Tt[l, j].text = Lst[k][j] + string.Empty;
                            Tt[l, j].alignment = TextAnchor.MiddleCenter;
                        }
                    }
                    l++;
                }
                else
                {
                    nums[l].text = "." + (k + 1);
                    int i = 0;
                    for (int j = 0; j < 6; j++)
                    {
                        Tt[l, j].text = Lst[k][i] + string.Empty;
                        Tt[l, j].alignment = TextAnchor.MiddleCenter;
                        i++;
                    }
                    l++;
                    nums[l].text = "  ";
                    for (int j = 0; j < 6; j++)
                    {
                        if (j >= Lst[k].Length - 6)
                        {
                            Tt[l, j].text = " ";
                        }
                        else
                        {
                            Tt[l, j].text = Lst[k][i] + string.Empty;
                            Tt[l, j].alignment = TextAnchor.MiddleCenter;
                        }

                        i++;
                    }
                    l++;
                }
            }
        }
    }

    /// <summary>
    /// Writes answer s in the given color into the row labelled with number i. The loop first turns
    /// i from an answer number into a row index by matching the one-digit label. Then the letters
    /// go into that row, spilling into the next row past 5 letters in English or 6 otherwise.
    /// Category 10 writes nothing.
    /// </summary>
    public void setWord(string s, int i, Color color)
    {
        int k = 0;
        if (CategoryNum == 6)
        {
            for (int j = 0; j < 6; j++)
            {
                // English labels read n., so the digit is at position 0.
                if (Tt[j, 0].text.Contains(".") && Convert.ToInt32(Tt[j, 0].text[0] + string.Empty) == i)
                {
                    i = j;
                }
            }
            // Up to 5 letters fit in columns 1–5, with spaces after the word.
            if (s.Length <= 5)
            {
                for (int j = 0; j < 5; j++)
                {
                    k = j + 1;
                    if (j >= s.Length)
                    {
                        Tt[i, k].text = " ";
                        j = k - 1;
                    }
                    else
                    {
                        Tt[i, k].text = s[j] + string.Empty;
                        Tt[i, k].color = color;
                        Tt[i, k].alignment = TextAnchor.MiddleCenter;
                        j = k - 1;
                    }
                }
            }
            else
            {
                for (int j = 0; j < 5; j++)
                {
                    k = j + 1;
                    if (j >= s.Length)
                    {
                        Tt[i, k].text = " ";
                        j = k - 1;
                    }
                    else
                    {
                        Tt[i, k].text = s[j] + string.Empty;
                        Tt[i, k].color = color;
                        Tt[i, k].alignment = TextAnchor.MiddleCenter;
                        j = k - 1;
                    }
                }
                // Second row: letter j + 5 goes to column j + 1. A 7-letter word puts letters 5
                // and 6 in columns 1 and 2 and spaces after.
                for (int j = 0; j < 5; j++)
                {
                    k = j + 1;
                    if (j >= s.Length - 5)
                    {
                        Tt[i + 1, k].text = " ";
                        j = k - 1;
                    }
                    else
                    {
                        Tt[i + 1, k].text = s[j + 5] + string.Empty;
                        Tt[i + 1, k].color = color;
                        Tt[i + 1, k].alignment = TextAnchor.MiddleCenter;
                        j = k - 1;
                    }
                }
            }
        }
        else if (CategoryNum != 10)
        {
            // Labels read .n, so the digit is at position 1; the row found replaces i.
            for (int j = 0; j < 6; j++)
            {
                if (nums[j].text.Contains(".") && Convert.ToInt32(nums[j].text[1] + string.Empty) == i)
                {
                    i = j;
                    print("kk= " + j);
                }
            }
            // For 8 letters in row r: letters 0–5 fill row r, letters 6 and 7 go to columns 0 and
            // 1 of row r + 1, and the other four slots get spaces.
            if (s.Length <= 6)
            {
                for (int j = 0; j < 6; j++)
                {
                    if (j >= s.Length)
                    {
                        Tt[i, j].text = " ";
                    }
                    else
                    {
                        Tt[i, j].text = s[j] + string.Empty;
                        Tt[i, j].color = color;
                        Tt[i, j].alignment = TextAnchor.MiddleCenter;
                    }
                }
            }
            else
            {
                for (int j = 0; j < 6; j++)
                {
                    if (j >= s.Length)
                    {
                        Tt[i, j].text = " ";
                    }
                    else
                    {
                        Tt[i, j].text = s[j] + string.Empty;
                        Tt[i, j].color = color;
                        Tt[i, j].alignment = TextAnchor.MiddleCenter;
                    }
                }
                // Tail row: letter j + 6 goes to column j of the next row.
                for (int j = 0; j < 6; j++)
                {
                    if (j >= s.Length - 6)
                    {
                        Tt[i + 1, j].text = " ";
                    }
                    else
                    {
                        Tt[i + 1, j].text = s[j + 6] + string.Empty;
                        Tt[i + 1, j].color = color;
                        Tt[i + 1, j].alignment = TextAnchor.MiddleCenter;
                    }
                }
            }
        }
    }
    #endregion

    #region Structs

    /// <summary>
    /// Column and row of one grid cell. BuildSuffledIndexes lists cells in the same order in which
    /// letters are handed out.
    /// </summary>
    private struct Cell
    {
        public int row;
        public int column;
    }
    #endregion
}
