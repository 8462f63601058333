/*
 * Drives the main menu through Game commands and checks what the screen text, the save data and
 * the console show. Each test builds a Game and waits 4 seconds before clicking, typing or waiting
 * by component and method name. Relaunch repeats that start so that once-only panels can be
 * checked against saved data. S reads the first save object, and Printed captures console lines
 * such as OpenURL and Quit. Server starts a local game server from the stub settings with one text
 * replacement and points the game's host at it through Engine.HostMap.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class MainMenuTests
{
    static GameSaver S(Game g) => g.Saves.gamesaver;

    /// <summary>
    /// Reloading Splash and waiting the same 4 seconds each test starts with runs the launch checks
    /// again against what was saved, which is how the once-only panels are tested.
    /// </summary>
    static void Relaunch(Game g) { Engine.LoadNow("Splash"); g.Do("wait 4"); }

    // what the commands print (OpenURL, Quit)
    static string Printed(Game g, params string[] commands)
    {
        // The previous writer is kept so the finally block restores it even when a command throws;
        // otherwise later tests would print into this StringWriter.
        var o = Console.Out;
        var w = new StringWriter();
        Console.SetOut(w);
        try { g.Do(commands); } finally { Console.SetOut(o); }
        return w.ToString();
    }

    // a second server stand-in for the game's address, its settings changed by one replacement
    internal static GameServer.Server Server(Game g, string from = null, string to = null)
    {
        var dir = Directory.CreateDirectory(Path.Combine(g.Data, "server")).FullName;
        var settings = File.ReadAllText(Path.Combine(Application.streamingAssetsPath, "../stubs/GameServer/settings.json"));
        // With no replacement the stub settings are copied unchanged; otherwise every occurrence
        // of from becomes to, so a version of 11 becomes 12.
        File.WriteAllText(Path.Combine(dir, "settings.json"), from == null ? settings : settings.Replace(from, to));
        var s = new GameServer.Server(dir);
        s.Start();
        // From here on, game requests to this host go to the new server, which the calling test
        // disposes through its using.
        Engine.HostMap["203.0.113.10"] = s.BaseUrl;
        return s;
    }

    [Fact]
    public void RegisterShowsTheIdAndStartsTheTour()
    {
        using var g = new Game();
        g.Do("wait 4");
        Assert.Contains("text Darkhast: نام شریفتون؟", g.Screen);
        g.Do("type User.UserTxt ab", "click User.onButtonClick");
        Assert.Contains("shown dialogErrorName", g.Screen);
        Assert.Contains("text request: نام انتخابی باید بین 3 تا 15 حرف باشه", g.Screen);
        g.Do("click User.closePanel", "type User.UserTxt Sara", "click User.onButtonClick");
        // The id is one or more digits followed by exactly two capital letters.
        Assert.Matches(@"^\d+[A-Z]{2}$", S(g).id);
        var screen = g.Screen;
        Assert.Contains("text UserId: " + S(g).id, screen);
        Assert.Contains("shown HelpPanel", screen);
        // No dialog of any name may remain after a valid name, including the error dialog shown
        // earlier.
        Assert.DoesNotContain("shown dialog", screen);
    }

    /// <summary>
    /// Both bounds are inclusive: 3 and 15 characters register, while 16 leaves the user empty and
    /// shows the name error.
    /// </summary>
    [Theory]
    [InlineData("abc", true)]
    [InlineData("abcdefghijklmno", true)]
    [InlineData("abcdefghijklmnop", false)]
    public void NamesOfThreeToFifteenCharactersRegister(string name, bool ok)
    {
        using var g = new Game();
        g.Do("wait 4", "type User.UserTxt " + name, "click User.onButtonClick");
        Assert.Equal(ok ? name : "", S(g).user);
        Assert.Equal(!ok, g.Screen.Contains("shown dialogErrorName"));
    }

    [Fact]
    public void ANewerBuildAdds500CoinsOnce()
    {
        using var g = new Game();
        g.Do("wait 4");
        Assert.Contains("shown freeBalootPanel", g.Screen);
        // The first launch pays 500 coins and records build 11 as seen.
        Assert.Equal((500, 11), (S(g).BalootCount, S(g).version));
        Relaunch(g);
        Assert.DoesNotContain("shown freeBalootPanel", g.Screen);
        // Lowering the saved build to 10 makes the next launch treat 11 as newer again, so it adds
        // another 500: 500 + 500 = 1000.
        S(g).version = 10;
        S(g).SaveGameData();
        Relaunch(g);
        Assert.Equal(1000, S(g).BalootCount);
    }

    [Fact]
    public void ANewerServerVersionOpensTheUpdatePanelOnce()
    {
        using var g = new Game();
        // The server announces version 12 while the saved build is 11, which opens the update
        // panel.
        using var s = Server(g, "\"version\": 11", "\"version\": 12");
        g.Do("wait 4");
        Assert.Contains("shown updatePanel", g.Screen);
        // Both link buttons print OpenURL lines and the close button hides the panel; the relaunch
        // below checks that it stays hidden.
        var opened = Printed(g, "click UpdatePanel.OpenDirectLink", "click UpdatePanel.updateFromBazar", "click UpdatePanel.closeUpdatePanel");
        Assert.Contains("OpenURL http://link.example/A7zF", opened);
        Assert.Contains("OpenURL bazaar://details?id=ir.valnodex", opened);
        Assert.DoesNotContain("shown updatePanel", g.Screen);
        Relaunch(g);
        Assert.DoesNotContain("shown updatePanel", g.Screen);
    }

    [Fact]
    public void SettingsNotificationsCreditsTellAFriendAndExit()
    {
        using var g = new Game();
        g.Do("wait 4", "click Setting.OnSettingClick");
        Assert.Contains("shown SettingPanel", g.Screen);
        // The trailing newline keeps this from matching StoreBtnOff.
        Assert.Contains("shown StoreBtn\n", g.Screen);
        g.Do("click Setting.CloseSetting", "click notCheckBox.CekBox");
        Assert.DoesNotContain("shown SettingPanel", g.Screen);
        // One click on the notifications checkbox leaves enableNotification true.
        Assert.True(S(g).enableNotification);
        g.Do("click sazandegan.Opensazandeganpanel", "type TellToFriend.friendIdTxt 12345AB");
        Assert.Contains("animation sazandeganAnim: comein\n", g.Screen);
        Assert.Equal("12345AB", Host.Find<TellToFriend>().friendId);
        g.Do("click Exit.buttonClick");
        // The newline pins the object named exactly panel, not other objects whose names begin
        // with panel.
        Assert.Contains("shown panel\n", g.Screen);
        g.Do("click Exit.BackToApp");
        Assert.DoesNotContain("shown panel\n", g.Screen);
        // Escape reopens the same exit panel that the button opened.
        g.Do("key escape");
        Assert.Contains("shown panel\n", g.Screen);
        Assert.Contains("Quit", Printed(g, "click Exit.exitApp"));
        Assert.True(g.Host.Quit);
    }

    [Fact]
    public void TheStoreButtonFollowsTheServersOffStatus()
    {
        using var g = new Game();
        // Only the OffStatus setting changes, from 0 to 1; the rest of the stub settings stay as
        // they are.
        using var s = Server(g, "\"OffStatus\": \"0\"", "\"OffStatus\": \"1\"");
        g.Do("wait 4");
        Assert.Contains("shown StoreBtnOff", g.Screen);
        Assert.DoesNotContain("shown StoreBtn\n", g.Screen);
    }

    [Fact]
    public void OtherGamePopupAndTheInstallOffer()
    {
        using var g = new Game();
        g.Do("wait 4");
        Assert.Contains("shown DialogPanelOurOtherGame", g.Screen);
        Assert.Contains("OpenURL bazaar://details?id=com.example.othergame", Printed(g, "click OtherGame.GoToBazar", "click OtherGame.closePanelOurOtherGame"));
        Assert.DoesNotContain("shown DialogPanelOurOtherGame", g.Screen);
        g.Do("click CheckInstallPorsoonPorsoon.openPanelInstallPorsoon");
        Assert.Contains("shown panelInstallPorsoon", g.Screen);
        Assert.Contains("OpenURL bazaar://details?id=ir.valnodex.PorsoonPorsoon", Printed(g, "click CheckInstallPorsoonPorsoon.OpenAPP ir.valnodex.PorsoonPorsoon"));
        // The other-game popup is expected only on the first launch.
        Relaunch(g);
        Assert.DoesNotContain("shown DialogPanelOurOtherGame", g.Screen);
    }

    [Fact]
    public void TheHolidayGiftPays1000CoinsOnce()
    {
        using var g = new Game();
        g.Do("wait 4");
        // The holiday gift panel is checked only after a relaunch.
        Relaunch(g);
        Assert.Contains("shown eydiPanel", g.Screen);
        Assert.Contains("text Baloot: 500", g.Screen);
        g.Do("click Eydi.getPrizeBaloot");
        // The 500 from the newer-build bonus plus the 1000 gift gives 1500.
        Assert.Equal(1500, S(g).BalootCount);
        Relaunch(g);
        Assert.DoesNotContain("shown eydiPanel", g.Screen);
    }

    [Fact]
    public void TheSpecialOfferShowsTheServersPackAndCountsDownOnceASecond()
    {
        using var g = new Game();
        g.Host.Server.Clock = new DateTime(DateTime.Now.Year, 11, 20, 10, 30, 0);  // the offer ends on 12/31 at 23:59
        g.Do("wait 4", "click PishnahadVizhe.openPishnahadVizhePanel");
        var screen = g.Screen;
        // Days and hours are fixed at 41 and 13, while minutes and seconds are matched loosely
        // because the remaining time is read after the 4-second wait.
        Assert.Matches(@"text chornometer: 41 :13 :2\d :\d\d\n", screen);
        Assert.Contains("shown pishnahadVizhePanel", screen);
        Assert.Contains("text numberOfBalootVizhe:  بلوط 5000", screen);
        Assert.Contains("text realPriceVizhe:  تومان10000", screen);
        Assert.Contains("text offerPriceVizhe:  تومان5000", screen);
        long left = Host.Find<PishnahadVizhe>().deltaTime;
        g.Do("wait 3");
        // Three seconds of waiting must lower deltaTime by exactly 3, one per second.
        Assert.Equal(left - 3, Host.Find<PishnahadVizhe>().deltaTime);
    }

    [Fact]
    public void TheMenuTourStepsThroughAndIsNotShownAgain()
    {
        using var g = new Game();
        g.Do("wait 4", "type User.UserTxt Sara", "click User.onButtonClick", "wait 2");
        Assert.Contains("shown nextBtn", g.Screen);
        // Each step hides nextBtn until its own delay passes: 2, 5 and 1 seconds for steps 2, 3
        // and 4.
        foreach (var (step, wait) in new[] { ("step2", "2"), ("step3", "5"), ("step4", "1") })
        {
            g.Do("click MainSecneHelp.deActiveBtn");
            Assert.Contains("shown " + step, g.Screen);
            Assert.DoesNotContain("shown nextBtn", g.Screen);
            g.Do("wait " + wait);
            Assert.Contains("shown nextBtn", g.Screen);
        }
        g.Do("click MainSecneHelp.deActiveBtn");
        Assert.Contains("shown handPly", g.Screen);
        Assert.True(S(g).isMainHelpSeen);
        // Registering again after the tour has been seen must not reopen the help panel.
        g.Do("click User.onButtonClick");
        Assert.DoesNotContain("shown HelpPanel", g.Screen);
    }

    /// <summary>
    /// With no map the game reaches its servers and loads FreeBaloot; the second row sends both
    /// hosts it contacts to an address with nothing answering, so it stays in Main with the
    /// no-internet panel.
    /// </summary>
    [Theory]
    [InlineData(null, "scene FreeBaloot")]
    [InlineData("203.0.113.10=http://127.0.0.1:9,www.google.com=http://127.0.0.1:9", "scene Main")]
    public void FreeCoinsLoadFreeBalootOnlineAndShowTheNoInternetPanelOffline(string hostMap, string scene)
    {
        using var g = new Game(hostMap);
        g.Do("wait 4", "click User.FreeBaloot", "wait 1");
        Assert.StartsWith(scene, g.Screen);
        // The no-internet panel is expected exactly when a host map is given.
        Assert.Equal(hostMap != null, g.Screen.Contains("shown InternetConnectionPanel"));
    }
}
