/*
 * Offers a coin reward on Android for having another game installed. Awake sets the labels, loads
 * the saved flags from gamesaver9 and asks IsAppInstalled whether the package is present. On the
 * very first run it records whether that game was already installed; if it was, the offer button
 * is hidden and no reward is given. On later runs, if the game is now installed and the reward
 * flag is still false, Awake saves the flags and shows the congratulation panel, whose close
 * button runs closeInstallTabrik to grant 1000 coins. OpenAPP opens a store page for a package,
 * and the two panel methods show or hide the offer panel.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class CheckInstallPorsoonPorsoon : MonoBehaviour
{
	public onone saveClass;
	public bool isInstall;
	public bool isInstallFirst;
	public GameObject porsoonInstall;
	public GameObject panelTabrikInstall;
	public GameObject panelInstallPorsoon;
	public Text tabrik;
	public Text tozih;
	public Text okey;
	public Text Coin;
	public Text wellcomePorsoonPorsoon;
	public Text requestPorsoonPorsoon;
	public Text requestPorsoonPorsoon1;
	public Text OkeyPorsoonPorsoon;
	public Text noPorsoonPorsoon;

    // Use this for initialization
 void Awake()
	{
		tabrik.text = Fa.faConvert ("تبریک");
		tozih.text = Fa.faConvert ("شما برنده 1000 سکه شدید");
		okey.text = Fa.faConvert ("حله");

		wellcomePorsoonPorsoon.text = Fa.faConvert (" توجه");
		requestPorsoonPorsoon.text = Fa.faConvert (" آیا مایلید با نصب بازی پرسون پرسون ");
		requestPorsoonPorsoon1.text = Fa.faConvert (" هزار سکه جایزه بگیرید؟");
		OkeyPorsoonPorsoon.text = Fa.faConvert (" بزن بریم");
		noPorsoonPorsoon.text = Fa.faConvert (" فعلا نه!");
        
            saveClass.gamesaver9.LoadGameData();
        isInstallFirst = IsAppInstalled("ir.valnodex.PorsoonPorsoon");

        // This block runs only once, because the first-run flag is saved as true before the
        // branch. Every later launch skips straight to the reward check below.
        if (!saveClass.gamesaver9.isInstallPorsoonPorsoonFirstTimeTrue) {
            saveClass.gamesaver9.isInstallPorsoonPorsoonFirstTimeTrue = true;
            saveClass.gamesaver9.SaveGameData();

            if (isInstallFirst) {
                saveClass.gamesaver9.isInstallPorsoonPorsoonFirstTime = true;
                saveClass.gamesaver9.SaveGameData();
            } else {
                saveClass.gamesaver9.isInstallPorsoonPorsoonFirstTime = false;
                saveClass.gamesaver9.SaveGameData();
            }
        }

       
            // This flag becomes true in two cases: the game was already installed on the first
            // run, or the reward has been granted. Once it is true, the offer button stays hidden
            // on every launch.
            if (saveClass.gamesaver9.isInstallPorsoonPorsoonFirstTime) {
                porsoonInstall.gameObject.SetActive(false);
            } else if (!saveClass.gamesaver9.isInstallPorsoonPorsoonFirstTime) {

                isInstall = IsAppInstalled("ir.valnodex.PorsoonPorsoon");
                // The reward flag keeps the congratulation panel and the flag writes to a single
                // occurrence. If the game is uninstalled later, none of the saved flags are reset.
                if (isInstall && !saveClass.gamesaver9.isInstallPorsoonPorsoon) {
                    saveClass.gamesaver9.isInstallPorsoonPorsoonFirstTime = true;

                    saveClass.gamesaver9.isInstallPorsoonPorsoon = true;
                    saveClass.gamesaver9.SaveGameData();

                        panelTabrikInstall.gameObject.SetActive(true);
                   
                }
            }
        }






    public void OpenAPP(string PackageName)
	{
		AndroidJavaClass intentObj = new AndroidJavaClass ("android.content.Intent");

		AndroidJavaObject intent = new AndroidJavaObject ("android.content.Intent");
		AndroidJavaClass uriObj = new AndroidJavaClass ("android.net.Uri");

		// Builds a view intent for the store's details URI of PackageName. The intent is tied to
		// the store app's package so that only that app handles it, and it is started from Unity's
		// current activity.
		intent.Call<AndroidJavaObject> ("setAction", intentObj.GetStatic<string> ("ACTION_VIEW"));

			intent.Call<AndroidJavaObject> ("setData",
				uriObj.CallStatic<AndroidJavaObject> ("parse", "bazaar://details?id="+PackageName));

			intent.Call<AndroidJavaObject> ("setPackage","com.farsitel.bazaar");

		AndroidJavaClass unity = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
		AndroidJavaObject activity = unity.GetStatic <AndroidJavaObject>("currentActivity");

		activity.Call ("startActivity", intent);

	}

	/// <summary>
	/// Returns true only when the package manager supplies a launch intent for bundleID. A missing
	/// package, a package with no launchable activity, or an exception thrown by the call all give
	/// false.
	/// </summary>
	public bool IsAppInstalled(string bundleID){
		AndroidJavaClass up = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject ca = up.GetStatic<AndroidJavaObject>("currentActivity");
		AndroidJavaObject packageManager = ca.Call<AndroidJavaObject>("getPackageManager");
		Debug.Log (" ********LaunchOtherApp ");
		AndroidJavaObject launchIntent = null;
		try{
			launchIntent = packageManager.Call<AndroidJavaObject>("getLaunchIntentForPackage",bundleID);
		}catch(System.Exception e1){
			Debug.Log("exception"+e1.Message);
		} 

		if (launchIntent == null) {
			return false;
		}
		else {
			return true;
		}

	}

	public void closeInstallTabrik()
	{
		saveClass.gamesaver.LoadGameData ();
		panelTabrikInstall.gameObject.SetActive (false);
		porsoonInstall.gameObject.SetActive (false);
		// Adds 1000 to the number currently shown in Coin, stores the sum and shows the stored
		// value back. For example, 250 becomes 1250. Coin.text must hold an integer, otherwise
		// Convert.ToInt32 throws and no coins are added.
		PlayerPrefs.SetInt ("coinCountInstall", Convert.ToInt32(Coin.text)+1000);
		Coin.text = PlayerPrefs.GetInt ("coinCountInstall", 0).ToString ();
			PlayerPrefs.SetInt ("coinAddSaveInstall", 1000);
			// The same 1000 is also added to ValtetixCount through the stored key, then persisted
			// through gamesaver.
			saveClass.gamesaver.ValtetixCount += PlayerPrefs.GetInt ("coinAddSaveInstall", 1000);
			saveClass.gamesaver.SaveGameData ();
		}

	public void closePanelInstallPorsoon()
	{
		panelInstallPorsoon.gameObject.SetActive (false);
	

	}

	public void openPanelInstallPorsoon()
	{
		panelInstallPorsoon.gameObject.SetActive (true);


	}
}
