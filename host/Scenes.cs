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
        // The odometers come before the menu that sets them, each with its own eight wheels.
        s.Add<odometer>("creditodo", Wheels);
        s.Add<odometer>("levelodo", Wheels);
        s.Add<mainmenu>("mainmenu");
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
        // Each panel closes with its own button (its field butthelpgo): settingsbutthelpgo, highscorebutthelpgo, socialbutthelpgo.
        foreach (var panel in s.Made.Where(b => b is settings || b is highscore || b is social).ToList())
            ((dynamic)panel).butthelpgo = new GameObject(panel.GetType().Name + "butthelpgo");
        // The logo starts above its resting height (y 375), from where mainlogo_ani drops it.
        new GameObject("logo").transform.position = new Vector3(0, 575, 0);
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
            // 30-60 are downloaded; 70 and 80 are the "coming soon" and poll buttons while maxlevel
            // is 80 (initmainmenu, updatemain); 40 is the paid level (init's "lvl40ispayed").
            if (n >= 30 && n <= 60 && n % 10 == 0) button.needdownload = true;
            if (n == 40) button.needpay = true;
            if (n > 3) button.levelrealnamestrg = "Level " + n;
            if (n > 3) button.downloadstrg = button.downloadstrg.Replace("Level70", "Level" + n);
            s.Made.Add(button);
        }
    }

    static void Wheels(odometer x)
    {
        for (int n = 1; n <= 8; n++) typeof(odometer).GetField("odostripe" + n).SetValue(x, new GameObject(x.name + "_stripe" + n));
    }

    static void Level(Maker s, int theme)
    {
        bool threeReels = theme == 1 || theme == 7;
        s.Add<init>("initscript", x =>
        {
            x.currentscene = theme;
            x.reels = threeReels ? 3 : 5;
            x.maxnrwlines = threeReels ? 15 : 25;
            // A win's symbol animation: once through the 4 by 4 sprite sheet after its first tile.
            x.stepsfinal = x.uvAnimationTileX * x.uvAnimationTileY - 1;
        });
        // Each odometer turns its own eight wheels (creditodo_stripe1 … 8, 1 = the ones); the
        // jackpot fades the wheels of the jackpot odometer.
        s.Add<odometer>("creditodo", Wheels);
        s.Add<odometer>("levelodo", Wheels);
        var jackpotodo = s.Add<odometer>("jackpotodo", Wheels);
        s.Add(typeof(initfeature), typeof(help), typeof(linemani), typeof(lightani), typeof(lightani_big),
            typeof(shop), typeof(gifttimer));
        s.Add<jackpot>("jackpot", x =>
        {
            for (int n = 1; n <= 8; n++) typeof(jackpot).GetField("odostripe" + n).SetValue(x, typeof(odometer).GetField("odostripe" + n).GetValue(jackpotodo));
        });
        // Theme 7's reels name a fourth reel (walze3_lvl07.walze4scr) and the 5-reel scatter check
        // (walze1_lvl07.scatter), used only with 5 reels; the scene holds them as its 5-reel sisters do.
        if (theme == 7) s.Add(typeof(walze4), typeof(ap));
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
        // The gamble writes its button labels (redtxt ...) and shows and hides them (buttredtxt ...): one text
        // each. It raises the panel anchor as movedummy and lowers it as dummy: one object, the shop's too.
        foreach (dynamic d in s.Made.Where(b => b.GetType().Name.StartsWith("doubleup")))
        {
            d.redtxt = d.buttredtxt = new GameObject("buttredtxt").AddComponent<TextMesh>();
            d.blacktxt = d.buttblacktxt = new GameObject("buttblacktxt").AddComponent<TextMesh>();
            d.collecttxt = d.buttcollecttxt = new GameObject("buttcollecttxt").AddComponent<TextMesh>();
            d.movedummy = d.dummy = new GameObject("dummy");
        }
    }
}
