/*
 * Keeps the player's progress in public fields and copies them to and from GameData.dat in
 * persistentDataPath, through a BinaryFormatter-serialized LvlData. Awake runs InitializeGame,
 * which loads the file first. If nothing was read, or the saved flag says first start, it resets
 * every field to its starting value, saves a fresh LvlData and reads it back. Field changes reach
 * disk only when SaveGameData is called, and LoadGameData overwrites the fields from disk. Both
 * methods swallow every exception, so a failed read or write leaves the fields as they were.
 */
using UnityEngine;
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

public class GameSaver : MonoBehaviour
{
	/// <summary>
	/// Null until a load succeeds or a first start creates one.
	/// </summary>
	LvlData lvlData;

	/// <summary>
	/// Saved inside LvlData, so once false is written, later launches skip the reset.
	/// </summary>
	bool isGameStartedForTheFirstTime;

	public string user;
	public string id;
	public int BalootCount;
	public int ScoreCount;
	public int version;
	public int levelNumber;
	public int musicNum;
	public int OnlineNumber;
	public bool first;
	public bool FirstVersionShow;
	public bool enableNotification;
	public bool doHezarBalootMarhalePanjah;
	public bool varzeshi;
	public bool irangardi;
	public int maxLvlOmomi;
	public int maxLvlTarane;
	public int maxLvlVarzeshi;
	public int maxLvlIranGardi;
	public int panelNumberOmomi;
	public int panelNumberTarane;
	public int panelNumberVarzeshi;
	public int panelNumberIrangardi;
	public bool isMainHelpSeen;
	public bool isCategoryHelpSeen;
	public bool isRankingHelpSeen;
	public bool isCoreHelpSeen;
	public bool isLvlHelpSeen;
	public bool isTaraneHelpSeen;
	public bool isMazhabiHelpSeen;
	// Not in LvlData: kept in memory only.
	public int ValtetixCount;

	void Awake()
	{
		InitializeGame();
	}

	public void InitializeGame()
	{
		LoadGameData();

		// LvlData stays null when no readable file was found, and that case counts as a first
		// start.
		if (lvlData != null)
		{
			isGameStartedForTheFirstTime = lvlData.GetIsGameStartedForTheFirstTime();
		}
		else
		{
			isGameStartedForTheFirstTime = true;
		}

		if (isGameStartedForTheFirstTime)
		{
			// Cleared before saving, so the new file records the game as already started.
			isGameStartedForTheFirstTime = false;

			user = string.Empty;
			id = string.Empty;
			BalootCount = 0;
			ScoreCount = 0;
			version = 0;
			levelNumber = 0;
			musicNum = 0;
			OnlineNumber = 0;
			first = true;
			FirstVersionShow = false;
			enableNotification = false;
			doHezarBalootMarhalePanjah = false;
			varzeshi = false;
			irangardi = false;
			maxLvlOmomi = 0;
			maxLvlTarane = 0;
			maxLvlVarzeshi = 0;
			maxLvlIranGardi = 0;
			// Page numbers start at 1, while the highest reached levels start at 0.
			panelNumberOmomi = 1;
			panelNumberTarane = 1;
			panelNumberVarzeshi = 1;
			panelNumberIrangardi = 1;
			isMainHelpSeen = false;
			isCategoryHelpSeen = false;
			isRankingHelpSeen = false;
			isCoreHelpSeen = false;
			isLvlHelpSeen = false;
			isTaraneHelpSeen = false;
			isMazhabiHelpSeen = false;

			// A new LvlData lets SaveGameData copy the defaults into it. The reload then sets the
			// fields from what was written, or leaves the defaults if the write failed.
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
			// File.Create truncates any existing file before serialization begins.
			file = File.Create(Path.Combine(Application.persistentDataPath, "GameData.dat"));
			if (lvlData != null)
			{
				// Every field is copied into lvlData just before serializing, so the file holds
				// the fields' values at this call.
				lvlData.SetIsGameStartedForTheFirstTime(isGameStartedForTheFirstTime);

				lvlData.SetUser(user);
				lvlData.SetId(id);
				lvlData.SetBalootCount(BalootCount);
				lvlData.SetScoreCount(ScoreCount);
				lvlData.SetVersion(version);
				lvlData.SetLevelNumber(levelNumber);
				lvlData.SetMusicNum(musicNum);
				lvlData.SetOnlineNumber(OnlineNumber);
				lvlData.Setfirst(first);
				lvlData.SetFirstVersionShow(FirstVersionShow);
				lvlData.SetEnableNotification(enableNotification);
				lvlData.SetDoHezarBalootMarhalePanjah(doHezarBalootMarhalePanjah);
				lvlData.SetVarzeshi(varzeshi);
				lvlData.SetIrangardi(irangardi);
				lvlData.SetMaxLvlOmomi(maxLvlOmomi);
				lvlData.SetMaxLvlTarane(maxLvlTarane);
				lvlData.SetMaxLvlVarzeshi(maxLvlVarzeshi);
				lvlData.SetMaxLvlIranGardi(maxLvlIranGardi);
				lvlData.SetPanelNumberOmomi(panelNumberOmomi);
				lvlData.SetPanelNumberTarane(panelNumberTarane);
				lvlData.SetPanelNumberVarzeshi(panelNumberVarzeshi);
				lvlData.SetPanelNumberIrangardi(panelNumberIrangardi);
				lvlData.SetIsMainHelpSeen(isMainHelpSeen);
				lvlData.SetIsCategoryHelpSeen(isCategoryHelpSeen);
				lvlData.SetIsRankingHelpSeen(isRankingHelpSeen);
				lvlData.SetIsCoreHelpSeen(isCoreHelpSeen);
				lvlData.SetIsLvlHelpSeen(isLvlHelpSeen);
				lvlData.SetIsTaraneHelpSeen(isTaraneHelpSeen);
				lvlData.SetIsMazhabiHelpSeen(isMazhabiHelpSeen);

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
			// FileMode.Open throws when the file does not exist. The empty catch turns that into
			// nothing loaded, leaving lvlData and the fields unchanged.
			file = File.Open(Path.Combine(Application.persistentDataPath, "GameData.dat"), FileMode.Open);
			lvlData = (LvlData)formatter.Deserialize(file);
			if (lvlData != null)
			{
				user = lvlData.GetUser();
				id = lvlData.GetId();
				BalootCount = lvlData.GetBalootCount();
				ScoreCount = lvlData.GetScoreCount();
				version = lvlData.GetVersion();
				levelNumber = lvlData.GetLevelNumber();
				musicNum = lvlData.GetMusicNum();
				OnlineNumber = lvlData.GetOnlineNumber();
				first = lvlData.Getfirst();
				FirstVersionShow = lvlData.GetFirstVersionShow();
				enableNotification = lvlData.GetEnableNotification();
				doHezarBalootMarhalePanjah = lvlData.GetDoHezarBalootMarhalePanjah();
				varzeshi = lvlData.GetVarzeshi();
				irangardi = lvlData.GetIrangardi();
				maxLvlOmomi = lvlData.GetMaxLvlOmomi();
				maxLvlTarane = lvlData.GetMaxLvlTarane();
				maxLvlVarzeshi = lvlData.GetMaxLvlVarzeshi();
				maxLvlIranGardi = lvlData.GetMaxLvlIranGardi();
				panelNumberOmomi = lvlData.Getpanelnumberomomi();
				panelNumberTarane = lvlData.GetpanelnumberTarane();
				panelNumberVarzeshi = lvlData.GetpanelnumberVarzeshi();
				panelNumberIrangardi = lvlData.GetpanelnumberIrangardi();
				isMainHelpSeen = lvlData.GetIsMainHelpSeen();
				isCategoryHelpSeen = lvlData.GetIsCategoryHelpSeen();
				isRankingHelpSeen = lvlData.GetIsRankingHelpSeen();
				isCoreHelpSeen = lvlData.GetIsCoreHelpSeen();
				isLvlHelpSeen = lvlData.GetIsLvlHelpSeen();
				isTaraneHelpSeen = lvlData.GetIsTaraneHelpSeen();
				isMazhabiHelpSeen = lvlData.GetIsMazhabiHelpSeen();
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
