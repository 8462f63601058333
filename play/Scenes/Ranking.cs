using UnityEngine;

public static partial class SceneTable
{
    static Entry[] Ranking()
    {
        // one wait panel: each tab button shows it, the chosen list hides it when loaded
        var wait = new GameObject("WaitPanel");
        wait.SetActive(false);
        return new[] {
            Onone(),
            E<global::Ranking>("GameObject", c => c.WaitPanel = wait),
            E<RankingDaily>("GameObjectRankingDaily", c => c.WaitPanel = wait),
            E<RankingDailyLeague>("GameObjectRankingDailyLeague", c => c.WaitPanel = wait),
            E<RankingWeekly>("GameObjectRankingWeekly", c => c.WaitPanel = wait),
            E<RankingWeeklyLeague>("GameObjectRankingWeeklyLeague", c => c.WaitPanel = wait),
            E<RankingBtn>("GameObjectRankingBtn", c => c.waitPanel = wait),
            // the prizes and the five lists name the same medals, panels and texts: one object each
            E<RankingPrize>("RankingPrize", p => OneEach(p, Host.Find<global::Ranking>(), Host.Find<RankingDaily>(), Host.Find<RankingDailyLeague>(),
                Host.Find<RankingWeekly>(), Host.Find<RankingWeeklyLeague>()), typeof(RankingHelp), typeof(ShowGiftBoxRank), typeof(backFromStore), typeof(Score)),
        };
    }
}
