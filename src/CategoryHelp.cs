/*
 * Shows a one-time guided help sequence to players who have barely started. Awake loads five save
 * objects and adds up the highest level reached in nine categories. If the help was never seen and
 * that total is under 3, it starts showHelp; otherwise it hides the help panel. Every tap goes
 * through deActiveBtn, which hides the next button and runs nextBtnIE. That coroutine swaps stage
 * panels according to the shared step counter and shows the button again after a short wait.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class CategoryHelp : MonoBehaviour {
    public onone saveClass;
    public GameObject HelpPanel;
    public GameObject step1;
    public GameObject step2;
    public GameObject step3;
    public GameObject step4;
    public GameObject step5;
    public GameObject step6;
    public GameObject nextBtn;
    public GameObject mrmokh;
    public GameObject dialogBox;
    public GameObject omomi;
    public GameObject handPly;
    public GameObject lvlDaily;
    /// <summary>
    /// Index of the current help stage, from 0 to 5. nextBtnIE reads it to choose which panels to
    /// swap, and it raises it after every stage except the last.
    /// </summary>
    int step = 0;

    void Awake()
    {
        saveClass.gamesaver.LoadGameData();
        saveClass.gamesaver2.LoadGameData();
        saveClass.gamesaver4.LoadGameData();
        saveClass.gamesaver5.LoadGameData();
        saveClass.gamesaver8.LoadGameData();
        // Example: maxLvlOmomi 1 and maxLvlTarane 1 with all the others at 0 gives 2, which is
        // under 3, so the help still shows if it has not been seen.
        int forCategoryHelp = saveClass.gamesaver.maxLvlOmomi + saveClass.gamesaver.maxLvlIranGardi + saveClass.gamesaver.maxLvlTarane + saveClass.gamesaver.maxLvlVarzeshi + saveClass.gamesaver2.maxLvlEnglish + saveClass.gamesaver2.maxLvlZarbolmasal + saveClass.gamesaver4.maxLvlCinema + saveClass.gamesaver5.maxLvlUniversity + saveClass.gamesaver8.maxLvlMazhabi;
        if (saveClass.gamesaver.isCategoryHelpSeen == false && forCategoryHelp < 3)
        {
            StartCoroutine(showHelp());
        }
        else
        {
            HelpPanel.gameObject.SetActive(false);
        }
    }

   IEnumerator showHelp()
    {
        // The seen flag is saved before the panel even appears, so quitting in the middle of the
        // help does not bring it back.
        saveClass.gamesaver.isCategoryHelpSeen = true;
        saveClass.gamesaver.SaveGameData();
        HelpPanel.gameObject.SetActive(true);
        yield return new WaitForSeconds(2);
        nextBtn.gameObject.SetActive(true);
    }

    IEnumerator nextBtnIE()
    {
        switch (step)
        {
            case 0:
                step1.gameObject.SetActive(false);
                step2.gameObject.SetActive(true);
                yield return new WaitForSeconds(2);
                nextBtn.gameObject.SetActive(true);
                step++;
                break;
            case 1:
                step2.gameObject.SetActive(false);
                step3.gameObject.SetActive(true);
                lvlDaily.gameObject.SetActive(true);
                yield return new WaitForSeconds(3);
                nextBtn.gameObject.SetActive(true);
                step++;
                break;
            case 2:
                step3.gameObject.SetActive(false);
                step4.gameObject.SetActive(true);
                yield return new WaitForSeconds(3);
                nextBtn.gameObject.SetActive(true);
                step++;
                break;
            case 3:
                step4.gameObject.SetActive(false);
                step5.gameObject.SetActive(true);
                yield return new WaitForSeconds(2);
                nextBtn.gameObject.SetActive(true);
                step++;
                break;
            case 4:
                // lvlDaily was turned on in case 1 alongside step3 and stays visible through step4
                // and step5. It is turned off here as step6 appears.
                lvlDaily.gameObject.SetActive(false);
                step5.gameObject.SetActive(false);
                step6.gameObject.SetActive(true);
                yield return new WaitForSeconds(2);
                nextBtn.gameObject.SetActive(true);
                step++;
                break;
            // Final stage: step is not raised and nextBtn is not shown again, so the sequence ends
            // with omomi and handPly visible.
            case 5:
                step6.gameObject.SetActive(false);
                mrmokh.gameObject.SetActive(false);
                dialogBox.gameObject.SetActive(false);
                omomi.gameObject.SetActive(true);
                handPly.gameObject.SetActive(true);
                break;
        }
        
    }
   public void deActiveBtn()
    {
        // The coroutine runs synchronously up to its first yield, so the panels swap in this frame
        // before the button is hidden. The button stays hidden until the wait ends.
        StartCoroutine(nextBtnIE());
        nextBtn.gameObject.SetActive(false);
    }
}
