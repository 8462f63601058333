/*
 * Describes the Main menu scene: one Main object carries User and the menu's other scripts, beside
 * a help object and three music objects. Its Setup links the objects that two scripts must share,
 * so a change made through one script is seen by the other.
 */
using UnityEngine;
using UnityEngine.UI;

public static partial class SceneTable
{
    // The update panel that User opens is the one UpdatePanel closes; Eydi reads the coin count
    // that Score shows.
    static Entry[] MainMenu() => new[] { Onone(),
        E<User>("Main", u =>
        {
            // A single hidden panel serves as both fields, so User opens the same object that
            // UpdatePanel closes.
            u.updatePanel = u.GetComponent<UpdatePanel>().updatePanel = new GameObject("updatePanel");
            u.updatePanel.SetActive(false);
            // Eydi and Score both point to this one Text.
            u.GetComponent<Eydi>().balootCountTxt = u.GetComponent<Score>().Baloot = new GameObject("Baloot").AddComponent<Text>();
        }, typeof(Register), typeof(Setting), typeof(notCheckBox), typeof(MusicNum), typeof(sazandegan), typeof(Exit),
            typeof(UpdatePanel), typeof(CheckInstallPorsoonPorsoon), typeof(OtherGame), typeof(Eydi), typeof(PishnahadVizhe),
            typeof(checkInternet), typeof(TimeForRanking), typeof(ShowGiftBoxRank), typeof(Score), typeof(TellToFriend),
            typeof(ConfigOneSingal), typeof(AnalyticsTiming), typeof(omoomiAnalytic), typeof(ChangeData), typeof(OnlineLvl),
            typeof(GoToSecne), typeof(EnterSecne), typeof(SceneLoader), typeof(ConvetToPer), typeof(DialogText)),
        E("GameObjectHelp", typeof(MainSecneHelp)),
        Music("music1"), Music("music2"), Music("music3") };
}
