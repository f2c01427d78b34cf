using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace DiscordJinro.Tests
{
    [Collection("Server")]
    public class ReceptionTests
    {
        readonly ServerFixture fixture;

        public ReceptionTests(ServerFixture fixture) { this.fixture = fixture; }

        [Fact]
        public async Task MembersJoinWhileReceptionIsOpen()
        {
            JinroGame game = fixture.NewGame();
            fixture.Post("アリス", "全体", "参加");
            Assert.Empty(game.PlayerList);

            await game.Reception(true);
            fixture.Post("アリス", "全体", "参加");
            fixture.Server.DirectMessage("ボブ", "参加");
            fixture.Server.WaitIdle();

            Assert.Equal(new[] { "アリス", "ボブ" }, game.PlayerList.Select(x => x.Name));
            Assert.Contains("ボブ", fixture.Last("全体"));
        }
    }
}
