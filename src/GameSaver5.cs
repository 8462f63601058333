/*
 * Keeps a set of player values (league, score, university and date fields) in public fields and
 * saves them as a binary-serialized LvlData in GameData5.dat under Unity's persistent data path.
 * Awake runs InitializeGame, which loads the file. When nothing loads, or the stored first-run
 * flag is still set, it resets the fields to defaults, then saves and reloads them. Changes to the
 * public fields reach disk only through SaveGameData, which copies them onto lvlData before
 * writing. LoadGameData copies them back the other way after reading.
 */
using UnityEngine;
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

public class GameSaver5 : MonoBehaviour
{
	/// <summary>
	/// Holds the last loaded or newly built record. It stays null until a load succeeds or
	/// InitializeGame creates one, and SaveGameData serializes nothing while it is null.
	/// </summary>
	LvlData lvlData;

	/// <summary>
	/// Saved as false once the first reset has run, so later launches load instead of resetting.
	/// LoadGameData does not copy it back into this field; InitializeGame reads it straight from
	/// the record.
	/// </summary>
	bool isUpdate4GameStartedForTheFirstTime;

	public int leagueNumber;
	public int ScoreCountEachLvl;
	public int BalootCountEachLvl;
	public int countOfDoublePrize;
	public int scoreDaily;
	public int scoreOfLeagueLvl;
	public int scoreWeeklyOfLeagueLvl;
	public int scoreWeekly;
	public int panelNumberUniversity;
	public bool university;
	public int maxLvlUniversity;
	public int countOfLvlPlayed;
	public bool isGetEydi;
	public bool isSeenHelpCoreOnline;

	/// <summary>
	/// These three dates are not reset in InitializeGame. When no file loads, these initial values
	/// are the ones saved; after a successful load, the stored values replace them.
	/// </summary>
	public DateTime startOfWeek = new DateTime(2017, 3, 4);
	public DateTime dateOfToday = new DateTime(2017, 1, 1);
	public DateTime tapsellTimeStart = new DateTime(2017, 3, 6, 8, 0, 0);

	void Awake()
	{
		InitializeGame();
	}

	public void InitializeGame()
	{
		LoadGameData();

		// A null record means the file was missing or could not be read, because LoadGameData
		// discards those exceptions. That case is handled the same way as a first run.
		if (lvlData != null)
		{
			isUpdate4GameStartedForTheFirstTime = lvlData.GetisUpdate4GameStartedForTheFirstTime();
		}
		else
		{
			isUpdate4GameStartedForTheFirstTime = true;
		}

		if (isUpdate4GameStartedForTheFirstTime)
		{
			// Cleared before the record is built, so the file written below carries false and the
			// next launch skips this branch.
			isUpdate4GameStartedForTheFirstTime = false;

			leagueNumber = 0;
			ScoreCountEachLvl = 0;
			BalootCountEachLvl = 0;
			countOfDoublePrize = 0;
			scoreDaily = 0;
			scoreOfLeagueLvl = 0;
			scoreWeekly = 0;
			scoreWeeklyOfLeagueLvl = 0;
			university = false;
			// The university panel starts at 1, while the counters around it start at 0.
			panelNumberUniversity = 1;
			maxLvlUniversity = 0;
			countOfLvlPlayed = 0;
			isGetEydi = false;
			isSeenHelpCoreOnline = false;

			lvlData = new LvlData();
			lvlData.SetisUpdate4GameStartedForTheFirstTime(isUpdate4GameStartedForTheFirstTime);
			lvlData.SetLeagueNumber(leagueNumber);

			lvlData.SetBalootCountEachLvl(BalootCountEachLvl);
			lvlData.SetScoreCountEachLvl(ScoreCountEachLvl);
			lvlData.SetCountOfDoublePrize(countOfDoublePrize);
			lvlData.SetScoreDaily(scoreDaily);
			lvlData.SetScoreOfLeagueLvl(scoreOfLeagueLvl);
			lvlData.SetScoreWeekly(scoreWeekly);
			lvlData.SetStartOfWeek(startOfWeek);
			lvlData.SetDateOfToday(dateOfToday);
			lvlData.SetScoreWeeklyOfLeagueLvl(scoreWeeklyOfLeagueLvl);
			lvlData.SetUniversity(university);
			lvlData.SetPanelNumberUniversity(panelNumberUniversity);
			lvlData.SetMaxLvlUniversity(maxLvlUniversity);
			lvlData.SetCountOfLvlPlayed(countOfLvlPlayed);
			lvlData.SetTapsellTimeStart(tapsellTimeStart);
			lvlData.SetIsGetEydi(isGetEydi);
			lvlData.SetIsSeenHelpCoreOnline(isSeenHelpCoreOnline);

			// The reload leaves the fields and lvlData as a normal launch would find them on disk.
			// If the write failed, the reload fails too and the in-memory defaults stay in use.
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
			// File.Create empties any existing file before the null check, so a save with a null
			// record leaves a zero-length file that later loads cannot deserialize.
			file = File.Create(Path.Combine(Application.persistentDataPath, "GameData5.dat"));
			if (lvlData != null)
			{
				// The record is refreshed from the public fields here, so whatever they hold at
				// call time is what gets written.
				lvlData.SetisUpdate4GameStartedForTheFirstTime(isUpdate4GameStartedForTheFirstTime);
				lvlData.SetLeagueNumber(leagueNumber);

				lvlData.SetBalootCountEachLvl(BalootCountEachLvl);
				lvlData.SetScoreCountEachLvl(ScoreCountEachLvl);
				lvlData.SetCountOfDoublePrize(countOfDoublePrize);
				lvlData.SetScoreDaily(scoreDaily);
				lvlData.SetScoreOfLeagueLvl(scoreOfLeagueLvl);
				lvlData.SetScoreWeekly(scoreWeekly);
				lvlData.SetStartOfWeek(startOfWeek);
				lvlData.SetDateOfToday(dateOfToday);
				lvlData.SetScoreWeeklyOfLeagueLvl(scoreWeeklyOfLeagueLvl);
				lvlData.SetUniversity(university);
				lvlData.SetPanelNumberUniversity(panelNumberUniversity);
				lvlData.SetMaxLvlUniversity(maxLvlUniversity);
				lvlData.SetCountOfLvlPlayed(countOfLvlPlayed);
				lvlData.SetTapsellTimeStart(tapsellTimeStart);
				lvlData.SetIsGetEydi(isGetEydi);
				lvlData.SetIsSeenHelpCoreOnline(isSeenHelpCoreOnline);

				formatter.Serialize(file, lvlData);
			}
		}
		catch (Exception)
		{

		}
		finally
		{
			// Any exception from creating or serializing was discarded above, so callers get no
			// signal of a failed save; the stream is still closed here.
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
			// FileMode.Open throws when the file does not exist. The catch then leaves lvlData and
			// the fields as they were.
			file = File.Open(Path.Combine(Application.persistentDataPath, "GameData5.dat"), FileMode.Open);
			// The cast throws if the stream holds some other type, which has the same effect as a
			// missing file.
			lvlData = (LvlData)formatter.Deserialize(file);
			if (lvlData != null)
			{
				leagueNumber = lvlData.GetLeagueNumber();
				BalootCountEachLvl = lvlData.GetBalootCountEachLvl();
				ScoreCountEachLvl = lvlData.GetScoreCountEachLvl();
				countOfDoublePrize = lvlData.GetCountOfDoublePrize();
				scoreDaily = lvlData.GetScoreDaily();
				scoreOfLeagueLvl = lvlData.GetScoreOfLeagueLvl();
				scoreWeekly = lvlData.GetScoreWeekly();
				startOfWeek = lvlData.GetStartOfWeek();
				dateOfToday = lvlData.GetDateOfToday();
				scoreWeeklyOfLeagueLvl = lvlData.GetScoreWeeklyOfLeagueLvl();
				university = lvlData.GetUniversity();
				panelNumberUniversity = lvlData.GetPanelNumberUniversity();
				maxLvlUniversity = lvlData.GetMaxLvlUniversity();
				countOfLvlPlayed = lvlData.GetCountOfLvlPlayed();
				tapsellTimeStart = lvlData.GetTapsellTimeStart();
				isGetEydi = lvlData.GetIsGetEydi();
				isSeenHelpCoreOnline = lvlData.GetIsSeenHelpCoreOnline();
			}
		}
		catch (Exception)
		{

		}
		finally
		{
			if (file != null)
				file.Close();
		}
	}
}
