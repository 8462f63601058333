/*
 * Handles leaving an online level. Holding Escape shows a confirmation panel, and confirming plays
 * the loading animations and loads the Category scene asynchronously. It also restarts the league
 * music, or switches back to one of three menu tracks chosen by the saved music setting.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ExitFromOnlineLvl : MonoBehaviour {

	public onone saveClass;
	public GameObject panelSureExit;
	public Text bale;
	public Text no;
	public Text request;
	public Text warning;

	//music
	public GameObject Music1 , Music2, Music3, Musiccore;
	//end
	//loading
	public Animator LoadingUp;
	public Animator LoadingDown;
	// end loading

	void Start()
	{
		Music1 = GameObject.FindGameObjectWithTag("music1");
		Music2 = GameObject.FindGameObjectWithTag("music2");
		Music3 = GameObject.FindGameObjectWithTag("music3");
		Musiccore = GameObject.FindGameObjectWithTag ("MusicCoreLeague");

		bale.text = Fa.faConvert("آره");
		no.text = Fa.faConvert("نه");
		request.text = Fa.faConvert("مطمئنی می خوای این فرصت را از دست بدی؟");
		warning.text = Fa.faConvert("توجه");
	}
	void Update()
	{
		// GetKey is true on every frame the key is held, so the panel is shown again each frame
		// until the key is released.
		if(Input.GetKey(KeyCode.Escape))
		{
			panelSureExit.gameObject.SetActive (true);
		}
	}
	public void yesSureExit ()
	{
		go ();
	}
	public void noSureExit()
	{
		panelSureExit.gameObject.SetActive (false);
	}
	IEnumerator goToScene()
	{
		LoadingUp.Play("LoadingForGoToSecneCoreUp");
		LoadingDown.Play("LoadingForGoToSecneCoreDown");
		yield return new WaitForSeconds (0.5f);
		yield return null;

		AsyncOperation ao = SceneManager.LoadSceneAsync("Category"); 
		ao.allowSceneActivation = false; 
		while (!ao.isDone)
		{ 
			// Progress halts at 0.9 while activation is blocked, and that is when activation is
			// switched on.
			if (ao.progress == 0.9f)
			{ 
				ao.allowSceneActivation = true;
			}
			yield return null;
		}
	}
	public void go()
	{
		StartCoroutine (goToScene ());
	}
	public void startFromFirst()
	{
		Musiccore.GetComponent<AudioSource> ().Stop ();
		Debug.Log("music ghaaaaaat");
		Musiccore.GetComponent<AudioSource> ().Play ();
	}
	public void backFromMusicCore()
	{
		saveClass.gamesaver.LoadGameData ();
		// musicNum 0 resumes Music2, 1 resumes Music3 and 2 resumes Music1; any other value leaves
		// the league music playing.
		if (saveClass.gamesaver.musicNum == 0)
		{
			Musiccore.GetComponent<AudioSource> ().Stop ();
			Music2.GetComponent<AudioSource> ().Play ();
		}
		else if (saveClass.gamesaver.musicNum == 1)
		{
			Musiccore.GetComponent<AudioSource> ().Stop ();
			Music3.GetComponent<AudioSource> ().Play ();
		}
		else if (saveClass.gamesaver.musicNum == 2)
		{
			Musiccore.GetComponent<AudioSource> ().Stop ();
			Music1.GetComponent<AudioSource> ().Play ();
		}
	}
}
