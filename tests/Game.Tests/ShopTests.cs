using System.Linq;
using System.Net.Http;
using UnityEngine;
using Xunit;

/// <summary>The shop (shop.cs) as the player meets it: from the main menu's get/buy button and by
/// itself in a level at zero credit; offline, as without GAME_SERVER.</summary>
public class ShopTests
{
    [Fact]
    public void ShopOpensInTheSavedLanguageOfflineAndItsExitGivesTheMenuBack()
    {
        using (var game = new Session())
        {
            // German is picked in the settings before the shop opens, so the shop texts checked
            // below must appear in the saved language.
            game.Type("wait 6", "click buttsettings", "wait 1", "click butt_lang_germ", "click settingsbutthelpgo", "wait 3",
                "click buttgetbuy", "wait 1");
            var shop = game.Type("show", "show butt1000");
            Assert.Contains("butt1000desc: 10 000 Kredite", shop);
            Assert.Contains("info: Fehler beim Verbinden\\nmit Shop!", shop);
            // The last line comes from "show butt1000"; a failed connection leaves the product
            // button on the inactive material.
            Assert.Contains("material butt_inaktiv", shop.Last());
            // While the shop is open, the menu's level button does nothing and the scene stays
            // mainmenu.
            game.Type("click level1", "wait 1");
            Assert.Equal("mainmenu", game.Host.Scene);
            game.Type("click shopbuttexit", "wait 1");
            Assert.DoesNotContain(game.Type("show"), l => l.StartsWith("butt1000desc"));
            game.Type("click level1", "wait 2");
            Assert.Equal("lvl01", game.Host.Scene);
        }
    }

    [Fact]
    public void ALevelAtZeroCreditOpensTheShopOnStartAndOnTheRefusedSpin()
    {
        using (var game = new Session())
        {
            game.Type("wait 6");
            // Credit is set to zero after the menu loads but before the level starts, so the level
            // reads zero when it starts.
            PlayerPrefs.SetInt("credit", 0);
            game.Type("click level1", "wait 2");
            Assert.Contains("leaveheadtxt: No more Credits!\\nGet some here:", game.Type("show"));
            game.Type("click buttexit", "wait 1");
            Assert.DoesNotContain(game.Type("show"), l => l.StartsWith("leaveheadtxt"));
            // The refused spin shows its info line and opens the shop again within 0.2 seconds.
            var screen = game.Type("click buttspin", "wait 0.2", "show");
            Assert.Contains("GuiInfoline: Not enough Credits!", screen);
            Assert.Contains("leaveheadtxt: No more Credits!\\nGet some here:", screen);
        }
    }
}

/// <summary>The shop online: the connection check and the player's values reach the server stand-in.</summary>
public class ShopServerTests : IClassFixture<ServerFixture>
{
    readonly ServerFixture server;
    public ShopServerTests(ServerFixture server) { this.server = server; }

    [Fact]
    public void ProductButtonsAskTheStoreWhichAnswersUnpaidAndGrantsNothing()
    {
        using (var first = new Session())
        {
            // Two seconds let the menu register the player, so an identification exists for the
            // request below.
            first.Type("wait 2");
            // The player's small boosters are used up on the server, as from another device.
            using (var web = new HttpClient())
                web.GetStringAsync(server.Address + "/vegas/updatebuyval.php?smallboostnum=0&ident=" + PlayerPrefs.GetString("identification")).Wait();
            // This session reuses the first one's prefs file, so it starts as the same player and
            // takes the server's values.
            using (var game = new Session(first.Prefs))
            {
                game.Type("wait 6", "click buttgetbuy", "wait 1");
                int credit = PlayerPrefs.GetInt("credit");
                var screen = game.Type("show butt1000", "click butt1000", "wait 1", "click butt50000", "wait 1",
                    "click buttsmallboost", "wait 1", "show");
                // The first line is the product button's, which is active here, unlike in the
                // offline test.
                Assert.Contains("material butt_aktiv", screen[0]);
                Assert.Equal(new[] { "SmartIAP purchase get10000cred: not paid", "SmartIAP purchase get50000cred: not paid" },
                    screen.Where(l => l.StartsWith("SmartIAP")));
                Assert.Contains("info: shop connected...", screen);
                // The booster count stays at the server's 0, and neither credit nor count changes
                // after the unpaid purchases.
                Assert.Contains("smallboost_num: 0", screen);
                Assert.Equal(credit, PlayerPrefs.GetInt("credit"));
                Assert.Equal(0, PlayerPrefs.GetInt("smallboostnum"));
            }
        }
    }
}
