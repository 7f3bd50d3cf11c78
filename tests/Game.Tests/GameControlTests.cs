/*
 * Drives a running game through a Session by typed commands (wait, click, show) and checks what it
 * shows: text fields, materials, odometer stripe angles, PlayerPrefs and the fields of the init
 * script. Level opens a level from the main menu. SetReels writes the init script's per-reel
 * symbol fields before a spin. Text and Odometer read the results back. The base tests run with no
 * server. JackpotTests share one ServerFixture across its tests, so jackpot values on the server
 * carry from one test to the next.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The base game of a level, from the main menu: bet and lines, spin, jackpot, level
/// progress, help, leave and the player's touch control, on three reels (level 1) and five (level 2).</summary>
public class GameControlTests
{
    /// <summary>
    /// Waits 6 s for the main menu, clicks that level's button and waits 2 s for the level to load;
    /// the caller owns the session and disposes it.
    /// </summary>
    internal static Session Level(int n)
    {
        var game = new Session();
        game.Type("wait 6", "click level" + n, "wait 2");
        return game;
    }

    // The next spin stops reel N on symbols[N - 1] in every row.
    internal static void SetReels(params int[] symbols)
    {
        // Fields are found by name through reflection, from w1symb1 to w5symb3; symbols needs at
        // least five entries, or symbols[reel - 1] throws IndexOutOfRangeException.
        var i = Host.Script<init>();
        i.capture = true;
        // All five reels are set even on level 1, which shows only three.
        for (int reel = 1; reel <= 5; reel++)
            for (int row = 1; row <= 3; row++) typeof(init).GetField("w" + reel + "symb" + row).SetValue(i, symbols[reel - 1]);
    }

    // No line or scatter pays: reel N shows symbol N.
    static void SetLosingReels() { SetReels(1, 2, 3, 4, 5); }

    // What an odometer shows: stripe N is the N-th digit from the right, 36 degrees a digit.
    internal static int Odometer(string name)
    {
        // Reads stripes 8 down to 1, most significant digit first. For example, stripe2 at 72° and
        // stripe1 at 36° give 2 and 1, so the value is 21. An angle of 360° rounds to 10, which %
        // 10 turns into 0.
        int value = 0;
        for (int n = 8; n >= 1; n--)
            value = value * 10 + (int)Math.Round(GameObject.Find(name + "_stripe" + n).transform.eulerAngles.x / 36) % 10;
        return value;
    }

    internal static string Text(Session game, string name)
    {
        // Single() throws unless show answers exactly one line; the value runs from after text "
        // up to the next quote, so a quote inside the text would cut it short.
        var line = game.Type("show " + name).Single();
        int from = line.IndexOf("text \"") + 6;
        return line.Substring(from, line.IndexOf('"', from) - from);
    }

    // Lets game time pass with the reels kept losing (each spin clears the preset).
    static void Play(Session game, float seconds)
    {
        // Half-second steps, so 4 seconds give eight steps (t = 0 to 3.5); the losing preset is
        // renewed before each one, so any spin that starts during the wait loses.
        for (float t = 0; t < seconds; t += 0.5f) { SetLosingReels(); game.Type("wait 0.5"); }
    }

    [Fact]
    public void BetLinesMaxBetAndPaysidesAreShownAndSaved()
    {
        using (var game = Level(1))
        {
            // The bet steps 10 → 20 … 100 → 1 … 10; the total bet is lines × bet × sides.
            var bets = Enumerable.Range(0, 19).Select(_ => { game.Type("click buttbet"); return Text(game, "Guibet"); });
            // Select is deferred, so the 19 clicks happen only when string.Join enumerates bets;
            // the bet ends back at 10.
            Assert.Equal("20 30 40 50 60 70 80 90 100 1 2 3 4 5 6 7 8 9 10", string.Join(" ", bets));
            // After buttline the lines drop to 1; Guibetmax is then 1 line × 10 bet × 2 sides =
            // 20, and with pay sides OFF it becomes 1 × 10 × 1 = 10.
            game.Type("click buttline");
            Assert.Equal("1", Text(game, "Guilines"));
            Assert.Contains("material wl15inaktMaterial", game.Type("show wl15").Single());
            Assert.Equal("20", Text(game, "Guibetmax"));
            game.Type("click buttpay");
            Assert.Equal("OFF", Text(game, "payindikator"));
            Assert.Equal("10", Text(game, "Guibetmax"));
            // The settings are in PlayerPrefs right after the clicks, with no leave or spin
            // needed.
            Assert.Equal(new[] { 10, 1, 1 }, new[] { "bet", "winlines", "paysides" }.Select(k => PlayerPrefs.GetInt(k)));
            // Max bet gives 100 bet × 15 lines × 2 sides = 3000.
            game.Type("click buttmaxbet");
            Assert.Equal(new[] { "100", "15", "3000", "ON" }, new[] { "Guibet", "Guilines", "Guibetmax", "payindikator" }.Select(n => Text(game, n)));
            // A second max bet click drops everything to the minimum: 1 × 1 × 1.
            game.Type("click buttmaxbet");
            Assert.Equal(new[] { "1", "1", "1", "OFF" }, new[] { "Guibet", "Guilines", "Guibetmax", "payindikator" }.Select(n => Text(game, n)));
            Assert.Equal(new[] { 1, 1, 1 }, new[] { "bet", "winlines", "paysides" }.Select(k => PlayerPrefs.GetInt(k)));
        }
    }

    /// <summary>
    /// totbet is the cost of one spin at each level's starting bet settings.
    /// </summary>
    [Theory]
    [InlineData(1, 300)]
    [InlineData(2, 500)]
    public void SpinTakesTheBetTurnsTheReelsAndShowsTheirSymbols(int level, int totbet)
    {
        using (var game = Level(level))
        {
            int credit = Odometer("creditodo");
            SetLosingReels();
            // Good Luck! shows 0.3 s into the spin, and Push SPIN Button! returns once the spin is
            // over 6 s later.
            game.Type("click buttspin", "wait 0.3");
            Assert.Equal("Good Luck!", Text(game, "GuiInfoline"));
            game.Type("wait 6");
            Assert.Equal("Push SPIN Button!", Text(game, "GuiInfoline"));
            Assert.Equal(credit - totbet, Odometer("creditodo"));
            // The losing preset puts symbol N on reel N, so the middle row (p2) of reel N shows
            // symbN; level 1 checks only its three reels.
            for (int reel = 1; reel <= (level == 1 ? 3 : 5); reel++)
                Assert.Contains("material symb" + reel + "spriteMaterial", game.Type("show w" + reel + "p2").Single());
            // Too little credit: refused, nothing taken.
            init.credit = totbet - 1;
            // The credit is one short of totbet.
            game.Type("click buttspin");
            Assert.Equal("Not enough Credits!", Text(game, "GuiInfoline"));
            game.Type("wait 6");
            // After the refused spin the credit is still totbet - 1.
            Assert.Equal(totbet - 1, init.credit);
        }
    }

    [Fact]
    public void JackpotWithoutServerSaysNoConnection()
    {
        // This class has no ServerFixture, so the jackpot request fails.
        using (var game = Level(1))
            Assert.Equal("NO CONNECTION!", Text(game, "GUIjackpot"));
    }

    [Fact]
    public void AutospinRepeatsUntilTheCreditRunsOut()
    {
        using (var game = Level(2))
        {
            // The credit covers exactly four spins, so the credit at each step is counted in
            // spins.
            init.credit = 4 * init.totbet;
            SetLosingReels();
            game.Type("click buttautospin");
            Assert.Equal("Stop\nAuto\nSpin", Text(game, "spinsmalltxt"));
            // Stopped during its second spin: that spin ends, no other starts.
            Play(game, 4);
            // The stop comes 4 s in, during the second spin, which leaves 2 × totbet once that
            // spin ends.
            game.Type("click buttautospin");
            Assert.Equal("Auto\nSpin", Text(game, "spinsmalltxt"));
            Play(game, 3);
            Assert.Equal(2 * init.totbet, init.credit);
            Assert.Equal("Push SPIN Button!", Text(game, "GuiInfoline"));
            game.Type("click buttautospin");
            // The restarted autospin uses the last two spins' worth of credit and then stops by
            // itself, with gamerun back at 0.
            Play(game, 8);
            Assert.Equal(0, init.credit);
            Assert.Equal("Auto\nSpin", Text(game, "spinsmalltxt"));
            Assert.Equal("No more Credits!", Text(game, "GuiInfoline"));
            Assert.Equal(0, Host.Script<init>().gamerun);
        }
    }

    [Fact]
    public void LevelUpRaisesTheLevelGrantsTheBoosterAndSaves()
    {
        using (var game = Level(2))
        {
            // Level 9 (as saved), a point short of the next level; one line, won.
            var i = Host.Script<init>();
            // The saved level and the running init level are both set to 9, so the level-up save
            // can be seen to move them from 9 to 10.
            PlayerPrefs.SetInt("level", i.level = 9);
            i.levelpercent = i.nextlevel - 1;
            int boosters = PlayerPrefs.GetInt("smallboostnum");
            // Clicking buttline drops to one line; with 1, 1, 1 on the first three reels, that
            // line wins.
            game.Type("click buttline");
            SetReels(1, 1, 1, 4, 5);
            game.Type("click buttspin", "wait 5");
            Assert.Equal("You reached Level 10 !!!\n\nGet a\n2x BOOSTER", Text(game, "smallpaninfogui"));
            Assert.Equal(10, Odometer("levelodo"));
            game.Type("wait 3");
            // The level up resets percent to 0, adds one small booster and sets setboostsmall to
            // 20.
            Assert.Equal(new[] { 10, 0, boosters + 1, 20 }, new[] { "level", "percent", "smallboostnum", "setboostsmall" }.Select(k => PlayerPrefs.GetInt(k)));
        }
    }

    [Fact]
    public void HelpShowsTheThemesPagesAndBlocksSpins()
    {
        using (var game = Level(1))
        {
            // Opens the help on its paytable page.
            game.Type("click buttpaytable");
            Assert.StartsWith("Triple Seven Symbol substitutes", Text(game, "symb0txt"));
            // The next page is the level's bonus game help, shown as page 1.3.
            game.Type("click buttrighthelp");
            Assert.Equal("Open coins by\npicking them,\nfind pairs of\nsymbols.", Text(game, "gamehelptxt"));
            Assert.Equal("1.3", Text(game, "helplefttxt"));
            int credit = init.credit;
            // With help open the spin is refused and the credit is unchanged a second later.
            game.Type("click buttspin", "wait 1");
            Assert.Equal(credit, init.credit);
            // butthelpgo closes the help (fghelp hidden), after which spins take the bet again.
            game.Type("click butthelpgo", "wait 0.5");
            Assert.Contains("visible False", game.Type("show fghelp").Single());
            // Losing reels, so the credit drops by exactly totbet and no win is added.
            SetLosingReels();
            game.Type("click buttspin", "wait 1");
            Assert.Equal(credit - init.totbet, init.credit);
        }
    }

    [Fact]
    public void LeaveAsksSavesAndReturnsToTheMenuWithTheCredit()
    {
        using (var game = Level(2))
        {
            // A credit not saved yet: leaving saves it.
            init.credit = 4321;
            // The question panel opens and the credit is saved at that point, before any answer.
            game.Type("click buttleave", "wait 0.5");
            Assert.Equal("Really leave?", Text(game, "headleavemenu"));
            Assert.Equal(4321, PlayerPrefs.GetInt("credit"));
            // No hides the panel and the level stays open.
            game.Type("click buttleaveno", "wait 1");
            Assert.Contains("visible False", game.Type("show headleavemenu").Single());
            // Yes loads the main menu.
            game.Type("click buttleave", "wait 0.5", "click buttleaveyes", "wait 2");
            Assert.Equal("mainmenu", game.Host.Scene);
            game.Type("wait 2");
            // The menu's credit odometer shows the saved 4321 after it has had 2 s to turn.
            Assert.Equal(4321, Odometer("creditodo"));
        }
    }

    [Fact]
    public void TouchOnTheControlMovesThePlayer()
    {
        using (var game = Level(2))
        {
            // One click on the touch control puts the player at y = 384.
            game.Type("click playertouch");
            Assert.Contains("position (0.0, 384.0, 0.0)", game.Type("show player").Single());
        }
    }
}

/// <summary>
/// Both tests use the same ServerFixture instance, so the jackpot set on the server by one test is
/// still there for the other; the second test sets it back to 5000 when it ends.
/// </summary>
public class JackpotTests : IClassFixture<ServerFixture>
{
    readonly ServerFixture server;
    public JackpotTests(ServerFixture server) { this.server = server; }

    [Fact]
    public void JackpotIsShownFedByWinsAndPaidToTheCredit()
    {
        using (var game = GameControlTests.Level(2))
        using (var web = new System.Net.Http.HttpClient())
        {
            // With a server the error text is empty, and the odometer shows the pot of 5000 in
            // hundredths: 500000.
            Assert.Equal("", GameControlTests.Text(game, "GUIjackpot"));
            Assert.Equal(500000, GameControlTests.Odometer("jackpotodo"));
            // Scatters on the first and last reel and no line: six scatters win the jackpot.
            GameControlTests.SetReels(0, 1, 2, 3, 0);
            int credit = init.credit;
            game.Type("click buttspin", "wait 12");
            // Credit − 500 bet + 400 scatter win + 500000 jackpot; the jackpot of 5000 is paid at
            // 100 credits each.
            Assert.Equal(credit - 500 + 400 + 500000, init.credit);
            Assert.Equal(init.credit, GameControlTests.Odometer("creditodo"));
            // Renewed at 5000 on the server; the scatter win's share (a thousandth) shows on the odometer.
            Assert.Equal("1,5000", web.GetStringAsync(server.Address + "/jackpot/sendjp_dt.php").Result);
            // 400 / 1000 = 0.4 on top of the renewed 5000 gives 5000.40, which is 500040 in
            // hundredths.
            Assert.Equal(500040, GameControlTests.Odometer("jackpotodo"));
        }
    }

    [Fact]
    public void ServerJackpotIsReadInHundredthsWhereverTheDecimalComma()
    {
        var culture = System.Globalization.CultureInfo.CurrentCulture;
        // A culture with a comma for decimals and a dot for grouping, so the test can show the
        // game reads the server's 5000.5 the same way under it.
        var comma = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.InvariantCulture.Clone();
        comma.NumberFormat.NumberDecimalSeparator = ",";
        comma.NumberFormat.NumberGroupSeparator = ".";
        using (var web = new System.Net.Http.HttpClient())
            try
            {
                // Set before the level starts, so every jackpot read in the game runs under the
                // comma culture.
                System.Globalization.CultureInfo.CurrentCulture = comma;
                web.GetStringAsync(server.Address + "/jackpot/submit_jp_dt.php?jackpot=5000.5").Wait();
                using (var game = GameControlTests.Level(2))
                {
                    // 5000.5 read as 500050 hundredths, not as 50005 or 5.
                    Assert.Equal(500050, GameControlTests.Odometer("jackpotodo"));
                    // Other players' shares raise the pot; the next read shows it.
                    web.GetStringAsync(server.Address + "/jackpot/submit_jp_dt.php?jackpot=5001.25").Wait();
                    var pot = Host.Script<jackpot>();
                    // Starts the jackpot read now instead of waiting for the next scheduled one; 3
                    // s later 5001.25 shows as 500125.
                    pot.StartCoroutine(pot.getjp());
                    game.Type("wait 3");
                    Assert.Equal(500125, GameControlTests.Odometer("jackpotodo"));
                }
            }
            finally
            {
                // The culture and the server pot are put back even if an assertion fails, because
                // the other test in this fixture starts from 5000.
                System.Globalization.CultureInfo.CurrentCulture = culture;
                web.GetStringAsync(server.Address + "/jackpot/submit_jp_dt.php?jackpot=5000").Wait();
            }
    }
}
