// Stand-in for the Unity engine's platform services: Application, PlayerPrefs (a file under
// persistentDataPath), WWW/WWWForm (blocking HTTP through the host map, or a local file),
// SceneManager, and AndroidJavaClass/AndroidJavaObject (a phone on which the asked-for app is
// not installed).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;

namespace UnityEngine
{
    public enum RuntimePlatform { WindowsEditor = 7, Android = 11 }

    public static class Application
    {
        public static string persistentDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".game-data");
        public static string streamingAssetsPath = "StreamingAssets";
        /// <summary>
        /// The platform is fixed at Android in this stub, so code that branches on it always takes
        /// its Android path; Unity reports the platform the player really runs on.
        /// </summary>
        public static RuntimePlatform platform => RuntimePlatform.Android;
        /// <summary>The host's quit handler; Quit calls it.</summary>
        public static Action OnQuit = () => { };
        /// <summary>
        /// Only prints the URL here, where Unity opens it with the system's handler.
        /// </summary>
        public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);
        public static void Quit() { Console.WriteLine("Quit"); OnQuit(); }
    }

    public static class PlayerPrefs
    {
        static Dictionary<string, string> prefs;
        static string loadedFrom;
        static string FilePath => Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt");

        static Dictionary<string, string> Prefs()
        {
            if (prefs == null || loadedFrom != FilePath)
            {
                loadedFrom = FilePath;
                // Prefs live in a tab-separated text file of escaped keys and values, and Set
                // rewrites the whole file after each change; Unity keeps them in its platform
                // store and writes them on Save or quit.
                prefs = File.Exists(FilePath)
                    ? File.ReadAllLines(FilePath).Select(l => l.Split('\t', 2)).ToDictionary(p => Uri.UnescapeDataString(p[0]), p => Uri.UnescapeDataString(p[1]))
                    : new Dictionary<string, string>();
            }
            return prefs;
        }
        static void Set(string key, string value) { Prefs()[key] = value; Save(); }

        public static int GetInt(string key, int defaultValue = 0) => Prefs().TryGetValue(key, out var v) && int.TryParse(v, out var i) ? i : defaultValue;
        public static void SetInt(string key, int value) => Set(key, value.ToString());
        public static string GetString(string key, string defaultValue = "") => Prefs().TryGetValue(key, out var v) ? v : defaultValue;
        public static void SetString(string key, string value) => Set(key, value);
        public static bool HasKey(string key) => Prefs().ContainsKey(key);
        public static void DeleteKey(string key) { if (Prefs().Remove(key)) Save(); }
        public static void Save()
        {
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllLines(FilePath, Prefs().Select(p => Uri.EscapeDataString(p.Key) + "\t" + Uri.EscapeDataString(p.Value)));
        }
    }

    public class WWWForm
    {
        internal readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();
        public void AddField(string fieldName, string value) => fields.Add(new KeyValuePair<string, string>(fieldName, value ?? ""));
        public void AddField(string fieldName, int value) => AddField(fieldName, value.ToString());
    }

    /// <summary>The request finishes inside the constructor, so isDone is true at once.</summary>
    public class WWW
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
        public byte[] bytes { get; private set; } = new byte[0];
        public string error { get; private set; }
        public bool isDone => true;
        public float progress => 1f;
        public int bytesDownloaded => bytes.Length;
        public string text => Encoding.UTF8.GetString(bytes).TrimStart('\uFEFF');
        /// <summary>
        /// Always a new blank 2×2 texture here, whatever was downloaded; Unity decodes the response
        /// bytes into the texture.
        /// </summary>
        public Texture2D texture => new Texture2D(2, 2);

        public WWW(string url) : this(url, null) { }
        public WWW(string url, WWWForm form)
        {
            (bytes, error) = Fetch(url, form?.fields);
        }

        internal static (byte[], string) Fetch(string url, IEnumerable<KeyValuePair<string, string>> form)
        {
            try
            {
                if (url.StartsWith("file://")) return (File.ReadAllBytes(url.Substring(7)), null);
                if (!url.Contains("://")) return (File.ReadAllBytes(url), null);
                var response = form == null ? client.GetAsync(Map(url)).Result : client.PostAsync(Map(url), new FormUrlEncodedContent(form)).Result;
                var body = response.Content.ReadAsByteArrayAsync().Result;
                return response.IsSuccessStatusCode ? (body, null) : (body, (int)response.StatusCode + " " + response.ReasonPhrase);
            }
            catch (Exception e) { return (new byte[0], (e.InnerException ?? e).Message); }
        }

        /// <summary>Rewrites the scheme and authority of a URL whose host the host map lists.</summary>
        public static string Map(string url)
        {
            var u = new Uri(url);
            return Engine.HostMap.TryGetValue(u.Host, out var b) ? b.TrimEnd('/') + u.PathAndQuery : url;
        }
    }

    /// <summary>Answers as a phone on which the asked-for app is not installed; an intent that is
    /// started opens its data URI.</summary>
    public class AndroidJavaObject
    {
        readonly string className;
        string data;
        public AndroidJavaObject(string className, params object[] args) { this.className = className; }
        public T Call<T>(string method, params object[] args)
        {
            if (method == "setData") data = ((AndroidJavaObject)args[0]).data;
            return method == "getPackageManager" || method.StartsWith("set") ? (T)(object)new AndroidJavaObject(method) : default;
        }
        public void Call(string method, params object[] args)
        {
            if (method == "startActivity" && args[0] is AndroidJavaObject intent && intent.data != null) Application.OpenURL(intent.data);
        }
        public T GetStatic<T>(string field) => typeof(T) == typeof(string) ? (T)(object)(className + "." + field) : (T)(object)new AndroidJavaObject(field);
        public T CallStatic<T>(string method, params object[] args) => (T)(object)new AndroidJavaObject(method) { data = args.FirstOrDefault() as string };
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static AsyncOperation LoadSceneAsync(string sceneName) => Engine.QueueLoad(sceneName, true);
        public static void LoadScene(string sceneName) => Engine.QueueLoad(sceneName, true);
    }
}
