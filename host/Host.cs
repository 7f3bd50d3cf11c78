// The start: does what the Unity player does for this game. It builds a scene from the table in
// Scenes.cs, wires the scripts' reference fields, runs Awake/Start, then frame by frame Update,
// coroutines and OnGUI in game time, and switches scenes when the game asks. The player's input
// comes as typed commands: click NAME, wait SECONDS, type N TEXT, show [NAME], quit.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

public sealed class Host
{
    public const float Step = 0.02f;
    const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
    readonly HashSet<string> reported = new HashSet<string>();
    public string Scene;

    public Host(string prefsPath, Action<string> output)
    {
        Player.Reset();
        Player.Output = output;
        Player.OpenPrefs(prefsPath);
    }

    public static IEnumerable<MonoBehaviour> Behaviours()
    {
        return Player.Objects.ToArray().SelectMany(o => o.Components.OfType<MonoBehaviour>().ToArray()).Where(Player.Alive);
    }

    public static T Script<T>() where T : MonoBehaviour { return Behaviours().OfType<T>().FirstOrDefault(); }

    /// <summary>Loads a scene of the table, as Application.LoadLevel does; a name not there is refused.</summary>
    public bool Load(string name)
    {
        int index = name.StartsWith("#") ? int.Parse(name.Substring(1)) : Scenes.Names.IndexOf(name);
        if (index < 0 || index >= Scenes.Names.Count)
        {
            Player.Print("Level '" + name + "' (-1) couldn't be loaded because it has not been added to the build settings.");
            return false;
        }
        Player.Unload();
        Scene = Scenes.Names[index];
        Player.LoadedLevel = index;
        Player.Print("Loaded scene " + Scene);
        var made = Scenes.Build(Scene);
        foreach (var b in made) Wire(b);
        foreach (var b in made) Call(b, "Awake");
        foreach (var b in made) Call(b, "Start");
        return true;
    }

    // The scene's own object of that name (the newest), made on first use.
    static GameObject Find(string name) { return Player.Objects.FindLast(o => o.name == name); }
    static GameObject Obj(string name) { return Find(name) ?? new GameObject(name); }

    /// <summary>Fills the reference fields a scene file would have set: scripts, scene objects,
    /// placeholder assets; a string left null is empty, as Unity's serializer gives it.</summary>
    static void Wire(MonoBehaviour b)
    {
        foreach (var f in b.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
        {
            if (f.IsDefined(typeof(NonSerializedAttribute)) || f.IsInitOnly || f.GetValue(b) != null) continue;
            var t = f.FieldType;
            object v = null;
            if (t == typeof(string)) v = "";
            else if (typeof(MonoBehaviour).IsAssignableFrom(t))
            {
                var named = Find(f.Name);
                v = (named == null ? null : named.GetComponent(t)) ?? Behaviours().FirstOrDefault(t.IsInstanceOfType);
            }
            else if (t == typeof(GameObject)) v = Obj(f.Name);
            else if (typeof(Component).IsAssignableFrom(t))
            {
                var o = Obj(f.Name);
                v = o.GetComponent(t) ?? o.AddComponent(t);
            }
            else if (t == typeof(Material)) v = new Material(f.Name);
            else if (typeof(Object).IsAssignableFrom(t))
            {
                var asset = (Object)Activator.CreateInstance(t);
                asset.name = f.Name;
                v = asset;
            }
            if (v != null) f.SetValue(b, v);
        }
    }

    void Call(MonoBehaviour b, string method)
    {
        var m = b.GetType().GetMethod(method, Members, null, Type.EmptyTypes, null);
        if (m == null) return;
        try
        {
            var result = m.Invoke(b, null);
            var routine = result as System.Collections.IEnumerator;
            if (routine != null) b.StartCoroutine(routine);
        }
        catch (TargetInvocationException e)
        {
            var text = "Exception in " + b.GetType().Name + "." + method + ": " + e.InnerException;
            if (reported.Add(text)) Player.Print(text);
        }
    }

    /// <summary>One frame: Update, coroutines, OnGUI, then game time moves on and a requested
    /// scene is loaded.</summary>
    public void Frame()
    {
        foreach (var b in Behaviours()) if (b.enabled) Call(b, "Update");
        Player.RunCoroutines();
        foreach (var b in Behaviours()) if (b.enabled) Call(b, "OnGUI");
        Player.Time += Step;
        Player.EndFrame();
        var level = Player.LevelToLoad;
        Player.LevelToLoad = null;
        if (level != null) Load(level);
    }

    public void Wait(float seconds)
    {
        for (float t = 0; t < seconds - Step / 2 && !Player.QuitRequested; t += Step) Frame();
    }

    bool ended;

    /// <summary>Ends the game as the player does: OnApplicationQuit, then PlayerPrefs are written.</summary>
    public void Quit()
    {
        if (ended) return;
        ended = true;
        foreach (var b in Behaviours()) Call(b, "OnApplicationQuit");
        Player.SavePrefs();
        Player.QuitRequested = true;
    }

    /// <summary>Carries out one typed command; false once the game has ended.</summary>
    public bool Command(string line)
    {
        var words = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return true;
        switch (words[0])
        {
            case "click":
                var target = words.Length > 1 ? GameObject.Find(line.Trim().Substring(6).Trim()) : null;
                if (target == null) { Player.Print("no object " + line.Trim().Substring(5).Trim()); break; }
                Player.Pointer = target;
                Player.ButtonDown = true;
                Frame();
                break;
            case "wait":
                Wait(float.Parse(words[1], System.Globalization.CultureInfo.InvariantCulture));
                break;
            case "type":
                Player.TypeField = int.Parse(words[1]);
                Player.TypeText = words.Length > 2 ? words[2] : "";
                Frame();
                break;
            case "show":
                if (words.Length > 1) Show(GameObject.Find(line.Trim().Substring(5).Trim()));
                else
                    foreach (var o in Player.Objects.ToArray())
                    {
                        var text = o.GetComponent<TextMesh>();
                        if (text != null && o.renderer.enabled && text.text != "") Player.Print(o.name + ": " + text.text.Replace("\n", "\\n"));
                    }
                break;
            case "quit":
                Quit();
                break;
            default:
                Player.Print("unknown command " + words[0]);
                break;
        }
        if (Player.QuitRequested) Quit();
        return !Player.QuitRequested;
    }

    static void Show(GameObject o)
    {
        if (o == null) { Player.Print("no such object"); return; }
        var text = o.GetComponent<TextMesh>();
        var m = o.renderer.sharedMaterial;
        Player.Print(o.name + ": visible " + o.renderer.enabled + ", material " + (m == null ? "none" : m.name)
            + (text == null ? "" : ", text \"" + text.text + "\"")
            + ", position " + o.transform.position + ", rotation " + o.transform.eulerAngles);
    }

    public static int Main(string[] args)
    {
        var host = new Host(args.Length > 0 ? args[0] : "playerprefs.txt", Console.WriteLine);
        if (!host.Load(args.Length > 1 ? args[1] : Scenes.Names[0])) return 1;
        host.Frame();
        string line;
        while (!Player.QuitRequested && (line = Console.ReadLine()) != null) host.Command(line);
        host.Quit();
        return 0;
    }
}
