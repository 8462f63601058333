/*
 * Describes the Store scene and fills the panels and texts that ButtonBazaar and StoreBox use.
 * Buttons made with new GameObject start active, while Placeholder panels start hidden. PanelText
 * parents each Text under its panel, so a hidden panel also keeps its texts out of screen output.
 */
using UnityEngine;
using UnityEngine.UI;

public static partial class SceneTable
{
    // The pack buttons and the wait panel (its text inside) start shown; StoreBox's texts sit in
    // their hidden panels.
    static Entry[] Store() => new[] { Onone(), E("StoreNew", typeof(StoreNew)),
        E<ButtonBazaar>("ButtonBazaar", b =>
        {
            // These objects start active, so screen lists each pack button by name.
            b.Button800 = new GameObject("Button800"); b.Button2000 = new GameObject("Button2000"); b.Button5000 = new GameObject("Button5000");
            b.Button20000 = new GameObject("Button20000"); b.Button100000 = new GameObject("Button100000");
            b.PanelWait = new GameObject("PanelWait"); b.wait = PanelText(b.PanelWait, "wait");
        }),
        E<StoreBox>("StoreBox", s =>
        {
            s.PanelAddBaloot = (GameObject)Host.Placeholder(typeof(GameObject), "PanelAddBaloot");
            s.Tabrik = PanelText(s.PanelAddBaloot, "Tabrik"); s.okey = PanelText(s.PanelAddBaloot, "okey");
            s.PanelHack = (GameObject)Host.Placeholder(typeof(GameObject), "PanelHack");
            s.Error = PanelText(s.PanelHack, "Error"); s.HackText = PanelText(s.PanelHack, "HackText"); s.okey1 = PanelText(s.PanelHack, "okey1");
        }),
        E("StoreText", typeof(StoreText)), E("backFromStore", typeof(backFromStore)), E("Score", typeof(Score)) };

    /// <summary>
    /// Returns a fresh active Text named as given, parented under panel without keeping world
    /// position.
    /// </summary>
    static Text PanelText(GameObject panel, string name)
    {
        var t = new GameObject(name).AddComponent<Text>();
        t.transform.SetParent(panel.transform, false);
        return t;
    }
}
