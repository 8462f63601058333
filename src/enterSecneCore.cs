/*
 * Plays the up and down loading animations once when the object wakes. The final wait has nothing
 * after it, so it delays no code.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DoozyUI;

public class EnterSecneCore : MonoBehaviour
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
        loadingUp.Play("up");
        LoadingDown.Play("enterSecneDownCore");
        yield return  new WaitForSeconds(0.5f);
    }
}
