/*
 * Describes the league round scene and wires the Texts it shares among Grid, WordGame, Score and
 * TimeOnline. The Setups run in entry order after every object exists. Grid's Setup creates the
 * Texts on WordGame, and the Score and TimeOnline Setups copy them from WordGame through
 * Host.Find. Score's entry must therefore stay after GameView, since it reads balootTxt, which
 * Grid's Setup assigns.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static partial class SceneTable
{
    // The league round: the ready panel (Grid's SureDecBalootPanel, CoreOnlineHelp's readytoPlayPanel)
    // starts shown; the round's score, clock and the coin balance are one Text each, shared by the scripts.
    static Entry[] CoreOnline() => new[]
    {
        Onone(),
        E<Grid>("GameView", g =>
        {
            var tile = TilePrefab();
            g.gridTileGO2 = g.gridTileGO3 = g.gridTileGO4 = g.gridTileGO5 = g.gridTileGO6 = tile;
            // Ten empty Texts, named CWordOnline0 to CWordOnline9.
            g.CWordOnline = Enumerable.Range(0, 10).Select(i => LeagueText("CWordOnline" + i, "")).ToList();
            // The readytoPlayPanel object already exists here, although its entry is listed later,
            // because all objects are made before any Setup runs.
            g.SureDecBalootPanel = GameObject.Find("readytoPlayPanel");
            var w = g.GetComponent<WordGame>();
            w.countOfWordTxt = LeagueText("countOfWordTxt", "5");
            w.balootTxtOnline = LeagueText("scoreOnlineTxt", "0");
            w.chornometer = LeagueText("chornometer", "");
            g.baloot = w.balootTxt = LeagueText("baloot", "");
            w.tileSelect = new GameObject("tileSelect").AddComponent<AudioSource>().gameObject;
            w.tileDorost = new GameObject("tileDorost").AddComponent<AudioSource>().gameObject;
        }, typeof(WordGame), typeof(WordData)),
        // Score loads the coins and the total score into WordGame's Texts, as in Core
        E<Score>("Score", s =>
        {
            var w = Host.Find<WordGame>();
            s.Baloot = w.balootTxt;
            // WordGame and Score share one new score Text, while Baloot reuses the coin Text that
            // Grid's Setup made.
            s.Score1 = w.scoreTxt = LeagueText("score", "");
        }),
        E("InputController", typeof(InputController)),
        E<TimeOnline>("TimeOnline", t =>
        {
            var w = Host.Find<WordGame>();
            t.chornometer = w.chornometer;
            t.scoreOnlineTxt = w.balootTxtOnline;
            t.balootTxt = w.balootTxt;
        }),
        E("ExitFromOnlineLvl", typeof(ExitFromOnlineLvl)),
        E<CoreOnlineHelp>("CoreOnlineHelp", h => h.readytoPlayPanel = GameObject.Find("readytoPlayPanel")),
        E("readytoPlayPanel"),
        E("GoToRanking", typeof(GoToRanking)),
        E("GameObjectNexPerv", typeof(nextBtnForCword)),
        E("EnterSecneCore", typeof(EnterSecneCore)),
        E("GoToSecneCore", typeof(GoToSecneCore)),
        Music("MusicCoreLeague"), Music("music1"), Music("music2"), Music("music3"),
    };

    /// <summary>
    /// A Text on its own active object with a starting string. For example, countOfWordTxt starts
    /// at "5".
    /// </summary>
    static Text LeagueText(string name, string text)
    {
        var t = (Text)Host.Placeholder(typeof(Text), name);
        t.text = text;
        return t;
    }
}
