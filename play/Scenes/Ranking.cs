public static partial class SceneTable
{
    static Entry[] Ranking() => new[] {
        Onone(),
        E("GameObject", typeof(global::Ranking)),
        E("GameObjectRankingDaily", typeof(RankingDaily)),
        E("GameObjectRankingDailyLeague", typeof(RankingDailyLeague)),
        E("GameObjectRankingWeekly", typeof(RankingWeekly)),
        E("GameObjectRankingWeeklyLeague", typeof(RankingWeeklyLeague)),
        E("GameObjectRankingBtn", typeof(RankingBtn)),
        // the prizes and the five lists name the same medals, panels and texts: one object each;
        // one wait panel among them, which each tab button shows and the chosen list hides when loaded
        E<RankingPrize>("RankingPrize", p =>
        {
            var total = Host.Find<global::Ranking>();
            OneEach(p, total, Host.Find<RankingDaily>(), Host.Find<RankingDailyLeague>(), Host.Find<RankingWeekly>(), Host.Find<RankingWeeklyLeague>());
            Host.Find<RankingBtn>().waitPanel = total.WaitPanel;
        }, typeof(RankingHelp), typeof(ShowGiftBoxRank), typeof(backFromStore), typeof(Score)),
    };
}
