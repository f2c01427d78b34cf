using System.Linq;
using System.Threading.Tasks;
using Discord.StandIn;
using DiscordJinro;
using DiscordJinro.Properties;
using Xunit;

namespace DiscordJinro.Tests
{
    /// <summary>
    /// Connects the program's one DiscordClient to the stand-in server once, as ゲーム > Discord > 接続
    /// does; each test then starts a game of its own on that server.
    /// </summary>
    public class ServerFixture
    {
        public DiscordServer Server { get; }

        public ServerFixture()
        {
            DiscordServer.ReadConsole = false;
            Server = DiscordServer.Current;
            ServerSettings.Default.Token = "token";
            ServerSettings.Default.Name = Server.Guild.Name;
            Client.Instance.DiscordClient.Connect(true).GetAwaiter().GetResult();
            Server.WaitIdle();
        }

        /// <summary>
        /// A new game, connected as the program does after 接続 (the GM is the server's owner).
        /// </summary>
        public JinroGame NewGame()
        {
            Server.WaitIdle();
            Jinro.Instance.Game = new JinroGame();
            Jinro.Instance.Game.Connect().GetAwaiter().GetResult();
            Server.WaitIdle();
            return Jinro.Instance.Game;
        }

        /// <summary>
        /// Posts as a member in a text channel and waits until the bot has handled it.
        /// </summary>
        public void Post(string member, string channel, string text)
        {
            Server.Post(member, channel, text);
            Server.WaitIdle();
        }

        public string Last(string channel) => Server.GetMessages(channel).Last().Content;
    }

    [CollectionDefinition("Server")]
    public class ServerCollection : ICollectionFixture<ServerFixture> { }
}
