using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DiscordJinro.Properties;
using Xunit;

namespace DiscordJinro.Tests
{
    [Collection("Server")]
    public class SlipTests
    {
        readonly ServerFixture fixture;

        public SlipTests(ServerFixture fixture) { this.fixture = fixture; }

        [Fact]
        public void VillageAndWerewolfWinsNameThePlayersCamps()
        {
            JinroGame game = new JinroGame();
            Assert.Equal(new 村人().Camp, game.IsContinue(new List<JinroPlayer> { new 村人(), new 占い師() }));
            Assert.Equal(new 狂人().Camp, game.IsContinue(new List<JinroPlayer> { new 村人(), new 人狼() }));
        }

        [Fact]
        public async Task ManualTimerStartAndStopAreAnnounced()
        {
            JinroGame game = fixture.NewGame();
            DiscordJinroFormSettings.Default.ChbTimer = true;
            try
            {
                game.TimerSet(2, 30);
                await game.TimerStart(TimerButton.Manual);
                fixture.Server.WaitIdle();
                Assert.Equal(Static.Rep(GameMessages.TickStart, "2", "30"), fixture.Last("全体"));
                await game.TimerStop(TimerButton.Manual);
                fixture.Server.WaitIdle();
                Assert.Equal(Static.Rep(GameMessages.TickStop, "2", "30"), fixture.Last("全体"));
            }
            finally
            {
                DiscordJinroFormSettings.Default.ChbTimer = false;
            }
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

        [Fact]
        public void DealingWithRequestsGivesExactlyTheDeck()
        {
            var deck = new List<Job> { Job.人狼, Job.村人, Job.村人, Job.占い師 };
            for (int i = 0; i < 30; i++)
            {
                JinroGame game = Jinro.Instance.Game = new JinroGame();
                ulong id = 1;
                foreach (string name in new[] { "GM", "A", "B", "C" }) game.PlayerList.Add(new JinroPlayer(name, (int)id, id++));
                game.GmId = 1;
                game.JobList = new List<Job>(deck);
                game.JobLackList = new List<Job> { Job.人狼, Job.占い師 };
                game.PlayerList[1].RequestJob = Job.村人;
                game.PlayerList[2].RequestJob = Job.村人;

                game.DistributionProcess();

                Assert.Equal(deck.OrderBy(x => x), game.PlayerList.Select(x => x.Job).OrderBy(x => x));
            }
        }
    }
}
