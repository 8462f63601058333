/*
 * Shows one of two buttons, depending on whether a request to a public website returned any bytes.
 * The check runs once when the object starts.
 */
using UnityEngine;
using System.Collections;

public class checkInternet : MonoBehaviour {

    public GameObject btnPishnahadVizhe;
    public GameObject btnPishnahadVizheOff;

    // Use this for initialization
    void Start () {
        StartCoroutine(IsConnected());
    }
	
	IEnumerator IsConnected()
    {
        WWW www = new WWW("https://www.google.com");
        // The loop yields the request until it finishes, so the branches below depend on
        // bytesDownloaded alone.
        while (!www.isDone)
        {
            yield return www;
        }
        if (www.isDone && www.bytesDownloaded > 0)
        {
            btnPishnahadVizhe.gameObject.SetActive(true);
            btnPishnahadVizheOff.gameObject.SetActive(false);
        }
        else if (www.isDone && www.bytesDownloaded == 0)
        {
            btnPishnahadVizhe.gameObject.SetActive(false);
            btnPishnahadVizheOff.gameObject.SetActive(true);
        }

    }
}
