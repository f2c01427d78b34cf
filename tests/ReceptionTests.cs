/*
 * Checks how members join and leave a game before it starts: posts in the general channel, direct
 * messages, GM dialogs and the reception window. Each test builds a new game on the shared fixture
 * and, where needed, opens reception with Reception(true). It posts as members and waits for the
 * server to go idle, then reads the player list and the last general-channel message. Dialog
 * answers are queued with ServerFixture.Answer before the step that raises the dialog. Settings
 * and nicknames that a test changes are restored in finally, because the server and settings are
 * shared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Discord.WebSocket;
using System.Reflection;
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
        /// <summary>
        /// Shared by every class in the "Server" collection.
        /// </summary>
        readonly ServerFixture fixture;
        public ReceptionTests(ServerFixture fixture) { this.fixture = fixture; }

        [Fact]
        public async Task MembersJoinWhileReceptionIsOpen()
        {
            JinroGame game = fixture.NewGame();
            // 参加 is ignored while reception is closed, so the list stays empty.
            fixture.Post("アリス", "全体", "参加");
            Assert.Empty(game.PlayerList);

            await game.Reception(true);
            // A post that is not a command adds nobody. Joins from the channel and by DM are kept
            // in the order they arrive.
            fixture.Post("キャロル", "全体", "1");
            fixture.Post("アリス", "全体", "参加");
            fixture.Server.DirectMessage("ボブ", "参加");
            fixture.Server.WaitIdle();

            Assert.Equal(new[] { "アリス", "ボブ" }, game.PlayerList.Select(x => x.Name));
            Assert.Contains("ボブ", fixture.Last("全体"));
        }

        [Fact]
        public async Task AJoiningMemberGetsAChannelWithTheCaptionTheModeChooses()
        {
            JinroGame game = fixture.NewGame();
            foreach (string name in new[] { "アリス", "ボブ", "キャロル" })
            {
                // Deletes any player channel left by earlier tests, so that each join below
                // creates a new one. When no such channel exists, Task.CompletedTask stands in for
                // the deletion.
                await (fixture.Server.Guild.TextChannels.FirstOrDefault(x => x.Name == "プレイヤー-" + name)?.DeleteAsync() ?? Task.CompletedTask);
            }
            await game.Reception(true);
            ApplicationSettings.Default.AutoPcGm = 1;
            try
            {
                // A member's own join follows プレイヤー操作 (常に送信, then 送信しない); one by the GM
                // follows GM操作 (確認ダイアログ表示).
                fixture.Post("アリス", "全体", "参加");
                ApplicationSettings.Default.AutoPcPlayer = false;
                fixture.Post("ボブ", "全体", "参加");
                // Answer returns the dialogs it answered. Assert.Single below checks that only
                // キャロル's join asked, and with which text.
                var asked = ServerFixture.Answer(DialogResult.Yes);
                await game.複数参加(new List<SocketGuildUser> { fixture.Server.GetMember("キャロル") });
                fixture.Server.WaitIdle();

                // ボブ still gets his channel with this allow value, but with AutoPcPlayer off,
                // nothing is posted in it.
                Assert.Equal(1024UL, fixture.Server.GetTextChannel("プレイヤー-ボブ").GetPermissionOverwrite(fixture.Server.GetMember("ボブ")).Value.AllowValue);
                Assert.Single(fixture.Server.GetMessages("プレイヤー-アリス"));
                Assert.Empty(fixture.Server.GetMessages("プレイヤー-ボブ"));
                Assert.Single(fixture.Server.GetMessages("プレイヤー-キャロル"));
                Assert.Equal(Static.Rep(DialogMessages.CreateChannelConfirm, "キャロル"), Assert.Single(asked).Text);
            }
            finally
            {
                ApplicationSettings.Default.AutoPcGm = 0;
                ApplicationSettings.Default.AutoPcPlayer = true;
            }
        }

        [Fact]
        public async Task MembersLeaveInTheGeneralChannelOrByDmOnceTheGmConfirms()
        {
            JinroGame game = fixture.NewGame();
            await game.Reception(true);
            fixture.Post("アリス", "全体", "参加");
            fixture.Post("ボブ", "全体", "参加");

            // Answering No to the removal dialog keeps both players.
            ServerFixture.Answer(DialogResult.No);
            fixture.Post("アリス", "全体", "削除");
            Assert.Equal(2, game.PlayerList.Count);

            // Yes removes the entry; Cancel leaves the player's channel as it is.
            ServerFixture.Answer(DialogResult.Yes, DialogResult.Cancel);
            fixture.Post("アリス", "全体", "削除");
            Assert.Equal(new[] { "ボブ" }, game.PlayerList.Select(x => x.Name));
            // After アリス is removed, the message counts one remaining player.
            Assert.Equal(Static.Rep(GameMessages.PlayerRemove, "アリス", 1), fixture.Last("全体"));

            ServerFixture.Answer(DialogResult.Yes, DialogResult.Cancel);
            // A DM 削除 removes ボブ in the same way, with a Yes and then a Cancel.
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
            // A second 参加 under a name already taken is refused and reported with the name twice.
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
                    // The error repeats the nickname and the user name and names the offending
                    // character.
                    Assert.Equal(Static.Rep(GameMessages.PlayerNameFormatError, $"ボ{bad}ブ", "ボブ", bad), fixture.Last("全体"));
                }
            }
            finally
            {
                // An empty nickname gives the member back the user name for the later tests.
                fixture.Server.SetNickname("ボブ", "");
                fixture.Server.WaitIdle();
            }

            // NPCs 2 to 30 join beside アリス, which brings the list to 30. A 31st join is refused
            // and reported with the limit of 30.
            for (int i = 2; i <= 30; i++)
            {
                await game.参加($"NPC{i}", false);
            }
            fixture.Post("キャロル", "全体", "参加");
            Assert.Equal(30, game.PlayerList.Count);
            Assert.Equal(Static.Rep(GameMessages.PlayerMaxError, "キャロル", "キャロル", 30), fixture.Last("全体"));
        }
            [Fact]
        public void TheGmAddsMembersAndRemovesAPlayerInTheReceptionWindow()
        {
            MainWindow.Run(() =>
            {
                JinroGame game = fixture.NewGame();
                using (var window = new MainWindow(fixture))
                {
                    string[] listed = null;
                    // The callback runs when the reception window is shown. Its private controls
                    // are read by reflection because they are fields of the form.
                    MainWindow.OnShown<ReceptionForm>(form =>
                    {
                        T Get<T>(string name) => (T)typeof(ReceptionForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                        ListBox users = Get<ListBox>("LbUser");
                        ListBox players = Get<ListBox>("LbPlayer");
                        // The GM's steps, each once the window is ready for it again.
                        var steps = new Queue<Action>(new Action[]
                        {
                            () =>
                            {
                                // アリス and ボブ are selected in the member list and added in one
                                // click.
                                foreach (SocketGuildUser user in users.Items.Cast<SocketGuildUser>().Where(x => x.Username == "アリス" || x.Username == "ボブ").ToList()) users.SelectedItems.Add(user);
                                Get<Button>("ButtonAdd").PerformClick();
                            },
                            () =>
                            {
                                // The player list is captured right after the add. The removal
                                // then needs Yes to remove and Cancel to leave the channel.
                                listed = players.Items.Cast<JinroPlayer>().Select(x => x.Name).ToArray();
                                players.SelectedItems.Add(players.Items.Cast<JinroPlayer>().First(x => x.Name == "ボブ"));
                                ServerFixture.Answer(DialogResult.Yes, DialogResult.Cancel);
                                Get<Button>("ButtonRemove").PerformClick();
                            },
                            form.Close,
                        });
                        // Polls every 10 ms. A tick runs the next step only once PanelDefault is
                        // enabled again. The timer is stopped while a step runs, so a slow step is
                        // not re-entered, and it is restarted only while steps remain. The last
                        // step closes the form.
                        var timer = new System.Windows.Forms.Timer { Interval = 10 };
                        timer.Tick += (sender, e) =>
                        {
                            if (!Get<Panel>("PanelDefault").Enabled) return;
                            timer.Stop();
                            steps.Dequeue()();
                            if (steps.Count > 0) timer.Start();
                        };
                        timer.Start();
                    });
                    // The menu opens the reception window, and Pump lets the timer's steps run on
                    // the UI thread.
                    window.Menu("TsmiGame", "TsmiReceptionGM");
                    window.Pump();

                    Assert.Equal(new[] { "アリス", "ボブ" }, listed);
                    Assert.Equal(new[] { "アリス" }, game.PlayerList.Select(x => x.Name));
                    var posts = fixture.Server.GetMessages("全体").Select(x => x.Content).ToList();
                    // Both adds appear together in the second-to-last post, with counts 1 and 2.
                    // The last post removes ボブ and leaves a count of 1.
                    Assert.Equal(Static.Add(Static.Rep(GameMessages.PlayerAdd, "アリス", 1), Static.Rep(GameMessages.PlayerAdd, "ボブ", 2)), posts[posts.Count - 2]);
                    Assert.Equal(Static.Rep(GameMessages.PlayerRemove, "ボブ", 1), posts.Last());
                }
            });
        }
    }
}
