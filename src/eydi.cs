/*
 * Shows the gift panel on start until the gift has been claimed. Claiming adds 1000 to the balance
 * read from the on-screen text, then saves both save objects.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class Eydi : MonoBehaviour
{
	public onone saveClass;
	public GameObject eydiPanel;
	int baloot;
	public Text balootCountTxt;
	// Use this for initialization
	void Start ()
	{
		saveClass.gamesaver5.LoadGameData ();
		if (saveClass.gamesaver5.isGetEydi == false) {
			eydiPanel.gameObject.SetActive (true);
		}

	}

	public void getPrizeBaloot ()
	{
		saveClass.gamesaver5.isGetEydi = true;
		// The text must hold an integer, or this throws before anything is saved. For example,
		// "250" becomes 1250.
		baloot = Convert.ToInt32 (balootCountTxt.text);
		saveClass.gamesaver.BalootCount = baloot + 1000;
		saveClass.gamesaver.SaveGameData ();

		saveClass.gamesaver5.SaveGameData ();
		eydiPanel.gameObject.SetActive (false);
	}
}
