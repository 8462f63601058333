/*
 * Each frame, counts down an hours, minutes, seconds display that starts at 7 : 59 : 60. When the
 * seconds reach zero they reset to 60 and a minute is taken off. Minutes below zero wrap to 59 and
 * take an hour off.
 */
using UnityEngine;
using UnityEngine.UI;

public class Timer : MonoBehaviour
{
    private float seconds;
    [SerializeField]
    private Text timerText;
    public float myTimer = 60f;
    private float hours = 7f;
    private float minutes = 59f;

    void Update()

    {
        myTimer -= Time.deltaTime;
        seconds = myTimer;
        if (seconds <= 0)
        {
            myTimer = 60f;
            minutes -= 1;
        }
        if (minutes < 0)
        {
            minutes = 59;
            hours -= 1;
        }

        timerText.text = hours.ToString("F0") + " : " + minutes.ToString("F0") + " : " + seconds.ToString("F0");
    }
}
