/*
 * Shows a three-step help for category 9 on the core screen. Awake acts only when Grid.CategoryNum
 * is 9, and then shows the help if isMazhabiHelpSeen in gamesaver is unset and that category's max
 * level is below 3; for any other category it leaves HelpPanel as it is. showHelp saves the seen
 * flag first and then hides the camera, panel50baloot, stepCore, the score and baloot counters,
 * btnAskFriend and btnBuy. The last case restores all of these except panel50baloot.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MazhabiHelp : MonoBehaviour
{
    public onone saveClass;
    public GameObject HelpPanel;
    public GameObject step1;
    public GameObject step2;
    public GameObject step3;
    public GameObject nextBtn;
    public GameObject stepCore;
    public GameObject mrmokh;
    public GameObject dialogBox;
    public GameObject handBalckBoard;
    public GameObject HandBtnHazf;
    public GameObject fadeBlackBoard;
    public GameObject fadeCompelet;
    public GameObject countScore;
    public GameObject countBaloot;
    public GameObject btnAskFriend;
    public GameObject btnBuy;
    public GameObject BtnHazf;
    public GameObject mainCamera;
    public GameObject panel50baloot;
    /// <summary>
    /// Starts at 0 and advances in every case, reaching 3 after the last one, where no case
    /// matches.
    /// </summary>
    int step;

    void Awake()
    {
        if(Grid.CategoryNum==9)
        {
            saveClass.gamesaver.LoadGameData();
            saveClass.gamesaver8.LoadGameData();
            // Only gamesaver8's counter is checked here: 2 shows the help, and 3 or more skips it.
            int maxLvl=saveClass.gamesaver8.maxLvlMazhabi;
            if (!saveClass.gamesaver.isMazhabiHelpSeen && maxLvl<3)
            {
                StartCoroutine(showHelp());
            }
            else
            {
                HelpPanel.gameObject.SetActive(false);
            }
        }
    }
    IEnumerator showHelp()
    {
        
       
        saveClass.gamesaver.isMazhabiHelpSeen = true;
        saveClass.gamesaver.SaveGameData();
        panel50baloot.gameObject.SetActive(false);
        mainCamera.gameObject.SetActive(false);
        HelpPanel.gameObject.SetActive(true);
        stepCore.gameObject.SetActive(false);
        countScore.gameObject.SetActive(false);
        countBaloot.gameObject.SetActive(false);
        btnAskFriend.gameObject.SetActive(false);
        btnBuy.gameObject.SetActive(false);
        step1.gameObject.SetActive(true);
        yield return new WaitForSeconds(2f);
        nextBtn.gameObject.SetActive(true);
    }
    /// <summary>
    /// Each case makes its changes immediately and increments step after its wait, so a repeat call
    /// during the wait reruns the same case.
    /// </summary>
    IEnumerator nextBtnIE()
    {
        switch (step)
        {
            case 0:
                step1.gameObject.SetActive(false);
                step2.gameObject.SetActive(true);
                fadeCompelet.gameObject.SetActive(false);
                fadeBlackBoard.gameObject.SetActive(true);
                handBalckBoard.gameObject.SetActive(true);
               
                yield return new WaitForSeconds(2f);
                nextBtn.gameObject.SetActive(true);
                step++;
                break;
            // Moves from the blackboard fade back to the full fade and points HandBtnHazf at
            // BtnHazf.
            case 1:

                step2.gameObject.SetActive(false);
                step3.gameObject.SetActive(true);
                fadeBlackBoard.gameObject.SetActive(false);
                handBalckBoard.gameObject.SetActive(false);
                fadeCompelet.gameObject.SetActive(true);
                HandBtnHazf.gameObject.SetActive(true);
                BtnHazf.gameObject.SetActive(true);
               

                yield return new WaitForSeconds(3f);
                nextBtn.gameObject.SetActive(true);
                step++;
                break;
            // Closes the panel and brings back the camera and HUD. It still waits 3 seconds, shows
            // nextBtn and moves step to 3, after which further calls do nothing.
            case 2:
                step3.gameObject.SetActive(false);
                mrmokh.gameObject.SetActive(false);
                dialogBox.gameObject.SetActive(false);
                HandBtnHazf.gameObject.SetActive(false);
                BtnHazf.gameObject.SetActive(false);
                HelpPanel.gameObject.SetActive(false);
                mainCamera.gameObject.SetActive(true);
                stepCore.gameObject.SetActive(true);
                countScore.gameObject.SetActive(true);
                countBaloot.gameObject.SetActive(true);
                btnAskFriend.gameObject.SetActive(true);
                btnBuy.gameObject.SetActive(true);
                yield return new WaitForSeconds(3f);
                nextBtn.gameObject.SetActive(true);
                step++;
                break;
        }
    }

    /// <summary>
    /// nextBtnIE runs up to its first yield before the hide on the next line, so the case's later
    /// SetActive(true) shows nextBtn again.
    /// </summary>
    public void deActiveBtn()
    {
        StartCoroutine(nextBtnIE());
        nextBtn.gameObject.SetActive(false);
    }

}
