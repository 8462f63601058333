using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System;
using LitJson;

public class ReloadBtnCinema : MonoBehaviour
{
		public onone saveClass;
		public GameObject ReloadBtnOn;
		public GameObject ReloadBtnOnOff;


		void Awake ()
		{
				StartCoroutine (ReloadLVLBtnCinema ());

		}

		IEnumerator ReloadLVLBtnCinema ()
		{

				// The server text must be a bare integer; on a request error or text that is
				// empty or not a number, the reload button is shown off.
				WWW www = new WWW ("http://203.0.113.10/game/levels/levelNumberCinema.txt");

				yield return www;
				int levelNumber;
				if (!string.IsNullOrEmpty (www.error) || !int.TryParse (www.text.Trim (), out levelNumber)) {
						ReloadBtnOn.gameObject.SetActive (false);
						ReloadBtnOnOff.gameObject.SetActive (true);
						yield break;
				}

				saveClass.gamesaver8.LoadGameData ();

				// The reload button lights only when the server count is strictly greater than the
				// saved count.
				if (levelNumber > saveClass.gamesaver8.levelNumberCinema) {
						ReloadBtnOn.gameObject.SetActive (true);
						ReloadBtnOnOff.gameObject.SetActive (false);
				} else {
			 
						ReloadBtnOn.gameObject.SetActive (false);
						ReloadBtnOnOff.gameObject.SetActive (true);
				}
		}
		 
		
}
