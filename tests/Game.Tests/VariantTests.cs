using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The two themes with their own base game: theme 7 (lvl07, the _lvl07 scripts, 3 reels)
/// and the zodiac (lvl03, the _zod scripts and setzodiac, 5 reels).</summary>
public class VariantTests : IDisposable
{
    readonly string file = Path.GetTempFileName();

    public void Dispose() { File.Delete(file); }

    // A player with the saved values given (level 7 unlocks the theme-7 button), from the start.
    Session Start(params string[] prefs)
    {
        File.WriteAllLines(file, new[] { "level=7", "nextlevel=1000000", "gimmeast15=1" }.Concat(prefs));
        return new Session(file);
    }

    static string Text(Session game, string name)
    {
        return game.Type("show " + name).Single().Split(new[] { "text \"" }, StringSplitOptions.None)[1].Split('"')[0];
    }

    static string Material(Session game, string name)
    {
        return game.Type("show " + name).Single().Split(new[] { "material " }, StringSplitOptions.None)[1].Split(',')[0];
    }

    // Forces the three faces of each theme-7 reel for the next spin (init.capture, the game's own).
    static void Capture(int[] reel1, int[] reel2, int[] reel3)
    {
        var i = Host.Script<init>();
        i.capture = true;
        i.w1symb1 = reel1[0]; i.w1symb2 = reel1[1]; i.w1symb3 = reel1[2];
        i.w2symb1 = reel2[0]; i.w2symb2 = reel2[1]; i.w2symb3 = reel2[2];
        i.w3symb1 = reel3[0]; i.w3symb2 = reel3[1]; i.w3symb3 = reel3[2];
    }

    // From the menu into the level: a spin above the credit is refused; bet, line and pay change
    // the total; with help open the spin is blocked; maxbet twice gives the minimum.
    static void RefusedSpinControlsAndHelp(Session game, string button, string scene)
    {
        game.Type("wait 6", "click " + button, "wait 3");
        Assert.Equal(scene, game.Host.Scene);
        game.Type("click buttspin");
        Assert.Equal("Not enough Credits!", Text(game, "GuiInfoline"));
        game.Type("click buttbet", "click buttline", "click buttpay", "wait 1");
        Assert.Equal("20", Text(game, "Guibet"));
        Assert.Equal("OFF", Text(game, "payindikator"));
        Assert.Equal((int.Parse(Text(game, "Guilines")) * 20).ToString(), Text(game, "Guibetmax"));
        game.Type("click buttpaytable", "wait 1", "click buttspin", "wait 1");
        Assert.Equal("Push SPIN Button!", Text(game, "GuiInfoline"));
        game.Type("click butthelpgo", "wait 1", "click buttmaxbet", "click buttmaxbet", "wait 1");
        Assert.Equal("1", Text(game, "Guibetmax"));
    }

    [Fact]
    public void Theme7BetLinesPaySpinHelpAndLeave()
    {
        using (var game = Start("credit=100"))
        {
            // 15 lines x bet 10 x both ways = 300 is more than the credit.
            RefusedSpinControlsAndHelp(game, "level7", "lvl07");
            // Closed help: a losing spin takes the bet.
            int credit = PlayerPrefs.GetInt("credit");
            Capture(new[] { 1, 1, 1 }, new[] { 2, 2, 2 }, new[] { 3, 3, 3 });
            game.Type("click buttspin", "wait 8");
            Assert.Equal("Push SPIN Button!", Text(game, "GuiInfoline"));
            Assert.Equal(credit - 1, PlayerPrefs.GetInt("credit"));
            // Autospin spins again without a click until it is stopped (each spin forced to lose).
            Capture(new[] { 1, 1, 1 }, new[] { 2, 2, 2 }, new[] { 3, 3, 3 });
            game.Type("click buttautospin");
            Assert.Equal("Stop\nAuto\nSpin", Text(game, "spinsmalltxt"));
            game.Type("wait 4.5");
            Capture(new[] { 1, 1, 1 }, new[] { 2, 2, 2 }, new[] { 3, 3, 3 });
            game.Type("wait 1.5", "click buttautospin", "wait 6");
            Assert.Equal("Auto\nSpin", Text(game, "spinsmalltxt"));
            Assert.Equal(credit - 3, PlayerPrefs.GetInt("credit"));
            game.Type("click buttleave", "wait 1", "click buttleaveyes", "wait 3");
            Assert.Equal("mainmenu", game.Host.Scene);
            Assert.DoesNotContain(game.Screen, l => l.Contains("Exception"));
        }
    }

    [Fact]
    public void ZodiacBetLinesPaySpinHelpAndLeave()
    {
        using (var game = Start("credit=100"))
        {
            // 25 lines x bet 10 x both ways = 500 is more than the credit.
            RefusedSpinControlsAndHelp(game, "level3", "lvl03");
            // The bet leaves the credit as the reels start; leaving then saves it.
            int credit = PlayerPrefs.GetInt("credit");
            game.Type("click buttspin", "wait 0.5");
            Assert.Equal("Good Luck!", Text(game, "GuiInfoline"));
            game.Type("click buttleave", "wait 1");
            Assert.Equal(credit - 1, PlayerPrefs.GetInt("credit"));
            Assert.Equal("Really leave?", Text(game, "headleavemenu"));
            game.Type("click buttleaveno", "wait 1", "click buttautospin");
            Assert.Equal("Stop\nAuto\nSpin", Text(game, "spinsmalltxt"));
            game.Type("click buttautospin");
            Assert.Equal("Auto\nSpin", Text(game, "spinsmalltxt"));
            Assert.DoesNotContain(game.Screen, l => l.Contains("Exception"));
        }
    }

    [Fact]
    public void Theme7LineWinIsPaidAndTheSpinEnds()
    {
        using (var game = Start("winlines=1", "paysides=1", "bet=1"))
        {
            game.Type("wait 6", "click level7", "wait 3");
            int credit = PlayerPrefs.GetInt("credit");
            Capture(new[] { 2, 1, 3 }, new[] { 4, 1, 5 }, new[] { 6, 1, 7 });
            var screen = game.Type("click buttspin", "wait 4.5", "show GuiInfoline", "wait 3", "show GuiInfoline", "show Guinewwin");
            Assert.Contains("Line 1 wins from\n left to right 50", screen[0]);
            Assert.Contains("Push SPIN Button!", screen[1]);
            Assert.Contains("\"50\"", screen[2]);
            Assert.Equal(credit - 1 + 50, PlayerPrefs.GetInt("credit"));
        }
    }

    // Theme 7 at zero credit ends the game: the saved score takes its rank in the high-score table.
    [Fact]
    public void Theme7GameOverEntersTheScoreInTheHighScoreTable()
    {
        using (var game = Start("credit=0", "score=500", "valrank1=1000", "valrank2=100"))
        {
            game.Type("wait 6", "click level7", "wait 3");
            Assert.Equal(1000, PlayerPrefs.GetInt("valrank1"));
            Assert.Equal(500, PlayerPrefs.GetInt("valrank2"));
            Assert.Equal(100, PlayerPrefs.GetInt("valrank3"));
        }
    }

    [Fact]
    public void Theme7ScatterStartsFeature7()
    {
        using (var game = Start("winlines=1", "paysides=1", "bet=1"))
        {
            game.Type("wait 6", "click level7", "wait 3");
            Capture(new[] { 0, 1, 3 }, new[] { 4, 2, 5 }, new[] { 6, 3, 0 });
            game.Type("click buttspin", "wait 12");
            Assert.Equal("2 x Scatter = 100", Text(game, "GuiInfoline"));
            Assert.Equal("Welcome to\n Quetzal Bonus!", Text(game, "infotext"));
            Assert.Equal("Remaining tries: 1", Text(game, "Guipicksleft"));
        }
    }

    // Sets the zodiac reels' faces (reel by reel, rows 1-3) and starts the line check as
    // walze5_zod does when the last reel stops (the win of the spin starts at 0, as Reel1 sets it).
    static void ZodiacStop(params int[][] reels)
    {
        var walzen = new MonoBehaviour[] { Host.Script<walze1_zod>(), Host.Script<walze2_zod>(), Host.Script<walze3_zod>(), Host.Script<walze4_zod>(), Host.Script<walze5_zod>() };
        for (int r = 0; r < 5; r++)
            for (int row = 0; row < 3; row++)
                walzen[r].GetType().GetField("valw" + (r + 1) + "p" + (row + 1)).SetValue(walzen[r], reels[r][row]);
        var check = Host.Script<checklines5reels_zod>();
        init.lastwin = 0;
        check.currentline = 0;
        check.checknextline();
    }

    [Fact]
    public void ZodiacLineWinIsPaidAndScatterStartsFreeGames()
    {
        using (var game = Start("winlines=1", "paysides=1", "bet=1"))
        {
            game.Type("wait 6", "click level3", "wait 3");
            int credit = PlayerPrefs.GetInt("credit"), percent = Host.Script<init>().levelpercent;
            ZodiacStop(new[] { 1, 5, 2 }, new[] { 3, 5, 4 }, new[] { 6, 5, 7 }, new[] { 8, 2, 9 }, new[] { 10, 3, 11 });
            var screen = game.Type("wait 0.1", "show GuiInfoline", "wait 3", "show GuiInfoline", "show Guinewwin");
            Assert.Contains("Line 1 wins from left to right 10", screen[0]);
            Assert.Contains("Push SPIN Button!", screen[1]);
            Assert.Contains("\"10\"", screen[2]);
            Assert.Equal(credit + 10, PlayerPrefs.GetInt("credit"));
            Assert.Equal(percent + 10, PlayerPrefs.GetInt("percent"));
            // Three scatters (symbol 12) off the line: paid, then the free games of feature3.
            ZodiacStop(new[] { 12, 1, 2 }, new[] { 3, 5, 4 }, new[] { 6, 2, 12 }, new[] { 8, 3, 9 }, new[] { 12, 4, 11 });
            game.Type("wait 8");
            Assert.Equal("3 x Scatter = 100", Text(game, "GuiInfoline"));
            Assert.Equal(credit + 110, PlayerPrefs.GetInt("credit"));
            Assert.Equal("slotbgmatfree", Material(game, "slotbg"));
        }
    }

    [Fact]
    public void ZodiacSignBecomesTheWildAndIsKept()
    {
        using (var game = Start("winlines=1", "paysides=1", "bet=1"))
        {
            game.Type("wait 6", "click level3", "wait 3", "click buttzodiac", "wait 1");
            Assert.Equal("Choose YOUR Zodiac!!!", Text(game, "choosetxt"));
            game.Type("click butt_scorp", "wait 1");
            Assert.Equal("symb_scorp_wild", Material(game, "indikator"));
            Assert.Equal(2, PlayerPrefs.GetInt("zodiacnr"));
            game.Type("click buttexit", "wait 1");
            Assert.DoesNotContain(game.Type("show"), l => l.StartsWith("choosetxt"));
            game.Type("quit");
        }
        // The next start of the level reads the sign back; the picker then takes another one,
        // which the line check shows where a wild stands.
        using (var game = new Session(file))
        {
            game.Type("wait 6", "click level3", "wait 3");
            Assert.Equal("symb_scorp_butt", Material(game, "butt_zodiac_fg"));
            game.Type("click buttzodiac", "wait 1");
            Assert.Equal("symb_scorp_wild", Material(game, "butt_scorp"));
            game.Type("click butt_fish", "wait 1", "click buttexit", "wait 1");
            Assert.Equal(6, PlayerPrefs.GetInt("zodiacnr"));
            Assert.Equal("symb_fish_butt", Material(game, "butt_zodiac_fg"));
            ZodiacStop(new[] { 1, 5, 2 }, new[] { 3, 0, 4 }, new[] { 6, 5, 7 }, new[] { 8, 2, 9 }, new[] { 10, 3, 11 });
            game.Type("wait 0.1");
            Assert.Equal("symb_fish_wild", Material(game, "w2p2"));
        }
    }

    static int[] Faces(string rows) { return rows.Split(' ').Select(int.Parse).ToArray(); }

    // Line pays of theme 7 (bet 1): each line win is shown, then the line animation hands on to
    // the other side, the next line and the scatter check, which ends the spin and saves.
    [Theory]
    [InlineData(1, 1, "4 3 4", "5 3 6", "7 3 8", 25)]   // three of symbol 3: 10 + 15
    [InlineData(1, 1, "4 3 4", "5 3 6", "7 0 8", 25)]   // the wild completes the three
    [InlineData(1, 1, "4 3 4", "5 3 6", "7 5 8", 10)]   // two of symbol 3
    [InlineData(2, 1, "4 5 4", "5 2 6", "7 2 8", 15)]   // two of symbol 2 from the right
    [InlineData(2, 1, "4 2 4", "5 2 6", "7 2 8", 70)]   // three of symbol 2 both ways: 35 + 35
    [InlineData(1, 2, "1 3 4", "1 3 6", "6 3 8", 45)]   // line 1 pays 25, then line 2 pays 20
    [InlineData(2, 15, "1 2 3", "4 5 6", "7 8 7", 0)]   // nothing on any line
    public void Theme7LinePays(int paysides, int lines, string reel1, string reel2, string reel3, int win)
    {
        using (var game = Start("winlines=" + lines, "paysides=" + paysides, "bet=1"))
        {
            game.Type("wait 6", "click level7", "wait 3");
            int credit = PlayerPrefs.GetInt("credit");
            int[] r1 = Faces(reel1), r2 = Faces(reel2), r3 = Faces(reel3);
            var w1 = Host.Script<walze1_lvl07>(); w1.valw1p1 = r1[0]; w1.valw1p2 = r1[1]; w1.valw1p3 = r1[2];
            var w2 = Host.Script<walze2_lvl07>(); w2.valw2p1 = r2[0]; w2.valw2p2 = r2[1]; w2.valw2p3 = r2[2];
            var w3 = Host.Script<walze3_lvl07>(); w3.valw3p1 = r3[0]; w3.valw3p2 = r3[1]; w3.valw3p3 = r3[2];
            var check = Host.Script<checklines3reels_lvl07>();
            init.lastwin = 0;
            check.currentline = 0;
            check.checknextline();
            game.Type("wait 6");
            Assert.Equal("Push SPIN Button!", Text(game, "GuiInfoline"));
            Assert.Equal(win.ToString(), Text(game, "Guinewwin"));
            Assert.Equal(credit + win, PlayerPrefs.GetInt("credit"));
        }
    }

    // Line pays of the zodiac (bet 1), wild 0, as above.
    [Theory]
    [InlineData(1, 1, "5 5 5 2 3", 10)]    // three of a symbol
    [InlineData(1, 1, "5 5 5 5 3", 25)]    // four: 10 + 15
    [InlineData(1, 1, "5 0 5 5 5", 75)]    // five with a wild: 10 + 15 + 50
    [InlineData(2, 1, "3 2 5 5 5", 10)]    // three from the right
    [InlineData(2, 1, "5 5 5 5 5", 150)]   // five both ways
    [InlineData(1, 1, "0 0 0 5 1", 125)]   // three wilds and a symbol: 25, then the three wilds 100
    [InlineData(1, 2, "5 5 5 2 3", 20)]    // line 1 pays 10, then line 2 (row 1) pays 10
    [InlineData(2, 25, "1 2 3 4 6", 0)]    // nothing on any line
    public void ZodiacLinePays(int paysides, int lines, string line1, int win)
    {
        using (var game = Start("winlines=" + lines, "paysides=" + paysides, "bet=1"))
        {
            game.Type("wait 6", "click level3", "wait 3");
            int credit = PlayerPrefs.GetInt("credit");
            // Row 2 is line 1; rows 1 and 3 hold other symbols (row 1 = row 2 for the two-line case).
            var row2 = Faces(line1);
            var reels = Enumerable.Range(0, 5).Select(r => new[] { lines == 2 ? row2[r] : 7 + r % 2 * 2, row2[r], 11 - r % 2 * 3 }).ToArray();
            ZodiacStop(reels);
            game.Type("wait 8");
            Assert.Equal("Push SPIN Button!", Text(game, "GuiInfoline"));
            Assert.Equal(win.ToString(), Text(game, "Guinewwin"));
            Assert.Equal(credit + win, PlayerPrefs.GetInt("credit"));
        }
    }
}
