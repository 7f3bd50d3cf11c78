/*
 * Drives the main menu's panels through a Session with typed commands (wait, click, type, show)
 * and checks the returned screen lines and the values saved in PlayerPrefs. xUnit builds one
 * ServerFixture and hands the same instance to every test. Get calls its endpoints directly,
 * either to seed another player or a rival score before a session starts, or to read back what the
 * game sent. The no-server test clears GAME_SERVER only for its own session and restores it in a
 * finally block.
 */
using System;
using System.Linq;
using System.Net.Http;
using UnityEngine;
using Xunit;

/// <summary>The main menu's panels: settings, high scores, poll and links, gift timer. Each run
/// starts as a new player; "wait 7" lets the first start's Easter panel (1-7 s) close.</summary>
public class PanelTests : IClassFixture<ServerFixture>
{
    readonly ServerFixture server;
    public PanelTests(ServerFixture server) { this.server = server; }

    string Get(string path)
    {
        // Blocks on Result, and GetStringAsync throws on a non-success status, so a failed seed or
        // read fails the test at once.
        using (var web = new HttpClient()) return web.GetStringAsync(server.Address + path).Result;
    }

    [Fact]
    public void SettingsLanguageAndMusicAreSavedAndTheMenuComesBackInThatLanguage()
    {
        using (var game = new Session())
        {
            // Music is switched off and German is chosen before the panel is closed. The 3 s wait
            // covers the main menu reload that is counted below.
            game.Type("wait 7", "click buttsettings", "click butt_music", "click butt_lang_germ", "wait 0.5", "click settingsbutthelpgo", "wait 3");
            Assert.Equal(2, PlayerPrefs.GetInt("language"));
            Assert.Equal(0, PlayerPrefs.GetInt("music"));
            // Two loads of mainmenu: the first start and the reload after the settings close.
            Assert.Equal(2, game.Screen.Count(l => l == "Loaded scene mainmenu"));
            var screen = game.Type("click buttsettings", "show");
            // The full show writes a line break as a backslash and n, while the single show of
            // buttgifttext at 490 keeps a real newline.
            Assert.Contains("buttgifttext: JETZT\\nholen!", screen);
            Assert.Contains("settingsheadgui: Einstellungen", screen);
            Assert.Contains("identheadgui: Identifizerungsnr:", screen);
        }
    }

    [Fact]
    public void SettingsSavesTheNameAndChecksAnEditedIdentifierWithTheServer()
    {
        // Registers Other12345 and stores its values on the server, so that identifier is known
        // when typed later; 7777 and level 4 are what the switch must load.
        Get("/gifttimer/firstregister.php?identification=Other12345&ident=x");
        Get("/vegas/updategamval.php?credit=7777&percent=10&nextlevel=900&score=55&level=4&ident=Other12345");
        using (var game = new Session())
        {
            // First start: the identifier drawn for this player, then an unknown one typed over it.
            game.Type("wait 7", "click buttsettings", "type 1 Jörg B!", "type 2 nobody42", "click settingsbutthelpgo", "wait 1");
            var own = PlayerPrefs.GetString("identification");
            Assert.Contains("text \"WRONG KEY! Check spelling!\"", game.Type("show settingsinfogui")[0]);
            // The rejected key leaves the drawn identifier in place, and that identifier has ten
            // characters.
            Assert.Equal(10, own.Length);
            // "Jörg B!" is saved as "JXrg BX": the ö and the ! each become X.
            Assert.Equal("JXrg BX", PlayerPrefs.GetString("playername"));
            // Another player's identifier: kept, and that player's values come from the server.
            game.Type("type 2 Other12345", "click settingsbutthelpgo", "wait 1");
            Assert.Equal("Other12345", PlayerPrefs.GetString("identification"));
            Assert.Equal(7777, PlayerPrefs.GetInt("credit"));
            Assert.Equal(4, PlayerPrefs.GetInt("level"));
            // The settings head is hidden because the panel closed once the key was accepted.
            Assert.Contains("visible False", game.Type("show settingsheadgui")[0]);
        }
    }

    [Fact]
    public void HighScoreSubmitsTheScoreThenShowsTheTopFiveAndTheRank()
    {
        // Rival's 900000 outranks the 800000 set below, so the player should land second.
        Get("/scores/submitScoredt.php?name=Rival&score=900000&ident=x&verify=rival00001");
        using (var game = new Session())
        {
            game.Type("wait 7", "click buttsettings", "type 1 Bea", "click settingsbutthelpgo", "wait 0.5");
            // Set after the name is saved and before the high score click, so 800000 is the score
            // submitted.
            PlayerPrefs.SetInt("score", 800000); // the score the levels save
            var screen = game.Type("click butthighscore", "wait 2", "show");
            Assert.Contains("rank1namegui: 1.: Rival", screen);
            Assert.Contains("rank2namegui: 2.: Bea", screen);
            Assert.Contains("rank2valgui: 800000", screen);
            Assert.Contains("Guiservmess: Your Rank: 2", screen);
            screen = game.Type("click highscorebutthelpgo", "show");
            Assert.DoesNotContain(screen, l => l.StartsWith("rank") || l.StartsWith("Guiservmess"));
        }
    }

    [Fact]
    public void PollVoteAddsCreditsOnceSendsTheCountAndLinksOpen()
    {
        using (var game = new Session())
        {
            var screen = game.Type("wait 7", "click buttsocial", "wait 0.1", "show");
            int credit = PlayerPrefs.GetInt("credit");
            Assert.Contains("pollheadtxt: VOTE!!!", screen);
            Assert.Contains("descgame2txt: Game B", screen);
            // Both games are clicked, but only the first vote counts, which gives themechoice 1
            // and a single 500 credits. Each link button logs one OpenURL line.
            screen = game.Type("click buttpollgame1", "click buttpollgame2", "click buttfb", "click butttw", "click buttrt", "wait 0.1", "show");
            Assert.Equal(credit + 500, PlayerPrefs.GetInt("credit"));
            Assert.Equal(1, PlayerPrefs.GetInt("themechoice"));
            Assert.Equal(1, PlayerPrefs.GetInt("didvote"));
            Assert.Contains("pollheadtxt: You already voted!", screen);
            Assert.Contains("percentgame1txt: 100%", screen); // 0%, 100% before any vote
            Assert.Equal(new[] { "OpenURL https://www.facebook.com/", "OpenURL https://twitter.com/", "OpenURL https://play.google.com" },
                screen.Where(l => l.StartsWith("OpenURL")));
        }
    }

    [Fact]
    public void GiftAddsCreditsThenWaitsForTheServersTime()
    {
        using (var game = new Session())
        {
            Assert.Contains("Get it\nNOW!", game.Type("wait 7", "show buttgifttext")[0]);
            int credit = PlayerPrefs.GetInt("credit");
            var shown = game.Type("click buttgift", "wait 2", "show buttgift", "show buttgifttext", "click buttgift");
            Assert.Equal(credit + 1000, PlayerPrefs.GetInt("credit"));
            Assert.Contains("material giftbuttinact,", shown[0]);
            // Contains checks only the start of the seconds, so any value beginning with 5, such
            // as 58 after the two-second wait, passes. The second click while the button is
            // inactive adds nothing.
            Assert.Contains("Hrs:2\nMin:59\nSec:5", shown[1]);
            // The fifth comma-separated field of the server's player record holds the credit the
            // game sent.
            Assert.Equal((credit + 1000).ToString(), Get("/vegas/inkrementplayer?identifacation=" + PlayerPrefs.GetString("identification")).Split(',')[4]);
            // The wait runs out (as if its end came nearer): the button turns on again.
            var timer = Host.Script<gifttimer>();
            // An end two seconds after the start makes the wait run out inside the 3 s wait below,
            // so the next click pays again.
            timer.endtime = timer.starttime + 2;
            shown = game.Type("wait 3", "show buttgift", "click buttgift");
            Assert.Contains("material giftbuttact,", shown[0]);
            Assert.Equal(credit + 2000, PlayerPrefs.GetInt("credit"));
        }
    }

    [Fact]
    public void WithoutServerThePanelsShowTheirErrorsAndGiveNothing()
    {
        // Kept so the finally block can restore the server address for later tests.
        var address = Environment.GetEnvironmentVariable("GAME_SERVER");
        Environment.SetEnvironmentVariable("GAME_SERVER", null);
        try
        {
            using (var game = new Session())
            {
                var screen = game.Type("wait 7", "click butthighscore", "wait 2", "show");
                int credit = PlayerPrefs.GetInt("credit");
                Assert.Contains("buttgifttext: NO\\nConn.", screen);
                Assert.Contains("Guiservmess: Error getting Rank!", screen);
                screen = game.Type("click highscorebutthelpgo", "click buttsocial", "click buttpollgame1", "click buttfb", "show");
                Assert.Contains("pollheadtxt: Error getting Vote", screen);
                Assert.DoesNotContain(screen, l => l.StartsWith("OpenURL"));
                // The gift, the vote and the rank all failed without a server, so the credit is
                // unchanged.
                Assert.Equal(credit, PlayerPrefs.GetInt("credit"));
                screen = game.Type("click socialbutthelpgo", "click buttsettings", "type 2 abc", "click settingsbutthelpgo", "wait 0.1", "show");
                // The edited identifier cannot be checked without a server, so the settings report
                // No Connection.
                Assert.Contains("settingsinfogui: No Connection!", screen);
            }
        }
        finally { Environment.SetEnvironmentVariable("GAME_SERVER", address); }
    }
}
