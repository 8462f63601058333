/*
 * Builds every category's level-map scene from one template. Lvl<T> puts the category's script
 * first, then its extra scripts, GoToSecne and EnterSecne, followed by four music objects. Its
 * Setup, Pages, assigns fields by name through reflection, so each T needs fields panel1 to
 * panel15, lvlpanel1 to lvlpanel15 and puzzleButton. An absent name makes Build throw.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static partial class SceneTable
{
    static Entry[] LvlOmomi() => Lvl<createButton>(typeof(LvlOmomiHelp), typeof(ReloadBtn), typeof(reloadLvlsOmomi), typeof(reloadLvls));
    /// <summary>
    /// Inside SceneTable, LvlTarane names this method, so global:: is needed to reach the script
    /// type of the same name.
    /// </summary>
    static Entry[] LvlTarane() => Lvl<global::LvlTarane>(typeof(ReloadBtnTarane), typeof(reloadLvlsTarane));
    static Entry[] LvlVarzeshi() => Lvl<global::LvlVarzeshi>(typeof(ReloadBtnVarzeshi), typeof(reloadLvlsVarzeshi));
    static Entry[] LvlIranGardi() => Lvl<LvlIrangardi>(typeof(ReloadBtnIranGardi), typeof(reloadLvlsIranGardi));
    static Entry[] LvlZarbolmasal() => Lvl<global::LvlZarbolmasal>(typeof(ReloadBtnZarbolmasal), typeof(reloadLvlsZarbolmasal));
    static Entry[] LvlEnglish() => Lvl<global::LvlEnglish>(typeof(ReloadBtnEnglish), typeof(reloadLvlsEnglish));
    static Entry[] LvlCinema() => Lvl<global::LvlCinema>(typeof(ReloadBtnCinema), typeof(reloadLvlsCinema));
    static Entry[] LvlUniversity() => Lvl<global::LvlUniversity>(typeof(ReloadBtnUni), typeof(reloadLvlsUni));
    static Entry[] LvlMazhabi() => Lvl<global::LvlMazhabi>(typeof(ReloadBtnMazhabi), typeof(reloadLvlsMazhabi));

    /// <summary>A level map: its class with the scene's other scripts, and the music objects its level buttons look up by tag.</summary>
    static Entry[] Lvl<T>(params Type[] more) where T : MonoBehaviour => new[] {
        Onone(),
        E<T>(typeof(T).Name, Pages, more.Concat(new[] { typeof(GoToSecne), typeof(EnterSecne) }).ToArray()),
        Music("music1"), Music("music2"), Music("music3"), Music("musiccore"),
    };

    // The 15 pages, each holding its lvlpanel, and the puzzleButton prefab: a Button with an Image and a child Text.
    static void Pages(MonoBehaviour m)
    {
        for (int i = 1; i <= 15; i++)
        {
            var page = new GameObject("panel" + i);
            var lvlpanel = new GameObject("lvlpanel" + i).transform;
            lvlpanel.SetParent(page.transform, false);
            // For example, i = 3 sets panel3 to the page and lvlpanel3 to its child Transform.
            Set(m, "panel" + i, page);
            Set(m, "lvlpanel" + i, lvlpanel);
        }
        var b = new GameObject("puzzleButton");
        b.AddComponent<Image>();
        new GameObject("Text").AddComponent<Text>().transform.SetParent(b.transform, false);
        // The prefab is hidden, so screen never lists it as a button. The Button is added after
        // the Image and the child Text.
        b.SetActive(false);
        Set(m, "puzzleButton", b.AddComponent<Button>());
    }

    /// <summary>
    /// Reaches public or private instance fields. If the field is absent, GetField returns null and
    /// SetValue throws.
    /// </summary>
    static void Set(object o, string field, object value) =>
        o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(o, value);
}
