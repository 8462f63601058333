// The host's part of the missing Unity player: builds scenes from the scene table, fills the
// serialized fields as Unity's deserializer would, runs frames and answers typed commands.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Host keeps no per-scene state of its own. Scene contents come from SceneTable through Build, and
/// every command reads or changes the live objects through the static Engine.Objects list.
/// </summary>
public class Host : IDisposable
{
    /// <summary>
    /// The server is started in the constructor and disposed with the host. Its BaseUrl is the
    /// target of both default HostMap entries.
    /// </summary>
    public readonly GameServer.Server Server = new GameServer.Server();
    /// <summary>
    /// Set by the quit command or by Application.OnQuit. Program's read loop checks it before
    /// reading each line and stops once it is true.
    /// </summary>
    public bool Quit;

    /// <summary>Starts the server stand-in, maps the scripts' hosts to it and loads Splash.</summary>
    public Host(string dataDir, string hostMap = null)
    {
        Server.Start();
        // The data folder is made absolute and created before the first scene loads, because
        // GameSaver reads and writes GameData.dat there as soon as its Awake runs.
        Application.persistentDataPath = Path.GetFullPath(dataDir);
        Directory.CreateDirectory(Application.persistentDataPath);
        Application.streamingAssetsPath = Path.Combine(Root(), "StreamingAssets");
        Application.OnQuit = () => Quit = true;
        // HostMap is a comma-separated list of host=url pairs, and each pair splits on its first
        // '=' only, so a URL may itself hold '='. For example, "a=u1,b=u2" gives two entries. A
        // pair without '=' makes p[1] throw, and a repeated host makes ToDictionary throw.
        Engine.HostMap = (hostMap ?? $"203.0.113.10={Server.BaseUrl},www.google.com={Server.BaseUrl}")
            .Split(',', StringSplitOptions.RemoveEmptyEntries).Select(p => p.Split('=', 2)).ToDictionary(p => p[0].Trim(), p => p[1].Trim());
        Engine.SceneBuilder = Build;
        Engine.LoadNow("Splash");
    }

    /// <summary>
    /// Walks up from the app's base directory to the nearest ancestor that holds a StreamingAssets
    /// folder. With no such folder on the path, the walk runs past the root and throws.
    /// </summary>
    static string Root()
    {
        var d = new DirectoryInfo(AppContext.BaseDirectory);
        while (!Directory.Exists(Path.Combine(d.FullName, "StreamingAssets"))) d = d.Parent;
        return d.FullName;
    }

    public void Dispose() => Server.Dispose();

    // ---- scenes ----

    static void Build(string scene)
    {
        if (!SceneTable.Scenes.TryGetValue(scene, out var entries)) throw new ArgumentException("no scene " + scene);
        // Every object is made before any Setup runs, so a Setup can find components on entries
        // listed after its own. For example, Core's Wire finds Score on the Core object, which is
        // listed after GameView.
        var made = entries().Select(e => (e, go: e.Make())).ToList();
        foreach (var (e, go) in made) e.Setup?.Invoke(go);
        var components = Engine.Objects.SelectMany(o => o.GetComponents()).ToList();
        // Fill runs after every Setup, so it touches only fields the Setups left null. The
        // component list is taken once, so placeholders that Fill itself creates are never filled
        // in turn.
        foreach (var c in components.OfType<MonoBehaviour>()) Fill(c, components);
    }

    // A null serialized field gets what Unity's deserializer would give it.
    static void Fill(MonoBehaviour c, List<Component> scene)
    {
        foreach (var f in Engine.Fields(c.GetType()))
        {
            // Value types are skipped because they can never be null. Fields a Setup already
            // assigned are kept.
            if (f.GetValue(c) != null || f.FieldType.IsValueType) continue;
            var t = f.FieldType;
            object v = null;
            // The branch order decides the value. A string becomes "", an array becomes
            // zero-length and a List<T> becomes new and empty. A game-script type takes the
            // scene's first component of that type, active or not, or stays null. Any other engine
            // Object gets a named placeholder, and every other reference type is written back as
            // null.
            if (t == typeof(string)) v = "";
            else if (t.IsArray) v = Array.CreateInstance(t.GetElementType(), 0);
            else if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) v = Activator.CreateInstance(t);
            else if (t.Assembly == typeof(onone).Assembly) v = scene.FirstOrDefault(t.IsInstanceOfType);
            else if (typeof(UnityEngine.Object).IsAssignableFrom(t)) v = Placeholder(t, f.Name);
            f.SetValue(c, v);
        }
    }

    /// <summary>A blank object of an engine type named after the field; a GameObject starts hidden.</summary>
    public static object Placeholder(Type t, string name)
    {
        // A GameObject placeholder is hidden, so screen never lists it. Component placeholders sit
        // on a fresh active object named after the field, so a placeholder Text appears in screen
        // output once its text is non-empty.
        if (t == typeof(GameObject)) { var g = new GameObject(name); g.SetActive(false); return g; }
        if (t == typeof(Transform)) return new GameObject(name).transform;
        if (typeof(Component).IsAssignableFrom(t)) return new GameObject(name).AddComponent(t);
        var o = (UnityEngine.Object)Activator.CreateInstance(t);
        o.name = name;
        return o;
    }

    // ---- commands ----

    public string Command(string line)
    {
        // The line splits at its first space into a verb and a rest, so "type X.f two words" keeps
        // "two words" together. A blank line returns "" without running a frame.
        var parts = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
        if (parts.Length == 0) return "";
        string arg = parts.Length > 1 ? parts[1] : "";
        try
        {
            switch (parts[0])
            {
                // screen, wait, quit and drag return at once. click, press, type and key break out
                // of the switch to run exactly one Frame, so their effect is visible to the next
                // screen.
                case "screen": return Screen();
                // Takes seconds as an invariant-culture float, for example "wait 1.5".
                case "wait": Engine.Run(float.Parse(arg, CultureInfo.InvariantCulture)); return "";
                case "quit": Quit = true; return "";
                case "click": Click(arg); break;
                case "press": Press(arg); break;
                case "type": TypeText(arg); break;
                // Always sends Escape, whatever argument follows.
                case "key": Input.Key(KeyCode.Escape); break;
                case "drag": Drag(arg); return "";
                default: return "unknown command: " + parts[0];
            }
        }
        catch (Exception e) when (!(e is TargetInvocationException))
        {
            return "error: " + e.Message;
        }
        catch (TargetInvocationException e)
        {
            Debug.LogException(e.InnerException);
            return "exception: " + e.InnerException.Message;
        }
        Frame();
        return "";
    }

    static void Frame() { Engine.Frame(); Input.Clear(); }

    // The scene's first active component that fits, else its first inactive one.
    static Component Pick(Func<Component, bool> fits)
    {
        // Returns null when nothing fits. Find<T> passes that null on, while FindByName throws.
        // For example, with a hidden match listed first and an active one second, the active one
        // is returned.
        var all = Engine.Objects.SelectMany(o => o.GetComponents()).Where(fits).ToList();
        return all.FirstOrDefault(c => c.gameObject.activeInHierarchy) ?? all.FirstOrDefault();
    }

    public static T Find<T>() where T : Component => (T)Pick(c => c is T);

    static Component FindByName(string typeName) =>
        Pick(c => c.GetType().Name == typeName) ?? throw new ArgumentException("no " + typeName + " in scene " + Engine.SceneName);

    // click Type.method [arg]: what a Button wired in the missing scene would call.
    static void Click(string arg)
    {
        // For example, "click Score.Add 5" finds the Score component and takes the first public
        // method named Add with one parameter. Without an argument, the method must have none. A
        // missing name makes First throw.
        var p = arg.Split(' ', 2);
        var tm = p[0].Split('.');
        var c = FindByName(tm[0]);
        var m = c.GetType().GetMethods().First(x => x.Name == tm[1] && x.GetParameters().Length == (p.Length > 1 ? 1 : 0));
        object[] args = p.Length > 1 ? new[] { Convert(p[1], m.GetParameters()[0].ParameterType) } : null;
        var r = m.Invoke(c, args);
        // A returned IEnumerator is started as a coroutine on the same component. Otherwise its
        // body would never run.
        if (r is IEnumerator e && c is MonoBehaviour mb) mb.StartCoroutine(e);
    }

    static object Convert(string s, Type t)
    {
        // A GameObject parameter is matched by exact object name, active or not. Any other type
        // goes through ChangeType with the invariant culture, so "2.5" parses the same in every
        // locale.
        if (t == typeof(GameObject)) return Engine.Objects.First(o => o.name == s);
        return System.Convert.ChangeType(s, t, CultureInfo.InvariantCulture);
    }

    static IEnumerable<Button> Buttons() =>
        Engine.Objects.Where(o => o.activeInHierarchy).SelectMany(o => o.GetComponents()).OfType<Button>();

    static string Label(Button b) => b.GetComponentInChildren<Text>()?.text ?? "";

    static void Press(string label)
    {
        // Only buttons on active objects are searched, matching either the object name or the text
        // of its first child Text.
        var b = Buttons().FirstOrDefault(x => x.name == label || Label(x) == label) ?? throw new ArgumentException("no active button " + label);
        b.onClick.Invoke();
    }

    static void TypeText(string arg)
    {
        var p = arg.Split(' ', 2);
        var tf = p[0].Split('.');
        var c = FindByName(tf[0]);
        // The field may be public or private. If the name is absent, GetField returns null and the
        // call fails as an "error:" reply.
        var field = (InputField)c.GetType().GetField(tf[1], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(c);
        field.text = p.Length > 1 ? p[1] : "";
        field.onEndEdit.Invoke(field.text);
    }

    // drag x,y x,y …: mouse and touch 0 down at the first point, moves, up at the last.
    static void Drag(string arg)
    {
        // For example, "drag 10,20 30,40" sends Began at (10,20), Moved at (30,40), then Ended at
        // (30,40), with one frame after each, three frames in all. A single point gives Began then
        // Ended.
        var pts = arg.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(s => s.Split(','))
            .Select(a => new Vector2(float.Parse(a[0], CultureInfo.InvariantCulture), float.Parse(a[1], CultureInfo.InvariantCulture))).ToList();
        for (int i = 0; i < pts.Count; i++)
        {
            Input.Pointer(pts[i], i == 0 ? TouchPhase.Began : TouchPhase.Moved);
            Frame();
        }
        Input.Pointer(pts[pts.Count - 1], TouchPhase.Ended);
        Frame();
    }

    public static string Screen()
    {
        var sb = new StringBuilder("scene " + Engine.SceneName + "\n");
        var live = Engine.Objects.Where(o => o.activeInHierarchy).ToList();
        // Objects are listed in Engine.Objects order, and only those active in the hierarchy.
        foreach (var o in live)
        {
            // Objects with a single component, such as the bare panels the scene table makes with
            // new GameObject(name), are listed by name. This way a panel that becomes shown still
            // appears in the output.
            if (o.GetComponents().Length == 1) sb.Append("shown " + o.name + "\n");
            foreach (var c in o.GetComponents())
            {
                // Each component yields at most one line, and empty Texts and empty animator
                // states are skipped. For example, a disabled button with label Start on object
                // Play prints "button Play [Start] (off)".
                if (c is Text t && t.text != "") sb.Append($"text {o.name}: {t.text}\n");
                else if (c is Button b) sb.Append($"button {o.name}" + (Label(b) != "" ? $" [{Label(b)}]" : "") + (b.interactable ? "" : " (off)") + "\n");
                else if (c is InputField f) sb.Append($"input {o.name}: {f.text}\n");
                else if (c is Tile tile) sb.Append(TileLine(tile));
                else if (c is Animator a && a.state != "") sb.Append($"animation {o.name}: {a.state}\n");
            }
        }
        return sb.ToString();
    }

    static string TileLine(Tile t)
    {
        var pos = t.transform.position;
        // Coordinates use the invariant culture, so a half step prints as 1.5, never 1,5.
        return $"tile {t.TypeChar} row {t.row} col {t.column} at {pos.x.ToString(CultureInfo.InvariantCulture)},{pos.y.ToString(CultureInfo.InvariantCulture)}\n";
    }
}
