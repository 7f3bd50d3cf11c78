using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The two themes with their own base game: theme 7 (lvl07, the _lvl07 scripts, 3 reels)
/// and the zodiac (lvl03, the _zod scripts and setzodiac, 5 reels).</summary>
public class VariantTests
{
    // A player with the saved values given (level 7 unlocks the theme-7 button), from the start.
    static Session Start(params string[] prefs)
    {
        var file = Path.GetTempFileName();
        File.WriteAllLines(file, new[] { "level=7", "nextlevel=1000000" }.Concat(prefs));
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

    [Fact]
    public void Theme7BetLinesPaySpinHelpAndLeave()
    {
        using (var game = Start("credit=1000"))
        {
            game.Type("wait 6", "click level7", "wait 3");
            Assert.Equal("lvl07", game.Host.Scene);
            game.Type("click buttbet", "click buttline", "click buttpay", "wait 1");
            Assert.Equal("20", Text(game, "Guibet"));
            Assert.Equal("OFF", Text(game, "payindikator"));
            Assert.Equal((int.Parse(Text(game, "Guilines")) * 20).ToString(), Text(game, "Guibetmax"));
            // Help open: the spin is blocked; closed: a losing spin takes the bet.
            game.Type("click buttpaytable", "wait 1", "click buttspin", "wait 1");
            Assert.Equal("Push SPIN Button!", Text(game, "GuiInfoline"));
            game.Type("click butthelpgo", "wait 1", "click buttmaxbet", "click buttmaxbet", "wait 1");
            Assert.Equal("1", Text(game, "Guibetmax"));
            int credit = PlayerPrefs.GetInt("credit");
            Capture(new[] { 1, 1, 1 }, new[] { 2, 2, 2 }, new[] { 3, 3, 3 });
            game.Type("click buttspin", "wait 8");
            Assert.Equal("Push SPIN Button!", Text(game, "GuiInfoline"));
            Assert.Equal(credit - 1, PlayerPrefs.GetInt("credit"));
            game.Type("click buttleave", "wait 1", "click buttleaveyes", "wait 3");
            Assert.Equal("mainmenu", game.Host.Scene);
            Assert.DoesNotContain(game.Screen, l => l.Contains("Exception"));
        }
    }

    [Fact]
    public void ZodiacBetLinesPaySpinHelpAndLeave()
    {
        using (var game = Start())
        {
            game.Type("wait 6", "click level3", "wait 3");
            Assert.Equal("lvl03", game.Host.Scene);
            game.Type("click buttbet", "click buttline", "click buttpay", "wait 1");
            Assert.Equal("20", Text(game, "Guibet"));
            Assert.Equal("OFF", Text(game, "payindikator"));
            Assert.Equal((int.Parse(Text(game, "Guilines")) * 20).ToString(), Text(game, "Guibetmax"));
            game.Type("click buttpaytable", "wait 1", "click buttspin", "wait 1");
            Assert.Equal("Push SPIN Button!", Text(game, "GuiInfoline"));
            game.Type("click butthelpgo", "wait 1", "click buttmaxbet", "click buttmaxbet", "wait 1");
            Assert.Equal("1", Text(game, "Guibetmax"));
            // The bet leaves the credit as the reels start; leaving then saves it.
            int credit = PlayerPrefs.GetInt("credit");
            game.Type("click buttspin", "wait 0.5");
            Assert.Equal("Good Luck!", Text(game, "GuiInfoline"));
            game.Type("click buttleave", "wait 1");
            Assert.Equal(credit - 1, PlayerPrefs.GetInt("credit"));
            Assert.Equal("Really leave?", Text(game, "headleavemenu"));
            game.Type("click buttleaveno", "wait 1");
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
}
