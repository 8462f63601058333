/*
 * Persists nine public fields to GameData2.dat in Application.persistentDataPath as a
 * binary-serialized LvlData. Awake runs InitializeGame, which loads the file. When nothing loads
 * or the stored first-run flag is set, it writes defaults and reads them back. SaveGameData copies
 * the fields into lvlData before serializing, and LoadGameData copies them back out, so a changed
 * field is stored only by a later save. Both methods swallow any exception.
 */
using UnityEngine;
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

public class GameSaver2 : MonoBehaviour
{
	/// <summary>
	/// Null until a load succeeds or a first run creates it; SaveGameData serializes nothing while
	/// it is null.
	/// </summary>
	LvlData lvlData;

	bool isUpdate1GameStartedForTheFirstTime;

	public bool english;
	public bool zarbolmasal;
	public int maxLvlEnglish;
	public int maxLvlZarbolmasal;
	public int panelNumberEnglish;
	public int panelNumberZarbolmasal;
	public bool firstVer2;
	public bool FirstOurOtherGameShow;
	public int OurOtherGameShowCount;

	void Awake()
	{
		InitializeGame();
	}

	public void InitializeGame()
	{
		LoadGameData();

		// Here null means the file was missing or could not be opened or deserialized, which
		// counts as a first run.
		if (lvlData != null)
		{
			isUpdate1GameStartedForTheFirstTime = lvlData.GetisUpdate1GameStartedForTheFirstTime();
		}
		else
		{
			isUpdate1GameStartedForTheFirstTime = true;
		}

		if (isUpdate1GameStartedForTheFirstTime)
		{
			// The flag is cleared before saving so the next launch skips this block. For example,
			// a first launch saves max levels 0 and panel numbers 1, and a second launch loads
			// those values.
			isUpdate1GameStartedForTheFirstTime = false;

			english = false;
			zarbolmasal = false;
			maxLvlEnglish = 0;
			maxLvlZarbolmasal = 0;
			panelNumberEnglish = 1;
			panelNumberZarbolmasal = 1;
			firstVer2 = true;
			FirstOurOtherGameShow = false;
			OurOtherGameShowCount = 0;

			lvlData = new LvlData();
			SaveGameData();
			// Reloading replaces lvlData with the deserialized copy; a failed load leaves the
			// defaults set above in the fields.
			LoadGameData();
		}
	}

	public void SaveGameData()
	{
		FileStream file = null;
		try
		{
			BinaryFormatter formatter = new BinaryFormatter();
			file = File.Create(Path.Combine(Application.persistentDataPath, "GameData2.dat"));
			if (lvlData != null)
			{
				lvlData.SetisUpdate1GameStartedForTheFirstTime(isUpdate1GameStartedForTheFirstTime);

				lvlData.SetEnglish(english);
				lvlData.SetZarbolmasl(zarbolmasal);
				lvlData.SetMaxLvlEnglish(maxLvlEnglish);
				lvlData.SetMaxLvlZarbolmasal(maxLvlZarbolmasal);
				lvlData.SetpanelNumberEnglish(panelNumberEnglish);
				lvlData.SetpanelNumberZarbolmasal(panelNumberZarbolmasal);
				lvlData.SetFirstVer2(firstVer2);
				lvlData.SetFirstOurOtherGameShow(FirstOurOtherGameShow);
				lvlData.SetOurOtherGameShowCount(OurOtherGameShowCount);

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
			// FileMode.Open throws when the file does not exist, and the catch turns that into a
			// no-op.
			file = File.Open(Path.Combine(Application.persistentDataPath, "GameData2.dat"), FileMode.Open);
			lvlData = (LvlData)formatter.Deserialize(file);
			if (lvlData != null)
			{
				english = lvlData.GetEnglish();
				zarbolmasal = lvlData.GetZarabolmasal();
				maxLvlEnglish = lvlData.GetMaxLvlEnglish();
				maxLvlZarbolmasal = lvlData.GetmaxLvlZarbolmasal();
				panelNumberEnglish = lvlData.GetpanelNumberEnglish();
				panelNumberZarbolmasal = lvlData.GetpanelNumberZarbolmasal();
				firstVer2 = lvlData.GetFirstVer2();
				FirstOurOtherGameShow = lvlData.GetFirstOurOtherGameShow();
				OurOtherGameShowCount = lvlData.GetOurOtherGameShowCount();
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
