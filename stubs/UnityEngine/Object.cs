// Stand-in for the Unity engine's object model: Object, GameObject, Component, Behaviour,
// MonoBehaviour and Transform. Plain data, no rendering; the frame loop lives in Engine.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; } = "";
        internal bool destroyed;

        public static implicit operator bool(Object o) => !(o is null) && !o.destroyed;
        public static bool operator ==(Object a, Object b)
        {
            bool an = a is null || a.destroyed, bn = b is null || b.destroyed;
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object o) => o is Object ob ? this == ob : o is null && destroyed;
        public override int GetHashCode() => base.GetHashCode();
        public override string ToString() => name;

        /// <summary>
        /// Destroy takes effect at once here, unlike Unity, which destroys the object after the
        /// current Update loop.
        /// </summary>
        public static void Destroy(Object o)
        {
            if (o is null) return;
            if (o is GameObject go) go.DestroyTree();
            else if (o is Component c && c.gameObject != null) { c.gameObject.components.Remove(c); c.destroyed = true; }
            else o.destroyed = true;
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            if (original is GameObject go) return (T)(Object)go.CloneTree(null);
            if (original is Component c)
            {
                var map = new Dictionary<object, object>();
                c.gameObject.CloneTree(map);
                return (T)map[c];
            }
            return (T)original.MemberwiseClone();
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool active = true;
        public string tag = "Untagged";
        public Transform transform { get; private set; }

        public GameObject() : this("New Game Object") { }
        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            Engine.objects.Add(this);
        }

        public GameObject gameObject => this;
        public bool activeSelf => active;
        public bool activeInHierarchy => !destroyed && active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        /// <summary>
        /// No OnEnable or OnDisable is sent, unlike Unity; activating only runs Awake on behaviours
        /// not yet awoken.
        /// </summary>
        public void SetActive(bool value)
        {
            if (active == value) return;
            active = value;
            if (activeInHierarchy) Engine.Activate(this);
        }

        public Component AddComponent(Type t)
        {
            var c = (Component)Activator.CreateInstance(t);
            c.gameObject = this;
            components.Add(c);
            if (c is MonoBehaviour mb && activeInHierarchy) Engine.Awaken(mb);
            return c;
        }
        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public T GetComponent<T>() => (T)(object)components.FirstOrDefault(c => c is T);
        public Component[] GetComponents() => components.Where(c => !c.destroyed).ToArray();
        /// <summary>
        /// Searches inactive children too, unlike Unity's default, which skips components on
        /// inactive GameObjects.
        /// </summary>
        public T GetComponentInChildren<T>()
        {
            var c = GetComponent<T>();
            if (c != null) return c;
            foreach (var child in transform.children)
            {
                c = child.gameObject.GetComponentInChildren<T>();
                if (c != null) return c;
            }
            return default;
        }

        /// <summary>
        /// Matches the name only, unlike Unity, which also accepts a hierarchy path such as a/b.
        /// </summary>
        public static GameObject Find(string name) =>
            Engine.objects.FirstOrDefault(o => !o.destroyed && o.name == name && o.activeInHierarchy);
        /// <summary>
        /// An undefined tag gives null in this stub, unlike Unity, which throws.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag) =>
            Engine.objects.FirstOrDefault(o => !o.destroyed && o.tag == tag && o.activeInHierarchy);

        internal void DestroyTree()
        {
            foreach (var child in transform.children.ToList()) child.gameObject.DestroyTree();
            transform.parent?.children.Remove(transform);
            destroyed = true;
            foreach (var c in components) c.destroyed = true;
            Engine.objects.Remove(this);
        }

        // Deep copy with components and children; references inside the copied tree point at the copies.
        internal GameObject CloneTree(Dictionary<object, object> map)
        {
            map ??= new Dictionary<object, object>();
            var root = CopyInto(map, transform.parent);
            foreach (var pair in map.ToList())
                if (pair.Value is Component c && !(c is Transform))
                    foreach (var f in Engine.Fields(c.GetType()))
                        if (f.GetValue(c) is object v && map.TryGetValue(v, out var copy)) f.SetValue(c, copy);
            foreach (var pair in map)
                if (pair.Value is MonoBehaviour mb && mb.gameObject.activeInHierarchy) Engine.Awaken(mb);
            return root;
        }

        GameObject CopyInto(Dictionary<object, object> map, Transform parent)
        {
            var go = new GameObject(name + (map.Count == 0 ? "(Clone)" : "")) { tag = tag, active = active };
            map[this] = go;
            map[transform] = go.transform;
            go.transform.position = transform.position;
            go.transform.SetParent(parent, false);
            foreach (var c in components)
            {
                if (c is Transform) continue;
                var copy = c.Copy();
                copy.gameObject = go;
                go.components.Add(copy);
                map[c] = copy;
            }
            foreach (var child in transform.children.ToList()) child.gameObject.CopyInto(map, go.transform);
            return go;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject?.transform;
        public new string name { get => gameObject != null ? gameObject.name : base.name; set { if (gameObject != null) gameObject.name = value; else base.name = value; } }
        public T GetComponent<T>() => gameObject.GetComponent<T>();
        public T GetComponentInChildren<T>() => gameObject.GetComponentInChildren<T>();
        /// <summary>
        /// Copies every field, private ones too, whereas Unity's Instantiate copies only serialized
        /// fields.
        /// </summary>
        internal virtual Component Copy() => (Component)MemberwiseClone();
    }

    public class Behaviour : Component { }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        public static void print(object message) => Debug.Log(message);

        public Coroutine StartCoroutine(IEnumerator routine) => Engine.Start(this, routine);
        public Coroutine StartCoroutine(string methodName)
        {
            var m = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return StartCoroutine((IEnumerator)m.Invoke(this, null));
        }
    }

    public class Transform : Component, IEnumerable
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform _parent;
        public Vector3 position;

        public Transform parent { get => _parent; set => SetParent(value, true); }
        /// <summary>
        /// worldPositionStays is ignored and the single position field is kept as it is, whereas
        /// Unity with false keeps the local position, so the world position changes.
        /// </summary>
        public void SetParent(Transform p, bool worldPositionStays)
        {
            _parent?.children.Remove(this);
            _parent = p;
            p?.children.Add(this);
            if (gameObject.activeInHierarchy) Engine.Activate(gameObject);
        }
        public int childCount => children.Count;
        public IEnumerator GetEnumerator() => children.ToList().GetEnumerator();
        internal override Component Copy() => throw new InvalidOperationException();
    }

    [AttributeUsage(AttributeTargets.Field)] public class SerializeField : Attribute { }
    [AttributeUsage(AttributeTargets.Field)] public class HideInInspector : Attribute { }
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponent : Attribute { public RequireComponent(Type t) { } }
}
