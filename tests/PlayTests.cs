/*
 * Plays whole games by posting members' messages in their channels and stepping the game with
 * Progress, the way ゲーム進行 does. The helpers build on one another: Deal fixes the roles through
 * player requests, ToNoon confirms players and runs the first night, Vote and Say post commands,
 * and Next and TimeUp advance the phase. The tests then read channel messages and player state.
 * Several tests switch a global setting on and restore it in finally, because the Default settings
 * objects are shared by every test in the collection.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Discord;
using DiscordJinro.Properties;
using Xunit;

namespace DiscordJinro.Tests
{
    /// <summary>
    /// A game played through the stand-in server: the night, the day and its vote, the end and the
    /// next game, and players going away, as the members type them and the GM's ゲーム進行 runs them.
    /// </summary>
    [Collection("Server")]
    public class PlayTests
    {
        /// <summary>
        /// Shared with the other "Server" collection classes, so every game here reuses one server.
        /// </summary>
        readonly ServerFixture fixture;

        public PlayTests(ServerFixture fixture) { this.fixture = fixture; }

        /// <summary>
        /// Deals each member the role given, the owner first as the GM (第一犠牲者), through the
        /// game's own dealing: every player requests the role meant for them, so the deal is fixed.
        /// The requests are cleared afterwards, as if nobody had asked.
        /// </summary>
        async Task<JinroGame> Deal(params (string Name, Job Job)[] deal)
        {
            JinroGame game = fixture.NewGame();
            // Every member in the deal joins the same new game, including the one who becomes GM.
            foreach (var d in deal) await game.参加(fixture.Server.GetMember(d.Name), true, true);
            // The guild owner becomes the GM and takes the first entry of the deal.
            game.GmId = fixture.Server.Guild.Owner.Id;
            game.JobList = deal.Select(x => x.Job).ToList();
            // JobList holds exactly one role per player and JobLackList is empty, so the count of
            // roles matches the count of players.
            game.JobLackList = new List<Job>();
            foreach (var d in deal) fixture.Player(game, d.Name).RequestJob = d.Job;
            await game.Progress(Time.開始前);
            fixture.Server.WaitIdle();
            // With the requests reset to なし, later code sees nobody asking for a role.
            foreach (JinroPlayer player in game.PlayerList) player.RequestJob = Job.なし;
            return game;
        }

        void Say(string name, string text) => fixture.Post(name, "プレイヤー-" + name, text);

        string Last(string name) => fixture.Last("プレイヤー-" + name);

        /// <summary>
        /// ゲーム進行, as the GM presses it.
        /// </summary>
        async Task Next(JinroGame game)
        {
            // Each call advances the game by one phase step. WaitIdle then lets the server finish
            // the posts that the step caused before the test reads them.
            await game.Progress(Time.開始前);
            fixture.Server.WaitIdle();
        }

        /// <summary>
        /// The timer running out, as the window's countdown ends it.
        /// </summary>
        async Task TimeUp(JinroGame game)
        {
            // Setting the timer to zero and stopping it with TimerButton.End finishes the current
            // phase the way the countdown does.
            game.TimerSet(0, 0);
            await game.TimerStop(TimerButton.End);
            fixture.Server.WaitIdle();
        }

        /// <summary>
        /// Every player confirms, the first night runs out (the GM is bitten) after the night's own
        /// steps, and the game goes on to the noon of day 2.
        /// </summary>
        async Task ToNoon(JinroGame game, params (string Name, string Text)[] night)
        {
            // Only non-GM players confirm. The first Next opens the night, the given night
            // commands are posted, TimeUp ends the night, and two more Next calls reach noon,
            // which the assert checks.
            foreach (JinroPlayer player in game.PlayerList.Where(x => x.IsNotGm)) Say(player.Name, "確認");
            await Next(game);
            foreach (var n in night) Say(n.Name, n.Text);
            await TimeUp(game);
            await Next(game);
            await Next(game);
            Assert.Equal(Time.昼, game.Time);
        }

        /// <summary>
        /// Each living player votes as given, in their own channel.
        /// </summary>
        void Vote(params (string Name, string Target)[] votes)
        {
            // Each vote is a "投票→target" post. A second vote from the same player replaces the
            // first one.
            foreach (var v in votes) Say(v.Name, "投票→" + v.Target);
        }

        bool IsAlive(JinroGame game, string name) => fixture.Player(game, name).IsAlive;

        [Fact]
        public async Task NightAbilitiesGiveTheirResultsAndTheGuardSaves()
        {
            // Seven players, so one hanging still leaves the game running.
            JinroGame game = await Deal(("GM", Job.村人), ("アリス", Job.人狼), ("ボブ", Job.占い師), ("キャロル", Job.狩人), ("デイブ", Job.霊能), ("イブ", Job.村人), ("フランク", Job.村人));
            await ToNoon(game, ("ボブ", "占い→アリス"));
            // ボブ's own channel holds the divination result naming アリス as a wolf.
            Assert.Contains(fixture.Server.GetMessages("プレイヤー-ボブ"), x => x.Content.Contains("アリス さんは 人狼 でした"));

            // Five votes fall on フランク, so he is hanged. The first Next opens the count and the
            // second one starts the night, where the medium デイブ reads him.
            Vote(("アリス", "フランク"), ("ボブ", "フランク"), ("キャロル", "フランク"), ("デイブ", "フランク"), ("イブ", "フランク"), ("フランク", "イブ"));
            await Next(game);
            await Next(game);
            Assert.Equal(Time.夜, game.Time);
            Assert.Contains("フランク さんは 人狼 ではありませんでした", Last("デイブ"));

            // The bite goes to the werewolf channel, and the game answers there with an
            // AbilityTarget line.
            fixture.Post("アリス", "人狼", "噛み→ボブ");
            Assert.Contains(Static.Rep(GameMessages.AbilityTarget, "アリス", Ability.噛み, "ボブ"), fixture.Last("人狼"));
            // キャロル guards the bitten player, so the morning announces peace and ボブ stays alive.
            Say("キャロル", "護衛→ボブ");
            Say("ボブ", "占い→キャロル");
            Assert.Contains("キャロル さんは 人狼 ではありませんでした", Last("ボブ"));
            await Next(game);

            Assert.Equal(Time.朝, game.Time);
            Assert.Contains(GameMessages.MorningPeace, fixture.Last("全体"));
            Assert.True(IsAlive(game, "ボブ"));
        }

        [Fact]
        public async Task DeathsAreAnnouncedAndTheHangedPlayerGetsTheDeadRoleAndVoice()
        {
            // With VoiceMove on, the hanged player is moved to the dead voice channel. The finally
            // turns it off again for the other tests.
            ApplicationSettings2.Default.VoiceMove = true;
            try
            {
                JinroGame game = await Deal(("GM", Job.村人), ("アリス", Job.人狼), ("ボブ", Job.村人), ("キャロル", Job.村人), ("デイブ", Job.村人));
                await ToNoon(game);
                Assert.Contains(fixture.Server.GetMessages("全体"), x => x.Content.Contains(Static.Rep(GameMessages.DeadBite, "GM")));

                // キャロル votes twice and only her second vote counts. ボブ gets キャロル, アリス and デイブ,
                // which is 3, and アリス gets ボブ, which is 1, so ボブ is hanged.
                Vote(("キャロル", "アリス"), ("キャロル", "ボブ"), ("アリス", "ボブ"), ("ボブ", "アリス"), ("デイブ", "ボブ"));
                await Next(game);
                Assert.Equal(Time.開票, game.Time);
                string count = fixture.Last("全体");
                Assert.Contains(Static.Rep(GameMessages.VoteOpenResult, "ボブ", 3, "アリス"), count);
                Assert.Contains(Static.Rep(GameMessages.DeadHung, "ボブ"), count);

                await Next(game);
                Assert.Equal(Time.夜, game.Time);
                Discord.WebSocket.SocketGuildUser bob = fixture.Server.GetMember("ボブ");
                // After hanging, ボブ holds the dead role, no longer holds the alive role, and sits
                // in the dead voice channel.
                Assert.Contains(bob.Roles, x => x.Name == ServerSettings.Default.RoleDead);
                Assert.DoesNotContain(bob.Roles, x => x.Name == ServerSettings.Default.RoleAlive);
                Assert.Equal(ServerSettings.Default.VoiceDead, bob.VoiceChannel?.Name);
            }
            finally
            {
                ApplicationSettings2.Default.VoiceMove = false;
            }
        }

        /// <summary>
        /// A 2:2 tie among four living players: アリス and ボブ.
        /// </summary>
        void Tie() => Vote(("アリス", "ボブ"), ("ボブ", "アリス"), ("キャロル", "アリス"), ("デイブ", "ボブ"));

        /// <summary>
        /// Sets the three tie rules, deals five players with the GM bitten on the first night, ties
        /// the vote and runs one Next. The first count then shows the chosen rule's outcome.
        /// </summary>
        async Task<JinroGame> TieGame(bool revote, bool random, bool runoff)
        {
            GameSettings.Default.Revote = revote;
            GameSettings.Default.RevoteRandom = random;
            GameSettings.Default.RevoteRunoff = runoff;
            JinroGame game = await Deal(("GM", Job.村人), ("アリス", Job.人狼), ("ボブ", Job.村人), ("キャロル", Job.村人), ("デイブ", Job.村人));
            await ToNoon(game);
            Tie();
            await Next(game);
            return game;
        }

        /// <summary>
        /// Puts back the values that the other tests in the collection rely on.
        /// </summary>
        void TieSettingsBack()
        {
            GameSettings.Default.Revote = true;
            GameSettings.Default.RevoteRandom = false;
            GameSettings.Default.RevoteRunoff = false;
        }

        [Fact]
        public async Task TiesAreVotedAgainUpToTheDrawCount()
        {
            try
            {
                JinroGame game = await TieGame(true, false, false);
                // The first tie announces revote 1. Next returns the game to 投票 with VoteCount 2.
                Assert.Contains(Static.Rep(GameMessages.VoteRevote, 1), fixture.Last("全体"));
                await Next(game);
                Assert.Equal(Time.投票, game.Time);
                Assert.Equal(2, game.VoteCount);

                Tie();
                await Next(game);
                // The second tie reaches the limit of 2, so the following Next ends the game as
                // 引分.
                Assert.Contains(Static.Rep(GameMessages.VoteRevoteMax, 2), fixture.Last("全体"));
                await Next(game);
                Assert.Equal(Time.終了, game.Time);
                Assert.Equal(Camp.引分, game.Victory);
                Assert.Contains(Static.Rep(GameMessages.EndCampOff, Camp.引分), fixture.Last("全体"));
            }
            finally
            {
                TieSettingsBack();
            }
        }

        [Fact]
        public async Task ATieHangsOneOfTheTiedAtRandom()
        {
            try
            {
                // With revotes off and RevoteRandom on, the game goes straight to the count and
                // hangs one of the two tied players.
                JinroGame game = await TieGame(false, true, false);
                Assert.Equal(Time.開票, game.Time);
                Assert.Contains(game.HungPlayer.Name, new[] { "アリス", "ボブ" });
                Assert.False(game.HungPlayer.IsAlive);
                Assert.Contains(GameMessages.VoteRevoteRandom, fixture.Last("全体"));
            }
            finally
            {
                TieSettingsBack();
            }
        }

        [Fact]
        public async Task ARunoffOffersOnlyTheTiedPlayers()
        {
            try
            {
                // A runoff lists only アリス and ボブ as vote targets in a player's channel. A vote for
                // anyone else, here デイブ, is refused.
                JinroGame game = await TieGame(false, false, true);
                Assert.Contains(Static.Rep(GameMessages.VoteRevoteRunoff, 1), fixture.Last("全体"));
                await Next(game);
                Assert.Equal(Time.投票, game.Time);

                string candidates = Last("キャロル");
                Assert.Contains("投票→アリス", candidates);
                Assert.Contains("投票→ボブ", candidates);
                Assert.DoesNotContain("投票→デイブ", candidates);
                Say("キャロル", "投票→デイブ");
                Assert.Equal(Static.Rep(GameMessages.AbilityErrorTarget, Ability.投票), Last("キャロル"));
            }
            finally
            {
                TieSettingsBack();
            }
        }

        [Fact]
        public async Task AWinEndsTheGameAndTheNextGameFollows()
        {
            JinroGame game = await Deal(("GM", Job.村人), ("アリス", Job.人狼), ("ボブ", Job.占い師), ("キャロル", Job.村人), ("デイブ", Job.村人));
            await ToNoon(game, ("ボブ", "占い→アリス"));
            // アリス gets three votes and is hanged. She is the only wolf, so the next Next ends the
            // game with a village win.
            Vote(("アリス", "ボブ"), ("ボブ", "アリス"), ("キャロル", "アリス"), ("デイブ", "アリス"));
            await Next(game);
            await Next(game);

            Assert.Equal(Time.終了, game.Time);
            string end = fixture.Last("全体");
            Assert.Contains(Static.Rep(GameMessages.EndCampOn, Camp.村人), end);
            // Each player gets an end line with win or lose, role, camp and name. The ability log
            // line records ボブ divining アリス.
            Assert.Contains(Static.Rep(GameMessages.End, GameMessages.EndWin, Job.占い師, Camp.村人, "ボブ"), end);
            Assert.Contains(Static.Rep(GameMessages.End, GameMessages.EndLose, Job.人狼, Camp.人狼, "アリス"), end);
            Assert.Contains(Static.Rep(GameMessages.AbilityLogPlayer, Job.占い師, Ability.占い, "ボブ") + Static.Rep(GameMessages.AbilityLogTarget1, "アリス"), end);

            // One Yes is queued before each Next: the end leads to 感想戦, and 感想戦 leads to the next
            // game. The next game is number 2 and its Victory is reset to 決定前.
            ServerFixture.Answer(DialogResult.Yes);
            await Next(game);
            Assert.Equal(Time.感想戦, game.Time);
            ServerFixture.Answer(DialogResult.Yes);
            await Next(game);
            Assert.Equal(Time.開始前, game.Time);
            Assert.Equal(2, game.Number);
            Assert.Equal(Camp.決定前, game.Victory);
        }

        [Fact]
        public async Task SpeakingTurnsFollowTheOpenTimeAtNoonInTheNextGameToo()
        {
            // With Jinrosatsu on, each noon names a speaker when the game next advances. The
            // setting is restored in finally.
            GameSettings.Default.Jinrosatsu = true;
            try
            {
                var deal = new (string Name, Job Job)[] { ("GM", Job.村人), ("アリス", Job.人狼), ("ボブ", Job.村人), ("キャロル", Job.村人) };
                JinroGame game = await Deal(deal);
                async Task ASpeakerIsNamed()
                {
                    await ToNoon(game);
                    // No player is marked as speaking at the start of noon. After one Next,
                    // exactly one living player is, and the general channel names them.
                    Assert.False(game.JinrosatsuSpeakingAny);
                    await Next(game);
                    Assert.Contains(game.AlivePlayerList.Single(x => x.JinrosatsuSpeaking).Name, fixture.Last("全体"));
                }
                await ASpeakerIsNamed();

                // A forced end, no 感想戦, and the next game with the same roles.
                ServerFixture.Answer(DialogResult.Yes, DialogResult.No, DialogResult.Yes);
                await game.Forced(Camp.村人);
                await Next(game);
                // Deal cleared the requests, so they are set again before dealing, so that the
                // second game deals the same roles.
                foreach (var d in deal) fixture.Player(game, d.Name).RequestJob = d.Job;
                await Next(game);
                await ASpeakerIsNamed();
            }
            finally
            {
                GameSettings.Default.Jinrosatsu = false;
            }
        }

        [Fact]
        public async Task AForcedEndTakesTheChosenResult()
        {
            // ボブ is dealt the fox, so a forced 妖狐 result names him as the winner.
            JinroGame game = await Deal(("GM", Job.村人), ("アリス", Job.人狼), ("ボブ", Job.妖狐), ("キャロル", Job.村人), ("デイブ", Job.村人));
            ServerFixture.Answer(DialogResult.Yes);
            await game.Forced(Camp.妖狐);
            fixture.Server.WaitIdle();
            Assert.Equal(Time.終了, game.Time);
            string end = fixture.Last("全体");
            Assert.Contains(Static.Rep(GameMessages.EndCampOn, Camp.妖狐), end);
            Assert.Contains(Static.Rep(GameMessages.End, GameMessages.EndWin, Job.妖狐, Camp.妖狐, "ボブ"), end);

            game = await Deal(("GM", Job.村人), ("アリス", Job.人狼), ("ボブ", Job.村人));
            ServerFixture.Answer(DialogResult.Yes);
            // A forced 廃村 puts the game into the 廃村 phase instead of 終了 and announces the result
            // as EndCampOff.
            await game.Forced(Camp.廃村);
            fixture.Server.WaitIdle();
            Assert.Equal(Time.廃村, game.Time);
            Assert.Contains(Static.Rep(GameMessages.EndCampOff, Camp.廃村), fixture.Last("全体"));
        }

        [Fact]
        public async Task AwayIsMarkedByWordOrStatusAndClearedByTheNextMessageOrStatus()
        {
            JinroGame game = await Deal(("GM", Job.村人), ("アリス", Job.人狼), ("ボブ", Job.村人), ("キャロル", Job.村人));
            JinroPlayer alice = fixture.Player(game, "アリス");
            await ToNoon(game);

            // The word 離席 marks the player away and posts Away to the general channel. Next then
            // leaves the game at noon.
            Say("アリス", "離席");
            Assert.True(alice.IsAway);
            Assert.Equal(GameMessages.Away, fixture.Last("全体"));
            await Next(game);
            Assert.Equal(Time.昼, game.Time);

            // Her next message clears the away mark without being recorded as a vote, and AwayAll
            // is posted.
            Say("アリス", "投票→ボブ");
            Assert.False(alice.IsAway);
            Assert.Empty(alice.VoteTargetList);
            Assert.Equal(GameMessages.AwayAll, fixture.Last("全体"));

            // An Idle status marks the player away. Going back Online clears the mark and posts
            // AwayOff in her own channel.
            fixture.Server.SetStatus("アリス", UserStatus.Idle);
            fixture.Server.WaitIdle();
            Assert.True(alice.IsAway);
            fixture.Server.SetStatus("アリス", UserStatus.Online);
            fixture.Server.WaitIdle();
            Assert.False(alice.IsAway);
            Assert.Equal(GameMessages.AwayOff, Last("アリス"));
        }

        [Fact]
        public void VillageAndWerewolfWinsNameThePlayersCamps()
        {
            JinroGame game = new JinroGame();
            // IsContinue judges a list of role objects. Villagers alone give the village camp. One
            // villager against one wolf gives the wolf camp, which the test takes from 狂人.
            Assert.Equal(new 村人().Camp, game.IsContinue(new List<JinroPlayer> { new 村人(), new 占い師() }));
            Assert.Equal(new 狂人().Camp, game.IsContinue(new List<JinroPlayer> { new 村人(), new 人狼() }));
        }

        [Fact]
        public void AFoxAliveAtTheDecisionWinsAndOtherwiseTheGameGoesOn()
        {
            JinroGame game = new JinroGame();
            Assert.Equal(Camp.妖狐, game.IsContinue(new List<JinroPlayer> { new 村人(), new 妖狐() }));
            // A living fox takes the win in both decided cases. Without a fox, two villagers
            // against one wolf leave the game undecided (決定前).
            Assert.Equal(Camp.妖狐, game.IsContinue(new List<JinroPlayer> { new 人狼(), new 村人(), new 妖狐() }));
            Assert.Equal(Camp.決定前, game.IsContinue(new List<JinroPlayer> { new 人狼(), new 村人(), new 村人() }));
        }

        [Fact]
        public async Task ADivinedFoxDiesAndABittenNekomataTakesItsBiter()
        {
            JinroGame game = await Deal(("GM", Job.村人), ("アリス", Job.人狼), ("ボブ", Job.占い師), ("キャロル", Job.猫又), ("デイブ", Job.妖狐), ("イブ", Job.村人), ("フランク", Job.村人));
            await ToNoon(game, ("ボブ", "占い→デイブ"));
            // Divining the fox on the first night kills it with the 呪殺 status.
            Assert.Equal(Status.呪殺, fixture.Player(game, "デイブ").Status);

            Vote(("アリス", "イブ"), ("ボブ", "イブ"), ("キャロル", "イブ"), ("イブ", "ボブ"), ("フランク", "イブ"));
            await Next(game);
            await Next(game);
            Assert.Equal(Time.夜, game.Time);
            // The wolf bites the 猫又 キャロル. She dies, the biter アリス dies with 道連a, and the morning
            // announces アリス's death.
            fixture.Post("アリス", "人狼", "噛み→キャロル");
            Say("ボブ", "占い→フランク");
            await Next(game);

            Assert.Equal(Time.朝, game.Time);
            Assert.False(IsAlive(game, "キャロル"));
            Assert.Equal(Status.道連a, fixture.Player(game, "アリス").Status);
            Assert.Contains(Static.Rep(GameMessages.DeadBite, "アリス"), fixture.Last("全体"));
        }

        [Fact]
        public async Task NightAbilitiesRefuseAWrongTarget()
        {
            // With Job05Renzoku on, the guard cannot take the previous night's target again, which
            // the last step checks.
            StartSettings.Default.Job05Renzoku = true;
            try
            {
                JinroGame game = await Deal(("GM", Job.村人), ("アリス", Job.人狼), ("ボブ", Job.占い師), ("キャロル", Job.狩人), ("デイブ", Job.村人), ("イブ", Job.村人), ("フランク", Job.人狼));
                string refused(Ability ability) => Static.Rep(GameMessages.AbilityErrorTarget, ability);
                foreach (JinroPlayer player in game.PlayerList.Where(x => x.IsNotGm)) Say(player.Name, "確認");
                await Next(game);

                // On the first night the wolves may bite only the GM, so ボブ is refused.
                fixture.Post("アリス", "人狼", "噛み→ボブ");
                Assert.Equal(refused(Ability.噛み), fixture.Last("人狼"));
                // A seer cannot divine themself or the GM. After one divination, a second one in
                // the same night gets AbilityAlready.
                Say("ボブ", "占い→ボブ");
                Assert.Equal(refused(Ability.占い), Last("ボブ"));
                Say("ボブ", "占い→GM");
                Assert.Equal(refused(Ability.占い), Last("ボブ"));
                Say("ボブ", "占い→デイブ");
                Say("ボブ", "占い→イブ");
                Assert.Equal(Static.Rep(GameMessages.AbilityAlready, Ability.占い), Last("ボブ"));
                await TimeUp(game);
                await Next(game);
                await Next(game);

                // イブ is hanged. Two Next calls reach the second night.
                Vote(("アリス", "イブ"), ("ボブ", "イブ"), ("キャロル", "イブ"), ("デイブ", "イブ"), ("イブ", "ボブ"), ("フランク", "イブ"));
                await Next(game);
                await Next(game);
                Assert.Equal(Time.夜, game.Time);
                // A wolf cannot bite the other wolf, and the guard cannot guard themself.
                fixture.Post("アリス", "人狼", "噛み→フランク");
                Assert.Equal(refused(Ability.噛み), fixture.Last("人狼"));
                Say("キャロル", "護衛→キャロル");
                Assert.Equal(refused(Ability.護衛), Last("キャロル"));
                // キャロル guards デイブ and the wolves bite デイブ, so he is still alive in the morning.
                Say("キャロル", "護衛→デイブ");
                fixture.Post("アリス", "人狼", "噛み→デイブ");
                Say("ボブ", "占い→アリス");
                await Next(game);
                Assert.True(IsAlive(game, "デイブ"));

                await Next(game);
                // アリス gets three votes against ボブ's two and is hanged. The game goes on because
                // フランク is still alive.
                Vote(("アリス", "ボブ"), ("ボブ", "アリス"), ("キャロル", "アリス"), ("デイブ", "アリス"), ("フランク", "ボブ"));
                await Next(game);
                await Next(game);
                Assert.Equal(Time.夜, game.Time);
                // Guarding デイブ on two nights in a row is refused.
                Say("キャロル", "護衛→デイブ");
                Assert.Equal(refused(Ability.護衛), Last("キャロル"));
            }
            finally
            {
                StartSettings.Default.Job05Renzoku = false;
            }
        }
    }
}
