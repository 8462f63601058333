/*
 * Keeps the player's saved balance and score in step with the word game, and routes menu buttons
 * to other scenes or panels. Start loads the saved data and copies its counts into WordGame's
 * static fields. go and waitforInternetStore first play both loading animations and wait before
 * acting, while goStore loads the Store scene at once. waitforInternetStore goes to the store only
 * after a test web request returns data, and otherwise shows NoInternetPanel.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections;
using LitJson;

public class OnlineLvl : MonoBehaviour
{
		public onone saveClass;
		public Animator loadingUp;
		public Animator loadingDown;
		public GameObject NoBAlootPanel;       //پنل نداشتن بالوت کتفی
		public GameObject waitPanel;
		public GameObject NoInternetPanel;
		public static int addBaloot;
		public static int addScore;
		public static int OnlineNum;
		public GameObject NoOnlineLvl;
		public GameObject BtnDeactiveOnline;
		// Use this for initialization
		void Start ()
		{	

				// The save data must be loaded before BalootCount and ScoreCount are read, or they
				// would not hold the stored values.
				saveClass.gamesaver.LoadGameData ();  

				WordGame.baloot = saveClass.gamesaver.BalootCount;
				WordGame.score = saveClass.gamesaver.ScoreCount;
		}

		public void waitforInternetStore ()
		{
				StartCoroutine (WaitForMynetStore ());
		}

		IEnumerator WaitForMynetStore ()
		{ 
				loadingUp.Play ("LoadingPanelForGoToSecneUp");
				loadingDown.Play ("LoadingPanelForGoToSecne");
				yield return new WaitForSeconds (1f);


				WWW www = new WWW ("https://www.google.com");

				yield return www;
				// A finished request with zero bytes counts as no connection.
				if (www.isDone && www.bytesDownloaded > 0) {
						goStore ();
				} else if (www.isDone && www.bytesDownloaded == 0) {
						NoInternetPanel.gameObject.SetActive (true);
				}  
				 
		} 

		public void btnc ()
		{   
				// For example, OnlineNumber 3 with OnlineNum 5 opens Core in category 4, while
				// OnlineNumber 5 shows NoOnlineLvl instead.
				if (Grid.OnlineNumber < OnlineNum) {
						Grid.CategoryNum = 4;
						go ("Core");
				} else {
						  
						NoOnlineLvl.gameObject.SetActive (true);
				}
		} 
public void btncOff ()
		{   
				NoOnlineLvl.gameObject.SetActive (true);
		}
		public void btnDeactive ()
		{ 
				NoOnlineLvl.gameObject.SetActive (false);
		}

		public void closeNoBAlootPAnel ()
		{
				NoBAlootPanel.gameObject.SetActive (false);
		}

		public void openStoreNoBAlootPAnel ()
		{
				go ("Store");
		}

		IEnumerator start (string lName)
		{ 
				loadingUp.Play ("LoadingPanelForGoToSecneUp");
				loadingDown.Play ("LoadingPanelForGoToSecne");
				yield return new WaitForSeconds (0.5f);

				AsyncOperation async = SceneManager.LoadSceneAsync (lName);
				yield return async;
		}

		public void go (string lName)
		{
				StartCoroutine (start (lName));
		}

		IEnumerator goToStore ()
		{
				AsyncOperation async = SceneManager.LoadSceneAsync ("Store");
 
				yield return async;
		}

		public void goStore ()
		{
				StartCoroutine (goToStore ());
		}
}
