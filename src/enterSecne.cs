/*
 * Plays the up and down loading animations when the object wakes and again when the retry button
 * calls noInternetRetryBtn.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DoozyUI;

public class EnterSecne : MonoBehaviour
{
	public Animator loadingUp;
	public Animator LoadingDown;
	
	// Use this for initialization
	void Awake ()
	{
		StartCoroutine (animationLoading ());
	}

    private IEnumerator animationLoading()
    {
        loadingUp.Play("enterSecneUp");
        LoadingDown.Play("enterSecneDown");
        // Nothing runs after this wait, so it does not delay any caller.
        yield return  new WaitForSeconds(0.5f);
    }

    public void noInternetRetryBtn()
    {
        StartCoroutine(animationLoading());
    }
}
