/*
 * Resets daily and weekly ranking scores when the game starts on a new day or after the current
 * seven-day window has ended. Each reset also clears the matching flags in saveClass.gamesaver6
 * and saves them. The daily check runs first because the weekly difference is measured from the
 * date it may have just written.
 */
using UnityEngine;
using System;

public class TimeForRanking : MonoBehaviour
{

    public onone saveClass;
    private DateTime today = System.DateTime.Now;
    private TimeSpan diffWeek;


    void Start()
    {
       
        saveClass.gamesaver5.LoadGameData();
        saveClass.gamesaver6.LoadGameData();

        if (saveClass.gamesaver5.dateOfToday.Day != today.Day)
        {
            saveClass.gamesaver5.dateOfToday = today;
            Debug.Log("rooooooooz"+saveClass.gamesaver5.dateOfToday);
            saveClass.gamesaver5.scoreDaily = 0;
            saveClass.gamesaver5.scoreOfLeagueLvl = 0;
            saveClass.gamesaver5.SaveGameData();
            saveClass.gamesaver6.daily = false;
            saveClass.gamesaver6.dailyLeague = false;
            saveClass.gamesaver6.SaveGameData();
        }

        diffWeek = (saveClass.gamesaver5.dateOfToday.Subtract(saveClass.gamesaver5.startOfWeek));
        Debug.Log("ekhtelafe roze hafte" + diffWeek.Days);
        if ((diffWeek.Days > 6)) {
            saveClass.gamesaver5.scoreWeekly = 0;
            saveClass.gamesaver5.scoreWeeklyOfLeagueLvl = 0;
            saveClass.gamesaver5.SaveGameData();
            saveClass.gamesaver6.weekly = false;
            saveClass.gamesaver6.weeklyLeague = false;
            saveClass.gamesaver6.SaveGameData();

        }

        // TimeSpan.Days counts whole days, and each pass moves the start 7 days later until fewer
        // than seven remain: a start 16 days back becomes 9, then 2.
        while (diffWeek.Days > 6)
        {
            saveClass.gamesaver5.startOfWeek = saveClass.gamesaver5.startOfWeek.AddDays(7);
            diffWeek = (saveClass.gamesaver5.dateOfToday.Subtract(saveClass.gamesaver5.startOfWeek));
            saveClass.gamesaver5.SaveGameData();
        }
    }
}
