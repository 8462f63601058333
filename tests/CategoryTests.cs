/*
 * Drives the game through the test host's text commands and checks the category screen and the
 * per-category level maps against the dump that Screen returns, whose lines read as "shown X",
 * "text X: value" or "button ...". Tests that need a starting state edit the onone savers and
 * write them with SaveGameData before a scene loads, so the scene's start-up reads the edited
 * values. Covered are free unlocks at a level threshold, buying a category with coins, new-level
 * tags and the one-time tutorial, paging through every map, opening a level, and downloading level
 * files or failing to.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class CategoryTests
{
    // A fresh game with these saves, loaded straight onto the named scene.
    static Game At(string scene, Action<onone> saves = null, string hostMap = null)
    {
        var g = new Game(hostMap);
        // The callback runs before Engine.LoadNow, so the scene starts from the saves it changed;
        // one wait then passes before the test looks at the screen.
        saves?.Invoke(g.Saves);
        Engine.LoadNow(scene);
        g.Do("wait 1");
        return g;
    }

    static void Save(GameSaver s) => s.SaveGameData();

    [Fact]
    public void LockedCategoriesShowLevelsLeftAndUnlockFreeAtTheirThreshold()
    {
        // Six Omomi levels won: mazhabi is still drawn locked on arrival, and only three waits
        // later is its lock text gone, its particles shown and the unlock saved in gamesaver9, so
        // the free unlock plays out on screen; varzeshi meanwhile reports 4 levels left.
        using var g = At("Category", o => { o.gamesaver.maxLvlOmomi = 6; Save(o.gamesaver); });
        Assert.Contains("text lockText mazhabi", g.Screen);
        g.Do("wait 3", "click categori.infoForUnlock varzeshi");
        Assert.Contains("shown panelInfoForUnlock", g.Screen);
        Assert.Contains("باید رد کنی 4", g.Screen);
        Assert.Contains("text lockText varzeshi: مرحله 4", g.Screen);
        Assert.DoesNotContain("lockText mazhabi", g.Screen);
        Assert.Contains("shown particles mazhabi", g.Screen);
        Assert.True(g.Saves.gamesaver9.mazhabi);
        g.Do("click GoToSecne.go2Level Category", "wait 2");
        // Reopening the screen shows mazhabi plainly unlocked, with no unlock animation.
        Assert.Contains("shown unlocked mazhabi", g.Screen);
        Assert.Contains("lockText varzeshi", g.Screen);
    }

    [Fact]
    public void BuyingACategoryChargesOnlyForTheConfirmedOne_ItStaysOpen()
    {
        using var g = new Game();
        // Four waits take a new game from Splash to Main, as the launch test shows, before the
        // coins are set.
        g.Do("wait 4");
        g.Saves.gamesaver.BalootCount = 5000;
        Save(g.Saves.gamesaver);
        // With 5000 coins Cinema shows the no-coins panel, so it costs more than that; Iran is
        // then chosen and its confirmation closed, and the GoToLvl click after that must buy
        // nothing.
        g.Do("click GoToSecne.go2Level Category", "wait 1", "click GoToCategory.havebalootCinema");
        Assert.Contains("shown noBalootPanel", g.Screen);
        g.Do("click GoToCategory.havebalootIran", "click GoToCategory.closeSureBuyPanel", "click GoToCategory.GoToLvl", "wait 2");
        Assert.DoesNotContain("shown sureBuyPanel", g.Screen);
        Assert.Equal(5000, g.Saves.gamesaver.BalootCount);
        g.Do("click GoToCategory.havebalootVarzeshi");
        Assert.Contains("shown sureBuyPanel", g.Screen);
        g.Do("click GoToCategory.GoToLvl", "wait 2");
        Assert.StartsWith("scene LvlVarzeshi", g.Screen);
        // 5000 − 1000 = 4000 is Varzeshi's price, and Irangardi, picked earlier but cancelled,
        // stays unbought.
        Assert.Equal(1000, g.Saves.gamesaver.BalootCount);
        Assert.False(g.Saves.gamesaver.irangardi);
        g.Do("key escape", "wait 3");
        Assert.Contains("shown unlocked varzeshi", g.Screen);
        Assert.DoesNotContain("lockText varzeshi", g.Screen);
        Assert.Contains("lockText irangardi", g.Screen);
    }

    [Fact]
    public void NewLevelTagsShowWhereTheServerHasMoreAndTheTutorialRunsOnce()
    {
        // Only Tarane's stored count is raised, to 195, so Tarane has no new levels to tag while
        // Omomi, left as it was, shows its tag.
        using var g = At("Category", o => { o.gamesaver8.levelNumberTarane = 195; o.gamesaver8.SaveGameData(); });
        Assert.Contains("shown updateTagOmomi", g.Screen);
        Assert.DoesNotContain("shown updateTagTarane", g.Screen);
        // The tutorial's four elements must appear in this order, one after another in the dump.
        Assert.Contains("shown HelpPanel\nshown step1\nshown mrmokh\nshown dialogBox\n", g.Screen);
        g.Do("click CategoryHelp.deActiveBtn");
        Assert.DoesNotContain("step1", g.Screen);
        // After the tutorial is dismissed, a reload of the screen must not show it again.
        g.Do("click GoToSecne.go2Level Category", "wait 2");
        Assert.DoesNotContain("shown HelpPanel", g.Screen);
    }

    [Theory]
    [InlineData("LvlOmomi")]
    [InlineData("LvlTarane")]
    [InlineData("LvlVarzeshi")]
    [InlineData("LvlIranGardi")]
    [InlineData("LvlZarbolmasal")]
    [InlineData("LvlEnglish")]
    [InlineData("LvlCinema")]
    [InlineData("LvlUniversity")]
    [InlineData("LvlMazhabi")]
    public void EachLevelMapOpensTurnsPagesAndKeepsThePage(string map)
    {
        // Debug.Out is static, so everything the game logs until it is put back lands in this
        // writer; the final assert fails on any logged exception.
        var log = new StringWriter();
        Debug.Out = log;
        using var g = At("Category");
        g.Do("click GoToSecne.go2Level " + map, "wait 2");
        var s = g.Screen;
        Assert.StartsWith("scene " + map, s);
        // On a fresh save every map opens on page 1 of 15, with level 1's button carrying its
        // number in brackets and level 2's without.
        Assert.Contains("text Counter: 1/15", s);
        Assert.Contains("button 1 [1]", s);
        Assert.Contains("button 2\n", s);
        // The next button sits on an object named per map: createButton for Omomi, the differently
        // capitalised LvlIrangardi for IranGardi, and the map's own name otherwise. Next takes
        // page 1 to 2, and a right-to-left drag takes it to 3.
        g.Do("click " + (map == "LvlOmomi" ? "createButton" : map == "LvlIranGardi" ? "LvlIrangardi" : map) + ".next", "drag 300,0 100,0");
        Assert.Contains("text Counter: 3/15", g.Screen);
        // A left-to-right drag goes back to page 2; leaving and reopening the map must land on
        // that page again.
        g.Do("drag 100,0 300,0", "key escape", "wait 1");
        Assert.StartsWith("scene Category", g.Screen);
        g.Do("click GoToSecne.go2Level " + map, "wait 2");
        Assert.Contains("text Counter: 2/15", g.Screen);
        Debug.Out = Console.Error;
        Assert.DoesNotContain("\nException:", "\n" + log);
    }

    [Fact]
    public void PressingAnOpenLevelStopsTheMenuMusicAndLoadsCoreAndALockedOneDoesNothing()
    {
        // With maxLvlVarzeshi at 1, level 3 is locked and pressing it leaves the map on screen,
        // while level 2 is open.
        using var g = At("LvlVarzeshi", o => { o.gamesaver.maxLvlVarzeshi = 1; Save(o.gamesaver); });
        g.Do("press 3", "wait 1");
        Assert.StartsWith("scene LvlVarzeshi", g.Screen);
        var music1 = GameObject.FindGameObjectWithTag("music1").GetComponent<AudioSource>();
        // music1 is started by hand so the press can be seen stopping it.
        music1.Play();
        g.Do("press 2");
        Assert.False(music1.isPlaying);
        g.Do("wait 1");
        Assert.StartsWith("scene Core", g.Screen);
        // CategoryNum 2 is Varzeshi, and lvl is the button number minus one: button 2 gives 1,
        // just as Omomi's first level gives (0, 0) below.
        Assert.Equal((2, 1), (Grid.CategoryNum, Grid.lvl));
    }

    [Fact]
    public void OnceEveryLevelIsWonTheButtonPastTheDataStaysLocked()
    {
        // Three Cinema levels won: button 3 is open, but pressing 4 leaves the map on screen.
        using var g = At("LvlCinema", o => { o.gamesaver4.maxLvlCinema = 3; o.gamesaver4.SaveGameData(); });
        Assert.Contains("button 3 [3]", g.Screen);
        g.Do("press 4", "wait 1");
        Assert.StartsWith("scene LvlCinema", g.Screen);
    }

    [Fact]
    public void OmomiHelpShowsOnceAndStartsLevelOne()
    {
        using var g = At("LvlOmomi");
        Assert.Contains("shown HelpPanel", g.Screen);
        g.Do("click LvlOmomiHelp.btnLvl", "wait 1");
        Assert.StartsWith("scene Core", g.Screen);
        Assert.Equal((0, 0), (Grid.CategoryNum, Grid.lvl));
        g.Do("wait 1");
        // Loading the map again at once checks that the help does not come back.
        Engine.LoadNow("LvlOmomi");
        g.Do("wait 1");
        Assert.DoesNotContain("shown HelpPanel", g.Screen);
    }

    [Fact]
    public void NewLevelsDownloadIntoTheCategoryFileAndShowOnReturn()
    {
        using var g = At("LvlOmomi", o => { o.gamesaver.maxLvlOmomi = 5; Save(o.gamesaver); });
        Assert.Equal(4, Grid.wordSources.Count);
        Assert.Contains("shown ReloadBtnOn\n", g.Screen);
        g.Do("click reloadLvlsOmomi.btbt", "wait 11");
        Assert.Contains("shown panelForLevelUpdate", g.Screen);
        // The downloaded Omomi.txt must match the stub server's level file; the path climbs four
        // folders from the test binaries to reach the stubs folder.
        Assert.Equal(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "..", "..", "..", "..", "stubs", "GameServer", "data", "levels", "omomi.txt")), File.ReadAllText(Path.Combine(g.Data, "Omomi.txt")));
        // The update is confirmed and the map reopened, so the larger word-source count comes from
        // the freshly read file.
        g.Do("click reloadLvlsOmomi.btnForUpdateLevel", "wait 2", "click GoToSecne.go2Level LvlOmomi", "wait 2");
        Assert.Equal(6, Grid.wordSources.Count);
        Assert.Contains("shown ReloadBtnOnOff", g.Screen);
    }

    // Offline, or with a server that sends the level count but not the level file (404).
    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void AFailedDownloadShowsTheFailurePanelAndKeepsTheFile(bool serverUp)
    {
        // When serverUp is false the host map sends the game's server host to a local port, so
        // every request fails; when true, the test server from MainMenuTests answers.
        using var g = At("LvlTarane", hostMap: serverUp ? null : "203.0.113.10=http://127.0.0.1:9");
        using var s = serverUp ? MainMenuTests.Server(g) : null;
        // The file is read before the click so the last assert can show the failure left it
        // untouched.
        var before = File.ReadAllText(Path.Combine(g.Data, "Tarane.txt"));
        g.Do("click reloadLvlsTarane.btbt", "wait 11");
        Assert.Contains("shown downloadFailPanel", g.Screen);
        Assert.Equal(before, File.ReadAllText(Path.Combine(g.Data, "Tarane.txt")));
    }

    [Fact]
    public void TheMapsOwnReloadKeepsTheFileWhenTheRequestFails()
    {
        using var g = At("LvlOmomi", hostMap: "203.0.113.10=http://127.0.0.1:9");
        var before = File.ReadAllText(Path.Combine(g.Data, "Omomi.txt"));
        // The map's own reload button is tried against the same unreachable server.
        g.Do("click createButton.reLoadBtn", "wait 1");
        Assert.Equal(before, File.ReadAllText(Path.Combine(g.Data, "Omomi.txt")));
    }

    [Fact]
    public void NoNewLevelsShowsTheNoticeWithoutTheFailurePanel()
    {
        // A stored Cinema count of 45 means there is nothing new to fetch; the update panel still
        // shows, as after a real download, but the failure panel must not.
        using var g = At("LvlCinema", o => { o.gamesaver8.levelNumberCinema = 45; o.gamesaver8.SaveGameData(); });
        g.Do("click reloadLvlsCinema.btbt", "wait 11");
        Assert.Contains("shown panelForLevelUpdate", g.Screen);
        Assert.DoesNotContain("shown downloadFailPanel", g.Screen);
    }
}
