using System;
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
        var game = Start(level);
        Preset(symbols);
        game.Type("click buttspin");
        for (int i = 0; i < 120 && Host.Script<init>().basescreen; i++) game.Type("wait 0.5");
        game.Type("wait 6");
        return game;
    }

    // The next spin stops on SYMBOLS.
    static void Preset(string symbols)
    {
        var init = Host.Script<init>();
        init.capture = true;
        var s = symbols.Split(' ').Select(int.Parse).ToArray();
        // walze3's closing bounce clears capture while reels 4 and 5 still draw their symbols.
        if (s.Length == 15) init.reelbounce = false;
        for (int i = 0; i < s.Length; i++) typeof(init).GetField("w" + (i / 3 + 1) + "symb" + (i % 3 + 1)).SetValue(init, s[i]);
    }

    static Session Start(string level)
    {
        var game = new Session(null, level);
        PlayerPrefs.SetInt("language", 1);
        PlayerPrefs.SetInt("credit", 1000);
        game.Host.Load(level);
        game.Type("wait 1");
        return game;
    }

    // The zodiac: the state checkscatter_zod leaves when SCATTERS start the round, and the transition
    // it starts (the zodiac's reels take few of the preset symbols, so a set spin does not land them).
    static Session Scatters(string level, int scatters)
    {
        var game = Start(level);
        var init = Host.Script<init>();
        init.basescreen = false;
        init.gamerun = 0;
        init.buffer = 0;
        global::init.newwin = 0;
        global::init.freegames = scatters;
        var zod = Host.Script<transition_zod>();
        zod.StartCoroutine(zod.base_to_feature1());
        game.Type("wait 3");
        return game;
    }

    // The round hands over to the free games: the player's spin starts the first, showing the games
    // won (the credit before them is returned).
    static int FreeGames(Session game, int won)
    {
        int credit = global::init.credit;
        game.Type("wait 6", "click buttspin", "wait 0.1");
        Assert.Equal(won.ToString(), Text(game, "GuiGamesleft"));
        return credit;
    }

    // The free games go on by themselves, their wins are paid and shown (no gain: the loading
    // text), and the base game comes back. Returns the gain.
    static int BackToBase(Session game, int credit)
    {
        for (int i = 0; i < 1500 && !Host.Script<init>().basescreen; i++) game.Type("wait 0.2");
        int gain = global::init.credit - credit;
        Assert.StartsWith(gain > 0 ? "You win " + gain + " Credits" : "loading...", Text(game, "infotrans"));
        game.Type("wait 4");
        Assert.Contains("GuiGamesleft: SPIN", game.Type("show"));
        return gain;
    }

    // Picks the items (itemobjNN) of a round, each hiding the value given after it (itemvalNN).
    static void Pick(Session game, MonoBehaviour round, params int[] itemValue)
    {
        for (int i = 0; i < itemValue.Length; i += 2)
        {
            round.GetType().GetField("itemval" + itemValue[i].ToString("00")).SetValue(round, itemValue[i + 1]);
            game.Type("click itemobj" + itemValue[i].ToString("00"), "wait 1");
        }
    }

    static string Text(Session game, string name)
    {
        var line = game.Type("show " + name).Single();
        return line.Substring(line.IndexOf("text \"") + 6).Split('"')[0];
    }

    [Fact]
    public void Feature1PairPaysItsFreeGamesAndTwoDamagesEndTheRound()
    {
        using (var game = Spin("lvl01", TwoScatters3Reels))
        {
            Assert.Equal("Find pairs of symbols!", Text(game, "Guiinfo"));
            var f = Host.Script<feature1>();
            f.valcoin1 = 2; f.valcoin2 = 2; f.valcoin3 = 0; f.valcoin4 = 0;
            game.Type("click fgpick1", "wait 1", "click fgpick2", "wait 1");
            Assert.Equal("You win  5  freegame(s)!", Text(game, "Guiinfo"));
            game.Type("click fgpick3", "wait 1", "click fgpick4", "wait 1.5");
            Assert.Equal("You win 7\n freegame(s)!", Text(game, "Guiinfo"));
            Assert.True(BackToBase(game, FreeGames(game, 7)) > 0);
        }
    }

    // Five reels stopping on nothing that pays but three scatters (reels 1-3) or four (reels 1-4).
    const string ThreeScatters = "0 3 4 0 6 7 0 2 3 4 5 6 7 8 2", FourScatters = "0 3 4 0 6 7 0 2 3 0 5 6 7 8 2";

    [Fact]
    public void Feature2ScrollsAddTheirValuesOnePickPerScatter()
    {
        using (var game = Spin("lvl02", FourScatters))
        {
            Pick(game, Host.Script<feature2>(), 1, 4, 5, 7, 7, 2, 9, 9);
            Assert.Equal("22", Text(game, "Guifreegames"));
            Assert.Equal("0", Text(game, "Guipicksleft"));
            FreeGames(game, 22);
        }
    }

    [Fact]
    public void Feature4PotsPickedPayTheRestAreRevealed()
    {
        using (var game = Spin("lvl04", ThreeScatters))
        {
            Pick(game, Host.Script<feature4>(), 1, 4, 3, 7, 5, 2);
            Assert.Equal("13", Text(game, "Guifreegames"));
            Assert.Contains("matgrey", game.Type("show itemobj02val").Single());
            FreeGames(game, 13);
        }
    }

    [Fact]
    public void Feature5ScarabsPickedAddTheirValues()
    {
        using (var game = Spin("lvl05", ThreeScatters))
        {
            Pick(game, Host.Script<feature5>(), 2, 4, 4, 7, 6, 2);
            Assert.Equal("Picks left: 0", Text(game, "Guipicksleft"));
            game.Type("wait 2.5");
            Assert.Equal("You win 13 Freegames!", Text(game, "Guifreegames"));
            FreeGames(game, 13);
        }
    }

    [Fact]
    public void Feature6TheLightStoppedOnPaysItsField()
    {
        using (var game = Spin("lvl06", ThreeScatters))
        {
            var f = Host.Script<feature6>();
            Assert.Equal("Remaining tries: 3", Text(game, "textspininfo"));
            int won = 0;
            for (int t = 0; t < 3; t++)
            {
                game.Type("click startbutton", "wait " + (1 + t * 0.3).ToString(System.Globalization.CultureInfo.InvariantCulture), "click startbutton", "wait 3");
                int field = (int)typeof(feature6).GetField("valpos" + f.poslight).GetValue(f);
                won += field;
                Assert.Equal("You win " + field + " freegames", Text(game, "textspeech"));
                game.Type("wait 1");
            }
            Assert.Equal("Won freegames: " + won, Text(game, "textfreegamestot"));
            FreeGames(game, won);
        }
    }

    [Fact]
    public void Feature8CrabPicksUpEachMarkerItReaches()
    {
        using (var game = Spin("lvl08", ThreeScatters))
        {
            var f = Host.Script<feature8>();
            Assert.Equal("Freegames: 3", Text(game, "freegames"));
            int won = 3;
            for (int t = 0; t < 3; t++)
            {
                game.Type("click wanderer", "wait 1");
                won += Host.Behaviours().OfType<waypoints>().Single(w => w.mynr == f.position).myval;
                Assert.Equal("Freegames: " + won, Text(game, "freegames"));
            }
            game.Type("wait 3");
            Assert.Equal("You win " + won + " Freegames!", Text(game, "infohead"));
            FreeGames(game, won);
        }
    }

    // Spot 24's move up (its other neighbours visited) ends on spot 9, one ring in, and pays its marker.
    [Fact]
    public void Feature8CrabFromSpot24UpPicksUpMarker9()
    {
        using (var game = Spin("lvl08", ThreeScatters))
        {
            var f = Host.Script<feature8>();
            var markers = Host.Behaviours().OfType<waypoints>().ToDictionary(w => w.mynr);
            f.position = 24;
            f.wanderer.transform.position = markers[24].itmytext.transform.position;
            f.pos01picked = f.pos23picked = f.pos47picked = true;
            // Standing on spot 24 picks up its marker first.
            game.Type("wait 0.1");
            int won = global::init.freegames;
            game.Type("click wanderer", "wait 1");
            Assert.Equal(9, f.position);
            Assert.Equal("Freegames: " + (won + markers[9].myval), Text(game, "freegames"));
        }
    }

    [Fact]
    public void Feature11FourScattersGiveTenFreeGamesPlayedBackToTheBaseGame()
    {
        using (var game = Spin("lvl11", FourScatters))
        {
            Assert.True(BackToBase(game, FreeGames(game, 10)) > 0);
        }
    }

    // A round's last free game lands scatters (their pay marks the game busy): the base game that
    // comes back takes the player's bet and spin.
    [Theory]
    [InlineData("lvl01", TwoScatters3Reels)]
    [InlineData("lvl02", ThreeScatters)]
    [InlineData("lvl07", "0 1 2 0 4 5 6 7 0")]
    public void LastFreeGameLandingScattersGivesBackTheBaseGame(string level, string symbols)
    {
        using (var game = Start(level))
        {
            // What base_to_feature1 and the round leave: the credit before it and one free game.
            global::init.freegames = 1;
            var trans = Host.Script<transition>();
            trans.tempcredit = global::init.credit;
            trans.StartCoroutine(level == "lvl07" ? trans.feature_to_free1_7() : trans.feature_to_free1());
            Preset(symbols);
            Assert.True(BackToBase(game, FreeGames(game, 1)) > 0);
            int bet = global::init.bet, credit = global::init.credit;
            game.Type("click buttbet", "click buttspin", "wait 0.1");
            Assert.NotEqual(bet, global::init.bet);
            Assert.Equal(credit - global::init.totbet, global::init.credit);
        }
    }

    const string TwoScatters3Reels = "0 1 2 3 4 5 6 7 0";

    [Fact]
    public void Feature3ZodiacGoesStraightIntoItsFreeGames()
    {
        using (var game = Scatters("lvl03", 3))
        {
            BackToBase(game, FreeGames(game, 3));
        }
    }

    [Fact]
    public void Feature7TheFieldLitAtStopPaysItsFreeGames()
    {
        using (var game = Spin("lvl07", "0 1 2 0 4 5 6 7 0"))
        {
            var f = Host.Script<feature7>();
            Assert.Equal("Remaining tries: 2", Text(game, "Guipicksleft"));
            int won = 0;
            foreach (var run in new[] { "wait 1.1", "wait 1.6" })
            {
                game.Type("click startbutton", run);
                won += (int)typeof(feature7).GetField("val0" + f.looppos).GetValue(f);
                game.Type("click startbutton", "wait 0.5");
                Assert.Equal("Won Freegames: " + won, Text(game, "Guifreegames"));
            }
            Assert.Equal("You win " + won + "\n Freegames!", Text(game, "infotext"));
            FreeGames(game, won);
        }
    }
}
