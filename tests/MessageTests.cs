/*
 * Collects every log text raised by the Discord client and by the game while a game starts and the
 * GM confirms a player. It then checks that the expected resource texts appear with their
 * placeholders filled. The shared list is locked in the handler, so events raised at the same time
 * add their texts one after another. The finally detaches the handler, so later tests in the
 * collection do not keep adding to this list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DiscordJinro.Properties;
using Xunit;

namespace DiscordJinro.Tests
{
    /// <summary>
    /// The texts of the resource classes, filled from a game as it is played.
    /// </summary>
    [Collection("Server")]
    public class MessageTests
    {
        readonly ServerFixture fixture;

        public MessageTests(ServerFixture fixture) { this.fixture = fixture; }

        [Fact]
        public async Task TheGmAndDiscordLogsAndTheTopicsAreFilledFromTheGame()
        {
            var log = new List<string>();
            DiscordClient.LogDelegate add = (sender, e) => { lock (log) log.Add(e.Text); };
            Client.Instance.DiscordClient.LogEvent += add;
            try
            {
                JinroGame game = await fixture.Start(Job.村人, Job.村人, Job.人狼);
                game.LogEvent += (sender, e) => add(sender, e);
                // The GM's "name 確認" post in the GM channel confirms アリス. That adds the alive role
                // to her and logs ConfirmOk.
                fixture.Post("GM", "gm", "アリス 確認");

                JinroPlayer alice = fixture.Player(game, "アリス");
                Assert.Contains(Static.Rep(DiscordMessages.UserRoleAdd, "生存", "アリス"), log);
                Assert.Contains(Static.Rep(GameGmMessages.ConfirmOk, "アリス"), log);
                Assert.Equal(Static.Rep(Resources.ChannelTextPlayer, "アリス"), fixture.Server.GetTextChannel(alice.ChannelName).Topic);
                // No logged text may be empty or still hold "%VALUE%", which would mean a Rep call
                // left a placeholder unfilled.
                Assert.DoesNotContain(log, x => string.IsNullOrEmpty(x) || x.Contains("%VALUE%"));
            }
            finally
            {
                Client.Instance.DiscordClient.LogEvent -= add;
            }
        }
    }
}
