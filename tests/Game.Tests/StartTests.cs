using System.Linq;
using Xunit;

public class StartTests
{
    [Fact]
    public void FirstSceneOpensTheMainMenu()
    {
        using (var game = new Session())
        {
            Assert.Equal("mainmenu", game.Host.Scene);
        }
    }
}
