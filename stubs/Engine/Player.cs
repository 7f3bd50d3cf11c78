// Stand-in for Unity's engine (UnityEngine): what the Unity player keeps for a running game —
// the current scene's objects, coroutines, game time, the pointer, PlayerPrefs, level loads —
// and the static services over it (Input, Physics, Application, PlayerPrefs, Screen, GUI, Debug, WWW).
// The host (host/) drives it frame by frame; nothing is drawn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;

namespace UnityEngine
{
    public static class Player
    {
        public static readonly List<GameObject> Objects = new List<GameObject>();
        static readonly List<Coroutine> running = new List<Coroutine>();
        static readonly List<KeyValuePair<Object, float>> doomed = new List<KeyValuePair<Object, float>>();
        static readonly HashSet<GameObject> kept = new HashSet<GameObject>();

        /// <summary>Game time in seconds; the host moves it on by a fixed step each frame.</summary>
        public static float Time;
        public static GameObject Pointer;
        public static bool ButtonDown;
        public static string LevelToLoad;
        public static int LoadedLevel;
        public static bool QuitRequested;
        public static Action<string> Output = Console.WriteLine;
        public static string PrefsPath = "playerprefs.txt";
        /// <summary>A pending "type N TEXT": the N-th text field drawn takes TEXT.</summary>
        public static int TypeField;
        public static string TypeText;
        internal static int fieldsDrawn;

        public static void Print(string line) { Output(line); }

        internal static bool Alive(Object o) { return o != null && !o.destroyed; }
        public static bool Alive(Component c) { return Alive((Object)c) && Alive(c.gameObject); }

        public static bool PointerOn(GameObject o) { return ButtonDown && Pointer == o && Alive(o); }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var c = new Coroutine(owner, routine);
            running.Add(c);
            Step(c);
            return c;
        }

        static void Step(Coroutine c)
        {
            try
            {
                if (!c.routine.MoveNext()) { c.done = true; return; }
            }
            catch (Exception e)
            {
                c.done = true;
                Print("Exception in coroutine of " + c.owner.GetType().Name + ": " + e);
                return;
            }
            c.waitOn = c.routine.Current;
            var w = c.waitOn as WaitForSeconds;
            if (w != null) c.resumeAt = Time + w.seconds;
        }

        static bool Ready(Coroutine c)
        {
            if (c.waitOn is WaitForSeconds) return Time >= c.resumeAt;
            if (c.waitOn is WWW) return ((WWW)c.waitOn).isDone;
            if (c.waitOn is Coroutine) return ((Coroutine)c.waitOn).done;
            return true;
        }

        /// <summary>Resumes every coroutine whose wait is over (once a frame, after Update).</summary>
        public static void RunCoroutines()
        {
            foreach (var c in running.ToArray())
            {
                if (c.done) continue;
                if (!Alive(c.owner)) { c.done = true; continue; }
                if (Ready(c)) Step(c);
            }
            running.RemoveAll(c => c.done);
        }

        internal static void Destroy(Object obj, float delay)
        {
            doomed.Add(new KeyValuePair<Object, float>(obj, Time + delay));
        }

        static void Kill(Object obj)
        {
            obj.destroyed = true;
            var go = obj as GameObject;
            if (go == null) return;
            Objects.Remove(go);
            kept.Remove(go);
            // Only the object and its own components are marked destroyed; Unity also destroys the
            // object's children.
            foreach (var c in go.Components) c.destroyed = true;
        }

        /// <summary>At the end of a frame: carries out the destroys that are due and releases the button.</summary>
        public static void EndFrame()
        {
            foreach (var d in doomed.ToArray())
                if (d.Value <= Time) { doomed.Remove(d); Kill(d.Key); }
            ButtonDown = false;
            fieldsDrawn = 0;
        }

        internal static void KeepOnLoad(Object obj)
        {
            var c = obj as Component;
            kept.Add(c != null ? c.gameObject : (GameObject)obj);
        }

        /// <summary>A new run of the player: no objects, no coroutines, time 0.</summary>
        public static void Reset()
        {
            kept.Clear();
            Unload();
            running.Clear();
            doomed.Clear();
            Time = 0;
            ButtonDown = QuitRequested = false;
            LevelToLoad = TypeText = null;
        }

        /// <summary>Unloads the current scene: every object not kept by DontDestroyOnLoad goes.</summary>
        public static void Unload()
        {
            foreach (var o in Objects.ToArray()) if (!kept.Contains(o)) Kill(o);
            Pointer = null;
        }

        internal static readonly Dictionary<string, string> prefs = new Dictionary<string, string>();

        /// <summary>Reads the PlayerPrefs file (one "key=value" a line) at the path the host gives.</summary>
        public static void OpenPrefs(string path)
        {
            PrefsPath = path;
            prefs.Clear();
            if (!File.Exists(path)) return;
            foreach (var line in File.ReadAllLines(path))
            {
                int i = line.IndexOf('=');
                if (i > 0) prefs[line.Substring(0, i)] = line.Substring(i + 1).Replace("\\n", "\n");
            }
        }

        public static void SavePrefs()
        {
            var lines = new List<string>();
            foreach (var kv in prefs) lines.Add(kv.Key + "=" + kv.Value.Replace("\n", "\\n"));
            File.WriteAllLines(PrefsPath, lines);
        }
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        public readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal readonly IEnumerator routine;
        internal object waitOn;
        internal float resumeAt;
        internal bool done;
        internal Coroutine(MonoBehaviour owner, IEnumerator routine) { this.owner = owner; this.routine = routine; }
    }

    public static class Input
    {
        /// <summary>
        /// Unity gives the mouse position in screen pixels; this stub gives the world position of
        /// the pointed-at object, or zero with no pointer.
        /// </summary>
        public static Vector3 mousePosition { get { return Player.Pointer == null ? new Vector3() : Player.Pointer.transform.position; } }
        /// <summary>
        /// Only button 0 ever reports a press, and only until EndFrame clears ButtonDown; Unity
        /// reports buttons 0, 1 and 2.
        /// </summary>
        public static bool GetMouseButtonDown(int button) { return button == 0 && Player.ButtonDown; }
        public static int touchCount { get { return Player.ButtonDown ? 1 : 0; } }
        /// <summary>
        /// The index is ignored and the phase is always Began, whereas Unity reports each touch's
        /// own phase.
        /// </summary>
        public static Touch GetTouch(int index) { return new Touch { position = new Vector2(mousePosition.x, mousePosition.y), phase = TouchPhase.Began }; }
        public static Touch[] touches { get { return Player.ButtonDown ? new[] { GetTouch(0) } : new Touch[0]; } }
    }

    public static class Physics
    {
        // Whatever camera asks, the ray meets the enabled collider under the pointer.
        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            hitInfo = new RaycastHit();
            var o = Player.Pointer;
            if (!Player.Alive(o) || !o.collider.enabled) return false;
            hitInfo.collider = o.collider;
            return true;
        }
        /// <summary>
        /// The distance is ignored, unlike Unity, which misses colliders beyond it.
        /// </summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance) { return Raycast(ray, out hitInfo); }
    }

    public static class Application
    {
        public static int loadedLevel { get { return Player.LoadedLevel; } }
        /// <summary>
        /// Only records the request in LevelToLoad (an index is stored as "#" and its number, so 3
        /// gives "#3"); Unity loads the scene.
        /// </summary>
        public static void LoadLevel(string name) { Player.LevelToLoad = name; }
        public static void LoadLevel(int index) { Player.LevelToLoad = "#" + index; }
        /// <summary>
        /// Only sets a flag, whereas Unity's Quit closes a built player.
        /// </summary>
        public static void Quit() { Player.QuitRequested = true; }
        /// <summary>
        /// Prints the address instead of opening it in a browser as Unity does.
        /// </summary>
        public static void OpenURL(string url) { Player.Print("OpenURL " + url); }
    }

    public static class PlayerPrefs
    {
        public static bool HasKey(string key) { return Player.prefs.ContainsKey(key); }
        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue)
        {
            string v;
            int i;
            return Player.prefs.TryGetValue(key, out v) && int.TryParse(v, out i) ? i : defaultValue;
        }
        public static void SetInt(string key, int value) { Player.prefs[key] = value.ToString(); }
        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string defaultValue)
        {
            string v;
            return Player.prefs.TryGetValue(key, out v) ? v : defaultValue;
        }
        public static void SetString(string key, string value) { Player.prefs[key] = value ?? ""; }
        public static void Save() { Player.SavePrefs(); }
    }

    public static class Screen
    {
        /// <summary>
        /// Fixed, writable sizes, whereas Unity's Screen.width and height are read-only and follow
        /// the real window.
        /// </summary>
        public static int width = 1024;
        public static int height = 768;
    }

    public static class GUI
    {
        public static GUISkin skin;
        public static string TextField(Rect position, string text, int maxLength)
        {
            Player.fieldsDrawn++;
            if (Player.TypeText == null || Player.TypeField != Player.fieldsDrawn) return text;
            var typed = Player.TypeText;
            Player.TypeText = null;
            return typed.Length > maxLength ? typed.Substring(0, maxLength) : typed;
        }
        /// <summary>
        /// Draws nothing, unlike Unity's DrawTexture.
        /// </summary>
        public static void DrawTexture(Rect position, Texture image) { }
    }

    public static class Debug
    {
        public static void Log(object message) { Player.Print(message == null ? "Null" : message.ToString()); }
    }

    /// <summary>A plain HTTP GET. With GAME_SERVER set, every request goes to that address (path and
    /// query kept); without it no request leaves the machine and the download fails, as offline.</summary>
    public class WWW
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
        public readonly string url;
        public string text = "";
        public string error;
        public byte[] bytes = new byte[0];
        public bool isDone = true;
        public float progress = 1;

        /// <summary>
        /// Unity's WWW downloads in the background while isDone stays false; this constructor
        /// blocks on the request for up to ten seconds and returns already done.
        /// </summary>
        public WWW(string url)
        {
            this.url = url;
            var server = Environment.GetEnvironmentVariable("GAME_SERVER");
            if (string.IsNullOrEmpty(server)) { error = "Could not resolve host: no network"; return; }
            int host = url.IndexOf("://");
            int path = host < 0 ? -1 : url.IndexOf('/', host + 3);
            try
            {
                var answer = client.GetAsync(server.TrimEnd('/') + (path < 0 ? "/" : url.Substring(path))).Result;
                bytes = answer.Content.ReadAsByteArrayAsync().Result;
                text = System.Text.Encoding.UTF8.GetString(bytes);
                if (!answer.IsSuccessStatusCode) error = (int)answer.StatusCode + " " + answer.ReasonPhrase;
            }
            catch (Exception e) { error = e.GetBaseException().Message; }
        }

        /// <summary>
        /// The version is ignored and nothing is cached, whereas Unity keeps downloaded bundles in
        /// its cache.
        /// </summary>
        public static WWW LoadFromCacheOrDownload(string url, int version) { return new WWW(url); }

        public AssetBundle assetBundle { get { return error == null ? new AssetBundle { bytes = bytes } : null; } }
    }
}
