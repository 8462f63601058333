/*
 * Leaves the store scene on Escape or the back button. Both paths go to Category, clearing and
 * saving isGoFromCategoryToRanking, when that saved flag is set, and to Main otherwise. goCat
 * reloads saved data and starts a transition that plays the loading animations, waits half a
 * second and activates the new scene at 0.9 progress.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class backFromStore : MonoBehaviour {
    public onone saveClass;
    public Animator loadingUp;
    public Animator loadingDown;

    // Update is called once per frame
    void Update()
    {

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            if (saveClass.gamesaver8.isGoFromCategoryToRanking)
            {
                goCat("Category");
                saveClass.gamesaver8.isGoFromCategoryToRanking = false;
                saveClass.gamesaver8.SaveGameData();
            }
            else
            {
                goCat("Main");
            }
        }
    }
    IEnumerator startCategory(string scene)
    {
        loadingUp.Play("LoadingPanelForGoToSecneUp");
        loadingDown.Play("LoadingPanelForGoToSecne");
        yield return new WaitForSeconds(0.5f);
        yield return null;
        AsyncOperation ao = SceneManager.LoadSceneAsync(scene);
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
    public void goCat(string lName)
    {
        // The reload runs before the callers clear and save the flag, so it cannot bring back the
        // old value.
        saveClass.gamesaver8.LoadGameData();
       
        StartCoroutine(startCategory(lName));
    }

    public void goBackBtn()
    {
        if (saveClass.gamesaver8.isGoFromCategoryToRanking)
        {
            goCat("Category");
            saveClass.gamesaver8.isGoFromCategoryToRanking = false;
            saveClass.gamesaver8.SaveGameData();
        }
        else
        {
            goCat("Main");
        }
    }
}
