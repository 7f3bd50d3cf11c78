using System;
using System.Net.Http;
using GameServerStub;
using UnityEngine;
using Xunit;

/// <summary>The game's servers: the stand-in, started in-process on a free port, with GAME_SERVER
/// pointing the game's requests at it for these tests.</summary>
public sealed class ServerFixture : IDisposable
{
    public readonly GameServer Server = new GameServer();
    public string Address { get { return "http://127.0.0.1:" + Server.Port; } }

    public ServerFixture()
    {
        Server.Start(0);
        Environment.SetEnvironmentVariable("GAME_SERVER", Address);
    }

    public void Dispose()
    {
        Environment.SetEnvironmentVariable("GAME_SERVER", null);
        Server.Dispose();
    }
}

public class ServerTests : IClassFixture<ServerFixture>
{
    readonly ServerFixture server;
    public ServerTests(ServerFixture server) { this.server = server; }

    [Fact]
    public void MainMenuRegistersThePlayerAndSyncsFromTheServer()
    {
        using (var first = new Session())
        {
            first.Type("wait 2");
            var id = PlayerPrefs.GetString("identification");
            Assert.Equal(10, id.Length);
            // The values change on the server, as from another device; the next start takes them.
            using (var web = new HttpClient())
                web.GetStringAsync(server.Address + "/vegas/updategamval.php?credit=4242&percent=30&nextlevel=900&score=77&level=6&ident=" + id).Wait();
            using (var second = new Session(first.Prefs))
            {
                second.Type("wait 2");
                Assert.Equal(4242, PlayerPrefs.GetInt("credit"));
                Assert.Equal(6, PlayerPrefs.GetInt("level"));
                Assert.Equal(900, PlayerPrefs.GetInt("nextlevel"));
            }
        }
    }
}
