/*
 * Persists a large set of values in androidd8.dat: per-category progress, store values, recovery
 * counters, account fields and navigation flags. It uses the same cycle as the other savers, with
 * isUpdate7 as its first-run flag. Awake calls InitializeGame, which loads the file. When nothing
 * loads, or the record is still marked as a first run, it fills the public fields with starting
 * values, copies them into a new LvlData, then saves and reloads. SaveGameData copies every public
 * field onto lvlData before serializing, and LoadGameData copies them back after deserializing.
 * The fields are the working copy, while the file holds the last saved state.
 */
using UnityEngine;
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

public class GameSaver8 : MonoBehaviour
{
	/// <summary>
	/// Null until a load succeeds or InitializeGame builds a new record. SaveGameData serializes
	/// only when it is set.
	/// </summary>
	LvlData lvlData;

	/// <summary>
	/// Saved as false after the first reset. LoadGameData does not copy it back, so InitializeGame
	/// reads it directly from the record.
	/// </summary>
	bool isUpdate7GameStartedForTheFirstTime;

	/// <summary>
	/// Per-category counters, all set to 0 by a first-run reset.
	/// </summary>
	public int goToCategoryOmomi;
	public int goToCategoryTarane;
	public int goToCategoryVarzeshi;
	public int goToCategoryIranGardi;
	public int goToCategoryZarbolmasal;
	public int goToCategoryEnglish;
	public int goToCategoryUniversity;
	public int goToCategoryCinema;
	public bool getScreenShotPrize;
	/// <summary>
	/// Per-category level numbers. Unlike the counters above, they get different nonzero starting
	/// values on a first run.
	/// </summary>
	public int levelNumberOmomi;
	public int levelNumberTarane;
	public int levelNumberVarzeshi;
	public int levelNumberIranGardi;
	public int levelNumberZarbolmasal;
	public int levelNumberEnglish;
	public int levelNumberCinema;
	public int levelNumberUni;
	public bool getPrizeFirstBalootFinish;

	/// <summary>
	/// countOfBaloot, offerPrice and realPrice all start at 0. Both the reset and SaveGameData
	/// store realPrice before offerPrice.
	/// </summary>
	public int countOfBaloot;
	public int offerPrice;
	public int realPrice;

	/// <summary>
	/// Five store values, all zeroed on a first run and saved and loaded like the rest.
	/// </summary>
	public int storeText800;
	public int storeText2000;
	public int storeText5000;
	public int storeText20000;
	public int storeText100000;

	/// <summary>
	/// Per-category maxima, all starting at 0. The Omomi one goes through SetMaxLvlOmomi and
	/// GetMaxLvlOmomi rather than a Maxlevel-named pair.
	/// </summary>
	public int maxlevelNumberOmomi;
	public int maxlevelNumberTarane;
	public int maxlevelNumberVarzeshi;
	public int maxlevelNumberIranGardi;
	public int maxlevelNumberZarbolmasal;
	public int maxlevelNumberEnglish;
	public int maxlevelNumberCinema;
	public int maxlevelNumberUni;

	/// <summary>
	/// Recovery counters that start at 0 and travel in the same record as the store values.
	/// </summary>
	public int countOfBalootRecovery;
	public int countOfScoreRecovery;

	/// <summary>
	/// Account values are written to the same file as the game values. A first-run reset sets email
	/// and password to string.Empty and phoneNumber to 0.
	/// </summary>
	public string email;
	public string password;
	public int phoneNumber;

	/// <summary>
	/// panelNumberMazhabi starts at 1 like the university panel, and levelNumberMazhabi is set
	/// along with the other level numbers during the reset.
	/// </summary>
	public int maxLvlMazhabi;
	public int panelNumberMazhabi;
	public int levelNumberMazhabi;

	/// <summary>
	/// Navigation and one-off flags start false on a first run. The counters among them do not all
	/// start at zero: countSeenSarnakh starts at 5 and countEach4Lvl at 0.
	/// </summary>
	public bool isGoToRankingFromLeague;
	public int countSeenSarnakh;
	public int countEach4Lvl;
	public bool firstGM8;

	public bool isChornometrStart;
	public bool isGoFromCategoryToRanking;


	void Awake()
	{
		InitializeGame();
	}
	/// <summary>
	/// The order matters: loading first lets an existing file win, and the reset runs only when no
	/// record came back or it still carries the first-run flag.
	/// </summary>
	public void InitializeGame()
	{
		LoadGameData();


		// lvlData is null here when androidd8.dat is missing or could not be deserialized, because
		// LoadGameData discards those exceptions.
		if(lvlData != null)
		{
			isUpdate7GameStartedForTheFirstTime = lvlData.GetisUpdate7GameStartedForTheFirstTime();
		}
		else
		{
			isUpdate7GameStartedForTheFirstTime = true;
		}

		if (isUpdate7GameStartedForTheFirstTime)
		{
			// Cleared before it is stored, so the file written below marks initialization as done.
			isUpdate7GameStartedForTheFirstTime = false;

			goToCategoryOmomi = 0;
			goToCategoryTarane = 0;
			goToCategoryVarzeshi = 0;
			goToCategoryIranGardi = 0;
			goToCategoryZarbolmasal = 0;
			goToCategoryEnglish = 0;
			goToCategoryUniversity = 0;
			goToCategoryCinema = 0;

			getScreenShotPrize = false;
			// The starting level numbers differ per category, while the matching maxlevel fields
			// below all start at 0.
			levelNumberOmomi = 270;
			levelNumberTarane = 190;
			levelNumberVarzeshi = 135;
			levelNumberIranGardi = 25;
			levelNumberZarbolmasal = 120;
			levelNumberEnglish = 110;
			levelNumberCinema = 40;
			levelNumberUni = 20;
			levelNumberMazhabi = 40;

			getPrizeFirstBalootFinish = false;
			countOfBaloot = 0;

			offerPrice = 0;
			realPrice = 0;

			storeText800 = 0;
			storeText2000 = 0;
			storeText5000 = 0;
			storeText20000 = 0;
			storeText100000 = 0;

			maxlevelNumberOmomi = 0;
			maxlevelNumberTarane = 0;
			maxlevelNumberVarzeshi = 0;
			maxlevelNumberIranGardi = 0;
			maxlevelNumberZarbolmasal = 0;
			maxlevelNumberEnglish = 0;
			maxlevelNumberCinema = 0;
			maxlevelNumberUni = 0;

			countOfBalootRecovery = 0;
			countOfScoreRecovery = 0;

			email = string.Empty;
			password = string.Empty;
			phoneNumber = 0;

			maxLvlMazhabi = 0;
			panelNumberMazhabi = 1;

			isGoToRankingFromLeague = false;
			// This counter starts at 5 rather than 0.
			countSeenSarnakh = 5;
			countEach4Lvl = 0;
			firstGM8 = false;

			isChornometrStart = false;
			isGoFromCategoryToRanking = false;
			
			// A fresh record replaces any loaded one, so if an existing file still carries the
			// first-run flag, its stored values are discarded.
			lvlData = new LvlData();
			lvlData.SetisUpdate7GameStartedForTheFirstTime(isUpdate7GameStartedForTheFirstTime);

			lvlData.SetGoToCategoryOmomi(goToCategoryOmomi);
			lvlData.SetGoToCategoryTarane(goToCategoryTarane);
			lvlData.SetGoToCategoryVarzeshi(goToCategoryVarzeshi);
			lvlData.SetGoToCategoryIranGardi(goToCategoryIranGardi);
			lvlData.SetGoToCategoryZarbolmasal(goToCategoryZarbolmasal);
			lvlData.SetGoToCategoryEnglish(goToCategoryEnglish);
			lvlData.SetGoToCategoryUniversity(goToCategoryUniversity);
			lvlData.SetGoToCategoryCinema(goToCategoryCinema);

			lvlData.SetGetScreenShotPrize(getScreenShotPrize);
			lvlData.SetLevelNumberOmomi(levelNumberOmomi);
			lvlData.SetLevelNumberTarane(levelNumberTarane);
			lvlData.SetLevelNumberVarzeshi(levelNumberVarzeshi);
			lvlData.SetLevelNumberIranGardi(levelNumberIranGardi);
			lvlData.SetLevelNumberZarbolmasal(levelNumberZarbolmasal);
			lvlData.SetLevelNumberEnglish(levelNumberEnglish);
			lvlData.SetLevelNumberCinema(levelNumberCinema);
			lvlData.SetLevelNumberUni(levelNumberUni);


			lvlData.SetGetPrizeFirstBalootFinish(getPrizeFirstBalootFinish);

			lvlData.SetCountOfBaloot(countOfBaloot);

			lvlData.SetRealPrice(realPrice);
			lvlData.SetOfferPrice(offerPrice);

			lvlData.SetStoreText800(storeText800);
			lvlData.SetStoreText2000(storeText2000);
			lvlData.SetStoreText5000(storeText5000);
			lvlData.SetStoreText20000(storeText20000);
			lvlData.SetStoreText100000(storeText100000);

			lvlData.SetMaxLvlOmomi(maxlevelNumberOmomi);
			lvlData.SetMaxlevelNumberTarane(maxlevelNumberTarane);
			lvlData.SetMaxlevelNumberVarzeshi(maxlevelNumberVarzeshi);
			lvlData.SetMaxlevelNumberIranGardi(maxlevelNumberIranGardi);
			lvlData.SetMaxlevelNumberZarbolmasal(maxlevelNumberZarbolmasal);
			lvlData.SetMaxlevelNumberEnglish(maxlevelNumberEnglish);
			lvlData.SetMaxlevelNumberCinema(maxlevelNumberCinema);
			lvlData.SetMaxlevelNumberUni(maxlevelNumberUni);

			lvlData.SetCountOfBalootRecovery(countOfBalootRecovery);
			lvlData.SetCountOfScoreRecovery(countOfScoreRecovery);

			lvlData.SetEmail(email);
			lvlData.SetPhoneNumber(phoneNumber);
			lvlData.SetPassword(password);

			lvlData.SetMaxLvlMazhabi(maxLvlMazhabi);
			lvlData.SetPanelNumberMazhabi(panelNumberMazhabi);
			lvlData.SetLevelNumberMazhabi(levelNumberMazhabi);
			
			lvlData.SetIsGoToRankingFromLeague(isGoToRankingFromLeague);
			lvlData.SetCountSeenSarnakh(countSeenSarnakh);
			lvlData.SetCountEach4Lvl(countEach4Lvl);
			lvlData.SetFirstGM8(firstGM8);

			lvlData.SetIsChornometrStart(isChornometrStart);
			lvlData.SetIsGoFromCategoryToRanking(isGoFromCategoryToRanking);

			// Save, then reload. If the write fails, the reload fails as well and the in-memory
			// defaults and new record remain in use.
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
			// File.Create empties the file before the null check, so a save with no record leaves
			// a zero-length androidd8.dat that later loads cannot read.
			file = File.Create(Path.Combine(Application.persistentDataPath, "androidd8.dat"));
			if (lvlData != null)
			{
				// Every public field is pushed onto the record here, so the values they hold at
				// call time are what get written.
				lvlData.SetisUpdate7GameStartedForTheFirstTime(isUpdate7GameStartedForTheFirstTime);

				lvlData.SetGoToCategoryOmomi(goToCategoryOmomi);
				lvlData.SetGoToCategoryTarane(goToCategoryTarane);
				lvlData.SetGoToCategoryVarzeshi(goToCategoryVarzeshi); 
				lvlData.SetGoToCategoryIranGardi(goToCategoryIranGardi);
				lvlData.SetGoToCategoryZarbolmasal(goToCategoryZarbolmasal);
				lvlData.SetGoToCategoryEnglish(goToCategoryEnglish);
				lvlData.SetGoToCategoryUniversity(goToCategoryUniversity);
				lvlData.SetGoToCategoryCinema(goToCategoryCinema);

				lvlData.SetGetScreenShotPrize(getScreenShotPrize);  
				lvlData.SetLevelNumberOmomi(levelNumberOmomi);
				lvlData.SetLevelNumberTarane(levelNumberTarane);
				lvlData.SetLevelNumberVarzeshi(levelNumberVarzeshi);
				lvlData.SetLevelNumberIranGardi(levelNumberIranGardi);
				lvlData.SetLevelNumberZarbolmasal(levelNumberZarbolmasal);
				lvlData.SetLevelNumberEnglish(levelNumberEnglish);
				lvlData.SetLevelNumberCinema(levelNumberCinema);
				lvlData.SetLevelNumberUni(levelNumberUni);

				lvlData.SetGetPrizeFirstBalootFinish(getPrizeFirstBalootFinish);

				lvlData.SetCountOfBaloot(countOfBaloot);

				lvlData.SetRealPrice(realPrice);
				lvlData.SetOfferPrice(offerPrice);

				lvlData.SetStoreText800(storeText800);
				lvlData.SetStoreText2000(storeText2000);
				lvlData.SetStoreText5000(storeText5000);
				lvlData.SetStoreText20000(storeText20000);
				lvlData.SetStoreText100000(storeText100000);

				lvlData.SetMaxLvlOmomi(maxlevelNumberOmomi);
				lvlData.SetMaxlevelNumberTarane(maxlevelNumberTarane);
				lvlData.SetMaxlevelNumberVarzeshi(maxlevelNumberVarzeshi);
				lvlData.SetMaxlevelNumberIranGardi(maxlevelNumberIranGardi);
				lvlData.SetMaxlevelNumberZarbolmasal(maxlevelNumberZarbolmasal);
				lvlData.SetMaxlevelNumberEnglish(maxlevelNumberEnglish);
				lvlData.SetMaxlevelNumberCinema(maxlevelNumberCinema);
				lvlData.SetMaxlevelNumberUni(maxlevelNumberUni);

				lvlData.SetCountOfBalootRecovery(countOfBalootRecovery);
				lvlData.SetCountOfScoreRecovery(countOfScoreRecovery);

				lvlData.SetEmail(email);
				lvlData.SetPhoneNumber(phoneNumber);
				lvlData.SetPassword(password);

				lvlData.SetMaxLvlMazhabi(maxLvlMazhabi);
				lvlData.SetPanelNumberMazhabi(panelNumberMazhabi);
				lvlData.SetLevelNumberMazhabi(levelNumberMazhabi);

				lvlData.SetIsGoToRankingFromLeague(isGoToRankingFromLeague);
				lvlData.SetCountSeenSarnakh(countSeenSarnakh);
				lvlData.SetCountEach4Lvl(countEach4Lvl);
				lvlData.SetFirstGM8(firstGM8);

				lvlData.SetIsChornometrStart(isChornometrStart);
				lvlData.SetIsGoFromCategoryToRanking(isGoFromCategoryToRanking);

				// Reached only when lvlData is set. Any exception here or above is discarded by
				// the empty catch, and the stream is still closed in finally.
				formatter.Serialize(file, lvlData);
			}
		}
		catch(Exception)
		{ }
		finally
		{
			if(file != null)
				file.Close();
		}
	}

	public void LoadGameData()
	{
		FileStream file = null;
		try
		{
			BinaryFormatter formatter = new BinaryFormatter();
			// Throws when the file is missing, and the catch leaves lvlData and the fields
			// unchanged.
			file = File.Open(Path.Combine(Application.persistentDataPath, "androidd8.dat"), FileMode.Open);
			// A failed cast or deserialization also lands in the catch, so on this call an empty
			// or unreadable file behaves like a missing one.
			lvlData = (LvlData)formatter.Deserialize(file);
			if(lvlData != null)
			{
				// Fields are copied only after deserialization has produced a non-null record.
				goToCategoryOmomi = lvlData.GetGoToCategoryOmomi();
				goToCategoryTarane = lvlData.GetGoToCategoryTarane();
				goToCategoryVarzeshi = lvlData.GetGoToCategoryVarzeshi();
				goToCategoryIranGardi = lvlData.GetGoToCategoryIranGardi();
				goToCategoryZarbolmasal = lvlData.GetGoToCategoryZarbolmasal();
				goToCategoryEnglish = lvlData.GetGoToCategoryEnglish();
				goToCategoryUniversity = lvlData.GetGoToCategoryUniversity();
				goToCategoryCinema = lvlData.GetGoToCategoryCinema();

				getScreenShotPrize = lvlData.GetGetScreenShotPrize();
				levelNumberOmomi = lvlData.GetLevelNumberOmomi();
				levelNumberTarane = lvlData.GetLevelNumberTarane();
				levelNumberVarzeshi = lvlData.GetLevelNumberVarzeshi();
				levelNumberIranGardi = lvlData.GetLevelNumberIranGardi();
				levelNumberZarbolmasal = lvlData.GetLevelNumberZarbolmasal();
				levelNumberEnglish = lvlData.GetLevelNumberEnglish();
				levelNumberCinema = lvlData.GetLevelNumberCinema();
				levelNumberUni = lvlData.GetLevelNumberUni();

				getPrizeFirstBalootFinish = lvlData.GetGetPrizeFirstBalootFinish();

				countOfBaloot = lvlData.GetCountOfBaloot();

				realPrice = lvlData.GetRealPrice();
				offerPrice = lvlData.GetOfferPrice();

				storeText800 = lvlData.GetStoreText800();
				storeText2000 = lvlData.GetStoreText2000();
				storeText5000 = lvlData.GetStoreText5000();
				storeText20000 = lvlData.GetStoreText20000();
				storeText100000 = lvlData.GetStoreText100000();

				maxlevelNumberOmomi = lvlData.GetMaxLvlOmomi();
				maxlevelNumberTarane = lvlData.GetMaxlevelNumberTarane();
				maxlevelNumberVarzeshi = lvlData.GetMaxlevelNumberVarzeshi();
				maxlevelNumberIranGardi = lvlData.GetMaxlevelNumberIranGardi();
				maxlevelNumberZarbolmasal = lvlData.GetMaxlevelNumberZarbolmasal();
				maxlevelNumberEnglish = lvlData.GetMaxlevelNumberEnglish();
				maxlevelNumberCinema = lvlData.GetMaxlevelNumberCinema();
				maxlevelNumberUni = lvlData.GetMaxlevelNumberUni();

				countOfBalootRecovery = lvlData.GetCountOfBalootRecovery();
				countOfScoreRecovery = lvlData.GetCountOfScoreRecovery();

				// The account values are read from the same record as the game progress.
				email = lvlData.GetEmail();
				phoneNumber = lvlData.GetPhoneNumber();
				password = lvlData.GetPassword();

				maxLvlMazhabi = lvlData.GetMaxLvlMazhabi();
				panelNumberMazhabi = lvlData.GetPanelNumberMazhabi();
				levelNumberMazhabi = lvlData.GetLevelNumberMazhabi();

				isGoToRankingFromLeague = lvlData.GetIsGoToRankingFromLeague();
				countSeenSarnakh = lvlData.GetCountSeenSarnakh();
				countEach4Lvl = lvlData.GetCountEach4Lvl();
				firstGM8 = lvlData.GetFirstGM8();

				isChornometrStart = lvlData.GetIsChornometrStart();
				isGoFromCategoryToRanking = lvlData.GetIsGoFromCategoryToRanking();
			}
		}
		catch (Exception)
		{ }
		finally
		{
			// The stream is closed whether the load succeeded or failed.
			if (file != null)
				file.Close();
		}
	}

}
