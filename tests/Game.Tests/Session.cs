using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>A run of the game through the host, as the player starts it, with its own PlayerPrefs
/// file; Screen is what the game printed.</summary>
public sealed class Session : IDisposable
{
    public readonly List<string> Screen = new List<string>();
    public readonly string Prefs = Path.GetTempFileName();
    public readonly Host Host;

    public Session(string scene = null, params string[] prefs)
    {
        File.WriteAllLines(Prefs, prefs);
        Host = new Host(Prefs, Screen.Add);
        Host.Load(scene ?? Scenes.Names[0]);
        Host.Frame();
    }

    /// <summary>Runs typed commands and returns what they printed.</summary>
    public List<string> Type(params string[] commands)
    {
        int from = Screen.Count;
        foreach (var c in commands) Host.Command(c);
        return Screen.GetRange(from, Screen.Count - from);
    }

    public void Dispose()
    {
        Host.Quit();
        File.Delete(Prefs);
    }
}
