using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace DiscordJinro.Tests
{
    /// <summary>
    /// Commands the GM types: `名前 コマンド 対象`, one a line, by DM or in the GM channel, run as
    /// that player; in a player's or a role's channel, a line acts as that player or the role's
    /// first living member.
    /// </summary>
    [Collection("Server")]
    public class GmTypedCommandTests
    {
        readonly ServerFixture fixture;

        public GmTypedCommandTests(ServerFixture fixture) { this.fixture = fixture; }

        /// <summary>
        /// A game at night 1, the GM a 村人, with a 人狼 and a 占い師 among the players.
        /// </summary>
        JinroGame Night()
        {
            JinroGame game = MainWindow.Start(fixture, Job.村人, Job.村人, Job.人狼, Job.占い師);
            game.GmConfirm().GetAwaiter().GetResult();
            game.Progress(Time.開始前).GetAwaiter().GetResult();
            fixture.Server.WaitIdle();
            Assert.Equal(Time.夜, game.Time);
            return game;
        }

        [Fact]
        public void ADirectMessageRunsEachLineAsItsPlayerAndSkipsAnUnknownName()
        {
            JinroGame game = Night();
            JinroPlayer wolf = game.PlayerList.Single(x => x.Job == Job.人狼);
            JinroPlayer seer = game.PlayerList.Single(x => x.Job == Job.占い師);

            fixture.Server.DirectMessage("GM", $"{seer.Name} 占い {wolf.Name}\nだれか 占い {wolf.Name}\n{wolf.Name} 噛み GM");
            fixture.Server.WaitIdle();

            Assert.Equal(wolf, seer.AbilityTarget.FirstOrDefault(Ability.占い));
            Assert.Equal(game.Gm, wolf.AbilityTarget.FirstOrDefault(Ability.噛み));
            Assert.Contains("(黒●)", fixture.Last("プレイヤー-" + seer.Name.ToLower()));
        }

        [Fact]
        public void InAPlayersOrARolesChannelTheGmActsAsItsPlayer()
        {
            JinroGame game = Night();
            JinroPlayer wolf = game.PlayerList.Single(x => x.Job == Job.人狼);
            JinroPlayer seer = game.PlayerList.Single(x => x.Job == Job.占い師);

            fixture.Post("GM", "プレイヤー-" + seer.Name.ToLower(), "占い " + wolf.Name);
            fixture.Post("GM", "人狼", "噛み GM");

            Assert.Equal(wolf, seer.AbilityTarget.FirstOrDefault(Ability.占い));
            Assert.Equal(game.Gm, wolf.AbilityTarget.FirstOrDefault(Ability.噛み));
        }

        [Fact]
        public async Task GmConfirmsAPlayerFromTheGmChannel()
        {
            JinroGame game = await fixture.Start(Job.村人, Job.村人, Job.人狼);
            JinroPlayer alice = fixture.Player(game, "アリス");
            Assert.False(alice.IsConfirm);
            fixture.Post("GM", "gm", "アリス 確認");
            Assert.True(alice.IsConfirm);
        }
    }
}
