/*
 * Checks a fresh start: the splash is still up after two waits and Main shows after four, by which
 * time the data folder holds the save files and every category's level file. A second Host on the
 * same folder stands for a relaunch and must leave an edited level file alone. The save classes
 * are checked for their first-run values and for carrying changes into a new instance through the
 * data folder.
 */
using System.IO;
using Xunit;

public class LaunchTests
{
    [Fact]
    public void SplashReachesMainAndSeedsTheDataFolder()
    {
        using var g = new Game();
        Assert.StartsWith("scene Splash", g.Screen);
        g.Do("wait 2");
        Assert.StartsWith("scene Splash", g.Screen);
        g.Do("wait 2");
        Assert.StartsWith("scene Main", g.Screen);
        foreach (var f in new[] { "GameData.dat", "GameData4.dat", "androidd9.dat", "Omomi.txt", "Tarane.txt", "Varzeshi.txt", "IranGardi.txt", "Zarbolmasal.txt", "English.txt", "Cinema.txt", "University.txt", "Mazhabi.txt" })
            Assert.True(File.Exists(Path.Combine(g.Data, f)), f);
    }

    [Fact]
    public void SecondLaunchKeepsTheCopiedLevelFiles()
    {
        using var g = new Game();
        var omomi = Path.Combine(g.Data, "Omomi.txt");
        File.WriteAllText(omomi, "kept");
        // Created and disposed at once, this Host only runs its start-up against the existing
        // folder.
        using (new Host(g.Data)) { }
        Assert.Equal("kept", File.ReadAllText(omomi));
    }

    [Fact]
    public void SaverFirstRunValuesAndChangesSurviveANewInstance()
    {
        using var g = new Game();
        var s = new GameSaver();
        s.InitializeGame();
        Assert.False(s.first);  // onone's first run cleared it
        Assert.Equal("", s.user);
        Assert.Equal(1, s.panelNumberOmomi);
        s.BalootCount = 1234;
        s.user = "Sara";
        s.SaveGameData();
        var again = new GameSaver();
        again.InitializeGame();
        Assert.Equal(1234, again.BalootCount);
        Assert.Equal("Sara", again.user);
        var s2 = new GameSaver2();
        s2.InitializeGame();
        Assert.False(s2.firstVer2);
        Assert.Equal(1, s2.panelNumberEnglish);
    }
}
