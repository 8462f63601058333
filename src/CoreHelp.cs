/*
 * Runs the first-play tutorial for the core puzzle screen as a fixed sequence of steps, each one
 * switching scene objects on and off. Awake loads five save objects and starts the tutorial only
 * while isCoreHelpSeen is unset and the summed per-category progress is below 3; otherwise it
 * hides HelpPanel. Each call to deActiveBtn runs the nextBtnIE case chosen by the shared step
 * counter, and that case advances the counter, usually after a pause that ends by showing nextBtn
 * again. The seen flag is written and saved only in the final case, so a tutorial left unfinished
 * starts over on the next load.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class CoreHelp : MonoBehaviour
{
    /// <summary>
    /// Supplies gamesaver, gamesaver2, gamesaver4, gamesaver5 and gamesaver8, whose load and save
    /// calls and progress fields this class reads and writes.
    /// </summary>
    public onone saveClass;
    public GameObject HelpPanel;
    public GameObject fadeHalf;
    public GameObject fadeHalfUP;
    public GameObject fadeCompelete;
    public GameObject fadeBlackBoard;
    public GameObject step1;
    public GameObject step2;
    public GameObject step3;
    public GameObject step4;
    public GameObject step5;
    public GameObject step6;
    public GameObject nextBtn;
    public GameObject step7;
    public GameObject step8;
    public GameObject step9;
    public GameObject step10;
    public GameObject step105;
    public GameObject step11;
    public GameObject step12;
    public GameObject step13;
    public GameObject mrmokh;
    public GameObject dialogBox;
    public GameObject blackBoard;
    public GameObject handBlackBoard;
    public GameObject handBlackBoardIn;
    public GameObject handSalam;
    public GameObject handHarf;
    public GameObject handKalame;
    public GameObject handSarnakh;
    public GameObject handReply;
    public GameObject handBuyBaloot;
    public GameObject countBaloot;
    public GameObject countScore;
    public GameObject plusBaloot;
    public GameObject nextBtnLVL;
    public GameObject harf;
    public GameObject kalame;
    public GameObject sarnakh;
    public GameObject reply;
    public GameObject buyBaloot;
    public GameObject showHelpBtn;
    public GameObject handShowHelp;
    public GameObject askfromFriendBtn;
    public GameObject tebgheOlgo;
    public GameObject choice;
    public GameObject mainCamera;

    /// <summary>
    /// Selects the case nextBtnIE runs next; each case increments it, and from 13 upward no case
    /// matches, so further calls change nothing. Because the field is public, a value set in the
    /// Inspector replaces the 0 initializer.
    /// </summary>
    public int step = 0;
    private void Awake()
    {
        // All five loads must finish before the sum below reads their fields, or it would add
        // stale values.
        saveClass.gamesaver.LoadGameData();
        saveClass.gamesaver2.LoadGameData();
        saveClass.gamesaver4.LoadGameData();
        saveClass.gamesaver5.LoadGameData();
        saveClass.gamesaver8.LoadGameData();
        // Adds the highest level reached in each of nine categories; for example, 2 in one
        // category and 0 in the rest gives 2 and still allows the tutorial, while 1 in each of
        // three categories gives 3 and skips it.
        int maxLvl = saveClass.gamesaver.maxLvlOmomi
            + saveClass.gamesaver.maxLvlIranGardi + saveClass.gamesaver.maxLvlTarane + saveClass.gamesaver.maxLvlVarzeshi
            + saveClass.gamesaver2.maxLvlEnglish + saveClass.gamesaver2.maxLvlZarbolmasal + saveClass.gamesaver4.maxLvlCinema + saveClass.gamesaver5.maxLvlUniversity 
            + saveClass.gamesaver8.maxLvlMazhabi;
        if (!saveClass.gamesaver.isCoreHelpSeen && maxLvl < 3)
        {
            StartCoroutine(showHelp());
        }
        else
        {
            HelpPanel.gameObject.SetActive(false);
        }
    }

   
    /// <summary>
    /// Turns off mainCamera and shows the panel; nextBtn appears only after a 2-second pause.
    /// </summary>
    IEnumerator showHelp()
    {
        mainCamera.gameObject.SetActive(false);
        
        HelpPanel.gameObject.SetActive(true);
        yield return new WaitForSeconds(2f);
        nextBtn.gameObject.SetActive(true);
    }
    /// <summary>
    /// Runs one tutorial step per call. Most cases make their visible changes at once but increment
    /// step only after their wait, so a second call during that wait would run the same case again.
    /// </summary>
    IEnumerator nextBtnIE()
    {
        switch (step)
        {
          
            // Hides the score and baloot counters, plusBaloot and askfromFriendBtn for the whole
            // tutorial; case 12 is where they come back.
            case 0:
                step1.gameObject.SetActive(false);
                step2.gameObject.SetActive(true);
                
                fadeCompelete.gameObject.SetActive(false);
                fadeBlackBoard.gameObject.SetActive(true);
                handBlackBoard.gameObject.SetActive(true);
                countScore.gameObject.SetActive(false);
                countBaloot.gameObject.SetActive(false);
                plusBaloot.gameObject.SetActive(false);
                askfromFriendBtn.gameObject.SetActive(false);
                yield return new WaitForSeconds(2.5f);
                nextBtn.gameObject.SetActive(true);
                step++;
                break;
            case 1:
                handBlackBoard.gameObject.SetActive(false);
                step2.gameObject.SetActive(false);
                step3.gameObject.SetActive(true);
                handBlackBoardIn.gameObject.SetActive(true);
                
                  yield return new WaitForSeconds(2.5f);
                nextBtn.gameObject.SetActive(true);
                step++;
                break;
            // Swaps the blackboard fade back to the full fade and ends the blackboard pointer
            // sequence begun in case 0.
            case 2:
                step3.gameObject.SetActive(false);
                fadeCompelete.gameObject.SetActive(true);
                fadeBlackBoard.gameObject.SetActive(false);
                handBlackBoardIn.gameObject.SetActive(false);
                step4.gameObject.SetActive(true);
               
                yield return new WaitForSeconds(2.5f);

                nextBtn.gameObject.SetActive(true);
                step++;
                break;
            // Brings mainCamera back and points handSalam at tebgheOlgo under both half fades.
            // There is no wait and nextBtn stays hidden, so case 4 runs only when deActiveBtn is
            // invoked by something other than nextBtn.
            case 3:
                mainCamera.gameObject.SetActive(true);
                
                step4.gameObject.SetActive(false);
                
                
                dialogBox.gameObject.SetActive(false);
                mrmokh.gameObject.SetActive(false);
                fadeCompelete.gameObject.SetActive(false);
                tebgheOlgo.gameObject.SetActive(true);
                handSalam.gameObject.SetActive(true);
                fadeHalf.gameObject.SetActive(true);
                fadeHalfUP.gameObject.SetActive(true);
                
                step++;
                print(step);
                break;
               // Returns to the dialog view by hiding the camera again and showing mrmokh and
               // dialogBox, undoing what case 3 turned off.
               case 4:
                step6.gameObject.SetActive(false);
                step7.gameObject.SetActive(true);
                nextBtnLVL.gameObject.SetActive(false);
                handSalam.gameObject.SetActive(false);
                tebgheOlgo.gameObject.SetActive(false);
                mrmokh.gameObject.SetActive(true);
                dialogBox.gameObject.SetActive(true);
                mainCamera.gameObject.SetActive(false);
                yield return new WaitForSeconds(2f);
                nextBtn.gameObject.SetActive(true);
                step++;
                print(step);
                
                break;
            // Opens the choice view over the blackboard fade; after 1 second it reveals harf with
            // its pointer instead of nextBtn, so the next step also waits for another caller.
            case 5:
                step7.gameObject.SetActive(false);
                step8.gameObject.SetActive(true);
                handSalam.gameObject.SetActive(false);
                fadeCompelete.gameObject.SetActive(false);
                buyBaloot.gameObject.SetActive(false);
                countScore.gameObject.SetActive(false);
                countBaloot.gameObject.SetActive(false);
                plusBaloot.gameObject.SetActive(false);
                askfromFriendBtn.gameObject.SetActive(false);
                mainCamera.gameObject.SetActive(false);
                choice.gameObject.SetActive(true);
                fadeBlackBoard.gameObject.SetActive(true);
                yield return new WaitForSeconds(1f);
                harf.gameObject.SetActive(true);
                handHarf.gameObject.SetActive(true);
                step++;
                print(step);
                break;
            // Hides choice, then shows it again 2 seconds later with sarnakh and its pointer; case
            // 7 repeats this pattern with kalame.
            case 6:
                step8.gameObject.SetActive(false);
                step9.gameObject.SetActive(true);
                harf.gameObject.SetActive(false);
                handHarf.gameObject.SetActive(false);
                choice.gameObject.SetActive(false);
               
                yield return new WaitForSeconds(2f);
                 choice.gameObject.SetActive(true);
                sarnakh.gameObject.SetActive(true);
                handSarnakh.gameObject.SetActive(true);
                step++;
                break;
            case 7:
                step9.gameObject.SetActive(false);
                sarnakh.gameObject.SetActive(false);
                handSarnakh.gameObject.SetActive(false);
                step10.gameObject.SetActive(true);
                choice.gameObject.SetActive(false);
               
                
                yield return new WaitForSeconds(2f);
                choice.gameObject.SetActive(true);
                kalame.gameObject.SetActive(true);
                handKalame.gameObject.SetActive(true);
                step++;
                break;
            // Closes the choice sequence, points at reply over the full fade and shows nextBtn
            // again after 1 second.
            case 8:
                step10.gameObject.SetActive(false);
                kalame.gameObject.SetActive(false);
                handKalame.gameObject.SetActive(false);
                choice.gameObject.SetActive(false);
                step11.gameObject.SetActive(true);
                reply.gameObject.SetActive(true);
                handReply.gameObject.SetActive(true);
                fadeCompelete.gameObject.SetActive(true);
                fadeBlackBoard.gameObject.SetActive(false);
                yield return new WaitForSeconds(1f);
                nextBtn.gameObject.SetActive(true);
                step++;
                break;
            // Switches to the blackboard fade and points at showHelpBtn with blackBoard visible.
            case 9:
                step11.gameObject.SetActive(false);
                reply.gameObject.SetActive(false);
                handReply.gameObject.SetActive(false);
                step105.gameObject.SetActive(true);
                fadeCompelete.gameObject.SetActive(false);
                fadeBlackBoard.gameObject.SetActive(true);
                showHelpBtn.gameObject.SetActive(true);
                handShowHelp.gameObject.SetActive(true);
                blackBoard.gameObject.SetActive(true);
                
                yield return new WaitForSeconds(1f);
                nextBtn.gameObject.SetActive(true);
                step++;
                break;
            // Leaves the blackboard view and points at buyBaloot over the full fade.
            case 10:
                step105.gameObject.SetActive(false);
                showHelpBtn.gameObject.SetActive(false);
                handShowHelp.gameObject.SetActive(false);
                blackBoard.gameObject.SetActive(false);
                step12.gameObject.SetActive(true);
                fadeCompelete.gameObject.SetActive(true);
                fadeBlackBoard.gameObject.SetActive(false);
                handBuyBaloot.gameObject.SetActive(true);
                buyBaloot.gameObject.SetActive(true);
                
                yield return new WaitForSeconds(1f);
                nextBtn.gameObject.SetActive(true);
                step++;
                break;
            case 11:
                step12.gameObject.SetActive(false);
                handBuyBaloot.gameObject.SetActive(false);
                buyBaloot.gameObject.SetActive(false);
                step13.gameObject.SetActive(true);
              
                yield return new WaitForSeconds(1f);
                nextBtn.gameObject.SetActive(true);
                step++;
                break;
            // Restores the HUD objects case 0 hid and the camera, then closes the panel. With no
            // yield, this whole case runs inside the StartCoroutine call.
            case 12:
                countScore.gameObject.SetActive(true);
                countBaloot.gameObject.SetActive(true);
                plusBaloot.gameObject.SetActive(true);
                askfromFriendBtn.gameObject.SetActive(true);
                mainCamera.gameObject.SetActive(true);
                HelpPanel.gameObject.SetActive(false);
                step13.gameObject.SetActive(false);
                step++;
                // The seen flag is saved only here, after the last step.
                saveClass.gamesaver.isCoreHelpSeen = true;
                saveClass.gamesaver.SaveGameData();
                break;
        }
    }

    /// <summary>
    /// StartCoroutine runs nextBtnIE up to its first yield before returning. The hide on the next
    /// line therefore comes after a case's immediate changes but before its wait ends, and the
    /// case's later SetActive(true) on nextBtn takes effect. Cases 3 and 12 have no yield and
    /// finish completely before the hide.
    /// </summary>
    public void deActiveBtn()
    {
        StartCoroutine(nextBtnIE());
        nextBtn.gameObject.SetActive(false);
    }
}
