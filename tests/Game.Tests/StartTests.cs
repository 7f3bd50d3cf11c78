/*
 * Checks startup: the first scene opens the main menu, a free level loads from it, every level
 * scene starts and spins without an exception being printed, and an unknown scene is refused.
 */
using System.Linq;
using Xunit;

public class StartTests
{
    [Fact]
    public void FirstSceneOpensTheMainMenu()
    {
        using (var game = new Session())
        {
            var screen = game.Type("wait 1", "show");
            Assert.Equal("mainmenu", game.Host.Scene);
            // A new prefs file is a fresh player, so progress shows 0%.
            Assert.Contains("percent_txt: 0%", screen);
        }
    }

    [Fact]
    public void FreeLevelButtonLoadsItsLevel()
    {
        using (var game = new Session())
        {
            game.Type("wait 6", "click level1", "wait 2");
            Assert.Equal("lvl01", game.Host.Scene);
            Assert.DoesNotContain(game.Screen, l => l.Contains("Exception"));
        }
    }

    [Fact]
    public void EveryLevelSceneStartsAndSpins()
    {
        // Each level is loaded directly as its session's first scene, with its own new prefs file.
        foreach (var level in Scenes.Levels.Keys)
            using (var game = new Session(null, level))
            {
                game.Type("wait 1", "click buttspin", "wait 6");
                Assert.Equal(level, game.Host.Scene);
                Assert.DoesNotContain(game.Screen, l => l.Contains("Exception"));
            }
    }

    [Fact]
    public void SceneNotInTheBuildIsRefused()
    {
        using (var game = new Session())
        {
            // Load returns false for a scene not in the build, and the main menu stays loaded.
            Assert.False(game.Host.Load("lvl99"));
            Assert.Contains("couldn't be loaded", game.Screen.Last());
            Assert.Equal("mainmenu", game.Host.Scene);
        }
    }
}
