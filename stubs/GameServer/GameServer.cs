// Stand-in for the game's web servers (player DB, gift timer, highscore, jackpot, poll, level
// bundles). The real servers are not available; this keeps everything in memory and answers in
// the text form the game scripts in src/ parse. Requests are matched by the last path segment.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;

namespace GameServerStub
{
    public sealed class GameServer : IDisposable
    {
        // Answer order of inkrementplayer fields [1]..[9] (init.cs:344-377); the update requests use the same names.
        static readonly string[] Fields = { "score", "lvl40ispayed", "goldclub", "credit", "level", "percent", "nextlevel", "bigboostnum", "smallboostnum" };
        static readonly string[] GameFields = { "credit", "percent", "nextlevel", "score", "level" };              // init.cs:400
        static readonly string[] BuyFields = { "credit", "bigboostnum", "smallboostnum", "goldclub", "lvl40ispayed" }; // init.cs:430
        // Start values: what mainmenu.Start writes for a new player (mainmenu.cs:123-155) and savgamevals/savbuyvals then send.
        static readonly int[] StartValues = { 0, 0, 0, 100000, 1, 0, 500, 0, 0 };

        // The poll the stand-in runs: the two games in English and German, and its end date in both.
        public string PollGames = "Game A,Game B,Spiel A,Spiel B";
        public string PollEnd = "Dec 31 2030,31.12.2030";
        public int LastLevel = 80;             // initmainmenu.cs:17, updatemain.cs:65
        public int GiftWaitSeconds = 3 * 3600; // not fixed by gifttimer.cs; its counter shows hours
        public int Port { get; private set; }

        readonly object gate = new object();
        readonly Dictionary<string, Dictionary<string, int>> players = new Dictionary<string, Dictionary<string, int>>();
        readonly Dictionary<string, string> playerNames = new Dictionary<string, string>();
        readonly Dictionary<string, long> giftEnd = new Dictionary<string, long>();
        readonly Dictionary<string, KeyValuePair<string, int>> scores = new Dictionary<string, KeyValuePair<string, int>>();
        double jackpotValue = 5000;            // jackpot.cs renewjackpot: the pot starts at 5000
        int poll1, poll2;
        HttpListener listener;

        /// <summary>Starts listening on http://127.0.0.1:port/; port 0 picks a free port (see Port).</summary>
        public void Start(int port)
        {
            if (port == 0)
            {
                var probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            Port = port;
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(Loop) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            if (listener != null) listener.Close();
            listener = null;
        }

        void Loop()
        {
            var l = listener;
            while (l != null && l.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = l.GetContext(); } catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Serve(ctx));
            }
        }

        void Serve(HttpListenerContext ctx)
        {
            int status = 200;
            byte[] body;
            string type = "text/plain; charset=utf-8";
            try
            {
                string path = ctx.Request.Url.AbsolutePath;
                string name = path.Substring(path.LastIndexOf('/') + 1);
                if (name.EndsWith(".unity3d", StringComparison.OrdinalIgnoreCase))
                {
                    body = new byte[8]; // blank placeholder bundle
                    type = "application/octet-stream";
                }
                else
                {
                    if (name.EndsWith(".php", StringComparison.OrdinalIgnoreCase)) name = name.Substring(0, name.Length - 4);
                    string text;
                    lock (gate) text = path == "/" ? "OK" : Answer(name.ToLowerInvariant(), HttpUtility.ParseQueryString(ctx.Request.Url.Query));
                    if (text == null) { status = 404; text = "not found"; }
                    body = Encoding.UTF8.GetBytes(text);
                }
            }
            catch (Exception e) { status = 500; body = Encoding.UTF8.GetBytes(e.Message); }
            try
            {
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = type;
                ctx.Response.ContentLength64 = body.Length;
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            }
            catch (Exception) { }
        }

        static int Int(NameValueCollection q, string key, int fallback)
        {
            int v;
            return int.TryParse(q[key], NumberStyles.Integer, CultureInfo.InvariantCulture, out v) ? v : fallback;
        }

        static string Clean(string s) { return (s ?? "").Replace(",", " "); }

        // Returns the body for a request, or null for 404. Called under the lock.
        string Answer(string name, NameValueCollection q)
        {
            long now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            switch (name)
            {
                case "firstregister": // mainmenu.cs:371 identification=..&ident=..; only error/success is read
                    string id = q["identification"];
                    if (string.IsNullOrEmpty(id)) return null;
                    if (!players.ContainsKey(id))
                    {
                        var v = new Dictionary<string, int>();
                        for (int i = 0; i < Fields.Length; i++) v[Fields[i]] = StartValues[i];
                        players[id] = v;
                    }
                    return "1";
                case "getvegaslastlvl": // updatemain.cs:90 int.Parse(text)
                    return LastLevel.ToString(CultureInfo.InvariantCulture);
                case "inkrementplayer": // init.cs:325 / settings.cs:345 identifacation=..; "id,score,...,smallboostnum"
                    Dictionary<string, int> p;
                    string who = q["identifacation"] ?? "";
                    if (!players.TryGetValue(who, out p)) return "0," + string.Join(",", StartValues); // [0] "0": unknown (settings.cs:356)
                    return who + "," + string.Join(",", Fields.Select(f => p[f].ToString(CultureInfo.InvariantCulture)));
                case "updategamval": // init.cs:400
                case "updatebuyval": // init.cs:430
                    if (!players.TryGetValue(q["ident"] ?? "", out p)) return "0";
                    foreach (string f in name == "updategamval" ? GameFields : BuyFields) p[f] = Int(q, f, p[f]);
                    if (name == "updategamval" && q["playername"] != null) playerNames[q["ident"]] = q["playername"];
                    return "1";
                case "gettime": // gifttimer.cs:94 identity=..&ident=..; "end,start", gift when end <= start
                case "newtime": // gifttimer.cs:151 identity=..&ident=..; starts a new wait
                    string identity = q["identity"] ?? "";
                    if (name == "newtime") giftEnd[identity] = now + GiftWaitSeconds;
                    long end;
                    if (!giftEnd.TryGetValue(identity, out end)) end = now;
                    return end + "," + now;
                case "submitscoredt": // highscore.cs:96 name=..&score=..&ident=..&verify=<identifier>
                    int score = Int(q, "score", -1);
                    if (score < 0) return null;
                    string key = string.IsNullOrEmpty(q["verify"]) ? "name:" + q["name"] : q["verify"];
                    KeyValuePair<string, int> old;
                    if (scores.TryGetValue(key, out old) && old.Value > score) score = old.Value;
                    scores[key] = new KeyValuePair<string, int>(Clean(q["name"]), score);
                    return "1";
                case "senddtscore": // highscore.cs:117 name=..; "name1,score1,...,name5,score5" (always 10 fields)
                    var top = scores.Values.OrderByDescending(s => s.Value).Take(5)
                        .Select(s => s.Key + "," + s.Value).ToList();
                    while (top.Count < 5) top.Add(",");
                    return string.Join(",", top);
                case "rankdt": // highscore.cs:136 score=..; the rank as a plain number
                    int mine = Int(q, "score", 0);
                    return (1 + scores.Values.Count(s => s.Value > mine)).ToString(CultureInfo.InvariantCulture);
                case "sendjp_dt": // jackpot.cs:57 no query; "id,value", value read from [1]
                    return "1," + jackpotValue.ToString(CultureInfo.InvariantCulture);
                case "submit_jp_dt": // jackpot.cs:163/356 jackpot=..&ident=..
                    double jp;
                    if (!double.TryParse((q["jackpot"] ?? "").Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out jp)) return null;
                    jackpotValue = jp;
                    return "1," + jackpotValue.ToString(CultureInfo.InvariantCulture);
                case "getvegaspoll": // social.cs:118 no query; [0..3] texts EN/DE, [4..5] counts, [6..7] end EN/DE, [8] poll number
                    return PollGames + "," + poll1 + "," + poll2 + "," + PollEnd + ",1";
                case "submitvegaspoll": // social.cs:259 game1=..&game2=..&ident=..; the totals
                    poll1 = Int(q, "game1", poll1);
                    poll2 = Int(q, "game2", poll2);
                    return "1";
            }
            return null;
        }

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0], CultureInfo.InvariantCulture) : 5080;
            using (var server = new GameServer())
            {
                server.Start(port);
                Console.WriteLine("Game server stand-in on http://127.0.0.1:" + server.Port + "/");
                var stop = new ManualResetEvent(false);
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
                stop.WaitOne();
            }
        }
    }
}
