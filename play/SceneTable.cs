// What the missing Unity scenes would hold: for each scene, its GameObjects (name, tag) with
// their components in order, onone first, and the fields that the code needs set and that no
// placeholder can give. Each scene's list is in Scenes/.
using System;
using System.Collections.Generic;
using UnityEngine;

public static partial class SceneTable
{
    public class Entry
    {
        public string Name, Tag = "Untagged";
        public Type[] Types;
        public Action<GameObject> Setup;

        public GameObject Make()
        {
            var go = new GameObject(Name) { tag = Tag };
            foreach (var t in Types) go.AddComponent(t);
            return go;
        }
    }

    public static readonly Dictionary<string, Func<Entry[]>> Scenes = new Dictionary<string, Func<Entry[]>>
    {
        ["Splash"] = Splash,
        ["Main"] = MainMenu,
        ["Category"] = Category,
        ["LvlOmomi"] = LvlOmomi,
        ["LvlTarane"] = LvlTarane,
        ["LvlVarzeshi"] = LvlVarzeshi,
        ["LvlIranGardi"] = LvlIranGardi,
        ["LvlZarbolmasal"] = LvlZarbolmasal,
        ["LvlEnglish"] = LvlEnglish,
        ["LvlCinema"] = LvlCinema,
        ["LvlUniversity"] = LvlUniversity,
        ["LvlMazhabi"] = LvlMazhabi,
        ["Core"] = Core,
        ["CoreOnline"] = CoreOnline,
        ["Ranking"] = Ranking,
        ["Store"] = Store,
        ["FreeBaloot"] = FreeBaloot,
    };

    static Entry E(string name, params Type[] types) => new Entry { Name = name, Types = types };
    static Entry E<T>(string name, Action<T> setup, params Type[] more) where T : Component =>
        new Entry { Name = name, Types = Prepend(typeof(T), more), Setup = go => setup(go.GetComponent<T>()) };
    static Type[] Prepend(Type t, Type[] more) { var a = new Type[more.Length + 1]; a[0] = t; more.CopyTo(a, 1); return a; }
    static Entry Onone() => E("onone", typeof(onone));
    /// <summary>The puzzle's tile prefab: a Tile under a hidden holder, as a prefab sits outside the scene.</summary>
    static GameObject TilePrefab()
    {
        var holder = new GameObject("prefabs");
        holder.SetActive(false);
        var tile = new GameObject("gridTile");
        tile.AddComponent<Tile>();
        tile.transform.parent = holder.transform;
        return tile;
    }
    /// <summary>Fields of these scripts that share a name and engine type, still empty, get one object between them.</summary>
    static void OneEach(params Component[] scripts)
    {
        var one = new Dictionary<string, object>();
        foreach (var c in scripts)
            foreach (var f in Engine.Fields(c.GetType()))
                if (f.GetValue(c) == null && f.FieldType.Assembly == typeof(GameObject).Assembly && !f.FieldType.IsArray)
                {
                    if (!one.TryGetValue(f.Name + f.FieldType, out var v)) one[f.Name + f.FieldType] = v = Host.Placeholder(f.FieldType, f.Name);
                    f.SetValue(c, v);
                }
    }
    /// <summary>A music object found by tag, with its AudioSource.</summary>
    static Entry Music(string tag) => new Entry { Name = tag, Tag = tag, Types = new[] { typeof(AudioSource) } };
}
