// The scene table: the scenes the game's code names, which objects carry which script, and the
// few field values a scene file would have set. Every other reference field is wired by Host.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class Scenes
{
    sealed class Maker
    {
        public readonly List<MonoBehaviour> Made = new List<MonoBehaviour>();

        public T Add<T>(string objectName, Action<T> set = null) where T : MonoBehaviour
        {
            var script = new GameObject(objectName).AddComponent<T>();
            if (set != null) set(script);
            Made.Add(script);
            return script;
        }

        public void Add(params Type[] scripts)
        {
            foreach (var t in scripts) Made.Add((MonoBehaviour)new GameObject(t.Name).AddComponent(t));
        }
    }

    /// <summary>The level scenes: scene name → init.currentscene (the theme).</summary>
    public static readonly Dictionary<string, int> Levels = new Dictionary<string, int>
    {
        { "lvl01", 1 }, { "lvl02", 2 }, { "lvl03", 3 }, { "lvl04", 4 }, { "lvl05", 5 },
        { "lvl06", 6 }, { "lvl07", 7 }, { "lvl08", 8 }, { "lvl11", 11 },
    };

    /// <summary>The scenes in build order; index 0 is the first scene.</summary>
    public static readonly List<string> Names = new List<string>(new[] { "start", "mainmenu" }.Concat(Levels.Keys));

    public static List<MonoBehaviour> Build(string scene)
    {
        var s = new Maker();
        if (scene == "start")
        {
            s.Add<init>("initscript");
            s.Add<initmainmenu>("initmainmenu");
        }
        else if (scene == "mainmenu") MainMenu(s);
        else Level(s, Levels[scene]);
        return s.Made;
    }

    static void MainMenu(Maker s)
    {
        s.Add<init>("initscript");
        s.Add<mainmenu>("mainmenu");
        s.Add<odometer>("creditodo", Stripes);
        s.Add<odometer>("levelodo", Stripes);
        s.Add<updatemain>("updatemain");
        // shop and settings name objects that the menu uses otherwise: a scene gives them their own.
        s.Add<shop>("shop", x => x.buttexit = new GameObject("shopbuttexit"));
        s.Add<settings>("settings", x =>
        {
            x.infogui = new GameObject("settingsinfogui").AddComponent<TextMesh>();
            x.musicheadgui = new GameObject("music_head").AddComponent<TextMesh>();
            x.langheadgui = new GameObject("lang_head").AddComponent<TextMesh>();
        });
        // The ring of lights that lightani_main also finds by name: light1..light84 are vegaslight1..84.
        s.Add<lightani_main>("lightani_main", x =>
        {
            for (int n = 1; n <= 84; n++) typeof(lightani_main).GetField("light" + n).SetValue(x, new GameObject("vegaslight" + n));
        });
        s.Add(typeof(lightani_big), typeof(social), typeof(highscore), typeof(gifttimer), typeof(transition),
            typeof(percentpanel), typeof(easterbonus15), typeof(credittxt),
            typeof(mainlogo_ani), typeof(particlerotate));
        // One button per level: levels 1-3 are free (first3level), 11 is the Easter gimmick, 30-80
        // are downloaded levels with their own classes, the rest plain buttons. Each button is its
        // own object "levelN" (the field butt), with its face "levelN_fg" where it has one.
        for (int n = 1; n <= 80; n++)
        {
            var type = n <= 3 ? typeof(first3level) : n == 11 ? typeof(gimmick11)
                : n >= 30 && n % 10 == 0 ? Type.GetType("mainmenuebuttlvl" + n + ", Game") : typeof(mainmenuebutt);
            var butt = new GameObject("level" + n);
            dynamic button = butt.AddComponent(type);
            button.lvlnr = n;
            button.levelstrg = n < 10 ? "lvl0" : "lvl";
            button.butt = butt;
            if (n > 3) button.butt_fg = new GameObject("level" + n + "_fg");
            if (n >= 30 && n % 10 == 0) button.needdownload = true;
            s.Made.Add(button);
        }
    }

    static void Stripes(odometer o) { for (int n = 1; n <= 8; n++) Stripe(o, n, new GameObject(o.name + "_stripe" + n)); }

    static GameObject Stripe(MonoBehaviour o, int n, GameObject stripe = null)
    {
        var field = o.GetType().GetField("odostripe" + n);
        if (stripe != null) field.SetValue(o, stripe);
        return (GameObject)field.GetValue(o);
    }

    static void Level(Maker s, int theme)
    {
        bool threeReels = theme == 1 || theme == 7;
        s.Add<init>("initscript", x =>
        {
            x.currentscene = theme;
            x.reels = threeReels ? 3 : 5;
            x.maxnrwlines = threeReels ? 15 : 25;
        });
        // Each odometer turns its own eight stripes (creditodo_stripe1 … 8, 1 = the ones); the
        // jackpot fades the stripes of the jackpot odometer.
        s.Add<odometer>("creditodo", Stripes);
        s.Add<odometer>("levelodo", Stripes);
        var jackpotodo = s.Add<odometer>("jackpotodo", Stripes);
        s.Add(typeof(initfeature), typeof(help), typeof(linemani), typeof(lightani), typeof(lightani_big),
            typeof(shop), typeof(gifttimer));
        s.Add<jackpot>("jackpot", x => { for (int n = 1; n <= 8; n++) Stripe(x, n, Stripe(jackpotodo, n)); });
        if (theme == 3)
            s.Add(typeof(gamecontrol_zodiac), typeof(walze1_zod), typeof(walze2_zod), typeof(walze3_zod),
                typeof(walze4_zod), typeof(walze5_zod), typeof(checklines5reels_zod), typeof(checkscatter_zod),
                typeof(doubleup_zod), typeof(transition_zod), typeof(setzodiac), typeof(feature3));
        else if (theme == 7)
            s.Add(typeof(gamecontrol_lvl07), typeof(walze1_lvl07), typeof(walze2_lvl07), typeof(walze3_lvl07),
                typeof(checklines3reels_lvl07), typeof(checkscatter_3reels_lvl07), typeof(doubleup_lvl07),
                typeof(transition), typeof(feature7));
        else
        {
            s.Add(typeof(gamecontrol), typeof(walze1), typeof(walze2), typeof(walze3), typeof(doubleup), typeof(transition));
            if (threeReels) s.Add(typeof(checklines3reels), typeof(checkscatter_3reels));
            else s.Add(typeof(walze4), typeof(walze5), typeof(checklines5reels), typeof(ap));
            s.Add(Type.GetType("feature" + theme + ", Game"));
            // playertouch reads the GUITexture on its own object.
            s.Add<playertouch>("playertouch").gameObject.AddComponent<GUITexture>();
            // It is drawn at the left edge, centred in height: a touch there begins at that point.
            GameObject.Find("playertouch").transform.position = new Vector3(32, Screen.height / 2, 0);
            // The crab's bonus: one waypoint for each of the 49 spots, each with its own reward text.
            if (theme == 8)
                for (int n = 1; n <= 49; n++)
                    s.Add<waypoints>("waypoint" + n, x => { x.mynr = n; x.itmytext = new GameObject("itmytext" + n).AddComponent<TextMesh>(); });
        }
    }
}
