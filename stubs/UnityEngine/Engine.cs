// Stand-in for the Unity engine's player loop: lifecycle messages, coroutines, simulated
// time and scene loading. A host (play, the tests) sets SceneBuilder and calls Frame().
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class YieldInstruction { }
    public class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal Func<bool> waiting;
        internal bool done;
        internal Coroutine(MonoBehaviour owner, IEnumerator routine) { this.owner = owner; stack.Push(routine); }
    }

    public class AsyncOperation : YieldInstruction
    {
        internal string scene;
        public bool isDone { get; internal set; }
        public bool allowSceneActivation = true;
        /// <summary>
        /// Reports a fixed 0.9 until the load completes, unlike Unity, where progress rises from 0
        /// while the scene loads.
        /// </summary>
        public float progress => isDone ? 1f : 0.9f;
    }

    public static class Engine
    {
        public const float FrameTime = 1f / 30f;
        /// <summary>Builds a scene's objects by name; set by the host (play's scene table).</summary>
        public static Action<string> SceneBuilder;
        public static string SceneName { get; private set; } = "";
        /// <summary>Host map: host name to base URL ("http://127.0.0.1:PORT"), used by WWW and UnityWebRequest.</summary>
        public static Dictionary<string, string> HostMap = new Dictionary<string, string>();

        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<AsyncOperation> loads = new List<AsyncOperation>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static bool building;
        static readonly List<MonoBehaviour> pendingAwake = new List<MonoBehaviour>();

        public static IEnumerable<GameObject> Objects => objects.Where(o => !o.destroyed).ToList();

        /// <summary>Destroys the scene and builds the named one, running Awake after all its objects are made.</summary>
        public static void LoadNow(string name)
        {
            foreach (var o in objects.ToList()) if (o.transform.parent == null) o.DestroyTree();
            objects.Clear();
            coroutines.Clear();
            loads.Clear();
            Input.Clear();
            SceneName = name;
            building = true;
            try { SceneBuilder(name); }
            finally { building = false; }
            foreach (var mb in pendingAwake.ToList()) if (mb.gameObject.activeInHierarchy) Awaken(mb);
            pendingAwake.Clear();
        }

        /// <summary>One frame: Start, Update, coroutines, timers, then pending scene loads; time advances.</summary>
        public static void Frame()
        {
            foreach (var mb in Behaviours()) { if (!mb.started && mb.awoken) { mb.started = true; Message(mb, "Start"); } }
            foreach (var mb in Behaviours()) if (mb.started && mb.gameObject.activeInHierarchy) Message(mb, "Update");
            foreach (var c in coroutines.ToList()) if (!c.done && (c.waiting == null || c.waiting())) Step(c);
            coroutines.RemoveAll(c => c.done);
            Time.frameCount++;
            var load = loads.FirstOrDefault(l => l.allowSceneActivation);
            if (load != null) { LoadNow(load.scene); load.isDone = true; }
        }

        public static void Run(float seconds) { for (int i = 0; i < Math.Ceiling(seconds / FrameTime - 1e-3); i++) Frame(); }

        internal static AsyncOperation QueueLoad(string scene, bool activate)
        {
            var op = new AsyncOperation { scene = scene, allowSceneActivation = activate };
            loads.Add(op);
            return op;
        }

        static List<MonoBehaviour> Behaviours() =>
            objects.Where(o => !o.destroyed && o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>()).Where(m => !m.destroyed).ToList();

        internal static void Awaken(MonoBehaviour mb)
        {
            if (mb.awoken) return;
            if (building) { if (!pendingAwake.Contains(mb)) pendingAwake.Add(mb); return; }
            mb.awoken = true;
            Message(mb, "Awake");
        }

        internal static void Activate(GameObject go)
        {
            if (building) return;
            foreach (var mb in go.components.OfType<MonoBehaviour>().ToList()) Awaken(mb);
            foreach (var child in go.transform.children.ToList()) if (child.gameObject.activeInHierarchy) Activate(child.gameObject);
        }

        static void Message(MonoBehaviour mb, string name)
        {
            var key = (mb.GetType(), name);
            if (!methods.TryGetValue(key, out var m))
                methods[key] = m = mb.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (m == null) return;
            try
            {
                var r = m.Invoke(mb, null);
                if (r is IEnumerator e) Start(mb, e);
            }
            catch (TargetInvocationException ex) { Debug.LogException(ex.InnerException); }
        }

        internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine)
        {
            var c = new Coroutine(owner, routine);
            coroutines.Add(c);
            Step(c);
            return c;
        }

        // Runs the coroutine up to its next yield and records what it waits for.
        static void Step(Coroutine c)
        {
            c.waiting = null;
            while (c.stack.Count > 0)
            {
                // Coroutines keep stepping while their object is inactive and stop only on
                // destruction, unlike Unity, which stops a GameObject's coroutines when it is
                // deactivated.
                if (c.owner.destroyed) { c.done = true; return; }
                var e = c.stack.Peek();
                bool more;
                try { more = e.MoveNext(); }
                catch (Exception ex) { Debug.LogException(ex); c.done = true; return; }
                if (!more) { c.stack.Pop(); continue; }
                switch (e.Current)
                {
                    case IEnumerator nested: c.stack.Push(nested); continue;
                    case WaitForSeconds w: { float until = Time.time + w.seconds - 1e-4f; c.waiting = () => Time.time >= until; return; }
                    case Coroutine other: c.waiting = () => other.done; return;
                    case AsyncOperation op: c.waiting = () => op.isDone; return;
                    // A yielded WWW resumes on the next frame here, unlike Unity, which waits for
                    // the download to finish.
                    default: return; // null, WWW and anything else: next frame
                }
            }
            c.done = true;
        }

        /// <summary>The fields Unity would serialize: public, or private with [SerializeField].</summary>
        public static IEnumerable<FieldInfo> Fields(Type t)
        {
            for (; t != null && t != typeof(MonoBehaviour) && t != typeof(Component); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (!f.IsInitOnly && (f.IsPublic || f.IsDefined(typeof(SerializeField))) && !f.IsDefined(typeof(NonSerializedAttribute)))
                        yield return f;
        }
    }
}
