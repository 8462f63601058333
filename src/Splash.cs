/*
 * Shows the splash for saveClass.splash seconds, plays both loading-panel animations and waits
 * half a second. It then loads Main asynchronously, activating it once loading reaches 0.9. Awake
 * also resets the static firstOnlineLevel flag to true and stores isGoToGame as 1.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Splash : MonoBehaviour {

	public onone saveClass;
	public Animator loadingUp;
	public Animator loadingDown;
    public static bool firstOnlineLevel = true;

    void Awake () {
        firstOnlineLevel = true;
        PlayerPrefs.SetInt("isGoToGame", 1);
        StartCoroutine ("PlayMovie");
	}
  public IEnumerator PlayMovie()

	{
		yield return new WaitForSeconds (saveClass.splash);
        loadingUp.Play("LoadingPanelForGoToSecneUp");
        loadingDown.Play("LoadingPanelForGoToSecne");
        yield return new WaitForSeconds(0.5f);
        yield return null;

        AsyncOperation ao = SceneManager.LoadSceneAsync("Main");
        ao.allowSceneActivation = false;
        while (!ao.isDone)
        {

            if (ao.progress == 0.9f)
            {
                ao.allowSceneActivation = true;
            }
            yield return null;
        }
	}

 
}
