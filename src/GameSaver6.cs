/*
 * Persists four gift flags (daily, weekly, daily league, weekly league) in Androidd6.dat. It uses
 * the same load, first-run reset, save and reload cycle as the other savers, with isUpdate5 as its
 * own first-run flag.
 */
using UnityEngine;
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

public class GameSaver6 : MonoBehaviour
{
	LvlData lvlData;

	/// <summary>
	/// Read from the loaded record only in InitializeGame. Every save writes its current value,
	/// which is false after the reset.
	/// </summary>
	bool isUpdate5GameStartedForTheFirstTime;

	public bool weeklyLeague;
	public bool dailyLeague;
	public bool daily;
	public bool weekly;

	void Awake()
	{
		InitializeGame();
	}

	public void InitializeGame()
	{
		LoadGameData();

		if (lvlData != null)
		{
			isUpdate5GameStartedForTheFirstTime = lvlData.GetisUpdate5GameStartedForTheFirstTime();
		}
		else
		{
			isUpdate5GameStartedForTheFirstTime = true;
		}

		// Runs when the file was missing or unreadable, or is still marked as a first run. All
		// four gift flags start false.
		if (isUpdate5GameStartedForTheFirstTime)
		{
			isUpdate5GameStartedForTheFirstTime = false;

			daily = false;
			weekly = false;
			dailyLeague = false;
			weeklyLeague = false;

			lvlData = new LvlData();
			lvlData.SetisUpdate5GameStartedForTheFirstTime(isUpdate5GameStartedForTheFirstTime);

			lvlData.SetDailyGift(daily);
			lvlData.SetWeeklyGift(weekly);
			lvlData.SetDailyLeagueGift(dailyLeague);
			lvlData.SetWeeklyLeagueGift(weeklyLeague);

			SaveGameData();
			LoadGameData();
		}
	}

	public void SaveGameData()
	{
		FileStream file = null;
		try
		{
			BinaryFormatter formatter = new BinaryFormatter();
			// Because the file is created first, a null lvlData yields an empty Androidd6.dat,
			// which the next load cannot deserialize.
			file = File.Create(Path.Combine(Application.persistentDataPath, "Androidd6.dat"));
			if (lvlData != null)
			{
				lvlData.SetisUpdate5GameStartedForTheFirstTime(isUpdate5GameStartedForTheFirstTime);

				lvlData.SetDailyGift(daily);
				lvlData.SetWeeklyGift(weekly);
				lvlData.SetDailyLeagueGift(dailyLeague);
				lvlData.SetWeeklyLeagueGift(weeklyLeague);

				formatter.Serialize(file, lvlData);
			}
		}
		catch (Exception)
		{ }
		finally
		{
			if (file != null)
				file.Close();
		}
	}

	public void LoadGameData()
	{
		FileStream file = null;
		try
		{
			BinaryFormatter formatter = new BinaryFormatter();
			file = File.Open(Path.Combine(Application.persistentDataPath, "Androidd6.dat"), FileMode.Open);
			// On any failure here lvlData keeps its earlier value. That value is null on the first
			// Awake, so InitializeGame then builds a new record.
			lvlData = (LvlData)formatter.Deserialize(file);
			if (lvlData != null)
			{
				daily = lvlData.GetDailyGift();
				weekly = lvlData.GetWeeklyGift();
				dailyLeague = lvlData.GetDailyLeagueGift();
				weeklyLeague = lvlData.GetWeeklyLeagueGift();
			}
		}
		catch (Exception)
		{ }
		finally
		{
			if (file != null)
				file.Close();
		}
	}
}
