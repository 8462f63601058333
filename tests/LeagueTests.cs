/*
 * Plays the league mode end to end through the test host. The card on the category screen opens at
 * 30 Omomi levels won, checks the internet through a mapped host, and enters a round on the
 * server's 5×5 board. A round scores each word plus a time bonus, pays the league file's coins and
 * leads to the ranking screen, while hints and extra time cost coins. Each league can be entered
 * once. The older online mode, reached from Main, plays the same board as a puzzle.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class LeagueTests
{
    // Drags spelling the five words of the server's league 1 on its 5×5 board: 7, 6, 4, 4, 4 letters.
    static readonly string[] Words =
    {
        "drag 2.35,0.35 2.35,2.84 4.85,0.35 4.85,2.84 2.35,5.22 -0.1,2.84 -0.1,5.22",
        "drag -5,10.28 -2.55,10.28 -2.55,7.82 -0.1,10.28 2.35,7.82 -0.1,7.82",
        "drag -0.1,0.35 -2.55,2.84 -2.55,0.35 -5,0.35",
        "drag 4.85,10.28 2.35,10.28 4.85,7.82 4.85,5.22",
        "drag -5,5.22 -5,2.84 -2.55,5.22 -5,7.82",
    };

    // On the category screen with `levels` levels done; today and this week as Main leaves them.
    static Game AtCategory(int levels, int coins = 1000)
    {
        // Four waits take the game past Splash to Main before the saves are edited; the Category
        // scene is then loaded directly.
        var g = new Game();
        g.Do("wait 4");
        var s = g.Saves;
        s.gamesaver.maxLvlOmomi = levels;
        s.gamesaver.isCoreHelpSeen = true;
        s.gamesaver.BalootCount = coins;
        s.gamesaver.SaveGameData();
        s.gamesaver5.dateOfToday = DateTime.Now;
        s.gamesaver5.startOfWeek = DateTime.Today;
        s.gamesaver5.SaveGameData();
        SceneManager.LoadScene("Category");
        g.Do("wait 2");
        return g;
    }

    static Game InRound(int coins = 1000)
    {
        var g = AtCategory(30, coins);
        g.Do("click CheckForLeagueAvailable.IsConnectedBtnCardFunc", "wait 2", "click Grid.okeyBtnLeague", "click TimeOnline.enterToLeagueLvl");
        return g;
    }

    static AudioSource Audio(string tag) => GameObject.FindGameObjectWithTag(tag).GetComponent<AudioSource>();

    [Fact]
    public void CardStaysLockedBelowThirtyLevels()
    {
        // 12 levels won leaves 30 − 12 = 18 to go, the number the lock panel shows.
        using var g = AtCategory(12);
        Assert.Contains("shown someLvlToUnlockOnlineLvlPanel", g.Screen);
        Assert.Contains("text countOfLvlRemain: 18", g.Screen);
    }

    [Fact]
    public void CardNeedsTheInternetEntersOnceAndStopsTheMenuMusic()
    {
        using var g = AtCategory(30);
        Assert.DoesNotContain("someLvlToUnlockOnlineLvlPanel", g.Screen);
        // With the connectivity host sent to a local port the check fails; putting it back on the
        // test server's base URL lets it pass.
        Engine.HostMap["www.google.com"] = "http://127.0.0.1:1";  // the connection drops
        g.Do("click CheckForLeagueAvailable.IsConnectedBtnCardFunc", "wait 1");
        Assert.Contains("shown noInternetPanel", g.Screen);
        Engine.HostMap["www.google.com"] = g.Host.Server.BaseUrl;
        // music1 is started by hand so the click can be seen handing over to MusicCoreLeague.
        Audio("music1").Play();
        g.Do("click CheckForLeagueAvailable.IsConnectedBtnCardFunc");
        Assert.False(Audio("music1").isPlaying);
        Assert.True(Audio("MusicCoreLeague").isPlaying);
        g.Do("wait 2");
        Assert.StartsWith("scene CoreOnline", g.Screen);
        g.Do("click Grid.okeyBtnLeague", "click ExitFromOnlineLvl.yesSureExit", "wait 2");
        // Leaving through the exit confirmation still uses up league 1: its card button is then
        // off, and a further click shows the no-league panel.
        Assert.Equal(1, g.Saves.gamesaver5.leagueNumber);
        Assert.Contains("button btnLeagueLvl (off)", g.Screen);
        g.Do("click CheckForLeagueAvailable.IsConnectedBtnCardFunc", "wait 1");
        Assert.Contains("shown noLeagueLvlPanel", g.Screen);
    }

    [Fact]
    public void FindingEveryWordWinsWithTheTimeBonusThenRanking()
    {
        using var g = InRound();
        // A round starts at 2:30 with the coins unchanged.
        Assert.Contains("text chornometer: 02 :30", g.Screen);
        Assert.Contains("text baloot: 1000\n", g.Screen);
        g.Do("wait 3", Words[0]);
        // Five words minus the one found leaves 4, and the 7-letter word alone is worth 500
        // points.
        Assert.Contains("text countOfWordTxt: 4", g.Screen);
        Assert.Contains("text scoreOnlineTxt: 500", g.Screen);
        g.Do(Words[1], Words[2], Words[3], Words[4]);
        Assert.Contains("text countOfWordTxt: 0", g.Screen);
        Assert.Contains("shown WinBoxPanelOnline", g.Screen);
        var s = g.Saves.gamesaver5;
        Assert.Equal(294, Host.Find<WordGame>().addScoreTimeRemain);  // 2:27 left, 2 a second
        Assert.Equal(1300, g.Saves.gamesaver.BalootCount);  // + the league file's 300
        // 1394 = 1100 for the five words + 294 time bonus, and the same 1394 goes to the daily,
        // weekly and both league totals.
        Assert.Equal(1394, g.Saves.gamesaver.ScoreCount);
        Assert.Equal(new[] { 1394, 1394, 1394, 1394 }, new[] { s.scoreDaily, s.scoreWeekly, s.scoreOfLeagueLvl, s.scoreWeeklyOfLeagueLvl });
        Assert.Equal(1, s.leagueNumber);
        g.Do("click GoToRanking.gotoRankingFunc", "click GoToSecneCore.go2Level Ranking", "wait 1");
        Assert.StartsWith("scene Ranking", g.Screen);
    }

    [Fact]
    public void TimeUpPaysWhatWasEarned()
    {
        using var g = InRound();
        // One 4-letter word is found and the clock is left to run: 150 waits do not yet show
        // time-up, and two more do.
        g.Do(Words[2], "wait 150");
        Assert.DoesNotContain("panelTimeUp", g.Screen);
        g.Do("wait 2");
        Assert.Contains("shown panelTimeUp", g.Screen);
        // The league file's 300 coins are paid on time-up too (1000 + 300), while the score holds
        // only the word's 100 points.
        Assert.Equal(1300, g.Saves.gamesaver.BalootCount);
        Assert.Equal(100, g.Saves.gamesaver.ScoreCount);
        Assert.Equal(100, g.Saves.gamesaver5.scoreOfLeagueLvl);
    }

    [Fact]
    public void ExtraTimeAndHintsCostCoinsAndNeedThem()
    {
        using var g = InRound(1300);
        g.Do("click Grid.helpOnline 4");
        Assert.Contains("text CWordOnline0: سرنخ : در آسمان", g.Screen);
        // From 1300 coins, a clue (help 4), a word (help 3) and 30 s take 1200 in all, leaving
        // 100; 2:30 + 0:30 reads 2:59 one wait later.
        g.Do("click Grid.helpOnline 3", "click TimeOnline.add30Second", "wait 1");
        Assert.Contains("text CWordOnline1: کلمه  : دوچرخه", g.Screen);
        Assert.Contains("text chornometer: 02 :59", g.Screen);
        Assert.Contains("text baloot: 100", g.Screen);
        // With 100 coins left a further clue and more time are refused: the balance stays and no
        // third clue line appears.
        g.Do("click Grid.helpOnline 4", "click TimeOnline.add30Second");
        Assert.Equal(100, g.Saves.gamesaver.BalootCount);
        Assert.DoesNotContain("CWordOnline2", g.Screen);
    }

    // 3:00 with the 30 s bought, about 15 s left at the win: the bonus is 0, not taken off the score.
    [Fact]
    public void AWinInTheLast30SecondsAfterBuyingExtraTimeAddsNoTimeBonus()
    {
        using var g = InRound();
        g.Do("click TimeOnline.add30Second", "wait 165");
        g.Do(Words);
        Assert.Contains("shown WinBoxPanelOnline", g.Screen);
        // 1100 is the word points alone, the same sum the full win above reaches before its 294
        // bonus.
        Assert.Equal(1100, g.Saves.gamesaver.ScoreCount);
    }

    [Fact]
    public void EscapeAsksAndTheTutorialShowsOnce()
    {
        using var g = AtCategory(30);
        // Six waits in, the tutorial is on screen, and Escape opens the exit question over it.
        g.Do("click CheckForLeagueAvailable.IsConnectedBtnCardFunc", "wait 6");
        Assert.Contains("shown HelpPanel", g.Screen);
        g.Do("key escape");
        Assert.Contains("shown panelSureExit", g.Screen);
        // Declining and reloading CoreOnline shows the ready panel with neither the tutorial nor
        // the exit question.
        g.Do("click ExitFromOnlineLvl.noSureExit", "click GoToSecneCore.go2Level CoreOnline", "wait 6");
        Assert.DoesNotContain("panelSureExit", g.Screen);
        Assert.DoesNotContain("HelpPanel", g.Screen);
        Assert.Contains("shown readytoPlayPanel", g.Screen);
        g.Saves.gamesaver.musicNum = 2;
        g.Saves.gamesaver.SaveGameData();
        g.Do("key escape", "click ExitFromOnlineLvl.backFromMusicCore", "click ExitFromOnlineLvl.yesSureExit");
        Assert.True(Audio("music1").isPlaying);
        g.Do("wait 2");
        Assert.StartsWith("scene Category", g.Screen);
    }

    [Fact]
    public void TheOlderOnlineModeFromMainPlaysTheLeagueFileAsAPuzzle()
    {
        // Game.cs turns off parallel runs for the assembly, so setting this static before the game
        // starts cannot race another test.
        Grid.maxLevel = 0;  // as a new run has it: no level map opened yet (a map's is kept, and the level pays only at it)
        using var g = new Game();
        // A user name is typed and submitted before the older online button is pressed; three
        // waits later the coin prompt shows.
        g.Do("wait 4", "type User.UserTxt Sara", "click User.onButtonClick", "click OnlineLvl.btnc", "wait 3");
        Assert.Contains("shown SureDecBalootPanel", g.Screen);
        g.Do("click Grid.okeyBtnLeague");
        g.Do(Words);
        g.Do("wait 8");
        Assert.Contains("shown WinBoxPanel\n", g.Screen);
        Assert.Equal((513, 10), (g.Saves.gamesaver.BalootCount, g.Saves.gamesaver.ScoreCount));
    }

    // Leaving asks first; cancelling keeps the puzzle playable, confirming leaves no answers behind.
    [Theory]
    [InlineData("key escape")]
    [InlineData("click BackToLvl.BackToMyLVL")]
    public void LeavingTheOlderOnlineModeAsksAndCancelKeepsThePuzzle(string leave)
    {
        Grid.maxLevel = 0;
        using var g = new Game();
        // Leaving after the first word must ask first; Words[1..] then finds the other four, so a
        // cancelled exit leaves the puzzle playable.
        g.Do("wait 4", "type User.UserTxt Sara", "click User.onButtonClick", "click OnlineLvl.btnc", "wait 3", "click Grid.okeyBtnLeague", Words[0], leave);
        Assert.Contains("shown SurePanelExit", g.Screen);
        g.Do("click BackToLvl.exitCancel");
        g.Do(Words[1..]);
        g.Do("wait 8");
        Assert.Contains("shown WinBoxPanel\n", g.Screen);
        g.Do(leave, "click BackToLvl.exit", "wait 2");
        Assert.StartsWith("scene Main", g.Screen);
        // After the confirmed exit WordData's static dictionary must be empty, so no answers carry
        // into the next puzzle.
        Assert.Empty(WordData.dictionary);
    }
}
