/*
 * Checks that connecting while the server name setting names a guild the in-memory server lacks
 * leaves the client disconnected and logs ServerNotFound for that name.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DiscordJinro.Properties;
using Xunit;

namespace DiscordJinro.Tests
{
    [Collection("Server")]
    public class ConnectTests
    {
        readonly ServerFixture fixture;

        public ConnectTests(ServerFixture fixture) { this.fixture = fixture; }

        [Fact]
        public async Task AServerOfAnotherNameIsNotFoundAfterAConnection()
        {
            DiscordClient client = Client.Instance.DiscordClient;
            var logs = new List<string>();
            DiscordClient.LogDelegate log = (sender, e) => logs.Add(e.Text);
            client.LogEvent += log;
            try
            {
                await client.Disconnect(false);
                ServerSettings.Default.Name = "別サーバー";
                await client.Connect(true);
                Assert.False(client.IsConnected);
                Assert.Contains(Static.Rep(DiscordMessages.ServerNotFound, "別サーバー"), logs);
            }
            finally
            {
                // The shared client and setting are put back, the client reconnects and the
                // fixture server is waited on, so that later tests in the Server collection use
                // the fixture guild again.
                client.LogEvent -= log;
                ServerSettings.Default.Name = fixture.Server.Guild.Name;
                await client.Connect(false);
                fixture.Server.WaitIdle();
            }
        }
    }
}
