/*
 * Checks a server for a higher level count and downloads category level files into persistent
 * storage, reporting the outcome through panels. levelNumber, started by btbt, and the
 * single-category check coroutines fetch a count and compare it with a saved one. When the server
 * count is higher, they start DownloadData coroutines, each of which fetches one text file and
 * sets its own completion flag. Update polls all eight flags every frame; once every flag is set,
 * it shows the update panel and stores the new count. isDownloadWaitPanel runs alongside as a
 * ten-second timer that may show the failure panel. btnForUpdateLevel then resets the current
 * category's panel number and returns to the Category scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;
using System;
using UnityEngine.SceneManagement;

public class reloadLvls : MonoBehaviour {

    public onone saveClass;
    public GameObject panelForLevelUpdate;
    public GameObject isDownloadingPanel;
    public GameObject downloadFailPanel;

    public Text bashe;
    public Text isDownloadingText;
    public Text notice;
    public Text bashe1;
    public Text downloadFailText;
    public Text Error;

    public Text updateLevelText;
    public Text updateShod;

    /// <summary>
    /// Completion flags, one per category file. Each one is set only by its DownloadData coroutine
    /// after a download with no error, and Update needs all eight to be set.
    /// </summary>
    private bool isOmomiDownload;
    private bool isTaraneDownload;
    private bool isVarzeshiDownload;
    private bool isIranGardiDownload;
    private bool isZarbolmasalDownload;
    private bool isEnglishDownload;
    private bool isCinemaDownload;
    private bool isUniversityDownload;

    public bool isMarahelUpdate;

    int k;
    /// <summary>
    /// Level count from the most recent server response. Every check coroutine writes to this
    /// field, and Update copies it into gamesaver.levelNumber once all eight flags are set.
    /// </summary>
    int levelNumberNum;

    public Animator loadingUp;
    public Animator loadingDown;

    void Start () {
       
    }
	
	/// <summary>
	/// The update panel is shown from here rather than from levelNumber because the downloads
	/// finish on later frames and in no fixed order.
	/// </summary>
	void Update () {
        if (isOmomiDownload == true && isTaraneDownload == true && isVarzeshiDownload == true && isIranGardiDownload == true && isZarbolmasalDownload == true && isEnglishDownload == true && isCinemaDownload == true && isUniversityDownload == true)
        {
            // Hiding the failure panel here covers the case where the timer already showed it
            // before the last file arrived.
            isDownloadingPanel.gameObject.SetActive(false);
            panelForLevelUpdate.gameObject.SetActive(true);
            downloadFailPanel.gameObject.SetActive(false);
            // The saved count is raised only after every file is on disk. If an update is
            // interrupted, the old count is kept and the next check downloads again.
            saveClass.gamesaver.levelNumber = levelNumberNum;
            saveClass.gamesaver.SaveGameData();
        }
    }

    /// <summary>
    /// Uses the same half-second animation lead-in and held-back async load as the standalone scene
    /// loaders, with the same animation names as GoToSecne.
    /// </summary>
    IEnumerator goToScene(string scene)
    {
        loadingUp.Play("LoadingPanelForGoToSecneUp");
        loadingDown.Play("LoadingPanelForGoToSecne");

        yield return new WaitForSeconds(0.5f);
        yield return null;
        AsyncOperation ao = SceneManager.LoadSceneAsync(scene);
        ao.allowSceneActivation = false;

        while (!ao.isDone)
        {
            // 0.9 is where Unity holds progress while activation is off; releasing it then
            // completes the switch.
            if (ao.progress == 0.9f)
            {
                ao.allowSceneActivation = true;
            }
            yield return null;
        }
    }
    /// <summary>
    /// Entry point for scene changes. The load keeps running in a coroutine on this object, so the
    /// object must stay active until the new scene replaces it.
    /// </summary>
    public void go(string lName)
    {
        StartCoroutine(goToScene(lName));
    }

    /// <summary>
    /// Starts the full check in levelNumber, which covers all eight category files at once.
    /// </summary>
    public void btbt()
    {
        StartCoroutine(levelNumber());
    }

    public void downloadFailPanelDeActive()
    {
        // Closes the failure dialog. The flags are left as they are, so a later check still counts
        // the files that did arrive.
        downloadFailPanel.gameObject.SetActive(false);
    }

    /// <summary>
    /// go is called first, but its coroutine only plays animations and then yields for half a
    /// second. As a result, the panel number and all four saves below are written in this same
    /// frame, before the Category scene starts loading.
    /// </summary>
    public void btnForUpdateLevel()
    {
        panelForLevelUpdate.gameObject.SetActive(false);
        go("Category");
        // catNumber 1 to 8 selects one category's panel number to reset to 1; for example,
        // catNumber 5 sets gamesaver2.panelNumberZarbolmasal. Any other value changes nothing, but
        // the four saves are still written.
        if(saveClass.catNumber == 1)
        {
            saveClass.gamesaver.panelNumberOmomi = 1;
        }
        if (saveClass.catNumber == 2)
        {
            saveClass.gamesaver.panelNumberTarane = 1;
        }
        if (saveClass.catNumber == 3)
        {
            saveClass.gamesaver.panelNumberVarzeshi = 1;
        }
        if (saveClass.catNumber == 4)
        {
            saveClass.gamesaver.panelNumberIrangardi = 1;
        }
        if (saveClass.catNumber == 5)
        {
            saveClass.gamesaver2.panelNumberZarbolmasal = 1;
        }
        if (saveClass.catNumber == 6)
        {
            saveClass.gamesaver2.panelNumberEnglish = 1;
        }
        if (saveClass.catNumber == 7)
        {
            saveClass.gamesaver4.panelNumberCinema = 1;
        }
        if (saveClass.catNumber == 8)
        {
            saveClass.gamesaver5.panelNumberUniversity = 1;
        }
        saveClass.gamesaver.SaveGameData();
        saveClass.gamesaver2.SaveGameData();
        saveClass.gamesaver4.SaveGameData();
        saveClass.gamesaver5.SaveGameData();
    }
    /// <summary>
    /// Fetches one category file and polls it once per frame, logging progress. Only an error-free
    /// result sets the flag and replaces the file. On an error the flag stays false and any earlier
    /// copy is left as it was.
    /// </summary>
    IEnumerator DownloadData0()
    {
        WWW www = new WWW("http://203.0.113.10/game/levels/omomi.txt");

        while (!www.isDone)
        {
            print("wwwww" + www.progress);
            yield return null;
        }
        if (www.isDone && string.IsNullOrEmpty(www.error))
        {
            print("wwwwwOmomi");
            isOmomiDownload = true;
            string writeString1 = "Omomi.txt";
            // File.Delete does not throw when the file is absent, so a first download needs no
            // existence check.
            System.IO.File.Delete(Application.persistentDataPath + "/" + writeString1);
            System.IO.File.WriteAllText(Application.persistentDataPath + "/" + writeString1, www.text);
        }
    }

    /// <summary>
    /// Same flow as DownloadData0, for the Tarane file and isTaraneDownload.
    /// </summary>
    IEnumerator DownloadData1()
    {
        WWW www = new WWW("http://203.0.113.10/game/levels/tarane.txt");

        while (!www.isDone)
        {
            print("wwwww" + www.progress);
            yield return null;
        }
        if (www.isDone && string.IsNullOrEmpty(www.error))
        {
            print("wwwwwTarane");
            isTaraneDownload = true;
            string writeString1 = "Tarane.txt";
            System.IO.File.Delete(Application.persistentDataPath + "/" + writeString1);
            System.IO.File.WriteAllText(Application.persistentDataPath + "/" + writeString1, www.text);
        }
    }

    /// <summary>
    /// Varzeshi counterpart: sets isVarzeshiDownload and writes Varzeshi.txt.
    /// </summary>
    IEnumerator DownloadData2()
    {
        WWW www = new WWW("http://203.0.113.10/game/levels/varzeshi.txt");

        while (!www.isDone)
        {
            print("wwwww" + www.progress);
            yield return null;
        }
        if (www.isDone && string.IsNullOrEmpty(www.error))
        {
            print("wwwwwVarzeshi");
            isVarzeshiDownload = true;
            string writeString1 = "Varzeshi.txt";
            System.IO.File.Delete(Application.persistentDataPath + "/" + writeString1);
            System.IO.File.WriteAllText(Application.persistentDataPath + "/" + writeString1, www.text);
        }
    }

    /// <summary>
    /// Iran Gardi counterpart: sets isIranGardiDownload and writes IranGardi.txt.
    /// </summary>
    IEnumerator DownloadData3()
    {
        WWW www = new WWW("http://203.0.113.10/game/levels/irangardi.txt");

        while (!www.isDone)
        {
            print("wwwww" + www.progress);
            yield return null;
        }
        if (www.isDone && string.IsNullOrEmpty(www.error))
        {
            print("wwwwwIrangardi");
            isIranGardiDownload = true;
            string writeString1 = "IranGardi.txt";
            System.IO.File.Delete(Application.persistentDataPath + "/" + writeString1);
            System.IO.File.WriteAllText(Application.persistentDataPath + "/" + writeString1, www.text);
        }
    }

    /// <summary>
    /// Zarbolmasal counterpart: sets isZarbolmasalDownload and writes Zarbolmasal.txt.
    /// </summary>
    IEnumerator DownloadData4()
    {
        WWW www = new WWW("http://203.0.113.10/game/levels/zarbolmasal.txt");

        while (!www.isDone)
        {
            print("wwwww" + www.progress);
            yield return null;
        }
        if (www.isDone && string.IsNullOrEmpty(www.error))
        {
            print("wwwwwZarbolmasal");
            isZarbolmasalDownload = true;
            string writeString1 = "Zarbolmasal.txt";
            System.IO.File.Delete(Application.persistentDataPath + "/" + writeString1);
            System.IO.File.WriteAllText(Application.persistentDataPath + "/" + writeString1, www.text);
        }
    }

    /// <summary>
    /// English counterpart: sets isEnglishDownload and writes English.txt.
    /// </summary>
    IEnumerator DownloadData5()
    {
        WWW www = new WWW("http://203.0.113.10/game/levels/english.txt");

        while (!www.isDone)
        {
            print("wwwww" + www.progress);
            yield return null;
        }
        if (www.isDone && string.IsNullOrEmpty(www.error))
        {
            print("wwwwwEnglish");
            isEnglishDownload = true;
            string writeString1 = "English.txt";
            System.IO.File.Delete(Application.persistentDataPath + "/" + writeString1);
            System.IO.File.WriteAllText(Application.persistentDataPath + "/" + writeString1, www.text);
        }
    }

    /// <summary>
    /// Cinema counterpart: sets isCinemaDownload and writes Cinema.txt.
    /// </summary>
    IEnumerator DownloadData6()
    {
        WWW www = new WWW("http://203.0.113.10/game/levels/cinema.txt");

        while (!www.isDone)
        {
            print("wwwww" + www.progress);
            yield return null;
        }
        if (www.isDone && string.IsNullOrEmpty(www.error))
        {
            print("wwwwwCinema");
            isCinemaDownload = true;
            string writeString1 = "Cinema.txt";
            System.IO.File.Delete(Application.persistentDataPath + "/" + writeString1);
            System.IO.File.WriteAllText(Application.persistentDataPath + "/" + writeString1, www.text);
        }
    }

    /// <summary>
    /// University counterpart: sets isUniversityDownload and writes University.txt.
    /// </summary>
    IEnumerator DownloadData7()
    {
        WWW www = new WWW("http://203.0.113.10/game/levels/university.txt");

        while (!www.isDone)
        {
            print("wwwww" + www.progress);
            yield return null;
        }
        if (www.isDone && string.IsNullOrEmpty(www.error))
        {
            print("wwwwwUniversity");
            isUniversityDownload = true;
            string writeString1 = "University.txt";
            System.IO.File.Delete(Application.persistentDataPath + "/" + writeString1);
            System.IO.File.WriteAllText(Application.persistentDataPath + "/" + writeString1, www.text);
        }
    }

    /// <summary>
    /// Runs alongside the count request and the downloads as a fixed ten-second timer. It shows the
    /// downloading panel, hides it after ten seconds, then decides whether to show the failure
    /// panel.
    /// </summary>
    IEnumerator isDownloadWaitPanel()
    { 
        isDownloadingPanel.gameObject.SetActive(true);
        yield return new WaitForSeconds(10);
        isDownloadingPanel.gameObject.SetActive(false);
        // Failure is shown only when the update panel is not already up and at least one flag is
        // false. Example: if seven files are done at ten seconds, the failure panel appears; if
        // the eighth arrives later, Update hides it and shows the update panel.
        if (!panelForLevelUpdate.gameObject.activeSelf && (isOmomiDownload == false || isTaraneDownload == false || isVarzeshiDownload == false || isIranGardiDownload == false || isZarbolmasalDownload == false || isEnglishDownload == false  || isCinemaDownload == false || isUniversityDownload == false))
        {
            downloadFailPanel.gameObject.SetActive(true);
        }
        else
        {
            downloadFailPanel.gameObject.SetActive(false);
        }
        
    } 

    /// <summary>
    /// Full update check: sets the dialog labels, starts the ten-second timer, then waits for the
    /// server's level count before deciding whether to download.
    /// </summary>
    IEnumerator levelNumber()
    {
        // Each label string goes through Fa.faConvert before it is displayed.
        bashe1.text = Fa.faConvert("باشه");
        Error.text = Fa.faConvert("خطا");
        downloadFailText.text = Fa.faConvert("مراحل دانلود نشد ، دوباره امتحان کن");
        notice.text = Fa.faConvert("توجه");
        isDownloadingText.text = Fa.faConvert("در حال دانلود مراحل...");
        // The timer starts before the request, so its ten seconds cover the count request as well
        // as the downloads.
        StartCoroutine(isDownloadWaitPanel());
        WWW www = new WWW("http://203.0.113.10/game/levelNumber.txt");
        yield return www;
        // If the response is not a whole number, Convert.ToInt32 throws and this coroutine stops.
        // Only the timer's failure check follows.
        levelNumberNum = Convert.ToInt32(www.text.Trim());
        saveClass.gamesaver.LoadGameData();
        // Example: a server count of 120 against a saved 100 starts all eight downloads, and the
        // text ends with 20. The saved count stays 100 until Update sees every flag, so the
        // difference shown is the number of new levels.
        if (levelNumberNum > saveClass.gamesaver.levelNumber)
        {
            StartCoroutine(DownloadData0());
            StartCoroutine(DownloadData1());
            StartCoroutine(DownloadData2());
            StartCoroutine(DownloadData3());
            StartCoroutine(DownloadData4());
            StartCoroutine(DownloadData5());
            StartCoroutine(DownloadData6());
            StartCoroutine(DownloadData7());
            bashe.text = Fa.faConvert("حله");
            updateShod.text = Fa.faConvert("آپدیت شد");
            // The panel holding this text is not shown here; Update shows it once every download
            // flag is set.
            updateLevelText.text = Fa.faConvert("مرحله به بازی افزوده شد ") + (levelNumberNum -saveClass.gamesaver.levelNumber);
        }else
        {
            bashe.text = Fa.faConvert("حله");
            updateShod.text = Fa.faConvert("توجه");
            updateLevelText.text = Fa.faConvert("فعلا مرحله جدید آماده نداریم ، منتظر باش");
            panelForLevelUpdate.gameObject.SetActive(true);
        }
        
    }

    /// <summary>
    /// Single-category check for Omomi. It sets the same labels and timer as levelNumber, but
    /// compares against gamesaver8.levelNumberOmomi and starts only DownloadData0.
    /// </summary>
    IEnumerator levelNumberOmomi()
    {
        bashe1.text = Fa.faConvert("باشه");
        Error.text = Fa.faConvert("خطا");
        downloadFailText.text = Fa.faConvert("مراحل دانلود نشد ، دوباره امتحان کن");
        notice.text = Fa.faConvert("توجه");
        isDownloadingText.text = Fa.faConvert("در حال دانلود مراحل...");
        StartCoroutine(isDownloadWaitPanel());
        WWW www = new WWW("http://203.0.113.10/game/levelNumberOmomi.txt");
        yield return www;
        // levelNumberNum is shared by every check coroutine, so if two checks run at once, the
        // value left is whichever one parsed last.
        levelNumberNum = Convert.ToInt32(www.text.Trim());
        saveClass.gamesaver8.LoadGameData();
        if (levelNumberNum > saveClass.gamesaver8.levelNumberOmomi)
        {
            StartCoroutine(DownloadData0());
            bashe.text = Fa.faConvert("حله");
            updateShod.text = Fa.faConvert("آپدیت شد");
            // The difference shown is measured against gamesaver8.levelNumberOmomi, while Update
            // later writes levelNumberNum into gamesaver.levelNumber.
            updateLevelText.text = Fa.faConvert("مرحله به بازی افزوده شد ") + (levelNumberNum - saveClass.gamesaver8.levelNumberOmomi);
        }
        else
        {
            bashe.text = Fa.faConvert("حله");
            updateShod.text = Fa.faConvert("توجه");
            updateLevelText.text = Fa.faConvert("فعلا مرحله جدید آماده نداریم ، منتظر باش");
            panelForLevelUpdate.gameObject.SetActive(true);
        }

    }

    /// <summary>
    /// Tarane version of the single-category check: compares with gamesaver8.levelNumberTarane and
    /// starts only DownloadData1.
    /// </summary>
    IEnumerator levelNumberTarane()
    {
        bashe1.text = Fa.faConvert("باشه");
        Error.text = Fa.faConvert("خطا");
        downloadFailText.text = Fa.faConvert("مراحل دانلود نشد ، دوباره امتحان کن");
        notice.text = Fa.faConvert("توجه");
        isDownloadingText.text = Fa.faConvert("در حال دانلود مراحل...");
        StartCoroutine(isDownloadWaitPanel());
        WWW www = new WWW("http://203.0.113.10/game/levelNumberTarane.txt");
        yield return www;
        levelNumberNum = Convert.ToInt32(www.text.Trim());
        saveClass.gamesaver8.LoadGameData();
        if (levelNumberNum > saveClass.gamesaver8.levelNumberTarane)
        {
            StartCoroutine(DownloadData1());
            bashe.text = Fa.faConvert("حله");
            updateShod.text = Fa.faConvert("آپدیت شد");
            updateLevelText.text = Fa.faConvert("مرحله به بازی افزوده شد ") + (levelNumberNum - saveClass.gamesaver8.levelNumberTarane);
        }
        else
        {
            bashe.text = Fa.faConvert("حله");
            updateShod.text = Fa.faConvert("توجه");
            updateLevelText.text = Fa.faConvert("فعلا مرحله جدید آماده نداریم ، منتظر باش");
            panelForLevelUpdate.gameObject.SetActive(true);
        }

    }

    /// <summary>
    /// Varzeshi version: compares with gamesaver8.levelNumberVarzeshi and starts only
    /// DownloadData2.
    /// </summary>
    IEnumerator levelNumberVarzeshi()
    {
        bashe1.text = Fa.faConvert("باشه");
        Error.text = Fa.faConvert("خطا");
        downloadFailText.text = Fa.faConvert("مراحل دانلود نشد ، دوباره امتحان کن");
        notice.text = Fa.faConvert("توجه");
        isDownloadingText.text = Fa.faConvert("در حال دانلود مراحل...");
        StartCoroutine(isDownloadWaitPanel());
        WWW www = new WWW("http://203.0.113.10/game/levelNumberVarzeshi.txt");
        yield return www;
        levelNumberNum = Convert.ToInt32(www.text.Trim());
        saveClass.gamesaver8.LoadGameData();
        if (levelNumberNum > saveClass.gamesaver8.levelNumberVarzeshi)
        {
            StartCoroutine(DownloadData2());
            bashe.text = Fa.faConvert("حله");
            updateShod.text = Fa.faConvert("آپدیت شد");
            updateLevelText.text = Fa.faConvert("مرحله به بازی افزوده شد ") + (levelNumberNum - saveClass.gamesaver8.levelNumberVarzeshi);
        }
        else
        {
            bashe.text = Fa.faConvert("حله");
            updateShod.text = Fa.faConvert("توجه");
            updateLevelText.text = Fa.faConvert("فعلا مرحله جدید آماده نداریم ، منتظر باش");
            panelForLevelUpdate.gameObject.SetActive(true);
        }

    }

    /// <summary>
    /// Iran Gardi version: compares with gamesaver8.levelNumberIranGardi and starts only
    /// DownloadData3.
    /// </summary>
    IEnumerator levelNumberIranGardi()
    {
        bashe1.text = Fa.faConvert("باشه");
        Error.text = Fa.faConvert("خطا");
        downloadFailText.text = Fa.faConvert("مراحل دانلود نشد ، دوباره امتحان کن");
        notice.text = Fa.faConvert("توجه");
        isDownloadingText.text = Fa.faConvert("در حال دانلود مراحل...");
        StartCoroutine(isDownloadWaitPanel());
        WWW www = new WWW("http://203.0.113.10/game/levelNumberIranGardi.txt");
        yield return www;
        levelNumberNum = Convert.ToInt32(www.text.Trim());
        saveClass.gamesaver8.LoadGameData();
        if (levelNumberNum > saveClass.gamesaver8.levelNumberIranGardi)
        {
            StartCoroutine(DownloadData3());
            bashe.text = Fa.faConvert("حله");
            updateShod.text = Fa.faConvert("آپدیت شد");
            updateLevelText.text = Fa.faConvert("مرحله به بازی افزوده شد ") + (levelNumberNum - saveClass.gamesaver8.levelNumberIranGardi);
        }
        else
        {
            bashe.text = Fa.faConvert("حله");
            updateShod.text = Fa.faConvert("توجه");
            updateLevelText.text = Fa.faConvert("فعلا مرحله جدید آماده نداریم ، منتظر باش");
            panelForLevelUpdate.gameObject.SetActive(true);
        }

    }

    /// <summary>
    /// Zarbolmasal version: compares with gamesaver8.levelNumberZarbolmasal and starts only
    /// DownloadData4.
    /// </summary>
    IEnumerator levelNumberZarbolmasal()
    {
        bashe1.text = Fa.faConvert("باشه");
        Error.text = Fa.faConvert("خطا");
        downloadFailText.text = Fa.faConvert("مراحل دانلود نشد ، دوباره امتحان کن");
        notice.text = Fa.faConvert("توجه");
        isDownloadingText.text = Fa.faConvert("در حال دانلود مراحل...");
        StartCoroutine(isDownloadWaitPanel());
        WWW www = new WWW("http://203.0.113.10/game/levelNumberZarbolmasal.txt");
        yield return www;
        levelNumberNum = Convert.ToInt32(www.text.Trim());
        saveClass.gamesaver8.LoadGameData();
        if (levelNumberNum > saveClass.gamesaver8.levelNumberZarbolmasal)
        {
            StartCoroutine(DownloadData4());
            bashe.text = Fa.faConvert("حله");
            updateShod.text = Fa.faConvert("آپدیت شد");
            updateLevelText.text = Fa.faConvert("مرحله به بازی افزوده شد ") + (levelNumberNum - saveClass.gamesaver8.levelNumberZarbolmasal);
        }
        else
        {
            bashe.text = Fa.faConvert("حله");
            updateShod.text = Fa.faConvert("توجه");
            updateLevelText.text = Fa.faConvert("فعلا مرحله جدید آماده نداریم ، منتظر باش");
            panelForLevelUpdate.gameObject.SetActive(true);
        }

    }

    /// <summary>
    /// English version: compares with gamesaver8.levelNumberEnglish and starts only DownloadData5.
    /// </summary>
    IEnumerator levelNumberEnglish()
    {
        bashe1.text = Fa.faConvert("باشه");
        Error.text = Fa.faConvert("خطا");
        downloadFailText.text = Fa.faConvert("مراحل دانلود نشد ، دوباره امتحان کن");
        notice.text = Fa.faConvert("توجه");
        isDownloadingText.text = Fa.faConvert("در حال دانلود مراحل...");
        StartCoroutine(isDownloadWaitPanel());
        WWW www = new WWW("http://203.0.113.10/game/levelNumberEnglish.txt");
        yield return www;
        levelNumberNum = Convert.ToInt32(www.text.Trim());
        saveClass.gamesaver8.LoadGameData();
        if (levelNumberNum > saveClass.gamesaver8.levelNumberEnglish)
        {
            StartCoroutine(DownloadData5());
            bashe.text = Fa.faConvert("حله");
            updateShod.text = Fa.faConvert("آپدیت شد");
            updateLevelText.text = Fa.faConvert("مرحله به بازی افزوده شد ") + (levelNumberNum - saveClass.gamesaver8.levelNumberEnglish);
        }
        else
        {
            bashe.text = Fa.faConvert("حله");
            updateShod.text = Fa.faConvert("توجه");
            updateLevelText.text = Fa.faConvert("فعلا مرحله جدید آماده نداریم ، منتظر باش");
            panelForLevelUpdate.gameObject.SetActive(true);
        }

    }

    /// <summary>
    /// Cinema version: compares with gamesaver8.levelNumberCinema and starts only DownloadData6.
    /// </summary>
    IEnumerator levelNumberCinema()
    {
        bashe1.text = Fa.faConvert("باشه");
        Error.text = Fa.faConvert("خطا");
        downloadFailText.text = Fa.faConvert("مراحل دانلود نشد ، دوباره امتحان کن");
        notice.text = Fa.faConvert("توجه");
        isDownloadingText.text = Fa.faConvert("در حال دانلود مراحل...");
        StartCoroutine(isDownloadWaitPanel());
        WWW www = new WWW("http://203.0.113.10/game/levelNumberCinema.txt");
        yield return www;
        levelNumberNum = Convert.ToInt32(www.text.Trim());
        saveClass.gamesaver8.LoadGameData();
        if (levelNumberNum > saveClass.gamesaver8.levelNumberCinema)
        {
            StartCoroutine(DownloadData6());
            bashe.text = Fa.faConvert("حله");
            updateShod.text = Fa.faConvert("آپدیت شد");
            updateLevelText.text = Fa.faConvert("مرحله به بازی افزوده شد ") + (levelNumberNum - saveClass.gamesaver8.levelNumberCinema);
        }
        else
        {
            bashe.text = Fa.faConvert("حله");
            updateShod.text = Fa.faConvert("توجه");
            updateLevelText.text = Fa.faConvert("فعلا مرحله جدید آماده نداریم ، منتظر باش");
            panelForLevelUpdate.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// University version: compares with gamesaver8.levelNumberUni and starts only DownloadData7,
    /// the last of the single-category checks.
    /// </summary>
    IEnumerator levelNumberUni()
    {
        bashe1.text = Fa.faConvert("باشه");
        Error.text = Fa.faConvert("خطا");
        downloadFailText.text = Fa.faConvert("مراحل دانلود نشد ، دوباره امتحان کن");
        notice.text = Fa.faConvert("توجه");
        isDownloadingText.text = Fa.faConvert("در حال دانلود مراحل...");
        StartCoroutine(isDownloadWaitPanel());
        WWW www = new WWW("http://203.0.113.10/game/levelNumberUni.txt");
        yield return www;
        levelNumberNum = Convert.ToInt32(www.text.Trim());
        saveClass.gamesaver8.LoadGameData();
        if (levelNumberNum > saveClass.gamesaver8.levelNumberUni)
        {
            StartCoroutine(DownloadData7());
            bashe.text = Fa.faConvert("حله");
            updateShod.text = Fa.faConvert("آپدیت شد");
            updateLevelText.text = Fa.faConvert("مرحله به بازی افزوده شد ") + (levelNumberNum - saveClass.gamesaver8.levelNumberUni);
        }
        else
        {
            bashe.text = Fa.faConvert("حله");
            updateShod.text = Fa.faConvert("توجه");
            updateLevelText.text = Fa.faConvert("فعلا مرحله جدید آماده نداریم ، منتظر باش");
            panelForLevelUpdate.gameObject.SetActive(true);
        }
    }
}
