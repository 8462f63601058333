/*
 * Puzzle tests that drive the game through Host commands, as a player at the terminal would. Each
 * test builds a fresh Game with Puzzle, which lets Splash run, edits and writes the saves, loads a
 * category map and presses a level button. The tests then drag across tiles found in the screen
 * listing and check the listed text, panels and tile count, and the coins and maximum levels in
 * the saves. The assembly attribute in Game.cs keeps the tests from running in parallel.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class PuzzleTests
{
    /// <summary>
    /// Category numbers are Maps' indexes. Any number without its own case, 9 included, reads
    /// gamesaver8's Mazhabi maximum.
    /// </summary>
    static int MaxLevel(onone s, int cat) => cat switch
    {
        0 => s.gamesaver.maxLvlOmomi, 1 => s.gamesaver.maxLvlTarane, 2 => s.gamesaver.maxLvlVarzeshi, 3 => s.gamesaver.maxLvlIranGardi,
        5 => s.gamesaver2.maxLvlZarbolmasal, 6 => s.gamesaver2.maxLvlEnglish, 7 => s.gamesaver4.maxLvlCinema,
        8 => s.gamesaver5.maxLvlUniversity, _ => s.gamesaver8.maxLvlMazhabi,
    };

    /// <summary>
    /// Index 4 is empty and no test enters it, so every other index lines up with MaxLevel's cases.
    /// </summary>
    static readonly string[] Maps = { "LvlOmomi", "LvlTarane", "LvlVarzeshi", "LvlIranGardi", "", "LvlZarbolmasal", "LvlEnglish", "LvlCinema", "LvlUniversity", "LvlMazhabi" };

    // The category's level map, then its button for the level.
    static void Enter(Game g, int cat, int lvl)
    {
        // The map is loaded directly, not reached from the Category scene. The button pressed is
        // labelled lvl + 1, so level 0 is pressed as "1", and "wait 3" gives the puzzle time to
        // build.
        SceneManager.LoadScene(Maps[cat]);
        g.Do("wait 1", "press " + (lvl + 1), "wait 3");
    }

    // A new game at the level, its saves first changed by saves (by default: the tutorial seen).
    static Game Puzzle(int cat, int lvl = 0, Action<onone> saves = null)
    {
        // Each call makes a new data folder, so saves never carry over from another test.
        var g = new Game();
        g.Do("wait 4");
        // Coins start at zero, so every coin count asserted is exactly what the test earned or was
        // given.
        g.Saves.gamesaver.BalootCount = 0;
        (saves ?? (s => s.gamesaver.isCoreHelpSeen = true))(g.Saves);
        g.Saves.gamesaver.SaveGameData();
        // gamesaver5 is written too because it holds tapsellTimeStart, which the hint-video test
        // changes.
        g.Saves.gamesaver5.SaveGameData();
        Enter(g, cat, lvl);
        return g;
    }

    // Drags across the tiles at the cells given as column-row pairs ("22 11 00"), where screen lists them.
    static string Drag(Game g, string cells) => "drag " + string.Join(" ", cells.Split(' ').Select(c =>
        Regex.Match(g.Screen, $@"tile \S+ row {c[1]} col {c[0]} at (\S+)\n").Groups[1].Value));

    /// <summary>
    /// The listing starts with its "scene" line, so every tile line follows a newline and is
    /// counted. Drag finds cells the same way: for "21", c[0] is column 2 and c[1] is row 1, so it
    /// matches "row 1 col 2" and takes the position after "at".
    /// </summary>
    static int Tiles(Game g) => Regex.Matches(g.Screen, "\ntile ").Count;

    [Fact]
    public void ADragOnAnAnswerFillsItsRowAndShowsItsClue_AWrongOneOnlyTheMood()
    {
        // maxLvlOmomi = 1 lets Omomi's second level, index 1, be entered.
        using var g = Puzzle(0, 1, s => { s.gamesaver.isCoreHelpSeen = true; s.gamesaver.maxLvlOmomi = 1; });
        var before = g.Screen;
        g.Do(Drag(g, "00 10"));
        // A wrong drag changes only the status label, so removing that one line must give back the
        // earlier screen.
        Assert.Equal(before, g.Screen.Replace("text statusLabel: اه\n", ""));
        // With these six, seven wrong drags in all have been made.
        for (int i = 0; i < 6; i++) g.Do(Drag(g, "00 10"));
        Assert.Equal("angri", Host.Find<WordGame>().animMrmokh.state);
        g.Do(Drag(g, "22 11 00 01"));
        // The four-letter answer takes four of the nine tiles, leaving five.
        Assert.Equal(5, Tiles(g));
        Assert.Contains("text T00: ک\ntext T01: ت\ntext T02: ا\ntext T03: ب\n", g.Screen);
        Assert.Contains("text MrMokhSareNakh: چیزی که آن را می خوانیم", g.Screen);
    }

    // Level 1 of each category, by its win rule: all tiles (0, 2, 3, 6) or all words, decoys left.
    [Theory]
    [InlineData(0, "11 10 01 00", 0, 13, 10)]
    [InlineData(1, "02 12 01 10", 5, 13, 10)]
    [InlineData(2, "21 11 01|22 12 02|20 10 00", 0, 13, 10)]
    [InlineData(3, "21 20 11|10 00 01|02 12 22", 0, 50, 215)]
    [InlineData(5, "00 11 10 21", 5, 13, 10)]
    [InlineData(6, "02 01 11|20 10 00|21 12 22", 0, 13, 10)]
    [InlineData(7, "11 12 02 01", 5, 13, 10)]
    [InlineData(8, "00 01 10|02 11 20 21", 2, 13, 10)]
    [InlineData(9, "20 21 10 01", 5, 13, 10)]
    public void TheWinRuleOpensTheWinPanelPaysAndRaisesTheSavedMaxLevel(int cat, string words, int left, int coins, int score)
    {
        using var g = Puzzle(cat);
        // The words are separated by '|'. All but the last are dragged first, and the win panel
        // must not show until the last one.
        var last = words.Split('|');
        foreach (var w in last.SkipLast(1)) g.Do(Drag(g, w));
        Assert.DoesNotContain("WinBoxPanel", g.Screen);
        g.Do(Drag(g, last[^1]), "wait 8");
        // left counts the decoys still on the board after a win by words, for example two in
        // University.
        Assert.Equal(left, Tiles(g));
        Assert.Contains($"text ScoreWin: +{score}\ntext BalootWin: +{coins}\n", g.Screen);
        g.Do("key escape", "wait 1");
        // After escape, the saved coins equal the level's pay, since Puzzle started them at zero.
        // Iran Gardi pays 50, the others 13.
        Assert.Equal(coins, g.Saves.gamesaver.BalootCount);
        Assert.Equal(1, MaxLevel(g.Saves, cat));
    }

    [Theory]
    [InlineData("key escape", "LvlOmomi")]
    [InlineData("click BackToLvl.BackToMyLVL", "LvlOmomi")]
    [InlineData("click BackToLvl.BackToCategory", "LvlOmomi")]
    [InlineData("click Grid.exit", "Category")]
    public void NextAndReplayBuildTheirLevel_LeavingReturnsToTheMapOrCategory(string leave, string scene)
    {
        using var g = Puzzle(0);
        // Winning level 0 and pressing next builds level 1, a nine-tile board.
        g.Do(Drag(g, "11 10 01 00"), "wait 1", "click Grid.next");
        Assert.Equal(9, Tiles(g));
        // Reload after a partial drag restores all nine tiles and empties row T0.
        g.Do(Drag(g, "22 11 00 01"), "click Grid.reload");
        Assert.Equal(9, Tiles(g));
        Assert.Contains("text T00: _", g.Screen);
        g.Do(leave, "wait 1");
        Assert.StartsWith("scene " + scene, g.Screen);
    }

    // A word found, or a win, before leaving by button does not count in the next puzzle.
    [Fact]
    public void APuzzleLeftByButtonLeavesNothingForTheNext()
    {
        using var g = Puzzle(8);
        // Only University's first word is found here, with no win, before leaving.
        g.Do(Drag(g, "00 01 10"), "click BackToLvl.BackToMyLVL", "wait 1");
        Enter(g, 8, 0);
        g.Do(Drag(g, "00 01 10"), "wait 1");
        Assert.DoesNotContain("WinBoxPanel", g.Screen);
        g.Do(Drag(g, "02 11 20 21"), "wait 1", "click BackToLvl.BackToCategory", "wait 1");
        Enter(g, 8, 1);
        // A five-cell answer on level 1 leaves 11 tiles.
        g.Do(Drag(g, "11 00 10 21 30"));
        Assert.Equal(11, Tiles(g));
    }

    [Fact]
    public void HintsAndDecoysTakeTheirPrice_TooFewCoinsGiveTheGiftOnceThenTheEmptyPanel()
    {
        using var g = Puzzle(1);
        g.Do("click Grid.btnHazfHorofWithBaloot");
        // With no coins, the first removal gives the gift panel instead.
        Assert.Contains("shown panelPrizeFirstFinishBaloot", g.Screen);
        g.Do("click Grid.btnHazfHorofWithBaloot");
        // The second click goes through on the gift's coins, leaving 800 and the ع decoy gone.
        Assert.Equal(800, g.Saves.gamesaver.BalootCount);
        Assert.DoesNotContain("tile ع", g.Screen);
        Assert.Equal(8, Tiles(g));
        g.Do("key escape", "wait 1");
        // Raising the saved maximum to 3 makes level 3's button pressable.
        g.Saves.gamesaver.maxLvlOmomi = 3;
        g.Saves.gamesaver.SaveGameData();
        Enter(g, 0, 3);
        g.Do("click Grid.method 1");
        Assert.Contains("text baloot: 700", g.Screen);
        // One letter hint costs 100 (800 to 700) and fills exactly one cell.
        Assert.Single(Regex.Matches(g.Screen, @"text T\d\d: [^_ ]\n"));
        g.Do("click Grid.method 3");
        Assert.Contains("text CWord: کلمه  : 1مادر", g.Screen);
        Assert.Contains("text T00: م\ntext T01: ا\ntext T02: د\ntext T03: ر\n", g.Screen);
        g.Do("click Grid.method 4");
        Assert.Contains("shown BlackBoardSarenakh", g.Screen);
        Assert.Contains("سرنخ : 2پسر خانواده", g.Screen);
        // After the word and clue hints this third request finds too few coins. 225 remain, so
        // those two hints cost 475 between them.
        g.Do("click Grid.method 3");
        Assert.Contains("shown NoBalootPanel", g.Screen);
        Assert.Equal(225, g.Saves.gamesaver.BalootCount);
    }

    // English rows hold five letters after the number: ORANGE's E goes to the next row, CAT to the row after.
    [Fact]
    public void EnglishLetterHintsWrapALongAnswerAndFindTheNextAnswersRow()
    {
        using var g = Puzzle(6, 0, s =>
        {
            s.gamesaver.isCoreHelpSeen = true;
            s.gamesaver.BalootCount = 900;
            // The file's lines are encoded by the lambda below: each character c becomes (c + 10)
            // * 2, so 'A' (65) is written as 150.
            File.WriteAllLines(Path.Combine(Application.persistentDataPath, "English.txt"), new[] { "cls", "ORANGE", "CAT", "#", "TNAREGOCA", "ht", "A fruit", "A pet", "ln", "1" }
                .Select(line => new string(line.Select(c => (char)((c + 10) * 2)).ToArray())));
        });
        // Nine letter hints cover ORANGE's six letters and CAT's three; 900 coins pay for them.
        for (int i = 0; i < 9; i++) g.Do("click Grid.method 1");
        // Letters run leftward from index 4, with the number at index 5. ORANGE's O is at T04 and
        // G at T00, and its E opens row 1 at T14.
        Assert.Contains("text T00: G\ntext T01: N\ntext T02: A\ntext T03: R\ntext T04: O\ntext T05: 1.\n", g.Screen);
        Assert.Contains("text T14: E\n", g.Screen);
        Assert.Contains("text T22: T\ntext T23: A\ntext T24: C\ntext T25: 2.\n", g.Screen);
    }

    // Every word shown by hints greys out the word and clue buttons; the next level has its own.
    [Fact]
    public void TheWordAndClueButtonsComeBackOnTheNextLevel()
    {
        // 300 coins are enough for the word hint clicked next.
        using var g = Puzzle(0, 0, s => { s.gamesaver.isCoreHelpSeen = true; s.gamesaver.BalootCount = 300; });
        g.Do("click Grid.method 3", "wait 1");
        Assert.Contains("button sarnakhBtn (off)\nbutton kalameBtn (off)\n", g.Screen);
        // Winning level 0 and moving on must bring both buttons back.
        g.Do(Drag(g, "11 10 01 00"), "wait 1", "click Grid.next", "wait 1");
        Assert.Contains("button sarnakhBtn\nbutton kalameBtn\n", g.Screen);
    }

    [Fact]
    public void VideosPayAClueFiftyCoinsAndTheLevelsCoinsAgain()
    {
        // With the saved Omomi maximum at 8, the every-few-levels video panel is shown on entry.
        using var g = Puzzle(2, 0, s => { s.gamesaver.isCoreHelpSeen = true; s.gamesaver.maxLvlOmomi = 8; });
        Assert.Contains("shown panelEach4lvlVideo", g.Screen);
        g.Do("click myTapsell.showAdEach4Lvl", "click myTapsell.closePanelTapselEach4lvlVideo");
        Assert.DoesNotContain("panelEach4lvlVideo", g.Screen);
        // The test starts at zero coins, so the 50 come from that video alone.
        Assert.Equal(50, g.Saves.gamesaver.BalootCount);
        g.Do("click myTapsell.showAdSarnakhVideo");
        Assert.Contains("shown panelGetSarnakh", g.Screen);
        g.Do("click Grid.sarnakhVideoFunc");
        Assert.Contains("text CWord: سرنخ : 1گرد است", g.Screen);
        g.Do(Drag(g, "21 11 01"), Drag(g, "22 12 02"), Drag(g, "20 10 00"), "wait 1", "click myTapsell.showAdDoubleBaloot");
        // 50 from the earlier video, 13 for the win, and 13 more from the double-coins video.
        Assert.Equal(50 + 13 + 13, g.Saves.gamesaver.BalootCount);
    }

    // Zarbolmasal 1 has five decoys: the video hides the two on odd places, the paid removal the three left.
    [Fact]
    public void ThePaidDecoyRemovalAfterTheVideoTakesTheDecoysLeft()
    {
        using var g = Puzzle(5, 0, s => { s.gamesaver.isCoreHelpSeen = true; s.gamesaver.BalootCount = 200; });
        g.Do("click myTapsell.showAdSarnakhVideo", "click Grid.sarnakhVideoFunc");
        // The video leaves 7 of the 9 tiles.
        Assert.Equal(7, Tiles(g));
        g.Do("click Grid.btnHazfHorofWithBaloot");
        // The three decoys left go for the full 200 coins.
        Assert.Equal((4, 0), (Tiles(g), g.Saves.gamesaver.BalootCount));
    }

    // The video's cooldown is four hours since the last one, whole days counted.
    [Fact]
    public void TheHintVideoIsOnAfterNextADayAfterTheLast()
    {
        // Last video 25 hours ago: the next level's hint-video button must show without "(off)".
        using var g = Puzzle(0, 0, s => { s.gamesaver.isCoreHelpSeen = true; s.gamesaver5.tapsellTimeStart = DateTime.Now.AddHours(-25); });
        g.Do(Drag(g, "11 10 01 00"), "wait 1", "click Grid.next");
        Assert.Contains("button SarnakhVideo\n", g.Screen);
    }

    [Theory]
    [InlineData(1)]
    [InlineData(9)]
    public void ThePuzzleTutorialStepsThroughOnce_TaraneAndMazhabiShowTheirHelp(int cat)
    {
        // An empty saves action leaves isCoreHelpSeen unset on a fresh folder, so Omomi's tutorial
        // runs.
        using var g = Puzzle(0, 0, s => { });
        Assert.Contains("shown HelpPanel", g.Screen);
        for (int i = 0; i < 4; i++) g.Do("click CoreHelp.deActiveBtn", "wait 3");
        // The tutorial's drag step needs the real answer before step6 shows.
        g.Do(Drag(g, "11 10 01 00"));
        Assert.Contains("shown step6", g.Screen);
        for (int i = 0; i < 9; i++) g.Do("click CoreHelp.deActiveBtn", "wait 3");
        Assert.DoesNotContain("HelpPanel", g.Screen);
        Assert.True(g.Saves.gamesaver.isCoreHelpSeen);
        g.Do("key escape", "wait 1");
        Enter(g, cat, 0);
        Assert.Contains("shown HelpPanel\nshown step1\n", g.Screen);
        // Only the category's own help shows; the general tutorial, already seen, does not come
        // back.
        Assert.Single(Regex.Matches(g.Screen, "HelpPanel"));
        for (int i = 0; i < 3; i++) g.Do("click " + (cat == 1 ? "TaraneHelp" : "MazhabiHelp") + ".deActiveBtn", "wait 3");
        Assert.Contains("shown stepCore\n", g.Screen);
    }
}
