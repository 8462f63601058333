/*
 * Shows a one-time walkthrough of the online level screen over a mock level, then hands over to
 * the ready-to-play panel. Awake checks isSeenHelpCoreOnline in gamesaver5. showHelp sets and
 * saves that flag at its start, so an abandoned walkthrough is not shown again. Each deActiveBtn
 * call runs the nextBtnIE case chosen by step and hides nextBtn; cases 0 to 7 bring nextBtn back
 * after a pause of 2.5 to 4 seconds and advance step. Case 8 replaces the help panel and the mock
 * level with readytoPlayPanel.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class CoreOnlineHelp : MonoBehaviour
{
    public onone saveClass;
    public GameObject HelpPanel;
    public GameObject readytoPlayPanel;
    public GameObject onlineLvlFake;
    public GameObject step1;
    public GameObject step2;
    public GameObject countOfHorof;
    public GameObject CountOfWord;
    public GameObject nextBtn;
    public GameObject time;
    public GameObject emtiyaz;
    public GameObject score;
    public GameObject helpBox;
    public GameObject readytoStart;

    public GameObject handTime;
    public GameObject handScore;
    public GameObject handHelp;
    public GameObject HandCount;
    public GameObject imgCount;
    public GameObject imgScore;
    public GameObject imgTime;
    public GameObject imgHelp;
    /// <summary>
    /// Starts at 0. Case 8 does not increment it, so any later call repeats that handover case.
    /// </summary>
    int step;
    void Awake()
    {
        saveClass.gamesaver5.LoadGameData();

        if (!saveClass.gamesaver5.isSeenHelpCoreOnline)
        {
            StartCoroutine(showHelp());
        }
        else
        {

            // When the help is skipped, both the panel and the mock level are hidden, and
            // readytoPlayPanel keeps its scene state.
            HelpPanel.gameObject.SetActive(false);
            onlineLvlFake.gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// The flag is saved before anything is shown. The mock level appears first, the panel follows
    /// after 2 seconds, and nextBtn appears after 2 more seconds.
    /// </summary>
    IEnumerator showHelp()
    {
        
        saveClass.gamesaver5.isSeenHelpCoreOnline = true;
        saveClass.gamesaver5.SaveGameData();
        readytoPlayPanel.gameObject.SetActive(false);
        onlineLvlFake.gameObject.SetActive(true);
        yield return new WaitForSeconds(2f);
        HelpPanel.gameObject.SetActive(true);
        yield return new WaitForSeconds(2f);
        nextBtn.gameObject.SetActive(true);
    }
     /// <summary>
     /// Each case hides the previous highlight, shows the next one and increments step only after
     /// its wait, so a repeat call during the wait would rerun the same case.
     /// </summary>
     IEnumerator nextBtnIE()
    {
        switch (step)
        {
            case 0:
                step1.gameObject.SetActive(false);
                step2.gameObject.SetActive(true);
                yield return new WaitForSeconds(3f);
                nextBtn.gameObject.SetActive(true);
                step++;
                break;
            case 1:
                step2.gameObject.SetActive(false);
                countOfHorof.gameObject.SetActive(true);
                yield return new WaitForSeconds(3f);
                nextBtn.gameObject.SetActive(true);
                step++;
                break;
                 // Adds the word-count highlight together with its image and hand pointer; case 3
                 // removes all three before moving on to time.
                 case 2:
                countOfHorof.gameObject.SetActive(false);
                CountOfWord.gameObject.SetActive(true);
                 imgCount.gameObject.SetActive(true);
                HandCount.gameObject.SetActive(true);
                yield return new WaitForSeconds(4f);
                nextBtn.gameObject.SetActive(true);
                step++;
                break;
                case 3:
                CountOfWord.gameObject.SetActive(false);
                HandCount.gameObject.SetActive(false);
                imgCount.gameObject.SetActive(false);
                time.gameObject.SetActive(true);
                imgTime.gameObject.SetActive(true);
                handTime.gameObject.SetActive(true);
                yield return new WaitForSeconds(4f);
                nextBtn.gameObject.SetActive(true);
                step++;
                break;
                // Swaps time for emtiyaz but keeps imgTime and handTime on; case 5 turns them off.
                case 4:
                   time.gameObject.SetActive(false);
                   emtiyaz.gameObject.SetActive(true);
                yield return new WaitForSeconds(2.5f);
                nextBtn.gameObject.SetActive(true);
                step++;
                break;
                case 5:
                   emtiyaz.gameObject.SetActive(false);
                   handTime.gameObject.SetActive(false);
                   imgTime.gameObject.SetActive(false);
                   score.gameObject.SetActive(true);
                   imgScore.gameObject.SetActive(true);
                   handScore.gameObject.SetActive(true);
                yield return new WaitForSeconds(4f);
                nextBtn.gameObject.SetActive(true);
                step++;
                break;
                case 6:
                   score.gameObject.SetActive(false);
                   handScore.gameObject.SetActive(false);
                   imgScore.gameObject.SetActive(false);
                   helpBox.gameObject.SetActive(true);
                   imgHelp.gameObject.SetActive(true);
                   handHelp.gameObject.SetActive(true);
                yield return new WaitForSeconds(4f);
                nextBtn.gameObject.SetActive(true);
                step++;
                break;
                case 7:
                   helpBox.gameObject.SetActive(false);
                    handHelp.gameObject.SetActive(false);
                   imgHelp.gameObject.SetActive(false);
                   readytoStart.gameObject.SetActive(true);
                yield return new WaitForSeconds(3f);
                nextBtn.gameObject.SetActive(true);
                step++;
                break;
                // Ends the walkthrough without a wait and without showing nextBtn, giving control
                // to readytoPlayPanel.
                case 8:
                 HelpPanel.gameObject.SetActive(false);
                  onlineLvlFake.gameObject.SetActive(false);
                  readytoPlayPanel.gameObject.SetActive(true);
                break;
        }
    }
    /// <summary>
    /// StartCoroutine runs nextBtnIE up to its first yield first, so hiding nextBtn afterwards
    /// still lets the case's delayed SetActive(true) show it again.
    /// </summary>
    public void deActiveBtn()
    {
        StartCoroutine(nextBtnIE());
        nextBtn.gameObject.SetActive(false);
    }
}
