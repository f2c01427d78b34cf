/*
 * Tests that role requests are taken only while requests are open, that they can be given as a
 * role name or as the role's numeric value, that a reset clears them, and that dealing honours
 * them. The first test runs against the fixture's simulated server: it posts chat messages and
 * reads back channel state and replies. The other two tests call DistributionProcess directly on
 * hand-built four-player games. They repeat each case 30 times on fresh games, so a rule that
 * holds in only some deals is caught.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DiscordJinro.Properties;
using Xunit;

namespace DiscordJinro.Tests
{
    [Collection("Server")]
    public class RequestTests
    {
        /// <summary>
        /// The fixture is shared by the "Server" collection, so xUnit runs these tests one after
        /// another against the same server.
        /// </summary>
        readonly ServerFixture fixture;

        public RequestTests(ServerFixture fixture) { this.fixture = fixture; }

        [Fact]
        public async Task PlayersRequestRolesWhileRequestsAreOpenAndDealingHonoursThem()
        {
            JinroGame game = fixture.NewGame();
            await game.Reception(true);
            foreach (string name in new[] { "GM", "アリス", "ボブ" })
            {
                fixture.Post(name, "全体", "参加");
            }
            // The players are looked up only after their 参加 posts have been handled, because they
            // are created by joining.
            JinroPlayer alice = fixture.Player(game, "アリス"), bob = fixture.Player(game, "ボブ");

            // This request is posted before Request(true), so it is ignored and RequestJob stays
            // なし.
            fixture.Post("アリス", "プレイヤー-アリス", "希望→占い師");
            Assert.Equal(Job.なし, alice.RequestJob);

            await game.Request(true);
            // WaitIdle lets the server finish applying the permission change before the general
            // channel's deny value for everyone is read.
            fixture.Server.WaitIdle();
            Assert.Equal(2048UL, fixture.Server.GetTextChannel("全体").GetPermissionOverwrite(Client.Instance.DiscordClient.RoleEveryone).Value.DenyValue);
            // A number requests a role only when it is the value of one.
            fixture.Post("アリス", "プレイヤー-アリス", "希望→99");
            Assert.Equal(Job.なし, alice.RequestJob);
            // The value 3 is accepted because it is the value of Job.占い師, while 99 is the value of
            // no role.
            fixture.Post("アリス", "プレイヤー-アリス", "希望→3");
            Assert.Equal(Job.占い師, alice.RequestJob);
            fixture.Post("アリス", "プレイヤー-アリス", "希望→村人");
            // A space works as a separator too. ボブ's channel gets the receipt line and the target
            // line joined by Static.Add.
            fixture.Post("ボブ", "プレイヤー-ボブ", "希望 村人");
            Assert.Equal(Job.村人, alice.RequestJob);
            Assert.Equal(Static.Add(Static.Rep(GameMessages.AbilityReceipt, Ability.希望), Static.Rep(GameMessages.AbilityTarget, "ボブ", Ability.希望, Job.村人)), fixture.Last("プレイヤー-ボブ"));

            // 役職希望リセット
            game.RequestReset();
            // RequestReset clears every player's request, the GM's included.
            Assert.All(game.PlayerList, x => Assert.Equal(Job.なし, x.RequestJob));

            fixture.Post("アリス", "プレイヤー-アリス", "希望→占い師");
            fixture.Post("ボブ", "プレイヤー-ボブ", "希望→人狼");
            // Requests are closed before dealing, but the two requests just posted stay in force.
            await game.Request(false);
            game.GmId = fixture.Server.Guild.Owner.Id;
            game.JobList = new List<Job> { Job.村人, Job.人狼, Job.占い師 };
            // 人狼 and 占い師 are on the lack list, and the second test shows that such a role never
            // goes to the GM.
            game.JobLackList = new List<Job> { Job.人狼, Job.占い師 };
            // Progress from 開始前 runs the deal, which must give アリス and ボブ the roles they asked
            // for.
            await game.Progress(Time.開始前);
            fixture.Server.WaitIdle();

            Assert.Equal(Job.占い師, fixture.Player(game, "アリス").Job);
            Assert.Equal(Job.人狼, fixture.Player(game, "ボブ").Job);
        }

        [Fact]
        public void DealingHonoursRequestsAndNeverGivesTheGmALackListRole()
        {
            // The deck holds four roles for four players, the GM included.
            var deck = new List<Job> { Job.人狼, Job.占い師, Job.村人, Job.村人 };
            // Requests of GM, A, B, C in turn, and the lack list.
            var cases = new[]
            {
                (new[] { Job.なし, Job.なし, Job.なし, Job.なし }, new List<Job> { Job.人狼, Job.占い師 }),
                (new[] { Job.なし, Job.人狼, Job.占い師, Job.なし }, new List<Job> { Job.人狼, Job.占い師 }),
                (new[] { Job.人狼, Job.人狼, Job.なし, Job.なし }, new List<Job> { Job.人狼 }),
            };
            foreach (var (requests, lack) in cases)
            {
                for (int i = 0; i < 30; i++)
                {
                    JinroGame game = Jinro.Instance.Game = new JinroGame();
                    ulong id = 1;
                    // The post-increment gives each player its id before moving on, so "GM" gets
                    // 1, "A" gets 2, and so on; GmId = 1 then makes "GM" the GM.
                    foreach (string name in new[] { "GM", "A", "B", "C" }) game.PlayerList.Add(new JinroPlayer(name, (int)id, id++));
                    game.GmId = 1;
                    game.JobList = new List<Job>(deck);
                    game.JobLackList = lack;
                    for (int p = 0; p < 4; p++) game.PlayerList[p].RequestJob = requests[p];

                    game.DistributionProcess();

                    // The GM's own request is never checked, because in the third case it asks for
                    // a lack-list role that it must not get. Only the requests at indexes 1 to 3
                    // are checked.
                    Assert.DoesNotContain(game.Gm.Job, lack);
                    for (int p = 1; p < 4; p++)
                    {
                        if (requests[p] != Job.なし) Assert.Equal(requests[p], game.PlayerList[p].Job);
                    }
                }
            }
        }

        [Fact]
        public void DealingWithRequestsGivesExactlyTheDeck()
        {
            // The deck has two 村人, and A and B both request one.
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

                // Sorting both sides shows that the deal hands out exactly the deck, with no role
                // doubled or dropped, even when two players request the same role.
                Assert.Equal(deck.OrderBy(x => x), game.PlayerList.Select(x => x.Job).OrderBy(x => x));
            }
        }
    }
}
