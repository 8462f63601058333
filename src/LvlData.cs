/*
 * Holds one player's saved state as a flat record. That state covers level progress per category,
 * scores and currency counts, reward and help flags, store values, account strings and a few
 * timestamps. Values enter and leave only through matching Set and Get methods, or directly
 * through the few public fields. No method computes, validates or links one field to another, so
 * setters can be called in any order. A getter returns exactly the last value written, or the type
 * default if nothing was written: 0, false, null, 0f or DateTime.MinValue.
 */
using System;
using UnityEngine;

/// <summary>
/// The attribute lets serializers that honor it, such as BinaryFormatter, store every instance
/// field including the private ones. Unity's own serializer and JsonUtility store only public
/// fields and fields marked [SerializeField]. Renaming, retyping or removing a field can change
/// what previously saved data reads back as.
/// </summary>
[Serializable]
public class LvlData
{
    /// <summary>
    /// The maxLvl fields are one per category, nine in all, with Mazhabi included. They are
    /// distinct from the eight maxlevelNumber fields further down, so writing one group leaves the
    /// other group unchanged.
    /// </summary>
    private int maxLvlOmomi;
    private int maxLvlVarzeshi;
    private int maxLvlIranGardi;
    private int maxLvlTarane;
    private int maxLvlZarbolmasal;
    private int maxLvlEnglish;
    private int maxLvlCinema;
    private int maxLvlUniversity;
    private int maxLvlMazhabi;
    /// <summary>
    /// ScoreCount, BalootCount, the two EachLvl totals and countOfBaloot are five separate ints. No
    /// setter here derives or updates one from another, so a caller that changes one must change
    /// the related ones itself.
    /// </summary>
    private int ScoreCount;
    private int BalootCount;
    private int ScoreCountEachLvl;
    private int BalootCountEachLvl;
    /// <summary>
    /// user, id, email, password and DateTapsell are plain string references. A null passed to
    /// their setter is stored as null and returned unchanged by the getter.
    /// </summary>
    private string user;
    private string id;
    private int OnlineNumber;
    private bool tips;
    private int version;
    /// <summary>
    /// This single levelNumber is separate from the nine per-category levelNumber fields below;
    /// setting it changes none of them.
    /// </summary>
    private int levelNumber;
    private bool nazar;
    private bool enableNotification;
    /// <summary>
    /// nazar and nazarNumber are stored independently: setting the count does not set the flag, and
    /// clearing the flag does not reset the count.
    /// </summary>
    private int nazarNumber;
    /// <summary>
    /// These five category flags are public, so code may assign them directly or through their
    /// setters with the same result, since the setters do nothing extra. English and Zarbolmasl are
    /// private booleans reachable only through their methods, and Omomi and Tarane have no such
    /// flag.
    /// </summary>
    public bool mazhabi;
    public bool university;
    public bool cinema;
    public bool varzeshi;
    public bool irangardi;
    /// <summary>
    /// first, mute and doHezarBalootMarhalePanjah are public as well, so a write can bypass SetMute
    /// or Setfirst and still be seen by the getters.
    /// </summary>
    public bool first;
    public bool mute;
    public bool doHezarBalootMarhalePanjah;
    /// <summary>
    /// btnjoinInsta and btnjoinTelegram are ints rather than booleans, so any integer value is
    /// stored as given.
    /// </summary>
    private int btnjoinInsta;
    private int musicNum;
    private int btnjoinTelegram;
    /// <summary>
    /// DateTapsell is a public string while tapsellTimeStart below is a DateTime. Neither setter
    /// touches the other field, so if both are meant to describe the same moment the caller must
    /// keep them in step.
    /// </summary>
    public string DateTapsell;
    /// <summary>
    /// The panelNumber fields are one per category, nine in all. Several getters for them are
    /// spelled with different casing from their setters, for example SetPanelNumberOmomi pairs with
    /// Getpanelnumberomomi.
    /// </summary>
    private int panelNumberOmomi;
    private int panelNumberTarane;
    private int panelNumberVarzeshi;
    private int panelNumberIrangardi;
    private int panelNumberEnglish;
    private int panelNumberZarbolmasal;
    private int panelNumberCinema;
    private int panelNumberUniversity;
    private int panelNumberMazhabi;
    private bool FirstVersionShow;
    private bool FirstOurOtherGameShow;
    /// <summary>
    /// This count is public; assigning it directly and calling SetOurOtherGameShowCount are
    /// interchangeable.
    /// </summary>
    public int OurOtherGameShowCount;
    private bool English;
    private bool Zarbolmasl;
    private bool firstVer2;
    private bool ReplaceZarbolmasal;
    /// <summary>
    /// isUpdate2 through isUpdate8, together with isUpdate1 and isGameStartedForTheFirstTime
    /// further down, are independent booleans that all start false. Setting one never clears or
    /// sets another.
    /// </summary>
    private bool isUpdate2GameStartedForTheFirstTime;
    private bool isUpdate3GameStartedForTheFirstTime;
    private bool isUpdate4GameStartedForTheFirstTime;
    private bool isUpdate5GameStartedForTheFirstTime;
    private bool isUpdate6GameStartedForTheFirstTime;
    private bool isUpdate7GameStartedForTheFirstTime;
    private bool isUpdate8GameStartedForTheFirstTime;
    private int pishnahadVizhe;
    private int leagueNumber;
    private int countOfDoublePrize;
    private int giftCode;
    private int scoreDaily;
    private int scoreOfLeagueLvl;
    private int scoreWeeklyOfLeagueLvl;
    private int scoreWeekly;
    /// <summary>
    /// DateTime is a value type, so these fields hold their own copy. Until a setter runs they
    /// equal DateTime.MinValue, which callers comparing dates should expect on a fresh instance.
    /// </summary>
    private DateTime startOfWeek;
    private DateTime dateOfToday;
    private DateTime tapsellTimeStart;
    private bool isGameStartedForTheFirstTime;
    private bool isUpdate1GameStartedForTheFirstTime;
    /// <summary>
    /// Any float is kept unchanged, including negatives, values above one and NaN; nothing clamps
    /// it here.
    /// </summary>
    private float musicVolume;
    private bool isGetEydi;
    private bool isSeenHelpCoreOnline;
    private int countOfLvlPlayed;
    /// <summary>
    /// The four gift flags are separate booleans: marking the daily gift taken does not mark the
    /// weekly one, and the league pair is likewise separate from the non-league pair.
    /// </summary>
    private bool weeklyLeagueGift;
    private bool dailyLeagueGift;
    private bool weeklyGift;
    private bool dailyGift;
    private bool replace7;
    /// <summary>
    /// The goToCategory counters exist for eight categories and have no Mazhabi entry, unlike the
    /// levelNumber and panelNumber groups.
    /// </summary>
    private int goToCategoryOmomi;
    private int goToCategoryTarane;
    private int goToCategoryVarzeshi;
    private int goToCategoryIranGardi;
    private int goToCategoryZarbolmasal;
    private int goToCategoryEnglish;
    private int goToCategoryCinema;
    private int goToCategoryUniversity;
    private bool getScreenShotPrize;
    /// <summary>
    /// There are nine per-category level numbers including Mazhabi. The university entry is named
    /// Uni here, while maxLvl and panelNumber use University, so searches need both spellings.
    /// </summary>
    private int levelNumberOmomi;
    private int levelNumberTarane;
    private int levelNumberVarzeshi;
    private int levelNumberIranGardi;
    private int levelNumberZarbolmasal;
    private int levelNumberEnglish;
    private int levelNumberCinema;
    private int levelNumberUni;
    private int levelNumberMazhabi;
    private bool getPrizeFirstBalootFinish;
    /// <summary>
    /// The help-seen flags come in two sets. This first set has seven flags, including Tarane and
    /// Mazhabi. The set ending in 8 has five flags and lacks those two, so each screen's flag in
    /// one set is independent of its namesake in the other.
    /// </summary>
    private bool isMainHelpSeen;
    private bool isCategoryHelpSeen;
    private bool isRankingHelpSeen;
    private bool isCoreHelpSeen;
    private bool isLvlHelpSeen;
    private bool isTaraneHelpSeen;
    private bool isMazhabiHelpSeen;
    private bool isMainHelpSeen8;
    private bool isCategoryHelpSeen8;
    private bool isRankingHelpSeen8;
    private bool isCoreHelpSeen8;
    private bool isLvlHelpSeen8;
    private int countOfBaloot;
    /// <summary>
    /// offerPrice and realPrice are stored separately with no rule tying them together. For
    /// example, an offer above the real price is accepted as given.
    /// </summary>
    private int offerPrice;
    private int realPrice;
    /// <summary>
    /// These five store values are plain ints whose names carry a number. Each setter stores
    /// whatever it is given, and the number in the name is not checked against it.
    /// </summary>
    private int storeText800;
    private int storeText2000;
    private int storeText5000;
    private int storeText20000;
    private int storeText100000;
    /// <summary>
    /// Eight maxlevelNumber fields, with no Mazhabi entry and Uni naming. They sit alongside, and
    /// never update, the maxLvl fields.
    /// </summary>
    private int maxlevelNumberOmomi;
    private int maxlevelNumberTarane;
    private int maxlevelNumberVarzeshi;
    private int maxlevelNumberIranGardi;
    private int maxlevelNumberZarbolmasal;
    private int maxlevelNumberEnglish;
    private int maxlevelNumberCinema;
    private int maxlevelNumberUni;
    private int countOfBalootRecovery;
    private int countOfScoreRecovery;
    private string email;
    private string password;
    /// <summary>
    /// Held as int, so the range is int.MinValue to 2147483647; any digit string the caller
    /// converts must fit that range before it reaches the setter.
    /// </summary>
    private int phoneNumber;
    private int countSeenSarnakh;
    private bool isGoToRankingFromLeague;
    private int countEach4Lvl;
    private bool firstGM8;
    private bool isChornometrStart;
    private bool isGoFromCategoryToRanking;
    /// <summary>
    /// The three Porsoon flags are separate booleans that all start false; setting one leaves the
    /// other two as they were.
    /// </summary>
    private bool isInstallPorsoonPorsoonFirstTimeTrue;
    private bool isInstallPorsoonPorsoonFirstTime;
    private bool isInstallPorsoonPorsoon;
    
    /// <summary>
    /// Writes the public mazhabi field, so GetMazhabi and a direct read of the field always agree.
    /// </summary>
    public void SetMazhabi(bool mazhabi){
        this.mazhabi=mazhabi;
    }
    public bool GetMazhabi(){
        return this.mazhabi;
    }

    /// <summary>
    /// Stores only this flag. The two other Porsoon flags keep their values, so any rule linking
    /// the three must be applied by the caller.
    /// </summary>
    public void SetIsInstallPorsoonPorsoonFirstTimeTrue(bool isInstallPorsoonPorsoonFirstTimeTrue){
        this.isInstallPorsoonPorsoonFirstTimeTrue=isInstallPorsoonPorsoonFirstTimeTrue;
    }
    public bool GetIsInstallPorsoonPorsoonFirstTimeTrue(){
        return this.isInstallPorsoonPorsoonFirstTimeTrue;
    }
    public void SetIsInstallPorsoonPorsoonFirstTime(bool isInstallPorsoonPorsoonFirstTime){
        this.isInstallPorsoonPorsoonFirstTime=isInstallPorsoonPorsoonFirstTime;
    }
    public bool GetIsInstallPorsoonPorsoonFirstTime(){
        return this.isInstallPorsoonPorsoonFirstTime;
    }
    public void SetIsInstallPorsoonPorsoon(bool isInstallPorsoonPorsoon){
        this.isInstallPorsoonPorsoon=isInstallPorsoonPorsoon;
    }
    public bool GetIsInstallPorsoonPorsoon(){
        return this.isInstallPorsoonPorsoon;
    }
    public void SetIsGoFromCategoryToRanking(bool isGoFromCategoryToRanking){
        this.isGoFromCategoryToRanking=isGoFromCategoryToRanking;
    }
    public bool GetIsGoFromCategoryToRanking(){
        return this.isGoFromCategoryToRanking;
    }
    /// <summary>
    /// Stores the flag as given; nothing here starts, stops or times anything when it changes.
    /// </summary>
    public void SetIsChornometrStart(bool isChornometrStart){
        this.isChornometrStart=isChornometrStart;
    }
    public bool GetIsChornometrStart(){
        return this.isChornometrStart;
    }
    public void SetFirstGM8(bool firstGM8){
        this.firstGM8=firstGM8;
    }
    public bool GetFirstGM8(){
        return this.firstGM8;
    }
    /// <summary>
    /// Stores the count exactly as passed. No method here increments it or wraps it, so for example
    /// passing 5 and then 4 leaves 4, with no check against the earlier value.
    /// </summary>
    public void SetCountEach4Lvl(int countEach4Lvl){
        this.countEach4Lvl=countEach4Lvl;
    }
    public int GetCountEach4Lvl(){
        return this.countEach4Lvl;
    }
    /// <summary>
    /// Stores the count as passed; negative values are accepted because no setter here validates
    /// input.
    /// </summary>
    public void SetCountSeenSarnakh(int countSeenSarnakh){
        this.countSeenSarnakh=countSeenSarnakh;
    }
    public int GetCountSeenSarnakh(){
        return this.countSeenSarnakh;
    }
    public void SetIsGoToRankingFromLeague(bool isGoToRankingFromLeague){
        this.isGoToRankingFromLeague=isGoToRankingFromLeague;
    }
    public bool GetIsGoToRankingFromLeague(){
        return this.isGoToRankingFromLeague;
    }
    public void SetLevelNumberMazhabi(int levelNumberMazhabi){
        this.levelNumberMazhabi=levelNumberMazhabi;
    }
    public int GetLevelNumberMazhabi(){
        return this.levelNumberMazhabi;
    }
    public void SetPanelNumberMazhabi(int panelNumberMazhabi){
        this.panelNumberMazhabi=panelNumberMazhabi;
    }
    public int GetPanelNumberMazhabi(){
        return this.panelNumberMazhabi;
    }
    /// <summary>
    /// Mazhabi has a maxLvl value but no maxlevelNumber counterpart, so this is the only maximum
    /// stored for that category.
    /// </summary>
    public void SetMaxLvlMazhabi(int maxLvlMazhabi){
        this.maxLvlMazhabi=maxLvlMazhabi;
    }
    public int GetMaxLvlMazhabi(){
        return this.maxLvlMazhabi;
    }
    
    /// <summary>
    /// Stores the reference as passed, and GetEmail returns that same reference, null included.
    /// </summary>
    public void SetEmail(string email){
        this.email=email;
    }
    public string GetEmail(){
        
        return this.email;
    }
    public void SetPassword(string password){
        this.password=password;
    }
    public string GetPassword(){
        return this.password;
    }
    /// <summary>
    /// Any int is accepted. For example, 0 is indistinguishable from a value that was never set,
    /// since both read back as 0.
    /// </summary>
    public void SetPhoneNumber(int phoneNumber){
        this.phoneNumber=phoneNumber;
    }
    public int GetPhoneNumber(){
        return this.phoneNumber;
    } 
    
    /// <summary>
    /// Writes only maxlevelNumberOmomi; maxLvlOmomi, read by GetMaxLvlOmomi, is a separate field
    /// and keeps its value.
    /// </summary>
    public void SetMaxlevelNumberOmomi(int maxlevelNumberOmomi){
        this.maxlevelNumberOmomi=maxlevelNumberOmomi;
    }
    public int GetMaxlevelNumberOmomi(){
        return this.maxlevelNumberOmomi;
    }
    
    public void SetMaxlevelNumberTarane(int maxlevelNumberTarane){
        this.maxlevelNumberTarane=maxlevelNumberTarane;
    }
    public int GetMaxlevelNumberTarane(){
        return this.maxlevelNumberTarane;
    }
    
    public void SetMaxlevelNumberVarzeshi(int maxlevelNumberVarzeshi){
        this.maxlevelNumberVarzeshi=maxlevelNumberVarzeshi;
    }
    public int GetMaxlevelNumberVarzeshi(){
        return this.maxlevelNumberVarzeshi;
    }
    
    public void SetMaxlevelNumberIranGardi(int maxlevelNumberIranGardi){
        this.maxlevelNumberIranGardi=maxlevelNumberIranGardi;
    }
    public int GetMaxlevelNumberIranGardi(){
        return this.maxlevelNumberIranGardi;
    }
    public void SetMaxlevelNumberZarbolmasal(int maxlevelNumberZarbolmasal){
        this.maxlevelNumberZarbolmasal=maxlevelNumberZarbolmasal;
    }
    public int GetMaxlevelNumberZarbolmasal(){
        return this.maxlevelNumberZarbolmasal;
    }
    public void SetMaxlevelNumberEnglish(int maxlevelNumberEnglish){
        this.maxlevelNumberEnglish=maxlevelNumberEnglish;
    }
    public int GetMaxlevelNumberEnglish(){
        return this.maxlevelNumberEnglish;
    }
    public void SetMaxlevelNumberCinema(int maxlevelNumberCinema){
        this.maxlevelNumberCinema=maxlevelNumberCinema;
    }
    public int GetMaxlevelNumberCinema(){
        return this.maxlevelNumberCinema;
    }
    /// <summary>
    /// The Uni setter pairs with GetMaxlevelNumberUni, while the matching maxLvl accessors are
    /// SetMaxLvlUniversity and GetMaxLvlUniversity.
    /// </summary>
    public void SetMaxlevelNumberUni(int maxlevelNumberUni){
        this.maxlevelNumberUni=maxlevelNumberUni;
    }
    public int GetMaxlevelNumberUni(){
        return this.maxlevelNumberUni;
    }
    
    
    /// <summary>
    /// The two recovery counts are stored independently of the score and BalootCount totals they
    /// are named after.
    /// </summary>
    public void SetCountOfScoreRecovery(int countOfScoreRecovery){
        this.countOfScoreRecovery=countOfScoreRecovery;
    }
    public int GetCountOfScoreRecovery(){
        return this.countOfScoreRecovery;
    }
    public void SetCountOfBalootRecovery(int countOfBalootRecovery){
        this.countOfBalootRecovery=countOfBalootRecovery;
    }
    public int GetCountOfBalootRecovery(){
        return this.countOfBalootRecovery;
    }
    /// <summary>
    /// countOfBaloot is its own field; BalootCount, written by SetBalootCount, is a different one
    /// and is not changed here.
    /// </summary>
    public void SetCountOfBaloot(int countOfBaloot){
        this.countOfBaloot=countOfBaloot;
    }
    public int GetCountOfBaloot(){
        return this.countOfBaloot;
    }
    public void SetOfferPrice(int offerPrice){
        this.offerPrice=offerPrice;
    }
    public int GetOfferPrice(){
        return this.offerPrice;
    }
    public void SetRealPrice(int realPrice){
        this.realPrice=realPrice;
    }
    public int GetRealPrice(){
        return this.realPrice;
    }
    /// <summary>
    /// Stores the value as given; 0 after a fresh instance means either unset or explicitly zero.
    /// </summary>
    public void SetStoreText800(int storeText800){
        this.storeText800=storeText800;
    }
    public int GetStoreText800(){
        return this.storeText800;
    }
    public void SetStoreText2000(int storeText2000){
        this.storeText2000=storeText2000;
    }
    public int GetStoreText2000(){
        return this.storeText2000;
    }
    public void SetStoreText5000(int storeText5000){
        this.storeText5000=storeText5000;
    }
    public int GetStoreText5000(){
        return this.storeText5000;
    }
    public void SetStoreText20000(int storeText20000){
        this.storeText20000=storeText20000;
    }
    public int GetStoreText20000(){
        return this.storeText20000;
    }
    public void SetStoreText100000(int storeText100000){
        this.storeText100000=storeText100000;
    }
    public int GetStoreText100000(){
        return this.storeText100000;
    }
    /// <summary>
    /// The setters ending in 8 write only the second help set; for example, SetIsLvlHelpSeen8(true)
    /// leaves isLvlHelpSeen false if it was false.
    /// </summary>
    public void SetIsLvlHelpSeen8(bool isLvlHelpSeen8){
        this.isLvlHelpSeen8=isLvlHelpSeen8;
    }
    public bool GetIsLvlHelpSeen8(){
        return this.isLvlHelpSeen8;
    }
    public void SetIsMainHelpSeen8(bool isMainHelpSeen8){
        this.isMainHelpSeen8=isMainHelpSeen8;
    }
    public bool GetIsMainHelpSeen8(){
        return this.isMainHelpSeen8;
    }
    public void SetIsCategoryHelpSeen8(bool isCategoryHelpSeen8){
        this.isCategoryHelpSeen8=isCategoryHelpSeen8;
    }
    public bool GetIsCategoryHelpSeen8(){
        return this.isCategoryHelpSeen8;
    }
    public void SetIsRankingHelpSeen8(bool isRankingHelpSeen8){
        this.isRankingHelpSeen8=isRankingHelpSeen8;
    }
    public bool GetIsRankingHelpSeen8(){
        return this.isRankingHelpSeen8;
    }
    public void SetIsCoreHelpSeen8(bool isCoreHelpSeen8){
        this.isCoreHelpSeen8=isCoreHelpSeen8;
    }
    public bool GetIsCoreHelpSeen8(){
        return this.isCoreHelpSeen8;
    }
    /// <summary>
    /// Tarane and Mazhabi help flags exist only in the first set; there is no isTaraneHelpSeen8 or
    /// isMazhabiHelpSeen8.
    /// </summary>
    public void SetIsTaraneHelpSeen(bool isTaraneHelpSeen){
        this.isTaraneHelpSeen=isTaraneHelpSeen;
    }
    public bool GetIsTaraneHelpSeen(){
        return this.isTaraneHelpSeen;
    }
    public void SetIsMazhabiHelpSeen(bool isMazhabiHelpSeen){
        this.isMazhabiHelpSeen=isMazhabiHelpSeen;
    }
    public bool GetIsMazhabiHelpSeen(){
        return this.isMazhabiHelpSeen;
    }
    public void SetIsLvlHelpSeen(bool isLvlHelpSeen){
        this.isLvlHelpSeen=isLvlHelpSeen;
    }
    public bool GetIsLvlHelpSeen(){
        return this.isLvlHelpSeen;
    }
    public void SetIsMainHelpSeen(bool isMainHelpSeen){
        this.isMainHelpSeen=isMainHelpSeen;
    }
    public bool GetIsMainHelpSeen(){
        return this.isMainHelpSeen;
    }
    public void SetIsCategoryHelpSeen(bool isCategoryHelpSeen){
        this.isCategoryHelpSeen=isCategoryHelpSeen;
    }
    public bool GetIsCategoryHelpSeen(){
        return this.isCategoryHelpSeen;
    }
    public void SetIsRankingHelpSeen(bool isRankingHelpSeen){
        this.isRankingHelpSeen=isRankingHelpSeen;
    }
    public bool GetIsRankingHelpSeen(){
        return this.isRankingHelpSeen;
    }
    public void SetIsCoreHelpSeen(bool isCoreHelpSeen){
        this.isCoreHelpSeen=isCoreHelpSeen;
    }
    public bool GetIsCoreHelpSeen(){
        return this.isCoreHelpSeen;
    }
    /// <summary>
    /// Stores this one-off prize flag only; it does not alter countOfBaloot or BalootCount.
    /// </summary>
    public void SetGetPrizeFirstBalootFinish(bool getPrizeFirstBalootFinish){
        this.getPrizeFirstBalootFinish=getPrizeFirstBalootFinish;
    }
    public bool GetGetPrizeFirstBalootFinish(){
        return this.getPrizeFirstBalootFinish;
    }
    /// <summary>
    /// Writes the university entry of the per-category level numbers, named Uni here.
    /// </summary>
    public void SetLevelNumberUni(int levelNumberUni){
        this.levelNumberUni=levelNumberUni;
    }
    public int GetLevelNumberUni(){
        return this.levelNumberUni;
    }
    public void SetLevelNumberCinema(int levelNumberCinema){
        this.levelNumberCinema=levelNumberCinema;
    }
    public int GetLevelNumberCinema(){
        return this.levelNumberCinema;
    }
    public void SetLevelNumberEnglish(int levelNumberEnglish){
        this.levelNumberEnglish=levelNumberEnglish;
    }
    public int GetLevelNumberEnglish(){
        return this.levelNumberEnglish;
    }
    public void SetLevelNumberZarbolmasal(int levelNumberZarbolmasal){
        this.levelNumberZarbolmasal=levelNumberZarbolmasal;
    }
    public int GetLevelNumberZarbolmasal(){
        return this.levelNumberZarbolmasal;
    }
    public void SetLevelNumberIranGardi(int levelNumberIranGardi){
        this.levelNumberIranGardi=levelNumberIranGardi;
    }
    public int GetLevelNumberIranGardi(){
        return this.levelNumberIranGardi;
    }
    public void SetLevelNumberVarzeshi(int levelNumberVarzeshi){
        this.levelNumberVarzeshi=levelNumberVarzeshi;
    }
    public int GetLevelNumberVarzeshi(){
        return this.levelNumberVarzeshi;
    }
    public void SetLevelNumberTarane(int levelNumberTarane){
        this.levelNumberTarane=levelNumberTarane;
    }
    public int GetLevelNumberTarane(){
        return this.levelNumberTarane;
    }
    public void SetLevelNumberOmomi(int levelNumberOmomi){
        this.levelNumberOmomi=levelNumberOmomi;
    }
    public int GetLevelNumberOmomi(){
        return this.levelNumberOmomi;
    }
    public void SetGetScreenShotPrize(bool getScreenShotPrize){
        this.getScreenShotPrize=getScreenShotPrize;
    }
    public bool GetGetScreenShotPrize(){
        return this.getScreenShotPrize;
    }
    /// <summary>
    /// Stores the counter as given. There are eight goToCategory setters and none for Mazhabi.
    /// </summary>
    public void SetGoToCategoryUniversity(int goToCategoryUniversity){
        this.goToCategoryUniversity=goToCategoryUniversity;
    }
    public int GetGoToCategoryUniversity(){
        return this.goToCategoryUniversity;
    }
    public void SetGoToCategoryCinema(int goToCategoryCinema){
        this.goToCategoryCinema=goToCategoryCinema;
    }
    public int GetGoToCategoryCinema(){
        return this.goToCategoryCinema;
    }
    public void SetGoToCategoryEnglish(int goToCategoryEnglish){
        this.goToCategoryEnglish=goToCategoryEnglish;
    }
    public int GetGoToCategoryEnglish(){
        return this.goToCategoryEnglish;
    }
    public void SetGoToCategoryZarbolmasal(int goToCategoryZarbolmasal){
        this.goToCategoryZarbolmasal=goToCategoryZarbolmasal;
    }
    public int GetGoToCategoryZarbolmasal(){
        return this.goToCategoryZarbolmasal;
    }
    public void SetGoToCategoryIranGardi(int goToCategoryIranGardi){
        this.goToCategoryIranGardi=goToCategoryIranGardi;
    }
    public int GetGoToCategoryIranGardi(){
        return this.goToCategoryIranGardi;
    }
    public void SetGoToCategoryVarzeshi(int goToCategoryVarzeshi){
        this.goToCategoryVarzeshi=goToCategoryVarzeshi;
    }
    public int GetGoToCategoryVarzeshi(){
        return this.goToCategoryVarzeshi;
    }
    public void SetGoToCategoryTarane(int goToCategoryTarane){
        this.goToCategoryTarane=goToCategoryTarane;
    }
    public int GetGoToCategoryTarane(){
        return this.goToCategoryTarane;
    }
    public void SetGoToCategoryOmomi(int goToCategoryOmomi){
        this.goToCategoryOmomi=goToCategoryOmomi;
    }
    public int GetGoToCategoryOmomi(){
        return this.goToCategoryOmomi;
    }
    public void SetReplace7(bool replace7){
        this.replace7=replace7;
    }
    public bool GetReplace7(){
        return this.replace7;
    }
    /// <summary>
    /// Stores only the weekly league flag; the daily league flag and the non-league gift flags are
    /// not touched.
    /// </summary>
    public void SetWeeklyLeagueGift(bool weeklyLeagueGift){
        this.weeklyLeagueGift=weeklyLeagueGift;
    }
    public bool GetWeeklyLeagueGift(){
        return this.weeklyLeagueGift;
    }
    public void SetDailyLeagueGift(bool dailyLeagueGift){
        this.dailyLeagueGift=dailyLeagueGift;
    }
    public bool GetDailyLeagueGift(){
        return this.dailyLeagueGift;
    }
    public void SetWeeklyGift(bool weeklyGift){
        this.weeklyGift=weeklyGift;
    }
    public bool GetWeeklyGift(){
        return this.weeklyGift;
    }
    public void SetDailyGift(bool dailyGift){
        this.dailyGift=dailyGift;
    }
    public bool GetDailyGift(){
        return this.dailyGift;
    }
    public void SetIsSeenHelpCoreOnline(bool isSeenHelpCoreOnline){
        this.isSeenHelpCoreOnline=isSeenHelpCoreOnline;
    }
    public bool GetIsSeenHelpCoreOnline(){
        return this.isSeenHelpCoreOnline;
    }
    public void SetIsGetEydi(bool isGetEydi){
        this.isGetEydi=isGetEydi;
    }
    public bool GetIsGetEydi(){
        return this.isGetEydi;
    }
    /// <summary>
    /// Replaces the stored DateTime whole, keeping its Kind and time of day. DateTapsell is not
    /// updated from it.
    /// </summary>
    public void SetTapsellTimeStart(DateTime tapsellTimeStart){
        this.tapsellTimeStart=tapsellTimeStart;
    }
    public DateTime GetTapsellTimeStart(){
              return this.tapsellTimeStart;
    }
    public void SetCountOfLvlPlayed(int countOfLvlPlayed){
        this.countOfLvlPlayed=countOfLvlPlayed;
    }
    public int GetCountOfLvlPlayed(){
              return this.countOfLvlPlayed;
    }
    /// <summary>
    /// Writes maxLvlUniversity only; maxlevelNumberUni is a separate field with its own accessors.
    /// </summary>
    public void SetMaxLvlUniversity(int maxLvlUniversity){
        this.maxLvlUniversity=maxLvlUniversity;
    }
    public int GetMaxLvlUniversity(){   
             return this.maxLvlUniversity;
    }
    public void SetPanelNumberUniversity(int panelNumberUniversity){
        this.panelNumberUniversity=panelNumberUniversity;
    }
    public int GetPanelNumberUniversity(){
        return this.panelNumberUniversity;
    }
    public void SetUniversity(bool university){
        this.university=university;
    }
    public bool GetUniversity(){
        return this.university;
    }
    /// <summary>
    /// No week boundary is computed here: the caller's DateTime is stored as is, including its time
    /// of day.
    /// </summary>
    public void SetStartOfWeek(DateTime startOfWeek){
        this.startOfWeek=startOfWeek;
    }
    public DateTime GetStartOfWeek(){
        return this.startOfWeek;
    }
     /// <summary>
     /// The full DateTime is kept, time of day included; nothing truncates it to a calendar day, so
     /// equality checks against another DateTime compare the time as well.
     /// </summary>
     public void SetDateOfToday(DateTime dateOfToday){
        this.dateOfToday=dateOfToday;
    }
    public DateTime GetDateOfToday(){
        return this.dateOfToday;
    }
    /// <summary>
    /// The four daily, weekly and league score fields are independent; writing the weekly score
    /// does not add to or reset the daily one.
    /// </summary>
    public void SetScoreWeeklyOfLeagueLvl(int scoreWeeklyOfLeagueLvl){
        this.scoreWeeklyOfLeagueLvl=scoreWeeklyOfLeagueLvl;
    }
    public int GetScoreWeeklyOfLeagueLvl(){
        return this.scoreWeeklyOfLeagueLvl;
    }
    public void SetScoreWeekly(int scoreWeekly){
        this.scoreWeekly=scoreWeekly;
    }
    public int GetScoreWeekly(){
        return this.scoreWeekly;
    }
    public void SetScoreDaily(int scoreDaily){
        this.scoreDaily=scoreDaily;
    }
    public int GetScoreDaily(){
        return this.scoreDaily;
    }
    public void SetScoreOfLeagueLvl(int scoreOfLeagueLvl){
        this.scoreOfLeagueLvl=scoreOfLeagueLvl;
    }
    public int GetScoreOfLeagueLvl(){
        return this.scoreOfLeagueLvl;
    }
    public void SetCountOfDoublePrize(int countOfDoublePrize){
        this.countOfDoublePrize=countOfDoublePrize;
    }
    public int GetCountOfDoublePrize(){
        return this.countOfDoublePrize;
    }
    /// <summary>
    /// The per-level Baloot total is separate from BalootCount and countOfBaloot and is stored
    /// exactly as given.
    /// </summary>
    public void SetBalootCountEachLvl(int BalootCountEachLvl){
        this.BalootCountEachLvl=BalootCountEachLvl;
    }
    public int GetBalootCountEachLvl(){
        return this.BalootCountEachLvl;
    }
    public void SetScoreCountEachLvl(int ScoreCountEachLvl){
        this.ScoreCountEachLvl=ScoreCountEachLvl;
    }
    public int GetScoreCountEachLvl(){
        return this.ScoreCountEachLvl;
    }
    public void SetCinema(bool cinema){
        this.cinema=cinema;
    }
    public bool GetCinema(){
        return this.cinema;
    }
     /// <summary>
     /// Stores any int as the league number; no range is enforced.
     /// </summary>
     public void SetLeagueNumber(int leagueNumber){
        this.leagueNumber=leagueNumber;
    }
    public int GetLeagueNumber(){
        return this.leagueNumber;
    }
    public void SetMaxLvlCinema(int maxLvlCinema){
        this.maxLvlCinema=maxLvlCinema;
    }
    public int GetMaxLvlCinema(){
        return this.maxLvlCinema;
    }
    public void SetPanelNumberCinema(int panelNumberCinema){
        this.panelNumberCinema=panelNumberCinema;
    }
    public int GetPanelNumberCinema(){
        return this.panelNumberCinema;
    }
    public void SetPishnahadVizhe(int pishnahadVizhe){
        this.pishnahadVizhe=pishnahadVizhe;
    }
    public int GetPishnahadVizhe(){
              return this.pishnahadVizhe;
    }
    public void SetReplaceZarbolmasal(bool ReplaceZarbolmasal){
        this.ReplaceZarbolmasal=ReplaceZarbolmasal;
    }
    public bool GetReplaceZarbolmasal(){
              return this.ReplaceZarbolmasal;
    }
    /// <summary>
    /// The isUpdate setters and getters start with lowercase "is" after Set or Get, unlike most
    /// other accessors here.
    /// </summary>
    public void SetisUpdate8GameStartedForTheFirstTime(bool isUpdate8GameStartedForTheFirstTime){
        this.isUpdate8GameStartedForTheFirstTime=isUpdate8GameStartedForTheFirstTime;
    }
    public bool GetisUpdate8GameStartedForTheFirstTime(){
              return this.isUpdate8GameStartedForTheFirstTime;
    }
    public void SetisUpdate7GameStartedForTheFirstTime(bool isUpdate7GameStartedForTheFirstTime){
        this.isUpdate7GameStartedForTheFirstTime=isUpdate7GameStartedForTheFirstTime;
    }
    public bool GetisUpdate7GameStartedForTheFirstTime(){
              return this.isUpdate7GameStartedForTheFirstTime;
    }
    public void SetisUpdate6GameStartedForTheFirstTime(bool isUpdate6GameStartedForTheFirstTime){
        this.isUpdate6GameStartedForTheFirstTime=isUpdate6GameStartedForTheFirstTime;
    }
    public bool GetisUpdate6GameStartedForTheFirstTime(){
              return this.isUpdate6GameStartedForTheFirstTime;
    }
    public void SetisUpdate5GameStartedForTheFirstTime(bool isUpdate5GameStartedForTheFirstTime){
        this.isUpdate5GameStartedForTheFirstTime=isUpdate5GameStartedForTheFirstTime;
    }
    public bool GetisUpdate5GameStartedForTheFirstTime(){
              return this.isUpdate5GameStartedForTheFirstTime;
    }
    public void SetisUpdate4GameStartedForTheFirstTime(bool isUpdate4GameStartedForTheFirstTime){
        this.isUpdate4GameStartedForTheFirstTime=isUpdate4GameStartedForTheFirstTime;
    }
    public bool GetisUpdate4GameStartedForTheFirstTime(){
              return this.isUpdate4GameStartedForTheFirstTime;
    }
    public void SetisUpdate3GameStartedForTheFirstTime(bool isUpdate3GameStartedForTheFirstTime){
        this.isUpdate3GameStartedForTheFirstTime=isUpdate3GameStartedForTheFirstTime;
    }
    public bool GetisUpdate3GameStartedForTheFirstTime(){
              return this.isUpdate3GameStartedForTheFirstTime;
    }
    public void SetisUpdate2GameStartedForTheFirstTime(bool isUpdate2GameStartedForTheFirstTime){
        this.isUpdate2GameStartedForTheFirstTime=isUpdate2GameStartedForTheFirstTime;
    }
    public bool GetisUpdate2GameStartedForTheFirstTime(){
              return this.isUpdate2GameStartedForTheFirstTime;
    }
    /// <summary>
    /// Part of the numbered update flags. isUpdate1 is declared apart from the others but behaves
    /// the same: false until set, independent of every other flag.
    /// </summary>
    public void SetisUpdate1GameStartedForTheFirstTime(bool isUpdate1GameStartedForTheFirstTime){
        this.isUpdate1GameStartedForTheFirstTime=isUpdate1GameStartedForTheFirstTime;
    }
    public bool GetisUpdate1GameStartedForTheFirstTime(){
              return this.isUpdate1GameStartedForTheFirstTime;
    }
    /// <summary>
    /// FirstVersionShow and firstVer2 are distinct flags, each with its own accessor pair.
    /// </summary>
    public void SetFirstVersionShow(bool FirstVersionShow){
        this.FirstVersionShow=FirstVersionShow;
    }
    public bool GetFirstVersionShow(){
              return this.FirstVersionShow;
    }
    public void SetFirstVer2(bool firstVer2){
        this.firstVer2=firstVer2;
    }
    public bool GetFirstVer2(){
              return this.firstVer2;
    }
    public void SetFirstOurOtherGameShow(bool FirstOurOtherGameShow){
        this.FirstOurOtherGameShow=FirstOurOtherGameShow;
    }
    public bool GetFirstOurOtherGameShow(){
              return this.FirstOurOtherGameShow;
    }
    public void SetGiftCode(int giftCode){
        this.giftCode=giftCode;
    }
    public int GetGiftCode(){
        return this.giftCode;
    }
    /// <summary>
    /// Writes the public OurOtherGameShowCount field, which code can also assign directly.
    /// </summary>
    public void SetOurOtherGameShowCount(int OurOtherGameShowCount){
        this.OurOtherGameShowCount=OurOtherGameShowCount;
    }
    public int GetOurOtherGameShowCount(){
        return this.OurOtherGameShowCount;
    }
    public void SetPanelNumberOmomi(int panelNumberOmomi){
        this.panelNumberOmomi=panelNumberOmomi;
    }
    /// <summary>
    /// Returns panelNumberOmomi; the lowercase spelling differs from SetPanelNumberOmomi but reads
    /// the same field.
    /// </summary>
    public int Getpanelnumberomomi(){
        return this.panelNumberOmomi;
    }
    public void SetPanelNumberTarane(int panelNumberTarane){
        this.panelNumberTarane=panelNumberTarane;
    }
    public int GetpanelnumberTarane(){
        return this.panelNumberTarane;
    }
    public void SetPanelNumberVarzeshi(int panelNumberVarzeshi){
        this.panelNumberVarzeshi=panelNumberVarzeshi;
    }
    public int GetpanelnumberVarzeshi(){
        return this.panelNumberVarzeshi;
    }
    public void SetPanelNumberIrangardi(int panelNumberIrangardi){
        this.panelNumberIrangardi=panelNumberIrangardi;
    }
    public int GetpanelnumberIrangardi(){
        return this.panelNumberIrangardi;
    }
    /// <summary>
    /// Uses a lowercase "p" after Set, unlike SetPanelNumberOmomi through SetPanelNumberIrangardi,
    /// yet it writes panelNumberZarbolmasal just the same.
    /// </summary>
    public void SetpanelNumberZarbolmasal(int panelNumberZarbolmasal){
        this.panelNumberZarbolmasal=panelNumberZarbolmasal;
    }
    public int GetpanelNumberZarbolmasal(){
        return this.panelNumberZarbolmasal;
    }
    public void SetpanelNumberEnglish(int panelNumberEnglish){
        this.panelNumberEnglish=panelNumberEnglish;
    }
    public int GetpanelNumberEnglish(){
        return this.panelNumberEnglish;
    }
    public void SetOnlineNumber(int OnlineNumber){
        this.OnlineNumber=OnlineNumber;
    }
    public int GetOnlineNumber(){
        return this.OnlineNumber;
    }
    /// <summary>
    /// The parameter is named btnjoin in both this setter and SetBtnJoinTelegram, but each writes a
    /// different field, btnjoinInsta here.
    /// </summary>
    public void SetBtnJoinInsta(int btnjoin){
        this.btnjoinInsta=btnjoin;
    }
    public int GetBtnJoinInsta(){
        return this.btnjoinInsta;
    }
    public void SetBtnJoinTelegram(int btnjoin){
        this.btnjoinTelegram=btnjoin;
    }
    public int GetBtnJoinTelegram(){
        return this.btnjoinTelegram;
    }
    public void SetMaxLvlOmomi(int maxLvlOmomi){
        this.maxLvlOmomi=maxLvlOmomi;
    }
    public int GetMaxLvlOmomi(){
        return this.maxLvlOmomi;
    }
    public void SetMaxLvlVarzeshi(int maxLvlVarzeshi){
        this.maxLvlVarzeshi=maxLvlVarzeshi;
    }
    public int GetMaxLvlVarzeshi(){
        return this.maxLvlVarzeshi;
    }
    public void SetMaxLvlIranGardi(int maxLvlIranGardi){
        this.maxLvlIranGardi=maxLvlIranGardi;
    }
    public int GetMaxLvlIranGardi(){
        return this.maxLvlIranGardi;
    }
    public void SetMaxLvlTarane(int maxLvlTarane){
        this.maxLvlTarane=maxLvlTarane;
    }
    public int GetMaxLvlTarane(){
        return this.maxLvlTarane;
    }
    public void SetMaxLvlZarbolmasal(int maxLvlZarbolmasal){
        this.maxLvlZarbolmasal=maxLvlZarbolmasal;
    }
    /// <summary>
    /// The lowercase "m" differs from SetMaxLvlZarbolmasal, yet both access maxLvlZarbolmasal.
    /// </summary>
    public int GetmaxLvlZarbolmasal(){
        return this.maxLvlZarbolmasal;
    }
    public void SetMaxLvlEnglish(int maxLvlEnglish){
        this.maxLvlEnglish=maxLvlEnglish;
    }
    public int GetMaxLvlEnglish(){
        return this.maxLvlEnglish;
    }
    public void SetScoreCount(int ScoreCount){
        this.ScoreCount=ScoreCount;
    }
    public int GetScoreCount(){
        return this.ScoreCount;
    }
    public void SetBalootCount(int BalootCount){
        this.BalootCount=BalootCount;
    }
    public int GetBalootCount(){
        return this.BalootCount;
    }
    /// <summary>
    /// Stores the id reference unchanged; nothing here checks for empty or duplicate ids.
    /// </summary>
    public void SetId(string id){
        this.id=id;
    }
    public string GetId(){
              return this.id;
    }
    public void SetUser(string user){
        this.user=user;
    }
    public string GetUser(){
              return this.user;
    }
    public void SetIsGameStartedForTheFirstTime(bool isGameStartedForTheFirstTime){
        this.isGameStartedForTheFirstTime=isGameStartedForTheFirstTime;
    }
    public bool GetIsGameStartedForTheFirstTime(){
              return this.isGameStartedForTheFirstTime;
    }
    public void SetTips(bool tips){
        this.tips=tips;
    }
    public bool GetTips(){
              return this.tips;
    }
    /// <summary>
    /// Accepts any float unchanged; see the field for the absence of clamping.
    /// </summary>
    public void SetMusicVolume(float musicVolume){
        this.musicVolume=musicVolume;
    }
    public float GetMusicVolume(){
              return this.musicVolume;
    }
    public void SetVersion(int version){
        this.version=version;
    }
    public int GetVersion(){
              return this.version;
    }
    public void SetLevelNumber(int levelNumber){
        this.levelNumber=levelNumber;
    }
    public int GetLevelNumber(){
              return this.levelNumber;
    }
    /// <summary>
    /// The parameter is capitalized as Nazar but assigns the lowercase nazar field; nazarNumber is
    /// unaffected.
    /// </summary>
    public void SetNazar(bool Nazar){
        this.nazar=Nazar;
    }
    public bool GetNazar(){
              return this.nazar;
    }
    public void SetNazarNumber(int nazarNumber){
        this.nazarNumber=nazarNumber;
    }
    public int GetNazarNumber(){
              return this.nazarNumber;
    }
   public void SetVarzeshi(bool varzeshi){
        this.varzeshi=varzeshi;
    }
    public bool GetVarzeshi(){
              return this.varzeshi;
    }
    public void SetIrangardi(bool irangardi){
        this.irangardi=irangardi;
    }
    public bool GetIrangardi(){
        return this.irangardi;
    }
    /// <summary>
    /// Stores the Zarbolmasl field, which is read back through GetZarabolmasal; the two method
    /// names are spelled differently.
    /// </summary>
    public void SetZarbolmasl(bool Zarbolmasl){
        this.Zarbolmasl=Zarbolmasl;
    }
    public bool GetZarabolmasal(){
        return this.Zarbolmasl;
    }

    
    
    /// <summary>
    /// Writes the private English flag, which unlike the public category flags cannot be assigned
    /// directly from outside.
    /// </summary>
    public void SetEnglish(bool English){
        this.English=English;
    }
    public bool GetEnglish(){
        return this.English;
    }
    
    public void Setfirst(bool first){
        this.first=first;
    }
    public bool Getfirst(){
        return this.first;
    }
   
    /// <summary>
    /// Writes the public DateTapsell string as given; no date parsing or formatting happens, and
    /// tapsellTimeStart is left unchanged.
    /// </summary>
    public void SetDateTapsell(string DateTapsell){
        this.DateTapsell=DateTapsell;
    }
    public string GetDateTapsell(){
        return this.DateTapsell;
    }
    public void SetEnableNotification(bool enableNotification){
        this.enableNotification=enableNotification;
    }
    public bool GetEnableNotification(){
        return this.enableNotification;
    }
    /// <summary>
    /// Writes the public mute field, which direct assignments elsewhere would equally change.
    /// </summary>
    public void SetMute(bool mute){
        this.mute=mute;
    }
    public bool GetMute(){
        return this.mute;
    }
    public void SetMusicNum(int musicNum){
        this.musicNum=musicNum;
    }
    public int GetMusicNum(){
        return this.musicNum;
    }
    /// <summary>
    /// Writes the public flag; setting it does not change countOfBaloot, BalootCount or any level
    /// field.
    /// </summary>
    public void SetDoHezarBalootMarhalePanjah(bool doHezarBalootMarhalePanjah){
        this.doHezarBalootMarhalePanjah=doHezarBalootMarhalePanjah;
    }
    public bool GetDoHezarBalootMarhalePanjah(){
        return this.doHezarBalootMarhalePanjah;
    }
}
