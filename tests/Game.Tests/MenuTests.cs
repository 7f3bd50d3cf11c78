/*
 * Starts the main menu in sessions, mostly on a temporary PlayerPrefs file built by Prefs, and
 * checks the menu's texts, materials, odometer stripe angles, the loaded scene and what is saved.
 * Play wraps one such session and deletes the file afterward. MenuServerTests reuse Play and Show
 * with a ServerFixture, so download, billing and level-count requests get answers. Most saved
 * strings include gimmeast15=1; EasterBonusPaysOnceOnly shows the bonus firing when that flag is
 * missing.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The main menu's jobs as the player starts them, offline (no GAME_SERVER).</summary>
public class MenuTests
{
    // A PlayerPrefs file holding what earlier runs saved.
    internal static string Prefs(string saved)
    {
        // The caller deletes the file. Space-separated key=value pairs become one line each, so no
        // saved value can hold a space.
        var path = Path.GetTempFileName();
        File.WriteAllText(path, saved.Replace(' ', '\n'));
        return path;
    }

    /// <summary>
    /// Takes the last line of the answer.
    /// </summary>
    internal static string Show(Session game, string name) { return game.Type("show " + name).Last(); }

    // One start on those saved values, the player's job, then the file goes.
    internal static void Play(string saved, Action<Session> job)
    {
        var prefs = Prefs(saved);
        // The file is deleted even when the job's assertions throw.
        try { using (var game = new Session(prefs)) job(game); }
        finally { File.Delete(prefs); }
    }

    [Fact]
    public void FirstStartSetsTheFirstRunValuesAndAnimates()
    {
        // With no prefs file this is a first start.
        using (var game = new Session())
        {
            // The first-run credit is saved within half a second.
            game.Type("wait 0.5");
            Assert.Equal(100000, PlayerPrefs.GetInt("credit"));
            // A bare show lists the whole screen, one line per text field.
            var screen = game.Type("wait 6", "show");
            Assert.Equal(new object[] { 1, 500, 0, 1, "Anonym", 80 }, new object[] { PlayerPrefs.GetInt("level"), PlayerPrefs.GetInt("nextlevel"),
                PlayerPrefs.GetInt("percent"), PlayerPrefs.GetInt("music"), PlayerPrefs.GetString("playername"), PlayerPrefs.GetInt("maxlevel") });
            Assert.Contains("percent_txt: 0%", screen);
            Assert.Contains(screen, l => l.StartsWith("creditxt: All content copyright"));
            // 36° is digit 1, at 36° per digit.
            Assert.Contains("rotation (36.0,", Show(game, "levelodo_stripe1"));  // level 1
            // Stripe 6 is the sixth digit from the right, which for 100000 is the 1.
            Assert.Contains("rotation (36.0,", Show(game, "creditodo_stripe6")); // the 1 of 100000
            Assert.Contains("position (0.0, 363.0,", Show(game, "logo"));        // dropped from 575 and bounced
            // The lights chase; a blink pattern (picked at random) may be in a dark 0.2 s step.
            int lit = 0;
            // Checks up to eight times, 0.05 s apart, and stops at the first check that finds any
            // of the 84 lights on.
            for (int t = 0; t < 8 && lit == 0; t++, game.Type("wait 0.05")) lit = Enumerable.Range(1, 84).Count(n => Show(game, "vegaslight" + n).Contains("material light_on"));
            Assert.True(lit > 0);
        }
    }

    [Fact]
    public void SecondStartReadsTheSavedValuesBack()
    {
        Play("credit=4321 level=7 percent=250 nextlevel=500 playername=Bob music=1 maxlevel=80 gimmeast15=1", game =>
        {
            var screen = game.Type("wait 6", "show");
            // A percent of 250 with nextlevel 500 shows as 50%.
            Assert.Contains("percent_txt: 50%", screen);
            // 252 / 36 = 7.
            Assert.Contains("rotation (252.0,", Show(game, "levelodo_stripe1")); // 7
            Assert.Contains("rotation (36.0,", Show(game, "creditodo_stripe1")); // the 1 of 4321
            // 144 / 36 = 4, the fourth digit from the right of 4321.
            Assert.Contains("rotation (144.0,", Show(game, "creditodo_stripe4")); // the 4
            Assert.Equal("Bob", PlayerPrefs.GetString("playername"));
            Assert.Equal(4321, PlayerPrefs.GetInt("credit"));
        });
    }

    [Fact]
    public void LevelPagesStopAtTheFirstAndTheLastPage()
    {
        Play("maxlevel=80 gimmeast15=1", game =>
        {
            // Clicking left on the first page leaves the page strip at x = 0.
            game.Type("wait 1", "click buttleft", "wait 0.5");
            Assert.Contains("position (0.0,", Show(game, "inddummy"));
            for (int i = 0; i < 10; i++) game.Type("click buttright", "wait 0.5");
            // The first page is at 0 and the last at −8 × 140 = −1120; the extra right clicks do
            // not move it further.
            Assert.Contains("position (-1120.0,", Show(game, "inddummy")); // 9 pages of 140: (80 + 10) / 10
            Assert.Contains("material arrow_inaktivmat", Show(game, "buttright"));
            for (int i = 0; i < 10; i++) game.Type("click buttleft", "wait 0.5");
            Assert.Contains("position (0.0,", Show(game, "inddummy"));
            Assert.Contains("material arrow_inaktivmat", Show(game, "buttleft"));
        });
    }

    [Fact]
    public void UnlockedLevelLoadsAndALockedOneTellsTheLevelNeeded()
    {
        Play("level=5 maxlevel=80 gimmeast15=1", game =>
        {
            // At level 5, level 6 is locked.
            game.Type("wait 1", "click level6");
            Assert.Contains("text \"You need Level 6 to unlock...\"", Show(game, "infogui"));
            // Waits for the message to clear; level 5 loads its scene, whose name has two digits.
            game.Type("wait 1.5", "click level5", "wait 2");
            Assert.Equal("lvl05", game.Host.Scene);
        });
    }

    [Theory]
    [InlineData(30)]
    [InlineData(50)]
    [InlineData(60)]
    public void LevelWithoutDownloadOpensAsItsButtonShowsTwentyLevelsAhead(int lvlnr)
    {
        // The player is five levels below the button's level.
        Play("level=" + (lvlnr - 5) + " maxlevel=80 gimmeast15=1", game =>
        {
            // The button's behaviour is found by its type name and reached through dynamic to turn
            // off its download.
            dynamic button = Host.Behaviours().Single(b => b.GetType().Name == "mainmenuebuttlvl" + lvlnr);
            button.needdownload = false;
            game.Type("wait 1");
            // The transparent foreground means the button shows as open even though the player's
            // level is lower.
            Assert.Contains("material butt_trans,", Show(game, "level" + lvlnr + "_fg"));
            var screen = game.Type("click level" + lvlnr, "wait 2");
            // The load is attempted, and the log reports the scene could not be loaded.
            Assert.Contains(screen, l => l.StartsWith("Level 'lvl" + lvlnr + "' (-1) couldn't be loaded"));
        });
    }

    [Fact]
    public void ComingSoonAndPollButtonsShowTheirTexts()
    {
        Play("level=75 maxlevel=80 gimmeast15=1", game =>
        {
            // Level 70 answers coming soon and level 80 the poll text; neither leaves the menu.
            game.Type("wait 1", "click level70");
            Assert.Contains("text \"coming soon...\"", Show(game, "infogui"));
            game.Type("wait 1.5", "click level80");
            Assert.Contains("text \"We wait for YOUR decision!\"", Show(game, "infogui"));
            game.Type("wait 1.5");
            Assert.Equal("mainmenu", game.Host.Scene);
        });
    }

    [Fact]
    public void WithoutServerDownloadAndPaidLevelsShowTheirErrorTexts()
    {
        Play("level=12 maxlevel=80 gimmeast15=1", game =>
        {
            // Level 30 needs a download, which fails offline, so its downloaded flag stays 0.
            game.Type("wait 1", "click level30", "wait 0.1");
            Assert.Contains("text \"Level 30 error downloading\"", Show(game, "infogui"));
            Assert.Equal(0, PlayerPrefs.GetInt("lvl30downloaded"));
            // Level 40 needs a connection before it can be bought, so offline it shows only the
            // connection error.
            game.Type("wait 1.5", "click level40", "wait 0.1");
            Assert.Contains("text \"ERROR connecting!\"", Show(game, "infogui"));
            game.Type("wait 1.5", "click level11", "wait 0.1");
            Assert.Contains("text \"Level 11 error downloading\"", Show(game, "infogui"));
            Assert.Equal(0, PlayerPrefs.GetInt("lvl11downloaded"));
        });
    }

    [Fact]
    public void ExitAsksNoClosesYesEndsTheGame()
    {
        Play("maxlevel=80 gimmeast15=1", game =>
        {
            // The exit panel reuses the leave question.
            game.Type("wait 1", "click buttexit", "wait 0.1");
            Assert.Contains("visible True, material none, text \"Really leave?\"", Show(game, "buttleaveheadtxt"));
            Assert.Contains("material light_on", Show(game, "light01")); // the big lights chase while the panel shows
            game.Type("click buttleaveno", "wait 0.5");
            Assert.Contains("visible False", Show(game, "buttleaveyes"));
            game.Type("click buttexit", "wait 0.5", "click buttleaveyes");
            // Yes asks the player to quit.
            Assert.True(Player.QuitRequested);
        });
    }

    [Fact]
    public void EasterBonusPaysOnceOnly()
    {
        // A saved score with no gimmeast15 flag, so the bonus fires on this start.
        var prefs = Prefs("score=7000"); // a player from before the bonus
        using (var first = new Session(prefs))
        {
            var screen = first.Type("wait 1.1", "show");
            Assert.Contains("textpos1: HAPPY EASTER 2015!", screen);
            Assert.Contains("textpos2: We give You\\n5000 additional Credits!", screen);
            first.Type("wait 6");
            // 180 / 36 = 5, the fourth digit from the right of 105000.
            Assert.Contains("rotation (180.0,", Show(first, "creditodo_stripe4")); // 105000
            Assert.Equal(1, PlayerPrefs.GetInt("gimmeast15"));
        }
        // The same file, now holding gimmeast15 = 1, so the bonus does not fire again.
        using (var second = new Session(prefs))
        {
            var screen = second.Type("wait 1.1", "show");
            Assert.DoesNotContain(screen, l => l.StartsWith("textpos1"));
            second.Type("wait 6");
            Assert.Equal(105000, PlayerPrefs.GetInt("credit"));
            Assert.Equal(7000, PlayerPrefs.GetInt("score")); // the bonus's save keeps the saved score
        }
        File.Delete(prefs);
    }
}

/// <summary>The main menu's online jobs, with the server stand-in.</summary>
public class MenuServerTests : IClassFixture<ServerFixture>
{
    readonly ServerFixture server;
    public MenuServerTests(ServerFixture server) { this.server = server; }

    [Fact]
    public void DownloadLevelsFetchTheirBundlesSaveAndLoad()
    {
        MenuTests.Play("level=12 maxlevel=80 gimmeast15=1", game =>
        {
            // With the server the download finishes within half a second and sets the flag.
            game.Type("wait 1", "click level30", "wait 0.5");
            Assert.Contains("text \"Level 30 download complete!\"", MenuTests.Show(game, "infogui"));
            Assert.Equal(1, PlayerPrefs.GetInt("lvl30downloaded"));
            // The first click on level 11 only downloads it; the second one loads the scene.
            game.Type("click level11", "wait 0.5");
            Assert.Equal(1, PlayerPrefs.GetInt("lvl11downloaded"));
            game.Type("click level11", "wait 2");
            Assert.Equal("lvl11", game.Host.Scene);
        });
    }

    [Fact]
    public void PaidLevelStaysLockedWhenBillingAnswersUnpaid()
    {
        MenuTests.Play("level=50 maxlevel=80 gimmeast15=1", game =>
        {
            var screen = game.Type("wait 1", "click level40", "wait 1", "click level40", "wait 2");
            Assert.Equal(2, screen.Count(l => l.StartsWith("SmartIAP purchase") && l.EndsWith(": not paid")));
            Assert.Equal(0, PlayerPrefs.GetInt("lvl40ispayed"));
            Assert.Equal(0, PlayerPrefs.GetInt("lvl40downloaded"));
            Assert.Contains("material butt_buy", MenuTests.Show(game, "level40_fg"));
            Assert.Equal("mainmenu", game.Host.Scene);
        });
    }

    [Fact]
    public void MoreLevelsOnTheServerRaiseMaxlevel()
    {
        // The fixture is shared, so the raised last level is set back to 80 in finally for the
        // other tests.
        server.Server.LastLevel = 90;
        try
        {
            MenuTests.Play("maxlevel=80 gimmeast15=1", game =>
            {
                game.Type("wait 2");
                Assert.Equal(90, PlayerPrefs.GetInt("maxlevel"));
                // loadingmain is 0 once the level count has been read.
                Assert.Equal(0, PlayerPrefs.GetInt("loadingmain"));
            });
        }
        finally { server.Server.LastLevel = 80; }
    }
}
