// The scene table: the scenes the game's code names, which objects carry which script, and the
// few field values a scene file would have set. Every other reference field is wired by Host.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class Scenes
{
    sealed class Maker
    {
        public readonly List<MonoBehaviour> Made = new List<MonoBehaviour>();

        public T Add<T>(string objectName, Action<T> set = null) where T : MonoBehaviour
        {
            var o = GameObject.Find(objectName) ?? new GameObject(objectName);
            var script = o.AddComponent<T>();
            if (set != null) set(script);
            Made.Add(script);
            return script;
        }
    }

    /// <summary>The scenes in build order; index 0 is the first scene.</summary>
    public static readonly List<string> Names = new List<string> { "start", "mainmenu" };

    public static List<MonoBehaviour> Build(string scene)
    {
        var s = new Maker();
        switch (scene)
        {
        case "start":
            s.Add<init>("initscript");
            s.Add<initmainmenu>("initmainmenu");
            break;
        case "mainmenu":
            s.Add<init>("initscript");
            s.Add<mainmenu>("main");
            break;
        }
        return s.Made;
    }
}
