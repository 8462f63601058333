/*
 * Shows a one-time, three-page help overlay for the Tarane category. Awake acts only when
 * Grid.CategoryNum is 1; showHelp then marks the help seen, hides the main camera and the usual
 * game UI, and opens HelpPanel. Each deActiveBtn call hides nextBtn and runs nextBtnIE, whose last
 * page restores most of that UI.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class TaraneHelp : MonoBehaviour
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


		int step = 0;

		// Use this for initialization
		void Awake ()
		{


			// With CategoryNum 1, help shows only if it is unseen and maxLvlTarane is below 3, so
			// 2 shows it and 3 hides the panel; with any other CategoryNum, HelpPanel is left as
			// it is.
			if (Grid.CategoryNum == 1) {
					saveClass.gamesaver.LoadGameData ();
					saveClass.gamesaver8.LoadGameData ();
					int maxLvl = saveClass.gamesaver.maxLvlTarane;

					if (saveClass.gamesaver.isTaraneHelpSeen == false && maxLvl < 3) {
							StartCoroutine (showHelp ());
					} else {
							HelpPanel.gameObject.SetActive (false);
					}
			}
		}

		IEnumerator showHelp ()
		{
				
				// Marked seen and saved first. Then panel50baloot, the main camera, stepCore, both
				// counters and the ask-friend and buy buttons are switched off while HelpPanel is
				// up.
				saveClass.gamesaver.isTaraneHelpSeen = true;
				saveClass.gamesaver.SaveGameData ();
				panel50baloot.gameObject.SetActive (false);
				mainCamera.gameObject.SetActive (false);
				HelpPanel.gameObject.SetActive (true);
				stepCore.gameObject.SetActive (false);

				countScore.gameObject.SetActive (false);
				countBaloot.gameObject.SetActive (false);
				btnAskFriend.gameObject.SetActive (false);
				btnBuy.gameObject.SetActive (false);

				step1.gameObject.SetActive (true);
				yield return new WaitForSeconds (2f);
				nextBtn.gameObject.SetActive (true);
		}

		IEnumerator nextBtnIE ()
		{


				// Page 0 highlights the blackboard, 1 highlights BtnHazf and 2 closes the help;
				// step rises only after a page's wait, so calls once step reaches 3 match nothing.
				switch (step) {
				case 0:
						step1.gameObject.SetActive (false);
						step2.gameObject.SetActive (true);
						fadeCompelet.gameObject.SetActive (false);
						fadeBlackBoard.gameObject.SetActive (true);
						handBalckBoard.gameObject.SetActive (true);
						yield return new WaitForSeconds (2f);
						nextBtn.gameObject.SetActive (true);
						step = step + 1;
						break;

				case 1:

						step2.gameObject.SetActive (false);
						step3.gameObject.SetActive (true);
						fadeBlackBoard.gameObject.SetActive (false);
						handBalckBoard.gameObject.SetActive (false);
						fadeCompelet.gameObject.SetActive (true);
						HandBtnHazf.gameObject.SetActive (true);
						BtnHazf.gameObject.SetActive (true);
						yield return new WaitForSeconds (3f);
						nextBtn.gameObject.SetActive (true);
						step = step + 1;
						break;

				case 2:
						step3.gameObject.SetActive (false);
						
						mrmokh.gameObject.SetActive (false);
						dialogBox.gameObject.SetActive (false);
						HandBtnHazf.gameObject.SetActive (false);
						BtnHazf.gameObject.SetActive (false);
						HelpPanel.gameObject.SetActive (false);
						// Switches the camera, stepCore, counters and buttons back on;
						// panel50baloot, also hidden by showHelp, is not among them.
						mainCamera.gameObject.SetActive (true);
						stepCore.gameObject.SetActive (true);
						countScore.gameObject.SetActive (true);
						countBaloot.gameObject.SetActive (true);
						btnAskFriend.gameObject.SetActive (true);
						btnBuy.gameObject.SetActive (true);

						step = step + 1;
						break;
				}
		}

		public void deActiveBtn ()
		{
				// nextBtnIE runs up to its first yield before nextBtn is hidden, and cases that
				// wait show the button again when the wait ends.
				StartCoroutine (nextBtnIE ());
				nextBtn.gameObject.SetActive (false);
		}
}
