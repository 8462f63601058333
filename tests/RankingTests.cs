/*
 * Opens the Ranking scene with known scores and checks the listed rows, medals, prize claims,
 * tutorial and navigation. Open writes the name, id, total, coin and league scores into two save
 * objects and saves them before going to Ranking, so the scene reads them on load; the caller
 * disposes the returned Game. Shows checks each expected line with a trailing newline so that a
 * value cannot match a longer one. Tab switches, retries and scene changes are each followed by a
 * wait so that the requests finish before the screen is read.
 */
using System;
using UnityEngine;
using Xunit;

public class RankingTests
{
    // Registers the player as User does (name, then id) with the given scores, then opens Ranking from Main.
    static Game Open(int total = 10, int daily = 100, int weekly = 10, int league = 300, int weeklyLeague = 2000, DateTime? clock = null, string map = null)
    {
        var g = new Game(map);
        g.Host.Server.Clock = clock;
        g.Do("wait 4");
        var s = g.Saves;
        // Coins are zeroed so that prize tests can read the paid amount straight from BalootCount.
        s.gamesaver.user = "Sara"; s.gamesaver.id = "123456AB"; s.gamesaver.ScoreCount = total; s.gamesaver.BalootCount = 0; s.gamesaver.SaveGameData();
        s.gamesaver5.scoreDaily = daily; s.gamesaver5.scoreWeekly = weekly; s.gamesaver5.scoreOfLeagueLvl = league;
        s.gamesaver5.scoreWeeklyOfLeagueLvl = weeklyLeague; s.gamesaver5.SaveGameData();
        g.Do("click GoToSecne.go2Level Ranking", "wait 3");
        return g;
    }

    /// <summary>
    /// The appended newline stops, for example, score2: 100 from matching a row that shows score2:
    /// 1000.
    /// </summary>
    static void Shows(Game g, params string[] lines) { var s = g.Screen; foreach (var l in lines) Assert.Contains(l + "\n", s); }

    [Fact]
    public void OpensOnTheTotalListOrOnTheDailyLeagueAfterALeagueRound()
    {
        using var g = Open();
        Shows(g, "shown RankingTotal", "text Rank1: مریم");
        // With this flag set before re-entering, Ranking opens on the daily league list instead of
        // the total list, and the scene clears the flag.
        g.Saves.gamesaver8.isGoToRankingFromLeague = true;
        g.Saves.gamesaver8.SaveGameData();
        g.Do("click backFromStore.goBackBtn", "wait 2", "click GoToSecne.go2Level Ranking", "wait 3");
        Shows(g, "shown LeagueDaily", "text Rank1: نرگس");
        Assert.DoesNotContain("shown RankingTotal", g.Screen);
        Assert.False(g.Saves.gamesaver8.isGoToRankingFromLeague);
    }

    [Fact]
    public void EachTabUploadsTheScoreAndListsTheBestInOrderWithTheOwnPlaceAndMedal()
    {
        using var g = Open();
        // Rank11 holds the player's own row as name, dot, place; a total of 10 ranks fourth in the
        // total list.
        Shows(g, "text Rank1: مریم", "text Rank2: علی", "text Rank3: رضا", "text Rank4: Sara", "text score4: 10", "text Rank11: Sara.4", "shown imgGreen1");
        g.Do("click RankingBtn.showRankingDaily", "wait 3");
        // A daily score of 100 places second, shown by row 2 and the second-place medal.
        Shows(g, "shown RankingDaily", "text Rank1: سارا", "text Rank2: Sara", "text score2: 100", "text Rank3: حسین", "text Rank11: Sara.2", "shown rankingDailySecond");
        g.Do("click RankingBtn.showRankingWeekly", "wait 3");
        Shows(g, "shown RankingWeekly", "text Rank1: زهرا", "text Rank2: محمد", "text Rank3: Sara", "text Rank11: Sara.3", "shown weeklyRankingThird");
        g.Do("click RankingBtn.showMainRankChoisLeague", "wait 3", "click RankingBtn.showWeeklyLeague", "wait 3");
        // A weekly league score of 2000 tops that list, so the player is row 1 and gets the
        // first-place medal.
        Shows(g, "shown LeagueWeekly", "text Rank1: Sara", "text score1: 2000", "text Rank2: لیلا", "text Rank11: Sara.1", "shown weeklyLeagueFirst");
        g.Do("click RankingBtn.showDailyLeague", "wait 3");
        Shows(g, "shown LeagueDaily", "text Rank1: نرگس", "text Rank2: Sara", "text score2: 300", "shown dailyLeagueSecond");
        // No tab may leave the wait panel showing.
        Assert.DoesNotContain("shown WaitPanel", g.Screen);
    }

    [Fact]
    public void TheChoiceViewShowsOnlyTheDailyList()
    {
        using var g = Open();
        g.Do("click RankingBtn.showMainRankChois", "wait 3");
        Shows(g, "shown MainRankChoice", "shown RankingDaily", "text Rank1: سارا");
        Assert.DoesNotContain("shown RankingTotal", g.Screen);
    }

    [Fact]
    public void AKnownPlayerIsUpdatedNotListedTwice()
    {
        using var g = Open(total: 10);
        // Raising the total to 6000 moves the player to first, and the other rows shift down to
        // Rank4 with no Rank5, so the earlier entry was replaced rather than added.
        g.Saves.gamesaver.ScoreCount = 6000;
        g.Saves.gamesaver.SaveGameData();
        g.Do("click backFromStore.goBackBtn", "wait 2", "click GoToSecne.go2Level Ranking", "wait 3");
        Shows(g, "text Rank1: Sara", "text score1: 6000", "text Rank2: مریم", "text Rank4: رضا", "text Rank11: Sara.1");
        Assert.DoesNotContain("Rank5", g.Screen);
    }

    [Fact]
    public void APlacePrizeIsPaidOnceInTheWindow()
    {
        // Weekly 3000 puts the player first on the weekly list while the daily 100 stays second;
        // this clock lies inside both claim windows.
        using var g = Open(weekly: 3000, clock: new DateTime(2026, 12, 18, 22, 30, 0)); // a Friday, 22:30
        g.Do("click RankingBtn.showRankingDaily", "wait 3");
        Shows(g, "shown rankingDailySecond");
        g.Do("click RankingPrize.secoendPersonDaily");
        Shows(g, "shown panelGetGiftDaily");
        Assert.DoesNotContain("shown rankingDailySecond", g.Screen);
        // Second daily place pays 1000 onto the zero balance.
        Assert.Equal(1000, g.Saves.gamesaver.BalootCount);
        g.Do("click RankingPrize.secoendPersonDaily");
        // A repeat claim shows the already-received panel and pays nothing.
        Shows(g, "shown panelYouAreGetGift");
        g.Do("click RankingBtn.showRankingWeekly", "wait 3", "click RankingPrize.firstPersonWeekly");
        Shows(g, "shown panelGetGiftWeekly");
        // First weekly place adds 4000: 1000 + 4000 = 5000.
        Assert.Equal(5000, g.Saves.gamesaver.BalootCount);
    }

    /// <summary>
    /// Each row falls inside one window only, so the other claim shows panelNoTimeYet and only one
    /// prize is paid: 4000 weekly or 1000 daily.
    /// </summary>
    [Theory]
    [InlineData(2026, 12, 18, 10, "panelNoTimeYet", "panelGetGiftWeekly", 4000)] // Friday morning: weekly only
    [InlineData(2026, 12, 17, 23, "panelGetGiftDaily", "panelNoTimeYet", 1000)] // Thursday 23:00: daily only
    public void ClaimsOutsideTheirWindowOrAtAnotherPlaceAreRefused(int y, int m, int d, int h, string daily, string weekly, int paid)
    {
        using var g = Open(weekly: 3000, clock: new DateTime(y, m, d, h, 0, 0));
        // In both rows, claiming first daily place while the player is second is refused.
        g.Do("click RankingBtn.showRankingDaily", "wait 3", "click RankingPrize.firstPersonDaily");
        Shows(g, "shown panelNotCorrectRank");
        g.Do("click RankingPrize.closeNoCorrectRankPanel", "click RankingPrize.secoendPersonDaily",
            "click RankingBtn.showRankingWeekly", "wait 3", "click RankingPrize.firstPersonWeekly");
        Shows(g, "shown " + daily, "shown " + weekly);
        Assert.DoesNotContain("shown panelNotCorrectRank", g.Screen);
        Assert.Equal(paid, g.Saves.gamesaver.BalootCount);
    }

    [Fact]
    public void TheTutorialRunsOnce()
    {
        using var g = Open();
        Shows(g, "shown HelpPanel", "shown nextBtn");
        // Six clicks, each followed by seven seconds, walk through the whole tutorial.
        for (int i = 0; i < 6; i++) g.Do("click RankingHelp.deActiveBtn", "wait 7");
        Assert.DoesNotContain("shown HelpPanel", g.Screen);
        g.Do("click backFromStore.goBackBtn", "wait 2", "click GoToSecne.go2Level Ranking", "wait 3");
        Assert.DoesNotContain("shown HelpPanel", g.Screen);
        Assert.True(g.Saves.gamesaver.isRankingHelpSeen);
    }

    [Fact]
    public void OfflineShowsNoInternetAndExitPanelRetries()
    {
        using var g = Open(map: "203.0.113.10=http://127.0.0.1:9,www.google.com=http://127.0.0.1:9");
        Shows(g, "shown NoInternet");
        Assert.DoesNotContain("text Rank1:", g.Screen);
        // Pointing both hosts back at the local server lets the ExitPanel retry load the total
        // list.
        Engine.HostMap["203.0.113.10"] = Engine.HostMap["www.google.com"] = g.Host.Server.BaseUrl;
        g.Do("click Ranking.ExitPanel", "wait 3");
        Shows(g, "text Rank1: مریم", "text Rank11: Sara.4");
    }

    [Fact]
    public void AFailedCheckOfTheLeaguePlayerShowsNoInternet()
    {
        using var g = Open();
        // Only the game host is broken, and only after the lists have loaded, so the league
        // requests alone fail.
        Engine.HostMap["203.0.113.10"] = "http://127.0.0.1:9";
        g.Do("click RankingBtn.showMainRankChoisLeague", "wait 3");
        Shows(g, "shown NoInternet");
        g.Do("click RankingBtn.showWeeklyLeague", "click RankingWeeklyLeague.ExitPanel", "wait 3");
        Shows(g, "shown NoInternet");
        // Failing requests must still close the wait panel.
        Assert.DoesNotContain("shown WaitPanel", g.Screen);
    }

    [Fact]
    public void BackReturnsToMainOrToCategoryWhenCameFromThere()
    {
        using var g = Open();
        g.Do("click backFromStore.goBackBtn", "wait 2");
        Assert.StartsWith("scene Main", g.Screen);
        // With this flag set, escape returns to Category instead of Main, and the flag is cleared.
        g.Saves.gamesaver8.isGoFromCategoryToRanking = true;
        g.Saves.gamesaver8.SaveGameData();
        g.Do("click GoToSecne.go2Level Ranking", "wait 3", "key escape", "wait 2");
        Assert.StartsWith("scene Category", g.Screen);
        Assert.False(g.Saves.gamesaver8.isGoFromCategoryToRanking);
    }
}
