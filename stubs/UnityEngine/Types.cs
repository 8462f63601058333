// Stand-in for the Unity engine's value types and static services: vectors, colours, maths,
// time, input, screen, logging. Plain data; the host feeds Input and advances Time.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public void Normalize() { var m = (float)Math.Sqrt(x * x + y * y); if (m > 1e-5f) { x /= m; y /= m; } else { x = y = 0; } }
        public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
        public override string ToString() => $"({x:0.00}, {y:0.00})";
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z = 0) { this.x = x; this.y = y; this.z = z; }
        public override string ToString() => $"({x:0.00}, {y:0.00}, {z:0.00})";
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a = 1) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static Color white => new Color(1, 1, 1);
        public static Color green => new Color(0, 1, 0);
    }

    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
    }

    public static class Mathf
    {
        public static int Abs(int i) => Math.Abs(i);
        public static int Max(int a, int b) => Math.Max(a, b);
    }

    public static class Random
    {
        static readonly System.Random rng = new System.Random();
        public static int Range(int min, int max) => max <= min ? min : rng.Next(min, max);
    }

    public static class Time
    {
        /// <summary>
        /// Game time here is frames divided by 30, so it moves only as the host counts frames;
        /// Unity's is real seconds since start.
        /// </summary>
        public static float time => (float)(frameCount / 30.0);
        public static float deltaTime => Engine.FrameTime;
        public static int frameCount { get; internal set; }
    }

    public static class Debug
    {
        /// <summary>Where log lines go; the host may point it elsewhere.</summary>
        public static System.IO.TextWriter Out = Console.Error;
        public static void Log(object message) => Out.WriteLine(message);
        public static void LogException(Exception e) => Out.WriteLine("Exception: " + e);
    }

    public static class SleepTimeout { public const int NeverSleep = -1; }
    public static class Screen
    {
        public static int sleepTimeout { get; set; }
    }

    public enum KeyCode { None = 0, Escape = 27 }
    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
    public struct Touch
    {
        public int fingerId;
        public Vector2 position;
        public TouchPhase phase;
    }

    public static class Input
    {
        static Touch[] touchList = new Touch[0];
        static readonly HashSet<KeyCode> held = new HashSet<KeyCode>(), pressed = new HashSet<KeyCode>();
        static bool mouseDown, mouseUp;

        public static Vector3 mousePosition { get; private set; }
        public static Touch[] touches => touchList.ToArray();
        public static Touch GetTouch(int i) => touchList[i];
        public static bool GetMouseButtonDown(int b) => b == 0 && mouseDown;
        public static bool GetMouseButtonUp(int b) => b == 0 && mouseUp;
        public static bool GetKey(KeyCode k) => held.Contains(k);
        public static bool GetKeyDown(KeyCode k) => pressed.Contains(k);

        /// <summary>Host: the pointer for the next frame. Down/up fire the mouse button and touch 0 together.</summary>
        public static void Pointer(Vector2 at, TouchPhase phase)
        {
            mousePosition = at;
            mouseDown = phase == TouchPhase.Began;
            mouseUp = phase == TouchPhase.Ended;
            touchList = new[] { new Touch { position = at, phase = phase } };
        }
        /// <summary>Host: a key held for the next frame.</summary>
        public static void Key(KeyCode k) { held.Add(k); pressed.Add(k); }
        /// <summary>Host: nothing pressed or touched.</summary>
        public static void Clear()
        {
            touchList = new Touch[0];
            mouseDown = mouseUp = false;
            held.Clear();
            pressed.Clear();
        }
    }

    public class Camera : Behaviour
    {
        public static Camera main { get; } = new Camera();
        /// <summary>
        /// Returns the point unchanged here, so screen and world coordinates are the same; Unity
        /// maps screen pixels through the camera.
        /// </summary>
        public Vector3 ScreenToWorldPoint(Vector3 p) => p;
    }

    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

    public class Sprite : Object
    {
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit) => new Sprite { name = texture?.name ?? "" };
    }

    public class Texture2D : Object
    {
        public int width, height;
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
    }

    public class Font : Object { }

    public static class Resources
    {
        /// <summary>
        /// Never null in this stub: any path gives a new object named after it, where Unity returns
        /// null for an asset it cannot find.
        /// </summary>
        public static T Load<T>(string path) where T : Object, new() => new T { name = path };
    }

    public class AudioSource : Behaviour
    {
        public bool isPlaying { get; private set; }
        /// <summary>
        /// isPlaying stays true until Stop here; in Unity it also turns false when the clip ends.
        /// </summary>
        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;
    }

    public class Animator : Behaviour
    {
        /// <summary>The last state played.</summary>
        public string state = "";
        public void Play(string stateName) => state = stateName;
    }
}
