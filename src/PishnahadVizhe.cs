/*
 * Shows a Baloot count, a real price and an offer price, plus a countdown to a server-given finish
 * time. Start displays the values cached in gamesaver8 at once while Read posts to the server.
 * When the server's numbers differ from the cache, Read updates the labels and saves the numbers
 * as the new cache. Read then starts DownloadDateFromServer2, which gets the current server time,
 * turns the gap to the finish time into seconds and runs chorno to tick both countdown labels.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;
using System;
using LitJson;

public class PishnahadVizhe : MonoBehaviour {
	public onone saveClass;

	public Text numberOfBalootVizhe;
	public Text realPriceVizhe;
	public Text offerPriceVizhe;

	public Text Tabrik;
	public Text bashe;
	public Text addBaloot;

	public long deltaTime;

	private int tt;
	private int tt2;

	public string countOfBaloot;
	public string realPrice;
	public string offerPrice;
	public string finishTime;
	public string finishTimeCount;

	public int serverCountBaloot ;
	public int realPriceCount ;
	public int offerPriceCount ;

	public Text chornometer;
	public Text chornometerBtn;

	public GameObject pishnahadVizhePanel;
	public GameObject addBalootpishnahadVizhePanel;

	void Start () {
		StartCoroutine (Read ());

		// Read has already yielded on its request at this point, so these labels come from the
		// cache and are replaced only if the server answer differs.
		saveClass.gamesaver8.LoadGameData();

		numberOfBalootVizhe.text = Fa.faConvert(" بلوط ") + saveClass.gamesaver8.countOfBaloot + Fa.faConvert(" بسته ");
		offerPriceVizhe.text = Fa.faConvert(" تومان") + saveClass.gamesaver8.offerPrice;
		realPriceVizhe.text = Fa.faConvert(" تومان") + saveClass.gamesaver8.realPrice;

		addBaloot.text = Fa.faConvert(" بلوط به شما اضافه شد ") + saveClass.gamesaver8.countOfBaloot;
		bashe.text = Fa.faConvert(" باشه");
		Tabrik.text = Fa.faConvert("تبریک");

	}


	IEnumerator Read ()
	{
		saveClass.gamesaver8.LoadGameData();

		WWWForm form = new WWWForm();
		form.AddField("CountOfBaloot", countOfBaloot); 
		form.AddField("RealPrice", realPrice);
		form.AddField("OfferPrice", offerPrice);
		form.AddField("FinishTime", finishTime);

		WWW www = new WWW ("http://203.0.113.10/moshtary/MrMokh/changeData.php", form);


		yield return www;

		print ("json is setting: " + www.text);

		if (www.error == null) {
			
			var N = JsonMapper.ToObject (www.text);


			serverCountBaloot = int.Parse(N [0] ["CountOfBaloot"] + string.Empty);
			realPriceCount = int.Parse(N [0] ["RealPrice"] + string.Empty);
			offerPriceCount = int.Parse(N [0] ["OfferPrice"] + string.Empty);
			// FinishTime is kept as text in the same slash-separated form that timeBaghiMande
			// parses.
			finishTimeCount = N[0]["FinishTime"] + string.Empty;

			print (serverCountBaloot);
			// Started only after finishTimeCount has been set, because the countdown coroutine
			// reads it.
			StartCoroutine (DownloadDateFromServer2 ());

			if (saveClass.gamesaver8.countOfBaloot != serverCountBaloot || saveClass.gamesaver8.offerPrice != offerPriceCount || saveClass.gamesaver8.realPrice != realPriceCount) {
			
				numberOfBalootVizhe.text = Fa.faConvert(" بلوط ") + serverCountBaloot + Fa.faConvert(" بسته ");
				offerPriceVizhe.text = Fa.faConvert(" تومان") + offerPriceCount;
				realPriceVizhe.text = Fa.faConvert(" تومان") + realPriceCount;

				addBaloot.text = Fa.faConvert(" بلوط به شما اضافه شد ") + serverCountBaloot;
				bashe.text = Fa.faConvert(" باشه");
				Tabrik.text = Fa.faConvert("تبریک");

				saveClass.gamesaver8.countOfBaloot = serverCountBaloot;
				saveClass.gamesaver8.offerPrice = offerPriceCount;
				saveClass.gamesaver8.realPrice = realPriceCount;
				saveClass.gamesaver8.SaveGameData ();
			} 

		}
	}



	public void openPishnahadVizhePanel(){
		pishnahadVizhePanel.gameObject.SetActive (true);
	}
	public void closePishnahadVizhePanel(){
		pishnahadVizhePanel.gameObject.SetActive (false);
	}
	public void closeAddBalootPanel(){
		addBalootpishnahadVizhePanel.gameObject.SetActive (false);
	}


	IEnumerator DownloadDateFromServer2(){
		WWW www = new WWW ("http://203.0.113.10/moshtary/MrMokh/time.php");
		yield return www;
		if (www.isDone) {
			deltaTime =timeBaghiMande(www.text.Trim(), finishTimeCount.Trim());
			StartCoroutine(chorno());
		}
	}


	IEnumerator chorno(){
		// Example: a deltaTime of 181800 gives 2 whole days, 2 hours, 30 minutes and 0 seconds,
		// shown as "2 :02 :30 :00" and "2:02:30:00". A deltaTime of 0 or -1 skips the loop and
		// leaves the labels untouched.
		while (deltaTime>0){
			int dY=(int) (deltaTime /(24*60*60));
			int dH=(int)((deltaTime /(60*60))%24);
			int dM=(int) ((deltaTime %(60*60))/60);
			int dS=(int) ((deltaTime %(60*60))%60);
			chornometer.text=""+dY.ToString("D1")+" :"+dH.ToString("D2")+" :"+dM.ToString("D2")+" :"+dS.ToString("D2");
			chornometerBtn.text=""+dY.ToString("D1")+":"+dH.ToString("D2")+":"+dM.ToString("D2")+":"+dS.ToString("D2");
			yield return new WaitForSeconds(1);
			// The loop waits a second before decrementing, so the last text shown is one second,
			// not zero.
			deltaTime--;
		}
		yield return new WaitForSeconds(1);
	}
	public long timeBaghiMande(String st1,String st2){
		// Each string must hold at least five slash-separated integers: year, month, day, hour and
		// minute. Fewer parts, or a part that is not a number, throws.
		string[] spliter1 = st1.Split(new char[] {'/'});
		int year1 =  Convert.ToInt32(spliter1[0]);
		int month1 =  Convert.ToInt32(spliter1[1]);
		int day1 =  Convert.ToInt32(spliter1[2]);
		int hour1 =  Convert.ToInt32(spliter1[3]);
		int minutes1 = Convert.ToInt32(spliter1[4]);

		string[] spliter2 = st2.Split(new char[] {'/'});
		int year2 =  Convert.ToInt32(spliter2[0]);
		int month2 =  Convert.ToInt32(spliter2[1]);
		int day2 =  Convert.ToInt32(spliter2[2]);
		int hour2 =  Convert.ToInt32(spliter2[3]);
		int minutes2 = Convert.ToInt32(spliter2[4]);

		// When the first year is smaller, -1 is returned without looking at the other parts.
		// Otherwise the years are not used at all.
		if (year1 < year2)
			return -1;
		else {
			// Months count as 30 days. Example: with equal years, month 5 day 10 at 12:00 against
			// month 5 day 12 at 14:30 gives 181800 seconds.
			long tmp11 = (month1 * 30 * 24 * 60 * 60) + (day1 * 24 * 60 * 60) + (hour1 * 60 * 60) + (minutes1 * 60);
			long tmp22 = (month2 * 30 * 24 * 60 * 60) + (day2 * 24 * 60 * 60) + (hour2 * 60 * 60) + (minutes2 * 60);
			long delta = tmp22 - tmp11;
			return delta;
		}

	}

}
