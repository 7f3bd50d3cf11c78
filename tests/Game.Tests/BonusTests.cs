using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The bonus rounds: a spin lands the scatters (the reels' own preset, init.capture), the
/// round runs on the player's picks, its free games are played and the base game comes back.</summary>
public class BonusTests
{
    // A returning English player with credit starts LEVEL, sets the reels to SYMBOLS (reel 1 top,
    // middle, bottom, reel 2 ...) and spins.
    static Session Spin(string level, string symbols)
    {
        var prefs = Path.GetTempFileName();
        File.WriteAllText(prefs, "language=1\ncredit=1000\n");
        var game = new Session(prefs, level);
        game.Type("wait 1");
        var init = Host.Script<init>();
        init.capture = true;
        var s = symbols.Split(' ').Select(int.Parse).ToArray();
        for (int i = 0; i < s.Length; i++) typeof(init).GetField("w" + (i / 3 + 1) + "symb" + (i % 3 + 1)).SetValue(init, s[i]);
        game.Type("click buttspin", "wait 12");
        return game;
    }

    // The free games: the player starts the first, the rest follow by themselves; then the base game.
    static void FreeGamesBackToBase(Session game)
    {
        int credit = global::init.credit;
        game.Type("wait 6", "click buttspin");
        for (int i = 0; i < 300 && !Host.Script<init>().basescreen; i++) game.Type("wait 1");
        Assert.Equal("You win " + (global::init.credit - credit) + " Credits\nat Freegame!!!", Text(game, "infotrans"));
        game.Type("wait 4");
        Assert.Contains("GuiGamesleft: SPIN", game.Type("show"));
    }

    static string Text(Session game, string name)
    {
        var line = game.Type("show " + name).Single();
        return line.Substring(line.IndexOf("text \"") + 6).Split('"')[0];
    }

    [Fact]
    public void Feature1PairPaysItsFreeGamesAndTwoDamagesEndTheRound()
    {
        using (var game = Spin("lvl01", "0 1 2 3 4 5 6 7 0"))
        {
            Assert.Equal("Find pairs of symbols!", Text(game, "Guiinfo"));
            var f = Host.Script<feature1>();
            f.valcoin1 = 2; f.valcoin2 = 2; f.valcoin3 = 0; f.valcoin4 = 0;
            game.Type("click fgpick1", "wait 1", "click fgpick2", "wait 1");
            Assert.Equal("You win  5  freegame(s)!", Text(game, "Guiinfo"));
            game.Type("click fgpick3", "wait 1", "click fgpick4", "wait 1.5");
            Assert.Equal("You win 7\n freegame(s)!", Text(game, "Guiinfo"));
            FreeGamesBackToBase(game);
        }
    }
}
