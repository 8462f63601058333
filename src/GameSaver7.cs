/*
 * Persists a single replaceFile flag in Androidd7.dat. Awake loads it; on a first run or an
 * unreadable file, it stores false together with a cleared isUpdate6 flag, then saves and reloads.
 */
using UnityEngine;
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

public class GameSaver7 : MonoBehaviour
{
	LvlData lvlData;

	bool isUpdate6GameStartedForTheFirstTime;

	/// <summary>
	/// Stored through SetReplace7 and read back through GetReplace7; it is false after a first-run
	/// reset.
	/// </summary>
	public bool replaceFile;


	void Awake()
	{
		InitializeGame();
	}

	public void InitializeGame()
	{
		LoadGameData();

		if (lvlData != null)
		{
			isUpdate6GameStartedForTheFirstTime = lvlData.GetisUpdate6GameStartedForTheFirstTime();
		}
		else
		{
			isUpdate6GameStartedForTheFirstTime = true;
		}

		if (isUpdate6GameStartedForTheFirstTime)
		{
			isUpdate6GameStartedForTheFirstTime = false;

			replaceFile = false;

			lvlData = new LvlData();
			lvlData.SetisUpdate6GameStartedForTheFirstTime(isUpdate6GameStartedForTheFirstTime);

			lvlData.SetReplace7(replaceFile);


			// The reload sets lvlData from disk. If the write failed, the reload fails too and the
			// new in-memory record stays.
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
			file = File.Create(Path.Combine(Application.persistentDataPath, "Androidd7.dat"));
			if (lvlData != null)
			{
				lvlData.SetisUpdate6GameStartedForTheFirstTime(isUpdate6GameStartedForTheFirstTime);

				lvlData.SetReplace7(replaceFile);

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
			// A missing file throws here and the exception is discarded, so replaceFile keeps its
			// current value.
			file = File.Open(Path.Combine(Application.persistentDataPath, "Androidd7.dat"), FileMode.Open);
			lvlData = (LvlData)formatter.Deserialize(file);
			if (lvlData != null)
			{
				replaceFile = lvlData.GetReplace7();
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
