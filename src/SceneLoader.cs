/*
 * Loads scenes after a short delay and, from the reload buttons, refreshes one category's level
 * text from the server while heading to Category. go2Level starts goToScene, which waits one
 * second and begins an asynchronous load with activation held back. It releases activation once
 * progress reaches 0.9. reLoadBtn maps a category number to one DownloadData coroutine and starts
 * it alongside the scene change, so the download does not delay the load.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class SceneLoader : MonoBehaviour {


	public void go2Level(string lName)
	{
		StartCoroutine(goToScene(lName));
	}

	IEnumerator goToScene(string scene)
	{
		yield return new WaitForSeconds (1f);
		yield return null;
		AsyncOperation ao = SceneManager.LoadSceneAsync(scene);
		// With activation off, Unity holds reported progress at 0.9, so the loop releases
		// activation at that point. isDone only turns true after activation.
		ao.allowSceneActivation = false;
		while(!ao.isDone)
		{

			if (ao.progress == 0.9f)
			{
				ao.allowSceneActivation = true;
			}
			yield return null;
		}
	}


	/// <summary>
	/// Categories 0, 1, 2, 3, 5 and 6 each have a branch; 4 or any other number starts nothing and
	/// stays on this scene. Example: cat 3 saves irangardi.txt as IranGardi.txt and loads Category.
	/// </summary>
	public void reLoadBtn(int cat)
	{
		if (cat == 0)
		{
			StartCoroutine(DownloadData0());
			go2Level("Category");
		}
		else if (cat == 1)
		{
			StartCoroutine(DownloadData1());
			go2Level("Category");
		}
		else if (cat == 2)
		{
			StartCoroutine(DownloadData2());
			go2Level("Category");
		}
		else if (cat == 3)
		{
			StartCoroutine(DownloadData3());
			go2Level("Category");
		}
		else if (cat == 5)
		{
			StartCoroutine(DownloadData5());
			go2Level("Category");
		}
		else if (cat == 6)
		{
			StartCoroutine(DownloadData6());
			go2Level("Category");
		}

	}


    IEnumerator DownloadData2()
	{
		var uri = "http://203.0.113.10/game/levels/varzeshi.txt";
		WWW www = new WWW(uri);

		// Polls once per frame, printing progress, until the request finishes.
		while (!www.isDone)
		{
			
			print ("wwwww"+www.progress);
			yield return null ;

		}
		string path = "Varzeshi.txt";
		// On a network error the coroutine ends without writing, so an earlier Varzeshi.txt stays
		// as it was.
		if (!string.IsNullOrEmpty(www.error))
			yield break;
		// Overwrites the file in the streaming assets folder with the raw response text.
		System.IO.File.WriteAllText(Application.streamingAssetsPath + "/" + path, www.text);
	}


	IEnumerator DownloadData3()
	{
		var uri = "http://203.0.113.10/game/levels/irangardi.txt";
		WWW www = new WWW(uri);

		while (!www.isDone)
		{

			print ("wwwww"+www.progress);
			yield return null ;

		}
		string path = "IranGardi.txt";
		if (!string.IsNullOrEmpty(www.error))
			yield break;
		System.IO.File.WriteAllText(Application.streamingAssetsPath + "/" + path, www.text);
	}

	IEnumerator DownloadData0()
	{
		var uri = "http://203.0.113.10/game/levels/omomi.txt";
		WWW www = new WWW(uri);

		while (!www.isDone)
		{

			print ("wwwww"+www.progress);
			yield return null ;

		}
		string path = "Omomi.txt";
		if (!string.IsNullOrEmpty(www.error))
			yield break;
		System.IO.File.WriteAllText(Application.streamingAssetsPath + "/" + path, www.text);
	}


	IEnumerator DownloadData1()
	{
		var uri = "http://203.0.113.10/game/levels/tarane.txt";
		WWW www = new WWW(uri);

		while (!www.isDone)
		{

			print ("wwwww"+www.progress);
			yield return null ;

		}
		string path = "Tarane.txt";
		if (!string.IsNullOrEmpty(www.error))
			yield break;
		System.IO.File.WriteAllText(Application.streamingAssetsPath + "/" + path, www.text);
	}


	IEnumerator DownloadData5()
	{
		var uri = "http://203.0.113.10/game/levels/zarbolmasal.txt";
		WWW www = new WWW(uri);

		while (!www.isDone)
		{

			print ("wwwww"+www.progress);
			yield return null ;

		}
		string path = "Zarbolmasal.txt";
		if (!string.IsNullOrEmpty(www.error))
			yield break;
		System.IO.File.WriteAllText(Application.streamingAssetsPath + "/" + path, www.text);
	}
	IEnumerator DownloadData6()
	{
		var uri = "http://203.0.113.10/game/levels/english.txt";
		WWW www = new WWW(uri);

		while (!www.isDone)
		{

			print ("wwwww"+www.progress);
			yield return null ;

		}
		string path = "English.txt";
		if (!string.IsNullOrEmpty(www.error))
			yield break;
		System.IO.File.WriteAllText(Application.streamingAssetsPath + "/" + path, www.text);
	}

}
