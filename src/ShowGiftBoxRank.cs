/*
 * Fetches the server's current time as slash-separated numbers and shows the gift box only when
 * the hour field is 22 or 23, hiding it otherwise.
 */
using UnityEngine;
using System.Collections;
using LitJson;
using System;
using UnityEngine.UI;

public class ShowGiftBoxRank : MonoBehaviour
{

	public int hours;
	public int year,month,day;
	public GameObject giftBox;


	void Start ()
	{
		StartCoroutine (prizeTime ());
	}

	IEnumerator prizeTime ()
	{
		WWW www = new WWW ("http://203.0.113.10/moshtary/MrMokh/prizeTime.php");


		yield return www;


		print (www.text);
		string[] todayTime = www.text.Split(new char[]{'/'});
		year = int.Parse(todayTime[0]);
		month = int.Parse(todayTime[1]);
		day = int.Parse (todayTime [2]);
		// The weekday is only printed. The DateTime constructor throws if year, month and day do
		// not form a valid date, which ends the coroutine before the gift box is set.
		DateTime dt = new DateTime (year,month,day);
		print (dt.DayOfWeek.ToString());
		if (dt.DayOfWeek == DayOfWeek.Sunday) {
			print ("hah ha ha " +dt.DayOfWeek);
		}
		hours = int.Parse(todayTime[3]);
		print (hours);




		if (hours >= 22 && hours <= 23) {
			giftBox.gameObject.SetActive (true);
		} else {
			giftBox.gameObject.SetActive (false);

		}
	}
}
