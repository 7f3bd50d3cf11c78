using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>A run of the game through the host, as the player starts it, with a PlayerPrefs file
/// (a new one unless given); Screen is what the game printed.</summary>
public sealed class Session : IDisposable
{
    public readonly List<string> Screen = new List<string>();
    public readonly string Prefs;
    public readonly Host Host;
    readonly bool ownPrefs;

    public Session(string prefs = null, string scene = null)
    {
        ownPrefs = prefs == null;
        Prefs = prefs ?? Path.GetTempFileName();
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
        if (ownPrefs) File.Delete(Prefs);
    }
}
