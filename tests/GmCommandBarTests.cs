/*
 * Drives the GM command bar of the main window in three phases of a game and checks what each
 * command did to the game or the server. Each test runs inside MainWindow.Run, sets up a game,
 * opens a MainWindow on the shared fixture, picks a command with Choose, fills only the inputs
 * that command shows (player, target, channel, job or text) and clicks ButtonGm. Choose pumps the
 * message loop after setting the key, so the dependent lists are refilled before the test reads
 * them. Pick and Items work on the texts the combo boxes show, not on their bound objects.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DiscordJinro.Tests
{
    /// <summary>
    /// The GM command bar at the bottom of the main window: the list the game publishes for the
    /// phase, the inputs each command needs, and 実行.
    /// </summary>
    [Collection("Server")]
    public class GmCommandBarTests
    {
        /// <summary>
        /// Shared by every class in the "Server" collection, so xUnit runs these tests one after
        /// another against the same server and settings.
        /// </summary>
        readonly ServerFixture fixture;

        public GmCommandBarTests(ServerFixture fixture) { this.fixture = fixture; }

        /// <summary>
        /// Chooses a command by its key, as the GM picks it from the list.
        /// </summary>
        static void Choose(MainWindow window, string key)
        {
            // SelectedValue selects the entry whose bound value equals the key. The Pump that
            // follows lets the bar rebuild its inputs for the new command before anything reads
            // them.
            window.Get<ComboBox>("CobGm").SelectedValue = key;
            window.Pump();
        }

        /// <summary>
        /// Picks an entry of one of the bar's lists by the text shown.
        /// </summary>
        static void Pick(ComboBox comboBox, string text) => comboBox.SelectedIndex = Items(comboBox).ToList().IndexOf(text);

        /// <summary>
        /// GetItemText returns the text each entry shows, so assertions compare names instead of
        /// player or channel objects. It also feeds Pick, where IndexOf gives -1 for a missing text
        /// and the selection is cleared.
        /// </summary>
        static string[] Items(ComboBox comboBox) => comboBox.Items.Cast<object>().Select(comboBox.GetItemText).ToArray();

        [Fact]
        public void TheGmBitesAtNightFromTheBar()
        {
            MainWindow.Run(() =>
            {
                JinroGame game = MainWindow.Start(fixture, Job.村人, Job.人狼, Job.占い師);
                using (var window = new MainWindow(fixture))
                {
                    // The GM's confirmation has to finish before ButtonGame, so that the press
                    // takes the game from the start to the first night, as the next assertion
                    // checks.
                    window.Wait(game.GmConfirm());
                    window.Click("ButtonGame");
                    Assert.Equal(Time.夜, game.Time);
                    JinroPlayer wolf = game.PlayerList.Single(x => x.Job == Job.人狼);

                    // On this first night GmBite offers the single living wolf as the actor and
                    // only the GM as the target.
                    Choose(window, "GmBite");
                    Assert.Equal(new[] { wolf.Name }, Items(window.Get<ComboBox>("CobGmPlayer")));
                    Assert.Equal(new[] { game.Gm.Name }, Items(window.Get<ComboBox>("CobGmTarget")));
                    window.Click("ButtonGm");

                    // The bite is recorded on the wolf's AbilityTarget under Ability.噛み, with the
                    // GM as its target.
                    Assert.Equal(game.Gm, wolf.AbilityTarget.FirstOrDefault(Ability.噛み));
                }
            });
        }

        [Fact]
        public void BeforeTheGameTheBarAddsAnNpcDeletesAChannelAndTakesARequest()
        {
            MainWindow.Run(() =>
            {
                // A fresh JinroGame that has not started is placed on the singleton, so the bar
                // shows its pre-game commands.
                JinroGame game = Jinro.Instance.Game = new JinroGame();
                // The channel is created before the window opens, so CobGmChannel can list it.
                Client.Instance.DiscordClient.CreateTextChannel("掲示板").GetAwaiter().GetResult();
                using (var window = new MainWindow(fixture))
                {
                    window.Wait(game.Connect());
                    // GmAddManual takes the new player's name from TbTarget instead of from a
                    // member.
                    Choose(window, "GmAddManual");
                    window.Get<TextBox>("TbTarget").Text = "ゲスト";
                    window.Click("ButtonGm");
                    JinroPlayer guest = game.PlayerList.Single();
                    Assert.Equal("ゲスト", guest.Name);
                    Assert.Contains("ゲスト", fixture.Last("全体"));

                    Choose(window, "GmRemoveChannel");
                    Pick(window.Get<ComboBox>("CobGmChannel"), "掲示板");
                    // Queues the Yes that the deletion's confirmation dialog will take when
                    // ButtonGm is clicked.
                    ServerFixture.Answer(DialogResult.Yes);
                    window.Click("ButtonGm");
                    Assert.DoesNotContain(fixture.Server.Guild.TextChannels, x => x.Name == "掲示板");

                    Choose(window, "GmRequest");
                    // The added guest is the only player, so GmRequest offers only that one name.
                    Assert.Equal(new[] { "ゲスト" }, Items(window.Get<ComboBox>("CobGmPlayer")));
                    Pick(window.Get<ComboBox>("CobGmJob"), "占い師");
                    window.Click("ButtonGm");
                    Assert.Equal(Job.占い師, guest.RequestJob);
                }
            });
        }

        [Fact]
        public void InTheDayTheBarHangsAPlayerAndMutesTheLiving()
        {
            MainWindow.Run(() =>
            {
                JinroGame game = MainWindow.Start(fixture, Job.村人, Job.村人, Job.人狼, Job.占い師);
                using (var window = new MainWindow(fixture))
                {
                    window.Noon(game);
                    JinroPlayer wolf = game.PlayerList.Single(x => x.Job == Job.人狼);

                    // GmMurder cannot be run at this point in the day, so ButtonGm stays disabled.
                    Choose(window, "GmMurder");
                    Assert.False(window.Get<Button>("ButtonGm").Enabled);

                    Choose(window, "GmHung");
                    Pick(window.Get<ComboBox>("CobGmPlayer"), wolf.Name);
                    window.Click("ButtonGm");
                    // GmHung makes every other living player vote for the chosen player, and the
                    // chosen player also ends with exactly one vote.
                    Assert.All(game.AlivePlayerList.Where(x => x != wolf), x => Assert.Equal(wolf, x.VoteTargetList.Single()));
                    Assert.Single(wolf.VoteTargetList);

                    Choose(window, "GmAliveRoleMuteOn");
                    window.Click("ButtonGm");
                    var alive = Client.Instance.DiscordClient.RoleAlive;
                    // The deny value on VoiceAlive's overwrite for the alive role must equal the
                    // deny value of the Mute permission.
                    Assert.Equal(VoiceChannelPermission.Mute.Value.DenyValue, Client.Instance.DiscordClient.VoiceAlive.GetPermissionOverwrite(alive).Value.DenyValue);
                }
            });
        }
    }
}
