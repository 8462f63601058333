/*
 * Parses five slash-separated integers into Year, Days, Hour, Minute and Second. DownloadData
 * fetches that text from a server and passes it, trimmed, to spliter.
 */
using UnityEngine;
using System.Collections;
using LitJson;
using System.Collections.Generic;
using System;

public class time : MonoBehaviour
{
    public int Year;
    public int Days;
    public int Hour;
    public int Minute;
    public int Second;


    /// <summary>
    /// Fewer than five parts throws IndexOutOfRangeException and a non-numeric part throws
    /// FormatException; any parts after the fifth are ignored.
    /// </summary>
    public void spliter(String st)
    {
        string[] newSp = st.Split(new char[] { '/' });
        Year = Convert.ToInt32(newSp[0]);
        Days = Convert.ToInt32(newSp[1]);
        Hour = Convert.ToInt32(newSp[2]);
        Minute = Convert.ToInt32(newSp[3]);
        Second = Convert.ToInt32(newSp[4]);
    }

    IEnumerator DownloadData()
    {
        WWW www = new WWW("http://203.0.113.10/client/app/time.php");
        yield return www;

        if (www.isDone)
        {
            spliter(www.text.Trim());
        }

    }
}
