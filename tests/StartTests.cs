/*
 * Tests the game start. This covers the StartForm dialog where the GM player and role counts are
 * chosen, the deal that follows, the channel permissions and role messages each player gets, and
 * the confirmations that lead into the first night. StartForm is driven from inside its own modal
 * loop. ShowStartForm queues each step with BeginInvoke, so a step's clicks, and any close they
 * start, are handled before the next step runs. Role rows are clicked through the grid's protected
 * OnCellContentClick, with the row taken from the role's enum value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Discord;
using DiscordJinro.Properties;
using Xunit;

namespace DiscordJinro.Tests
{
    [Collection("Server")]
    public class StartTests
    {
        readonly ServerFixture fixture;
        public StartTests(ServerFixture fixture) { this.fixture = fixture; }

        /// <summary>
        /// Field reads a private field of StartForm by its name through reflection.
        /// </summary>
        static T Field<T>(StartForm form, string name) => (T)typeof(StartForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Clicks the − or + button of a role's row, as the GM does.
        /// </summary>
        static void Click(StartForm form, string column, Job job)
        {
            // The row is (int)job - 1, so the grid lists roles in enum order from value 1. For
            // example, Job.占い師, with value 3, is row 2.
            DataGridView grid = Field<DataGridView>(form, "DgvStart");
            // Invoking OnCellContentClick raises CellContentClick as a real click would, without
            // needing mouse input or layout.
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns[column].Index, (int)job - 1) });
        }

        /// <summary>
        /// Shows StartForm as ゲーム > ゲーム開始 does; the GM's steps run one after another from
        /// its message loop, which handles the close each click on ゲーム開始 starts in between.
        /// </summary>
        static DialogResult ShowStartForm(params Action<StartForm>[] steps)
        {
            using (StartForm form = new StartForm())
            {
                // next is shared by the nested Step calls: each call runs one step and then queues
                // the following one.
                int next = 0;
                void Step()
                {
                    steps[next++](form);
                    // The next step is queued instead of called, so the message loop can first
                    // process what this step posted, such as a dialog or the form closing.
                    if (next < steps.Length) form.BeginInvoke((Action)Step);
                }
                // The first step is queued from Shown, so the form is visible before any step
                // runs.
                form.Shown += (sender, e) => form.BeginInvoke((Action)Step);
                return form.ShowDialog();
            }
        }

        [Fact]
        public async Task GameStartDealsTheRolesOpensTheChannelsAndTellsEachPlayer()
        {
            JinroGame game = fixture.NewGame();
            await game.Reception(true);
            // The GM joins second among five players, so the order of joining does not decide who
            // is GM.
            foreach (string name in new[] { "アリス", "GM", "ボブ", "キャロル", "デイブ" })
            {
                fixture.Post(name, "全体", "参加");
            }
            var wolfChannel = fixture.Server.Guild.TextChannels.FirstOrDefault(x => x.Name == "人狼");
            // User overwrites left on the 人狼 channel by earlier runs are removed, so the later
            // check sees only this game's wolf; ?? covers a server that has no such channel.
            foreach (var overwrite in wolfChannel?.PermissionOverwrites.Where(x => x.TargetType == PermissionTarget.User) ?? new Overwrite[0])
            {
                await wolfChannel.RemovePermissionOverwriteAsync(fixture.Server.Guild.Users.First(x => x.Id == overwrite.TargetId));
            }

            // TsmiStart_Click: close reception and requests, StartForm, then the first step.
            await game.Reception(false);
            await game.Request(false);
            DialogResult result = ShowStartForm(form =>
            {
                // The GM is chosen by the owner's id as a string. The four plus clicks add one
                // role each, and the deal later shows one 村人 beside them for the five players.
                Field<ComboBox>(form, "CobGm").SelectedValue = fixture.Server.Guild.Owner.Id.ToString();
                Click(form, "ColumnPlus", Job.人狼);
                Click(form, "ColumnPlus", Job.占い師);
                Click(form, "ColumnPlus", Job.霊能);
                Click(form, "ColumnPlus", Job.狂人);
                // Yes is set as the answer before the click, so the message box the start shows is
                // answered Yes.
                ServerFixture.Answer(DialogResult.Yes);
                Field<Button>(form, "ButtonStart").PerformClick();
            });
            Assert.Equal(DialogResult.OK, result);
            // JobList holds one role per player, the GM included.
            Assert.Equal(game.PlayerList.Count, game.JobList.Count);
            await game.Progress(Time.開始前);
            fixture.Server.WaitIdle();

            // After Progress from 開始前, the game waits in 配布 for confirmations.
            Assert.Equal(Time.配布, game.Time);
            Assert.Equal(fixture.Server.Guild.Owner.Id, game.Gm.Id);
            Assert.NotEqual(Job.人狼, game.Gm.Job);
            Assert.Equal(new[] { Job.村人, Job.人狼, Job.占い師, Job.霊能, Job.狂人 }.OrderBy(x => x), game.PlayerList.Select(x => x.Job).OrderBy(x => x));
            foreach (JinroPlayer player in game.PlayerList)
            {
                // The owner (GM) sees every channel already and gets no overwrite.
                if (player.IsNotGm) Assert.Equal(1024UL, fixture.Server.GetTextChannel(player.ChannelName).GetPermissionOverwrite(player.User)?.AllowValue);
                // Each player's channel ends with a message naming the player's role inside 「」.
                Assert.Contains($"「{player.Job}」", fixture.Last(player.ChannelName));
            }
            JinroPlayer wolf = game.PlayerList.First(x => x.Job == Job.人狼);
            // Only the wolf has a user overwrite on the 人狼 channel; this relies on the clearing
            // done above.
            Assert.Equal(new[] { wolf.Id }, fixture.Server.GetTextChannel("人狼").PermissionOverwrites.Where(x => x.TargetType == PermissionTarget.User).Select(x => x.TargetId));
            Assert.Contains(Static.Rep(GameMessages.Start, game.NumberText), fixture.Last("全体"));
        }

        [Fact]
        public void StartFormRefusesNoGmANegativeCountOrNoRoleForTheGm()
        {
            JinroGame game = fixture.NewGame();
            // Only two players exist, which makes three roles too many.
            game.PlayerList.Add(new JinroPlayer("GM", 1, 1));
            game.PlayerList.Add(new JinroPlayer("A", 2, 2));

            // Each refused start shows one error and leaves the form open.
            var shown = new List<(string Caption, string Text)>();
            var open = new List<bool>();
            // Start answers OK to the error box, clicks ButtonStart, and copies the captions and
            // texts answered during the click while holding the lock on that list.
            void Start(StartForm form)
            {
                var answered = ServerFixture.Answer(DialogResult.OK);
                Field<Button>(form, "ButtonStart").PerformClick();
                lock (answered) shown.AddRange(answered);
            }
            DialogResult result = ShowStartForm(form =>
            {
                // SelectedIndex -1 leaves no GM chosen, which must give StartGmError.
                Field<ComboBox>(form, "CobGm").SelectedIndex = -1;
                Click(form, "ColumnPlus", Job.人狼);
                Click(form, "ColumnPlus", Job.占い師);
                Start(form);
            }, form =>
            {
                // 3 roles for 2 players.
                open.Add(form.Visible);
                Field<ComboBox>(form, "CobGm").SelectedIndex = 0;
                Click(form, "ColumnPlus", Job.狂人);
                Start(form);
            }, form =>
            {
                // Only roles that must be dealt: none is left for the GM.
                open.Add(form.Visible);
                // This leaves only 人狼 and 妖狐, which must give StartLackError.
                Click(form, "ColumnMinus", Job.占い師);
                Click(form, "ColumnMinus", Job.狂人);
                Click(form, "ColumnPlus", Job.妖狐);
                Start(form);
            }, form =>
            {
                // Each later step first records Visible, which shows that the refused start before
                // it kept the form open.
                open.Add(form.Visible);
                Field<Button>(form, "ButtonCancel").PerformClick();
            });

            Assert.Equal(new[] { (Resources.DialogError, DialogMessages.StartGmError), (Resources.DialogError, DialogMessages.StartMinusError), (Resources.DialogError, DialogMessages.StartLackError) }, shown);
            Assert.Equal(new[] { true, true, true }, open);
            Assert.Equal(DialogResult.Cancel, result);
            // A cancelled form leaves JobList empty.
            Assert.Empty(game.JobList);
        }

        [Fact]
        public async Task EachPlayerConfirmsInTheirOwnChannelAndTheLastMovesToTheNight()
        {
            // fixture.Start begins a three-player game with these roles.
            JinroGame game = await fixture.Start(Job.村人, Job.人狼, Job.村人);
            JinroPlayer alice = fixture.Player(game, "アリス");
            // ProgressConfirm is saved and restored, so other tests keep their value.
            bool progressConfirm = ApplicationSettings.Default.ProgressConfirm;
            ApplicationSettings.Default.ProgressConfirm = true;
            try
            {
                // A direct message does not count as a confirmation; only a post in the player's
                // own channel does.
                fixture.Server.DirectMessage("アリス", "確認しました");
                fixture.Server.WaitIdle();
                Assert.False(alice.IsConfirm);
                fixture.Post("アリス", "プレイヤー-アリス", "確認しました");
                Assert.True(alice.IsConfirm);
                Assert.Equal(GameMessages.ConfirmOk, fixture.Last("プレイヤー-アリス"));
                Assert.Equal(Time.配布, game.Time);

                // "ok" is accepted too. ボブ's confirmation is the last one needed, so the game
                // moves on to 夜.
                fixture.Post("ボブ", "プレイヤー-ボブ", "ok");
                Assert.Equal(Time.夜, game.Time);
            }
            finally
            {
                ApplicationSettings.Default.ProgressConfirm = progressConfirm;
            }
        }
    }
}
