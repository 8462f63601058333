/*
 * Stores one flag, replaceFile, in GameData3.dat under Application.persistentDataPath as a
 * binary-serialized LvlData, keyed on LvlData's second update flag. Awake loads the file. If
 * nothing loads or that flag is set, replaceFile is reset to false, saved with the flag cleared,
 * and read back. Load and save swallow every exception.
 */
using UnityEngine;
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

public class GameSaver3 : MonoBehaviour
{
	LvlData lvlData;

	bool isUpdate2GameStartedForTheFirstTime;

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
			isUpdate2GameStartedForTheFirstTime = lvlData.GetisUpdate2GameStartedForTheFirstTime();
		}
		else
		{
			isUpdate2GameStartedForTheFirstTime = true;
		}

		if (isUpdate2GameStartedForTheFirstTime)
		{
			isUpdate2GameStartedForTheFirstTime = false;

			replaceFile = false;

			lvlData = new LvlData();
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
			file = File.Create(Path.Combine(Application.persistentDataPath, "GameData3.dat"));
			if (lvlData != null)
			{
				lvlData.SetisUpdate2GameStartedForTheFirstTime(isUpdate2GameStartedForTheFirstTime);

				// replaceFile is kept in LvlData's ReplaceZarbolmasal value, and LoadGameData
				// reads it back from there.
				lvlData.SetReplaceZarbolmasal(replaceFile);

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
			file = File.Open(Path.Combine(Application.persistentDataPath, "GameData3.dat"), FileMode.Open);
			lvlData = (LvlData)formatter.Deserialize(file);
			if (lvlData != null)
			{
				replaceFile = lvlData.GetReplaceZarbolmasal();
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
