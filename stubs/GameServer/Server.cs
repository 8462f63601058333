// Stand-in for the game's PHP server: answers on 127.0.0.1 the paths that the scripts request,
// each in the format its caller parses. Values come from settings.json, level files from data/;
// the ranking tables live in memory, seeded from settings.json. Nothing is written to disk.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading;

namespace GameServer
{
    public class Server : IDisposable
    {
        // ranking family (URL suffix) -> the folder its scripts call
        static readonly Dictionary<string, string> familyDirs = new Dictionary<string, string> {
            { "", "/ranking/" }, { "_Daily", "/ranking/" }, { "_DailyLeague", "/league/" },
            { "_Weekly", "/moshtary/MrMokh/" }, { "_WeeklyLeague", "/moshtary/MrMokh/" } };
        static readonly byte[] png = Convert.FromBase64String(
            "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8z8DwHwAFBQIAX8jx0gAAAABJRU5ErkJggg==");

        class Player { public string rand, user; public int taj; }

        readonly string dir;
        readonly JsonElement settings;
        // family (URL suffix) -> its players in insertion order
        readonly Dictionary<string, List<Player>> tables = new Dictionary<string, List<Player>>();
        HttpListener listener;

        public string BaseUrl { get; private set; }
        /// <summary>The server's clock when set (settings.json "clock", or the tests); else the machine's.</summary>
        public DateTime? Clock;

        public Server(string dir = null)
        {
            if (dir == null)
            {
                // the project's own folder, found from the running program's folder upwards
                DirectoryInfo d = new DirectoryInfo(AppContext.BaseDirectory);
                while (!File.Exists(Path.Combine(d.FullName, "stubs", "GameServer", "settings.json")))
                    d = d.Parent;
                dir = Path.Combine(d.FullName, "stubs", "GameServer");
            }
            this.dir = dir;
            settings = JsonDocument.Parse(File.ReadAllText(Path.Combine(dir, "settings.json")),
                new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip }).RootElement;
            foreach (string sfx in familyDirs.Keys)
            {
                tables[sfx] = settings.GetProperty("ranking").GetProperty(sfx == "" ? "total" : sfx.Substring(1)).EnumerateArray()
                    .Select(p => new Player { rand = p.GetProperty("rand").GetString(), user = p.GetProperty("user").GetString(), taj = p.GetProperty("taj").GetInt32() })
                    .ToList();
            }
            if (settings.TryGetProperty("clock", out JsonElement clock)) Clock = clock.GetDateTime();
        }

        public void Start()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            BaseUrl = "http://127.0.0.1:" + port;
            listener = new HttpListener();
            listener.Prefixes.Add(BaseUrl + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            if (listener != null) listener.Close();
        }

        void Serve()
        {
            while (true)
            {
                HttpListenerContext c;
                try { c = listener.GetContext(); }
                catch (Exception) { return; }
                int status = 200;
                byte[] body;
                try
                {
                    Dictionary<string, string> form = new Dictionary<string, string>();
                    if (c.Request.HasEntityBody)
                    {
                        System.Collections.Specialized.NameValueCollection q = System.Web.HttpUtility.ParseQueryString(
                            new StreamReader(c.Request.InputStream, Encoding.UTF8).ReadToEnd());
                        foreach (string k in q.AllKeys) if (k != null) form[k] = q[k];
                    }
                    body = Answer(c.Request.Url.AbsolutePath, form);
                    if (body == null) { status = 404; body = Encoding.UTF8.GetBytes("Not Found"); }
                }
                catch (Exception e) { status = 500; body = Encoding.UTF8.GetBytes(e.Message); }
                c.Response.StatusCode = status;
                c.Response.ContentLength64 = body.Length;
                c.Response.OutputStream.Write(body, 0, body.Length);
                c.Response.Close();
            }
        }

        // The answer to a request for path, or null for an unknown path.
        byte[] Answer(string path, Dictionary<string, string> form)
        {
            string name = Path.GetFileNameWithoutExtension(path);
            DateTime n = Clock ?? DateTime.Now;
            if (path == "/")
                return Text("<html><body>ok</body></html>");
            // PishnahadVizhe splits y/M/d/H/m
            if (path == "/moshtary/MrMokh/time.php")
                return Text(n.Year + "/" + n.Month + "/" + n.Day + "/" + n.Hour + "/" + n.Minute);
            // TimeOnline and time split year/day/hour/minute/second
            if (path == "/game/time.php" || path == "/client/app/time.php")
                return Text(n.Year + "/" + n.DayOfYear + "/" + n.Hour + "/" + n.Minute + "/" + n.Second);
            // RankingPrize and ShowGiftBoxRank split y/M/d/H
            if (path == "/clients/game/prizeTime.php" || path == "/moshtary/MrMokh/prizeTime.php")
                return Text(n.Year + "/" + n.Month + "/" + n.Day + "/" + n.Hour);
            // every caller reads its own fields from row [0] as text (and ChangeData reads
            // Picture after posting id), so the row holds every setting
            if (path == "/moshtary/MrMokh/changeData.php" || path == "/game/changeData.php")
            {
                Dictionary<string, string> row = new Dictionary<string, string>();
                foreach (JsonProperty p in settings.GetProperty("changeData").EnumerateObject())
                    row[p.Name] = p.Value.GetString().Replace("{year}", n.Year.ToString());
                return Text(JsonSerializer.Serialize(new[] { row }));
            }
            // version.txt, LeagueNumber.txt, levelNumber*.txt: a plain number
            if (path.EndsWith(".txt") && settings.GetProperty("numbers").TryGetProperty(name, out JsonElement num))
                return Text(num.GetInt32().ToString());
            if (Regex.IsMatch(path, @"/levels/\w+\.txt$"))
                return ReadData(Path.Combine("levels", name.ToLowerInvariant() + ".txt"));
            if (Regex.IsMatch(path, @"/League/league\d+\.txt$"))
                return ReadData(Path.Combine("League", name + ".txt"));
            if (path.EndsWith(".png"))
                return png;
            Match m = Regex.Match(path, @"^(/.+/)(check_user|insert_user|update_user|ranking_user|sort_in_data)(_\w+)?\.php$");
            if (!m.Success || !familyDirs.TryGetValue(m.Groups[3].Value, out string famDir) || famDir != m.Groups[1].Value)
                return null;
            List<Player> table = tables[m.Groups[3].Value];
            List<Player> sorted = table.OrderByDescending(e => e.taj).ToList();
            string rand = form.TryGetValue("rand", out string r) ? r : "";
            Player pl = table.Find(e => e.rand == rand);
            switch (m.Groups[2].Value)
            {
                case "check_user":
                    return Text(pl != null ? "YES" : "NO");
                case "insert_user":
                case "update_user":
                    if (pl == null || m.Groups[2].Value == "insert_user") table.Add(pl = new Player { rand = rand });
                    pl.user = form["user"];
                    pl.taj = int.Parse(form["taj"]);
                    return Text("OK");
                case "ranking_user":
                    int place = sorted.IndexOf(pl) + 1;
                    return Text(place > 0 ? "[{\"id\":\"" + place + "\"}]" : "[]");
                default:
                    return Text(JsonSerializer.Serialize(sorted.Take(50).Select((e, k) => new Dictionary<string, string> {
                        { "id", (k + 1).ToString() }, { "user", e.user }, { "taj", e.taj.ToString() }, { "RandomCode", e.rand } })));
            }
        }

        byte[] ReadData(string file)
        {
            string f = Path.Combine(dir, "data", file);
            return File.Exists(f) ? File.ReadAllBytes(f) : null;
        }

        static byte[] Text(string s)
        {
            return Encoding.UTF8.GetBytes(s);
        }
    }
}
