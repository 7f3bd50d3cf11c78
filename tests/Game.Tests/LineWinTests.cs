using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Line wins, scatters and free games in a level, on three reels
/// (lvl01: checklines3reels, checkscatter_3reels) and five reels (lvl02: checklines5reels, ap).</summary>
public class LineWinTests
{
    // The reels' rows p1, p2, p3 (reel by reel), as init's capture makes the next spin stop on them.
    static readonly int[][] Win3 = { new[] { 2, 1, 5 }, new[] { 3, 1, 6 }, new[] { 4, 1, 7 } };
    static readonly int[][] Lose3 = { new[] { 2, 3, 4 }, new[] { 5, 6, 7 }, new[] { 8, 2, 3 } };
    static readonly int[][] Win5 = { new[] { 2, 1, 5 }, new[] { 3, 1, 6 }, new[] { 4, 1, 7 }, new[] { 5, 1, 8 }, new[] { 6, 1, 2 } };
    static readonly int[][] Lose5 = { new[] { 2, 3, 4 }, new[] { 5, 6, 7 }, new[] { 8, 2, 3 }, new[] { 4, 5, 6 }, new[] { 7, 8, 2 } };

    static void Capture(int[][] reels)
    {
        var i = Host.Script<init>();
        i.capture = true;
        // walze3's closing bounce clears capture while reels 4 and 5 still draw their symbols.
        if (reels.Length == 5) i.reelbounce = false;
        for (int r = 0; r < reels.Length; r++)
            for (int p = 0; p < 3; p++)
                typeof(init).GetField("w" + (r + 1) + "symb" + (p + 1)).SetValue(i, reels[r][p]);
    }

    /// <summary>Sets what the reels show (rows p1..p3), as a stopped spin leaves them.</summary>
    static void Stop(params int[][] reels)
    {
        for (int r = 0; r < reels.Length; r++)
        {
            var walze = Host.Behaviours().First(b => b.GetType().Name == "walze" + (r + 1));
            for (int p = 0; p < 3; p++) walze.GetType().GetField("valw" + (r + 1) + "p" + (p + 1)).SetValue(walze, reels[r][p]);
        }
    }

    // Through the host: the wins of a known stop are added up, shown and saved; a losing stop pays nothing.
    // Three reels: lines 1, 12, 13 pay 50+20+20 left to right and lines 1, 8, 9 as much right to left, at bet 10.
    // Five reels: line 1 (five 1s) pays 80 each way, at bet 10.
    [Theory]
    [InlineData("level1", 3, 1800)]
    [InlineData("level2", 5, 1600)]
    public void SpinPaysItsLineWins(string level, int reels, int win)
    {
        using (var game = new Session())
        {
            game.Type("wait 6");
            PlayerPrefs.SetInt("nextlevel", 100000000);
            game.Type("click " + level, "wait 2");
            int credit = init.credit, percent = Host.Script<init>().levelpercent;
            Capture(reels == 3 ? Win3 : Win5);
            var screen = game.Type("click buttspin", "wait 12", "show Guinewwin", "show GuiInfoline");
            Assert.True(screen[screen.Count - 2].Contains("text \"" + win + "\""), string.Join("\n", screen) + init.helpaktiv);
            Assert.Equal(credit - init.totbet + win, PlayerPrefs.GetInt("credit"));
            Assert.Equal(percent + win, PlayerPrefs.GetInt("percent"));
            Assert.Equal(init.credit, Host.Script<odometer>().value);
            Assert.Equal(0, Host.Script<init>().gamerun);

            Capture(reels == 3 ? Lose3 : Lose5);
            screen = game.Type("click buttspin", "wait 8", "show Guinewwin");
            Assert.Contains("text \"0\"", screen.Last());
            Assert.Equal(credit - 2 * init.totbet + win, PlayerPrefs.GetInt("credit"));
        }
    }

    // Through the host: three scatters pay and open the theme's bonus round through the transition.
    [Theory]
    [InlineData("level1", 3, "3 x Scatter = 200")]
    [InlineData("level2", 5, "3 x Scatter = 100")]
    public void ThreeScattersPayAndStartTheBonusRound(string level, int reels, string pay)
    {
        using (var game = new Session())
        {
            game.Type("wait 6", "click " + level, "wait 2");
            Capture((reels == 3 ? Lose3 : Lose5).Select((r, n) => n < 3 ? new[] { 0, r[1], r[2] } : r).ToArray());
            game.Type("click buttspin", "wait 4");
            string info = "";
            for (int n = 0; n < 40 && !info.Contains("Scatter"); n++) info = game.Type("wait 0.5", "show GuiInfoline").Last();
            Assert.Contains(pay, info);
            game.Type("wait 6");
            Assert.False(Host.Script<init>().basescreen);
            Assert.False(Host.Script<transition>().basecam.enabled);
        }
    }

    static init Level(Session game, string level)
    {
        game.Type("wait 6", "click " + level, "wait 2");
        init.bet = 1;
        init.nrwlines = 1;
        init.paysides = 1;
        var i = Host.Script<init>();
        // No level-up panel (it holds the line checks) while the pays are checked.
        i.nextlevel = int.MaxValue;
        PlayerPrefs.SetInt("nextlevel", i.nextlevel);
        return i;
    }

    static int PayLine1(System.Action checknextline)
    {
        init.lastwin = 0;
        checknextline();
        return init.lastwin;
    }

    // Three reels, line 1 left to right: two and three of each symbol, the wild 0 standing in on
    // any reel, and nothing for a symbol broken off after reel 1.
    [Fact]
    public void ThreeReelLinePaysPerSymbolAndLength()
    {
        int[] two = { 20, 15, 10, 5, 4, 3, 2, 2 }, three = { 50, 35, 25, 12, 9, 7, 5, 4 };
        using (var game = new Session())
        {
            var i = Level(game, "level1");
            var c = Host.Script<checklines3reels>();
            System.Action check = () => { c.currentline = 0; c.checknextline(); };
            for (int s = 1; s <= 8; s++)
            {
                int other = s == 8 ? 7 : 8;
                Stop(new[] { 9, s, 9 }, new[] { 9, s, 9 }, new[] { 9, other, 9 });
                Assert.Equal(two[s - 1], PayLine1(check));
                Assert.Equal("Line 1 wins from left to right " + two[s - 1], i.GuiInfoline.text);
                Stop(new[] { 9, s, 9 }, new[] { 9, s, 9 }, new[] { 9, s, 9 });
                Assert.Equal(three[s - 1], PayLine1(check));
                Stop(new[] { 9, 0, 9 }, new[] { 9, s, 9 }, new[] { 9, 0, 9 });
                Assert.Equal(three[s - 1], PayLine1(check));
                Stop(new[] { 9, 0, 9 }, new[] { 9, 0, 9 }, new[] { 9, s, 9 });
                Assert.Equal(three[s - 1], PayLine1(check));
                Stop(new[] { 9, s, 9 }, new[] { 9, other, 9 }, new[] { 9, s, 9 });
                Assert.Equal(0, PayLine1(check));
            }
        }
    }

    // Five reels, line 1: three, four and five of each symbol, left to right and (three, four) right
    // to left; three wilds then a symbol pay the four-long win at once and, after the line
    // animation, the wild pay of checksymb0l1.
    [Fact]
    public void FiveReelLinePaysPerSymbolAndLength()
    {
        int[] three = { 40, 30, 20, 10, 8, 4, 4, 4 }, four = { 60, 45, 30, 15, 12, 6, 6, 6 }, five = { 80, 60, 40, 20, 16, 8, 8, 8 };
        using (var game = new Session())
        {
            var i = Level(game, "level2");
            var c = Host.Script<checklines5reels>();
            System.Action check = () => { c.currentline = 0; c.checknextline(); };
            int[] p(int v) => new[] { 9, v, 9 };
            Stop(p(0), p(0), p(0), p(3), p(8));
            Assert.Equal(30, PayLine1(check));
            game.Type("wait 0.8");
            Assert.Equal(130, init.lastwin);
            Assert.Equal("Line 1 wins from left to right 100", i.GuiInfoline.text);
            for (int s = 1; s <= 8; s++)
            {
                int other = s == 8 ? 7 : 8;
                Stop(p(s), p(0), p(s), p(other), p(s));
                Assert.Equal(three[s - 1], PayLine1(check));
                Stop(p(s), p(s), p(s), p(0), p(other));
                Assert.Equal(four[s - 1], PayLine1(check));
                Stop(p(s), p(s), p(0), p(s), p(s));
                Assert.Equal(five[s - 1], PayLine1(check));
                Stop(p(s), p(s), p(other), p(s), p(s));
                Assert.Equal(0, PayLine1(check));
                Stop(p(0), p(0), p(0), p(s), p(other));
                Assert.Equal(four[s - 1], PayLine1(check));
                // The same lines read from the right.
                init.paysides = 2;
                Stop(p(s), p(other), p(s), p(0), p(s));
                Assert.Equal(three[s - 1], PayLine1(check));
                Stop(p(other), p(0), p(s), p(s), p(s));
                Assert.Equal(four[s - 1], PayLine1(check));
                Stop(p(other), p(s), p(0), p(0), p(0));
                Assert.Equal(four[s - 1], PayLine1(check));
                init.paysides = 1;
            }
        }
    }

    // Paying both ways: a line broken on reel 1 still wins from the right, on three and five reels.
    [Theory]
    [InlineData("level1", 3, 15)]
    [InlineData("level2", 5, 45)]
    public void BothWaysPaysFromTheRight(string level, int reels, int win)
    {
        using (var game = new Session())
        {
            var i = Level(game, level);
            init.paysides = 2;
            var line = Enumerable.Range(0, reels).Select(r => new[] { 9, r == 0 ? 5 : 2, 9 }).ToArray();
            Stop(line);
            init.lastwin = 0;
            if (reels == 3) { var c = Host.Script<checklines3reels>(); c.currentline = 0; c.checknextline(); }
            else { var c = Host.Script<checklines5reels>(); c.currentline = 0; c.checknextline(); }
            Assert.Equal(win, init.lastwin);
            Assert.Equal("Line 1 wins from right to left " + win, i.GuiInfoline.text);
        }
    }

    static int[][] Scatters(int reels, int count)
    {
        return (reels == 3 ? Lose3 : Lose5).Select((r, n) => n < count ? new[] { 0, r[1], r[2] } : r).ToArray();
    }

    // The scatter count (symbol 0 anywhere): three reels pay 2 and 3 scatters, five reels 3 and 4;
    // fewer end the spin unpaid.
    [Theory]
    [InlineData("level1", 3, 1, 0)]
    [InlineData("level1", 3, 2, 100)]
    [InlineData("level1", 3, 3, 200)]
    [InlineData("level2", 5, 2, 0)]
    [InlineData("level2", 5, 3, 100)]
    [InlineData("level2", 5, 4, 200)]
    public void ScattersPayByTheirCount(string level, int reels, int count, int pay)
    {
        using (var game = new Session())
        {
            var i = Level(game, level);
            Stop(Scatters(reels, count));
            // The check runs here without a spin, so the count is cleared as a spin's start clears it.
            checkscatter_3reels.nrscatter = ap.nrscatter = 0;
            init.lastwin = 0;
            int credit = init.credit;
            MonoBehaviour scatter = reels == 3 ? Host.Script<checkscatter_3reels>() : Host.Script<ap>();
            scatter.StartCoroutine(reels == 3 ? Host.Script<checkscatter_3reels>().checkscatter() : Host.Script<ap>().checkscatter());
            game.Type("wait 0.2");
            Assert.Equal(credit + pay, init.credit);
            if (pay > 0) Assert.Equal(count + " x Scatter = " + pay, i.GuiInfoline.text);
            else Assert.Equal(0, i.gamerun);
        }
    }

    // Free games (as the bonus round hands them on through the transition) run by themselves after
    // the first spin and return to the base game, showing what they won.
    [Theory]
    [InlineData("level1")]
    [InlineData("level2")]
    public void FreeGamesRunByThemselvesAndReturnToTheBaseGame(string level)
    {
        using (var game = new Session())
        {
            var i = Level(game, level);
            var t = Host.Script<transition>();
            init.freegames = 3;
            t.StartCoroutine(t.feature_to_free1());
            game.Type("wait 3");
            Assert.False(i.basescreen);
            Capture(level == "level1" ? Win3 : Win5);
            // The first free game is used up 1.5 s after its spin; a random next spin that lands
            // scatters uses up its own as it stops, which may come before 5 s.
            game.Type("click buttspin");
            for (int n = 0; n < 100 && init.freegames == 3; n++) game.Type("wait 0.1");
            Assert.Equal(2, init.freegames);
            var screen = game.Type("wait 30", "show infotrans");
            Assert.True(i.basescreen);
            Assert.Equal(0, init.freegames);
            Assert.Contains("You win ", screen.Last());
        }
    }
}
