/*
 * Runs a one-time, page-by-page tutorial overlay on the ranking screen. Awake loads the saved game
 * data and starts showHelp only if the ranking help has not been seen; otherwise it hides
 * HelpPanel. Each call to deActiveBtn hides nextBtn and runs nextBtnIE for the current step, which
 * switches page objects, hand pointers and fades, and in most cases turns nextBtn back on after a
 * wait.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class RankingHelp : MonoBehaviour
{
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

	public GameObject handTotla;
	public GameObject HandRozane;
	public GameObject handShare;

	public GameObject fadeRAnk;
	public GameObject fade;
	public GameObject scrollbAR;

	public GameObject daily;
	public GameObject total;
	public GameObject share;
	public GameObject fadeCompelete;
	public GameObject gift;
	public GameObject gift1;
	public GameObject gift2;
	public GameObject choiceIt;

	/// <summary>
	/// Index of the page nextBtnIE handles next, 0 to 5; each case raises it by one, so at 6
	/// further calls match no case and do nothing.
	/// </summary>
	int step = 0;

	// Use this for initialization
	void Awake ()
	{
		saveClass.gamesaver.LoadGameData ();
		saveClass.gamesaver2.LoadGameData ();
		saveClass.gamesaver4.LoadGameData ();
		saveClass.gamesaver5.LoadGameData ();
		saveClass.gamesaver8.LoadGameData ();

				if (saveClass.gamesaver.isRankingHelpSeen == false) {
						StartCoroutine (showHelp ());
				} else {
						HelpPanel.gameObject.SetActive (false);
						
				}
	}

	IEnumerator showHelp ()
	{
		// The flag is saved before any page is shown, so leaving mid-tutorial still counts the
		// help as seen.
		saveClass.gamesaver.isRankingHelpSeen = true;
		saveClass.gamesaver.SaveGameData ();
		HelpPanel.gameObject.SetActive (true);
	

		yield return new WaitForSeconds (2f);
		nextBtn.gameObject.SetActive (true);
	}

	IEnumerator nextBtnIE ()
	{
		// step rises only at the end of each case, after its waits; during a wait nextBtn is
		// hidden, which is what stops a second press from replaying the same case.
		switch (step) {
		case 0:
			step1.gameObject.SetActive (false);
			step2.gameObject.SetActive (true);
			yield return new WaitForSeconds (3f);
			// After 3 seconds the screen dims: fade replaces fadeCompelete, and the guide, dialog,
			// step2 and scrollbar are hidden for another 3 seconds before the guide, dialog and
			// step2 come back with nextBtn.
			fadeCompelete.gameObject.SetActive (false);
			fade.gameObject.SetActive (true);
			
			scrollbAR.gameObject.SetActive (false);
			mrmokh.gameObject.SetActive (false);
			dialogBox.gameObject.SetActive (false);
			step2.gameObject.SetActive (false);
			
			yield return new WaitForSeconds (3f);
			mrmokh.gameObject.SetActive (true);
			dialogBox.gameObject.SetActive (true);
			step2.gameObject.SetActive (true);
			nextBtn.gameObject.SetActive (true);
			step = step + 1;

			break;

		case 1:
			step2.gameObject.SetActive (false);
			step3.gameObject.SetActive (true);
			
			
			fade.gameObject.SetActive (false);
			fadeCompelete.gameObject.SetActive (true);
			
			scrollbAR.gameObject.SetActive (true);
			handTotla.gameObject.SetActive (true);
			total.gameObject.SetActive (true);
			yield return new WaitForSeconds (3f);
			

			nextBtn.gameObject.SetActive (true);
			step = step + 1;
			break;

		case 2:
			// This case has no yield, so it runs to the end inside the StartCoroutine call in
			// deActiveBtn, before that method hides nextBtn.
			step3.gameObject.SetActive (false);
			step4.gameObject.SetActive (true);
			handTotla.gameObject.SetActive (false);
			HandRozane.gameObject.SetActive (true);
			
			
			choiceIt.gameObject.SetActive (true);
			daily.gameObject.SetActive (true);
			total.gameObject.SetActive (false);
			step = step + 1;

			break;

		case 3:
			step4.gameObject.SetActive (false);
			step5.gameObject.SetActive (true);
			HandRozane.gameObject.SetActive (false);
			
			daily.gameObject.SetActive (false);
			fadeCompelete.gameObject.SetActive (false);
			choiceIt.gameObject.SetActive (false);
			fade.gameObject.SetActive (true);
			
			
			
			fadeRAnk.gameObject.SetActive (true);
			scrollbAR.gameObject.SetActive (false);
			gift.gameObject.SetActive (true);
			gift1.gameObject.SetActive (true);
			gift2.gameObject.SetActive (true);
			yield return new WaitForSeconds (3f);			
			nextBtn.gameObject.SetActive (true);

			step = step + 1;
			break;

		case 4:
			scrollbAR.gameObject.SetActive (true);
			step5.gameObject.SetActive (false);
			gift.gameObject.SetActive (false);
			gift1.gameObject.SetActive (false);
			gift2.gameObject.SetActive (false);
			step6.gameObject.SetActive (true);
			handShare.gameObject.SetActive (true);
			fadeCompelete.gameObject.SetActive (true);
			fadeRAnk.gameObject.SetActive (false);
			fade.gameObject.SetActive (false);
			share.gameObject.SetActive (true);
			yield return new WaitForSeconds (3f);			
			nextBtn.gameObject.SetActive (true);

			step = step + 1;
			break;

		// The last page hides the guide, its hand pointer and the whole HelpPanel.
		case 5:
			mrmokh.gameObject.SetActive (false);
			dialogBox.gameObject.SetActive (false);
			handShare.gameObject.SetActive (false);
			
			HelpPanel.gameObject.SetActive (false);
			
			step = step + 1;
			break;
		}
	}

	public void deActiveBtn ()
	{
		// StartCoroutine runs nextBtnIE up to its first yield before returning, so the page switch
		// happens first and nextBtn is hidden after it.
		StartCoroutine (nextBtnIE ());
		nextBtn.gameObject.SetActive (false);
	}
}
