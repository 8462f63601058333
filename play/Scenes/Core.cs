using UnityEngine;
using UnityEngine.UI;

public static partial class SceneTable
{
    static Entry[] Core() => new[]
    {
        Onone(),
        E<Grid>("GameView", Wire, typeof(WordGame), typeof(WordData)),
        E("Core", typeof(InputController), typeof(BackToLvl), typeof(TaraneHelp), typeof(MazhabiHelp), typeof(myTapsell),
            typeof(tip), typeof(Score), typeof(EnterSecneCore), typeof(GoToSecneCore)),
        E("GameObjectHelpTamooli", typeof(CoreHelp)),
        Music("musiccore"), Music("music1"), Music("music2"), Music("music3"), Music("narahat"),
    };

    static void Wire(Grid g)
    {
        var tile = TilePrefab();
        g.gridTileGO2 = g.gridTileGO3 = g.gridTileGO4 = g.gridTileGO5 = g.gridTileGO6 =
            g.gridTileGO2En = g.gridTileGO3En = g.gridTileGO4En = g.gridTileGO5En = tile;
        var w = g.GetComponent<WordGame>();
        foreach (var n in new[] { "tileSelect", "tileDorost", "khande", "asabani" })
            typeof(WordGame).GetField(n).SetValue(w, new GameObject(n).AddComponent<AudioSource>().gameObject);
        // One coin and one score label on the HUD, read back as numbers.
        Text baloot = (Text)Host.Placeholder(typeof(Text), "baloot"), score = (Text)Host.Placeholder(typeof(Text), "score");
        Score s = Host.Find<Score>();
        myTapsell t = Host.Find<myTapsell>();
        BackToLvl b = Host.Find<BackToLvl>();
        g.baloot = w.balootTxt = s.Baloot = t.Baloot = b.BalootCount = baloot;
        g.scoure = w.scoreTxt = s.Score1 = t.scoreTxt = score;
        // The each-few-levels video panel and the double-coins video button, named by Grid and myTapsell.
        t.panelTapsellEach4lvlVideo = g.panelEach4lvlVideo = (GameObject)Host.Placeholder(typeof(GameObject), "panelEach4lvlVideo");
        t.videoBtn = g.DoublePrizVideo = (GameObject)Host.Placeholder(typeof(GameObject), "DoublePrizVideo");
        // The puzzle's scripts name the same panel, label or tutorial step alike: one object each.
        OneEach(g, w, b, Host.Find<CoreHelp>(), t);
    }
}
