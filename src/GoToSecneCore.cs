/*
 * Loads a scene the same way as GoToSecne but with its own pair of loading animations. It plays
 * them, waits half a second plus a frame, then starts an async load that is not allowed to
 * activate yet.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class GoToSecneCore : MonoBehaviour {
    public Animator loadingUp;
    public Animator loadingDown;

    public void go2Level(string lName)
    {
            StartCoroutine(goToScene(lName));  
    }

    IEnumerator goToScene(string scene)
    {
        loadingUp.Play("LoadingForGoToSecneCoreUp");
        loadingDown.Play("LoadingForGoToSecneCoreDown");

        yield return new WaitForSeconds(0.5f);
        yield return null;
        AsyncOperation ao = SceneManager.LoadSceneAsync(scene);
        ao.allowSceneActivation = false;

        // Polls once per frame. Activation is allowed at 0.9, after which isDone becomes true and
        // the loop ends.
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
