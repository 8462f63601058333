/*
 * Runs the main menu. On start it reloads saved data, grants a bonus when the installed build is
 * newer than the saved version, and copies the saved score, currency and league progress into
 * static fields. Coroutines then run alongside each other: a remote version check that can swap in
 * an update button and panel, a connectivity probe, and a chain that fetches the league number
 * and, if the player has not reached it, the league file. New players enter a name and receive a
 * random id, and buttons start scene loads behind a loading animation.
 */
using UnityEngine;
using System;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.IO;
using System.Collections.Generic;
using UnityEngine.Networking;
using UnityEngine.Analytics;

public class User : MonoBehaviour
{
    public onone saveClass;
    public static int Music = 1;

    public Animator loadingUp;
    public Animator loadingDown;

    public GameObject freeBalootBtn;
    public GameObject freeBalootBtnUpdate;
    public GameObject freeBalootPanel;

    public Text InternetConnection;
    public GameObject InternetConnectionPanel;

    public InputField UserTxt;
    public GameObject dialogPanel;
    public GameObject dialogErrorName;

    public Button buttonOnline;
    public GameObject buttonOnlineOff;
    public GameObject NoOnlinePanel;

    string user = string.Empty;

    public GameObject updatePanel;

    public Text UserId;
    public Text YourId;

    public GoogleAnalyticsV3 googleAnalytics;

   

    /// <summary>
    /// When the server's number exceeds the build's intVersion, the update button replaces the
    /// free-currency button. The panel shows once per build, because Start sets FirstVersionShow
    /// for a new build and this method clears it. Empty or non-numeric text makes Convert.ToInt32
    /// throw, which ends the coroutine with nothing changed.
    /// </summary>
    IEnumerator DownloadVersionData()
    {


        //كد خواندن فايل كه از سرور دانلود شده
        WWW www = new WWW("http://203.0.113.10/moshtary/MrMokh/version.txt");

         yield return www;
        if (Convert.ToInt32(www.text.Trim()) > saveClass.intVersion)
        {
            saveClass.gamesaver.LoadGameData();

            freeBalootBtn.gameObject.SetActive(false);
            freeBalootBtnUpdate.gameObject.SetActive(true);

            if (saveClass.gamesaver.FirstVersionShow)
            {
                updatePanel.gameObject.SetActive(true);
                saveClass.gamesaver.FirstVersionShow = false;
                saveClass.gamesaver.SaveGameData();
            }
        }
    }
    public GameObject mainHelpObject;
    // Use this for initialization
    void Start()
    {
        Screen.sleepTimeout = SleepTimeout.NeverSleep;

        // GameObject.Find returns null when no object has this name, and onButtonClick later calls
        // GetComponent on the result.
        mainHelpObject = GameObject.Find("GameObjectHelp");

        saveClass.gamesaver.LoadGameData();
        // The bonus is paid once per build because the new version is stored: with saved version 3
        // and build 4, BalootCount gains 500 and 4 is saved.
        if (saveClass.intVersion > saveClass.gamesaver.version)
        {
            freeBalootPanel.gameObject.SetActive(true);
            freeBalootBtn.gameObject.SetActive(true);
            freeBalootBtnUpdate.gameObject.SetActive(false);

            saveClass.gamesaver.BalootCount = saveClass.gamesaver.BalootCount + 500;
            saveClass.gamesaver.version = saveClass.intVersion;
            saveClass.gamesaver.FirstVersionShow = true;
            saveClass.gamesaver.SaveGameData();
        }

        StartCoroutine(DownloadVersionData());

        // Splash.firstOnlineLevel is static and survives scene loads, so clearing it limits both
        // probes to the first start of this menu in a run.
        if (Splash.firstOnlineLevel)
        {
            StartCoroutine(IsConnected());
            StartCoroutine(IsConnected2());
            Splash.firstOnlineLevel = false;
        }
        

        if (!saveClass.gamesaver.user.Equals(string.Empty))
        {
            dialogPanel.gameObject.SetActive(false);
        }


        Grid.OnlineNumber = saveClass.gamesaver.OnlineNumber;

        WordGame.score = saveClass.gamesaver.ScoreCount;
        WordGame.baloot = saveClass.gamesaver.BalootCount;


        // New players get the name dialog. Their saved version started at 0, so the update bonus
        // above has already been given on this first launch.
        if (saveClass.gamesaver.user.Equals(string.Empty))
        {
            // Assigning a new SubmitEvent replaces onEndEdit entirely, so SubmitName becomes its
            // only listener.
            InputField.SubmitEvent submitEvent = new InputField.SubmitEvent();
            submitEvent.AddListener(SubmitName);
            UserTxt.onEndEdit = submitEvent;
            dialogPanel.gameObject.SetActive(true);
            saveClass.gamesaver.version = saveClass.intVersion;
            saveClass.gamesaver.SaveGameData();
        }

        YourId.text = Fa.faConvert("آیدی شما:");
        UserId.text = saveClass.gamesaver.id;


    }
    /// <summary>
    /// Only names of 3 to 15 characters are stored. Anything else is ignored here, and
    /// onButtonClick then finds no valid name and shows the error dialog.
    /// </summary>
    void SubmitName(string arg0)
    {
        if (arg0.Length > 2 && arg0.Length < 16)
        {
            Grid.User = arg0;
            saveClass.gamesaver.user = arg0;
            saveClass.gamesaver.SaveGameData();
        }

    }
    public void closePanel()
    {
        dialogErrorName.gameObject.SetActive(false);
    }
    public void closePanelOnline()
    {
        NoOnlinePanel.gameObject.SetActive(false);
        StartCoroutine(noInternetBack());
    }
    public void onButtonClick()
    {
        googleAnalytics.LogEvent("REGISTER", "VERSION 2 USER= " + saveClass.gamesaver.user + " RANDOM= " + saveClass.gamesaver.id, "USER REGISTERED", 1);
        saveClass.gamesaver.LoadGameData();
        if (saveClass.gamesaver.user.Length > 2 && saveClass.gamesaver.user.Length < 16)
        {          
            WordGame.score = saveClass.gamesaver.ScoreCount;

            // Random.Range with integer bounds excludes the maximum, so the number runs from 0 to
            // 999999 and each letter from A to Y. The id is the number followed by b, then c: 4271
            // with Q and D gives 4271QD. Each valid click overwrites the saved id with a new one.
            int a = UnityEngine.Random.Range(0, 1000000);
            char c = (char)UnityEngine.Random.Range((int)'A', (int)'Z');
            char b = (char)UnityEngine.Random.Range((int)'A', (int)'Z');

            Grid.id = string.Empty + a + string.Empty + b + string.Empty + c;
            saveClass.gamesaver.id = string.Empty + a + string.Empty + b + string.Empty + c;
            saveClass.gamesaver.SaveGameData();
            print("click + " + saveClass.gamesaver.id);
            dialogPanel.gameObject.SetActive(false);
            YourId.text = Fa.faConvert("آیدی شما:");
            UserId.text = saveClass.gamesaver.id;

            mainHelpObject.GetComponent<MainSecneHelp>().startHelp();
        }
        else
        {
            dialogErrorName.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Only a response with at least one byte starts the league download. A failed probe leaves the
    /// online button as it is.
    /// </summary>
    IEnumerator IsConnected2()
    {
        WWW www = new WWW("https://www.google.com");
        while (!www.isDone)
        {
            yield return www;
        }
        if (www.isDone && www.bytesDownloaded > 0)
        {
            StartCoroutine(DownloadOnlineNumber());
        }
        else if (www.isDone && www.bytesDownloaded == 0)
        {
        }

    }

    IEnumerator DownloadOnlineNumber()
    {
        WWW www = new WWW("http://203.0.113.10/moshtary/MrMokh/League/LeagueNumber.txt");
        while (!www.isDone)
        {
            yield return null;
        }


        // Empty text skips this block. The server's number is compared with Grid.OnlineNumber,
        // which Start copied from the save. A player at 5 against a server at 6 gets the active
        // button and league6.txt is fetched, while a player at 6 or more sees the disabled button.
        if (!www.text.Equals(string.Empty))
        {
            OnlineLvl.OnlineNum = Convert.ToInt32(www.text.Trim());
            saveClass.gamesaver.LoadGameData();
            if (Grid.OnlineNumber >= OnlineLvl.OnlineNum)
            {
                buttonOnlineOff.gameObject.SetActive(true);
                buttonOnline.gameObject.SetActive(false);
            }
            else
            {
                buttonOnline.gameObject.SetActive(true);
                StartCoroutine(DownloadOnlineFile());
            }
        }
    }
    IEnumerator DownloadOnlineFile()
    {
        WWW www = new WWW("http://203.0.113.10/moshtary/MrMokh/League/league" + OnlineLvl.OnlineNum + ".txt");
        yield return www;
        // Each fetch overwrites online.txt in the persistent data folder with the downloaded text.
        string path = "online.txt";
        File.WriteAllText(Application.persistentDataPath + "/" + path, www.text);
    }

    /// <summary>
    /// Only a failed probe changes the UI, by writing a warning into InternetConnection.
    /// </summary>
    IEnumerator IsConnected()
    {
        WWW www = new WWW("https://www.google.com");
        yield return www;
        if (www.isDone && www.bytesDownloaded > 0)
        {

        }
        else if (www.isDone && www.bytesDownloaded == 0)
        {
            InternetConnection.text = Fa.faConvert("اینترنتت به مشکل خورده");
        }

    }
    public void FreeBaloot()
    {
        StartCoroutine(IsConnectedFreeBaloot());
    }
    /// <summary>
    /// The loading animations start before the probe. On success the FreeBaloot scene loads behind
    /// them; on failure the panel opens, and its close button plays them in reverse through
    /// noInternetBack.
    /// </summary>
    IEnumerator IsConnectedFreeBaloot()
    {
        loadingUp.Play("LoadingPanelForGoToSecneUp");
        loadingDown.Play("LoadingPanelForGoToSecne");
        WWW www = new WWW("https://www.google.com");
        yield return www;
        if (www.isDone && www.bytesDownloaded > 0)
        {
            go("FreeBaloot");
        }
        else if (www.isDone && www.bytesDownloaded == 0)
        {
            InternetConnectionPanel.gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// The method waits half a second and one more frame, then loads the scene with activation
    /// held. While allowSceneActivation is false, Unity halts progress at 0.9, so this exact
    /// comparison is the point where activation is released. Without that release the loop never
    /// ends.
    /// </summary>
    IEnumerator start(string lName)
    {
        yield return new WaitForSeconds(0.5f);
        yield return null;

        AsyncOperation ao = SceneManager.LoadSceneAsync(lName);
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
    public void go(string lName)
    {
        StartCoroutine(start(lName));
    }

    

    public void btnFreeBaloot()
    {
        freeBalootPanel.gameObject.SetActive(false);
    }

    

    public void MrMokhAnalytic()
    {
        googleAnalytics.LogEvent("OPTIONS", "CHANGE MUSIC USER= " + saveClass.gamesaver.user + " RANDOM= " + saveClass.gamesaver.id, "MUSIC CHANGED", 1);
    }

    IEnumerator noInternetBack()
    {
        loadingUp.Play("LoadingPanelForGoToSecneUpBack");
        loadingDown.Play("LoadingPanelForGoToSecneBack");
        yield return new WaitForSeconds(0.5f);
    }


}
