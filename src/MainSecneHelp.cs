/*
 * Plays a four-step introduction to the main menu on a first visit. It starts from the public
 * startHelp method rather than from Awake. startHelp checks isMainHelpSeen in gamesaver, and
 * showHelp sets and saves that flag before showing the panel. Each deActiveBtn call runs the case
 * chosen by step and hides nextBtn; case 1 shows the setting, balootFree, store and rank
 * highlights for 5 seconds before nextBtn returns. The last case removes the dialog and points at
 * the play button.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MainSecneHelp : MonoBehaviour
{
    public onone saveClass;
    public GameObject HelpPanel;

    public GameObject step1;
    public GameObject step2;
    public GameObject step3;
    public GameObject step4;

    public GameObject nextBtn;

    public GameObject mrmokh;
    public GameObject dialogBox;

    public GameObject plyBtn;
    public GameObject ply;
    public GameObject handPly;

    public GameObject setting;
    public GameObject balootFree;
    public GameObject store;
    public GameObject rank;
    /// <summary>
    /// Starts at 0. Case 3 does not increment it, so later calls repeat that case.
    /// </summary>
    int step;
    public void startHelp()
    {

        saveClass.gamesaver.LoadGameData();

        if (!saveClass.gamesaver.isMainHelpSeen)
        {
            StartCoroutine(showHelp());
        }
        else
        {
            HelpPanel.gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// nextBtn appears 2 seconds after the panel opens.
    /// </summary>
    IEnumerator showHelp()
    {

        saveClass.gamesaver.isMainHelpSeen = true;
        saveClass.gamesaver.SaveGameData();
        HelpPanel.gameObject.SetActive(true);
        yield return new WaitForSeconds(2f);
        nextBtn.gameObject.SetActive(true);
    }
    IEnumerator nextBtnIE()
    {
        switch (step)
        {
            case 0:
                step1.gameObject.SetActive(false);
                step2.gameObject.SetActive(true);
                yield return new WaitForSeconds(2f);
                nextBtn.gameObject.SetActive(true);
                step++;
                break;
            // Shows the four menu highlights together; case 2 hides them again.
            case 1:
                step2.gameObject.SetActive(false);
                step3.gameObject.SetActive(true);
                setting.gameObject.SetActive(true);
                balootFree.gameObject.SetActive(true);
                store.gameObject.SetActive(true);
                rank.gameObject.SetActive(true);
                yield return new WaitForSeconds(5f);
                nextBtn.gameObject.SetActive(true);
                step++;
                break;
            case 2:
                step3.gameObject.SetActive(false);
                step4.gameObject.SetActive(true);
                setting.gameObject.SetActive(false);
                balootFree.gameObject.SetActive(false);
                store.gameObject.SetActive(false);
                rank.gameObject.SetActive(false);
                yield return new WaitForSeconds(1f);
                nextBtn.gameObject.SetActive(true);
                step++;
                break;
            // Ends the introduction with no wait and no nextBtn, leaving handPly pointing at the
            // play button.
            case 3:
                step4.gameObject.SetActive(false);
                mrmokh.gameObject.SetActive(false);
                dialogBox.gameObject.SetActive(false);
                plyBtn.gameObject.SetActive(true);
                ply.gameObject.SetActive(true);
                handPly.gameObject.SetActive(true);
                break;
        }
    }
    /// <summary>
    /// StartCoroutine runs the case up to its first yield first, so hiding nextBtn here does not
    /// cancel the delayed SetActive(true) inside the case.
    /// </summary>
    public void deActiveBtn()
    {
        StartCoroutine(nextBtnIE());
        nextBtn.gameObject.SetActive(false);
    }
}
