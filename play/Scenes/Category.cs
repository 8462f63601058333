using UnityEngine;
using UnityEngine.UI;

public static partial class SceneTable
{
    static Entry[] Category() => new[] {
        Onone(),
        E<categori>("Category", c =>
        {
            Locks(c);
            // the league card's lock panel starts shown
            c.GetComponent<CheckForLeagueAvailable>().someLvlToUnlockOnlineLvlPanel = new GameObject("someLvlToUnlockOnlineLvlPanel");
            // the tutorial's first step shows inside its panel
            var h = c.GetComponent<CategoryHelp>();
            h.HelpPanel = (GameObject)Host.Placeholder(typeof(GameObject), "HelpPanel");
            GameObject InPanel(string name) { var go = new GameObject(name); go.transform.SetParent(h.HelpPanel.transform, false); return go; }
            (h.step1, h.mrmokh, h.dialogBox) = (InPanel("step1"), InPanel("mrmokh"), InPanel("dialogBox"));
        }, typeof(GoToCategory), typeof(UpdateTag), typeof(CategoryHelp), typeof(CheckForLeagueAvailable),
            typeof(GoToRankingCategory), typeof(SwipeManager), typeof(SwipLvl), typeof(Score), typeof(GoToSecne), typeof(EnterSecne), typeof(SceneLoader)),
        Music("music1"), Music("music2"), Music("music3"), Music("MusicCoreLeague"),
    };

    // categori's seven-entry arrays, in its order: the levels to play for a free unlock, the
    // names infoForUnlock is called with, each lock (animated, with its text) and what shows
    // when unlocked.
    static void Locks(categori c)
    {
        string[] names = { "mazhabi", "varzeshi", "irangardi", "zarbolmasal", "english", "cinema", "university" };
        for (int i = 0; i < 7; i++)
        {
            c.lvlnumber[i] = 5 * (i + 1);
            c.nameOfCategory[i] = names[i];
            c.categoryLock[i] = new GameObject("lock " + names[i]);
            c.lockAnim[i] = c.categoryLock[i].AddComponent<Animator>();
            c.categoryLockTxt[i] = new GameObject("lockText " + names[i]).AddComponent<Text>();
            c.categoryLockTxt[i].transform.SetParent(c.categoryLock[i].transform, false);
            c.categoryUnlock[i] = (GameObject)Host.Placeholder(typeof(GameObject), "unlocked " + names[i]);
            c.particleUnlock[i] = (GameObject)Host.Placeholder(typeof(GameObject), "particles " + names[i]);
        }
    }
}
