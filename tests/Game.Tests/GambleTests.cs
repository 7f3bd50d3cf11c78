using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The gamble after a win, in its three forms: doubleup (levels 1, 2, 4-6, 8, 11),
/// doubleup_lvl07 (level 7), doubleup_zod (level 3).</summary>
public class GambleTests
{
    static dynamic Script(string name) { return Host.Behaviours().First(b => b.GetType().Name.StartsWith(name)); }

    /// <summary>The state a finished winning spin leaves: the line checks add the win to the credit and
    /// lastwin, the scatter check sets the win button to double-up (butt_double_ani) and ends the spin.</summary>
    static void Win(int amount)
    {
        init.lastwin = amount;
        init.credit += amount;
        Host.Script<init>().Guinewwin.text = amount.ToString();
        Script("gamecontrol").isdouble = true;
    }

    /// <summary>The level scene with a win of 10 in the gamble; the credit as the win left it.</summary>
    static Session Open(string scene, out int credit)
    {
        var game = new Session(null, scene);
        game.Type("wait 1");
        Win(10);
        credit = init.credit;
        game.Type("click buttwin");
        return game;
    }

    /// <summary>A guess on the button; the card drawn is set before the flip turns it face up.</summary>
    static void Guess(Session game, string button, int card)
    {
        game.Type("click " + button);
        Script("doubleup").choosencard = card;
        game.Type("wait 0.3");
    }

    [Theory]
    [InlineData(1)]
    [InlineData(7)]
    [InlineData(3)]
    public void WinButtonOpensTheGambleARightGuessDoublesAndCollectBanks(int level)
    {
        using (var game = new Session())
        {
            PlayerPrefs.SetInt("level", level);
            game.Type("wait 1", "click level" + level, "wait 1", "click buttwin", "wait 1");
            Assert.DoesNotContain(game.Type("show"), l => l.StartsWith("triesleft"));
            Win(10);
            int credit = init.credit;
            var screen = game.Type("click buttwin", "show", "show dummy");
            Assert.Contains("position (0.0, 520.0, 0.0)", screen.Last());
            Assert.Contains("win:  Credits 10", screen);
            Assert.Contains("triesleft:  Remaining Tries 4", screen);
            Assert.Contains("buttredtxt: Red", screen);
            Guess(game, "buttred", 40);
            screen = game.Type("show", "show karte1");
            Assert.Contains("win:  Credits 20", screen);
            Assert.Contains("triesleft:  Remaining Tries 3", screen);
            Assert.StartsWith("karte1: visible True, material ", screen.Last());
            Assert.DoesNotContain("material none", screen.Last());
            Assert.Contains("win: You win 20 Credits ", game.Type("click buttcollect", "show"));
            screen = game.Type("wait 3", "show", "show dummy");
            Assert.Contains("position (0.0, 0.0, 0.0)", screen.Last());
            Assert.DoesNotContain(screen, l => l.StartsWith("triesleft") || l.StartsWith("buttredtxt"));
            Assert.Contains("buttwinheadtxt: WIN", screen);
            Assert.Contains("Guinewwin: 20", screen);
            Assert.Equal(credit + 10, PlayerPrefs.GetInt("credit"));
            game.Type("click buttspin");
            Assert.Equal(1, Host.Script<init>().gamerun);
        }
    }

    [Theory]
    [InlineData("lvl01")]
    [InlineData("lvl07")]
    [InlineData("lvl03")]
    public void WrongGuessLosesTheWonStake(string scene)
    {
        int credit;
        using (var game = Open(scene, out credit))
        {
            Guess(game, "buttblack", 40);
            Assert.Contains("win: Sorry, You lost!", game.Type("show"));
            Assert.Equal(credit - 10, PlayerPrefs.GetInt("credit"));
            var screen = game.Type("wait 3", "show");
            Assert.DoesNotContain(screen, l => l.StartsWith("triesleft"));
            Assert.Contains("Guinewwin: 0", screen);
        }
    }

    // Collect while the card still turns: the collect settles the round, the card no longer does.
    [Theory]
    [InlineData("lvl01")]
    [InlineData("lvl07")]
    [InlineData("lvl03")]
    public void CollectWhileTheCardTurnsSettlesTheRoundOnce(string scene)
    {
        int credit;
        using (var game = Open(scene, out credit))
        {
            game.Type("click buttblack");
            Script("doubleup").choosencard = 40;
            game.Type("click buttcollect", "wait 0.3");
            Assert.Equal(credit, PlayerPrefs.GetInt("credit"));
        }
    }

    [Theory]
    [InlineData("lvl01")]
    [InlineData("lvl07")]
    [InlineData("lvl03")]
    public void FourthRightGuessBanksTheWinByItself(string scene)
    {
        int credit;
        using (var game = Open(scene, out credit))
        {
            Guess(game, "buttred", 27);
            Guess(game, "buttblack", 26);
            Guess(game, "buttblack", 1);
            Guess(game, "buttred", 52);
            Assert.Contains("win: You win 160 Credits ", game.Type("show"));
            Assert.Equal(credit + 150, PlayerPrefs.GetInt("credit"));
            Assert.DoesNotContain(game.Type("wait 3", "show"), l => l.StartsWith("triesleft"));
        }
    }
}
