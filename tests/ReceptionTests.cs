using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DiscordJinro.Properties;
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

        [Fact]
        public async Task MembersLeaveInTheGeneralChannelOrByDmOnceTheGmConfirms()
        {
            JinroGame game = fixture.NewGame();
            await game.Reception(true);
            fixture.Post("アリス", "全体", "参加");
            fixture.Post("ボブ", "全体", "参加");

            ServerFixture.Answer(DialogResult.No);
            fixture.Post("アリス", "全体", "削除");
            Assert.Equal(2, game.PlayerList.Count);

            // Yes removes the entry; Cancel leaves the player's channel as it is.
            ServerFixture.Answer(DialogResult.Yes, DialogResult.Cancel);
            fixture.Post("アリス", "全体", "削除");
            Assert.Equal(new[] { "ボブ" }, game.PlayerList.Select(x => x.Name));
            Assert.Equal(Static.Rep(GameMessages.PlayerRemove, "アリス", 1), fixture.Last("全体"));

            ServerFixture.Answer(DialogResult.Yes, DialogResult.Cancel);
            fixture.Server.DirectMessage("ボブ", "削除");
            fixture.Server.WaitIdle();
            Assert.Empty(game.PlayerList);
        }

        [Fact]
        public async Task JoinIsRefusedForATakenNameABadCharacterOrAThirtyFirstPlayer()
        {
            JinroGame game = fixture.NewGame();
            await game.Reception(true);
            fixture.Post("アリス", "全体", "参加");
            fixture.Post("アリス", "全体", "参加");
            Assert.Single(game.PlayerList);
            Assert.Equal(Static.Rep(GameMessages.PlayerNameDuplicationError, "アリス", "アリス"), fixture.Last("全体"));

            try
            {
                // A prohibited character and a command separator.
                foreach (string bad in new[] { "%", "→" })
                {
                    fixture.Server.SetNickname("ボブ", $"ボ{bad}ブ");
                    fixture.Post("ボブ", "全体", "参加");
                    Assert.Single(game.PlayerList);
                    Assert.Equal(Static.Rep(GameMessages.PlayerNameFormatError, $"ボ{bad}ブ", "ボブ", bad), fixture.Last("全体"));
                }
            }
            finally
            {
                fixture.Server.SetNickname("ボブ", "");
                fixture.Server.WaitIdle();
            }

            for (int i = 2; i <= 30; i++)
            {
                await game.参加($"NPC{i}", false);
            }
            fixture.Post("キャロル", "全体", "参加");
            Assert.Equal(30, game.PlayerList.Count);
            Assert.Equal(Static.Rep(GameMessages.PlayerMaxError, "キャロル", "キャロル", 30), fixture.Last("全体"));
        }
    }
}
