/*
 * Toggles a panel by animation. When hast is true, comein plays and hast becomes false, so the
 * next call plays comeout and sets it back. Each coroutine waits a second after starting its clip
 * and does nothing more.
 */
using UnityEngine;
using System.Collections;

public class sazandegan : MonoBehaviour
{
    [SerializeField]
    private GameObject sazandeganpanel;
    [SerializeField]
    private Animator sazandeganAnim;
    public bool hast = true;
    public void Opensazandeganpanel()
    {
        if (hast)
        {
            StartCoroutine(opensazandegan());
            hast = false;
        }
        else
        {
            StartCoroutine(closesazandeganpanel());
            hast = true;
        }
    }
    IEnumerator closesazandeganpanel()
    {
        sazandeganAnim.Play("comeout");

        yield return new WaitForSeconds(1f);
    }
    IEnumerator opensazandegan()
    {
        sazandeganAnim.Play("comein");
        yield return new WaitForSeconds(1f);
    }
}
