/*
 * Keeps cinema, maxLvlCinema, panelNumberCinema and pishnahadVizhe in GameData4.dat under
 * Application.persistentDataPath as a binary-serialized LvlData. Awake loads the file. When
 * nothing loads or LvlData's third update flag is set, it sets defaults, saves them with the flag
 * cleared, and reloads. SaveGameData copies the fields into lvlData before serializing and
 * LoadGameData copies them back, each swallowing any exception, so a missing file leaves the
 * fields at their previous values.
 */
using UnityEngine;
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

public class GameSaver4 : MonoBehaviour
{
	LvlData lvlData;

	bool isUpdate3GameStartedForTheFirstTime;

	public bool cinema;
	public int maxLvlCinema;
	public int panelNumberCinema;
	public int pishnahadVizhe;

	void Awake()
	{
		InitializeGame();
	}

	public void InitializeGame()
	{
		LoadGameData();

		if (lvlData != null)
		{
			// Only the flag is read here; LoadGameData has already copied the four values into the
			// fields.
			isUpdate3GameStartedForTheFirstTime = lvlData.GetisUpdate3GameStartedForTheFirstTime();
		}
		else
		{
			isUpdate3GameStartedForTheFirstTime = true;
		}

		if (isUpdate3GameStartedForTheFirstTime)
		{
			isUpdate3GameStartedForTheFirstTime = false;

			// Defaults for a first run or an unreadable file are: cinema off, level 0, panel 1,
			// pishnahadVizhe 0.
			cinema = false;
			maxLvlCinema = 0;
			panelNumberCinema = 1;
			pishnahadVizhe = 0;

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
			file = File.Create(Path.Combine(Application.persistentDataPath, "GameData4.dat"));
			if (lvlData != null)
			{
				lvlData.SetisUpdate3GameStartedForTheFirstTime(isUpdate3GameStartedForTheFirstTime);

				lvlData.SetCinema(cinema);
				lvlData.SetMaxLvlCinema(maxLvlCinema);
				lvlData.SetPanelNumberCinema(panelNumberCinema);
				lvlData.SetPishnahadVizhe(pishnahadVizhe);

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
			file = File.Open(Path.Combine(Application.persistentDataPath, "GameData4.dat"), FileMode.Open);
			lvlData = (LvlData)formatter.Deserialize(file);
			if (lvlData != null)
			{
				cinema = lvlData.GetCinema();
				maxLvlCinema = lvlData.GetMaxLvlCinema();
				panelNumberCinema = lvlData.GetPanelNumberCinema();
				pishnahadVizhe = lvlData.GetPishnahadVizhe();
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
