/*
 * Checks the player grid of the main window: the 表示 menu's column toggles and their saved
 * settings, the hiding of roles and causes of death, the position of the GM row, the vote marks,
 * and the filters that blank ability cells. Each test starts a game through the fixture, opens a
 * MainWindow and finds rows by the hidden join-order column. Grid cells are compared as the
 * strings the window writes into them.
 */
using System.Linq;
using System.Windows.Forms;
using DiscordJinro.Properties;
using Xunit;

namespace DiscordJinro.Tests
{
    /// <summary>
    /// The 表示 menu and the player grid: columns, disclosure of roles and statuses, sorting, the
    /// ability filters and the vote marks.
    /// </summary>
    [Collection("Server")]
    public class ViewTests
    {
        readonly ServerFixture fixture;

        public ViewTests(ServerFixture fixture) { this.fixture = fixture; }

        /// <summary>
        /// The grid row of a player, found by the hidden join-order column.
        /// </summary>
        static DataGridViewRow Row(MainWindow window, JinroPlayer player)
        {
            string count = player.Count.ToString("000");
            // Single throws if no row or more than one row has this count, so each player must
            // appear exactly once in the grid.
            return window.Get<DataGridView>("DgvPlayer").Rows.Cast<DataGridViewRow>().Single(x => (string)x.Cells["ColumnPlayerCount"].Value == count);
        }

        [Fact]
        public void TheGridsColumnsComeAndGoButTheLastStays()
        {
            MainWindow.Run(() =>
            {
                fixture.NewGame();
                using (var window = new MainWindow(fixture))
                {
                    string[] items = { "TsmiVisibleName", "TsmiVisibleJob", "TsmiVisibleStatus", "TsmiVisibleRequest", "TsmiVisibleAbility" };
                    foreach (string item in items) window.Menu("TsmiView", item);
                    string[] columns = { "ColumnPlayerName", "ColumnPlayerJob", "ColumnPlayerStatus", "ColumnPlayerRequest", "ColumnPlayerAbility" };
                    Assert.All(columns, x => Assert.False(window.Get<DataGridViewColumn>(x).Visible));
                    // The toggle is saved to DiscordJinroFormSettings as well as applied to the
                    // column.
                    Assert.False(DiscordJinroFormSettings.Default.TsmiVisibleRequest);

                    // OK is queued because clicking the ability-target item is expected to raise a
                    // prompt.
                    ServerFixture.Answer(DialogResult.OK);
                    window.Menu("TsmiView", "TsmiVisibleAbilityTarget");
                    Assert.True(window.Get<DataGridViewColumn>("ColumnPlayerAbilityTarget").Visible);
                    Assert.True(DiscordJinroFormSettings.Default.TsmiVisibleAbilityTarget);

                    // A second click on an item that hid its column shows the column again.
                    window.Menu("TsmiView", "TsmiVisibleJob");
                    Assert.True(window.Get<DataGridViewColumn>("ColumnPlayerJob").Visible);
                }
            });
        }

        [Fact]
        public void TheGridHidesRolesAndCausesOfDeathOnDemandSortsTheDeadLastAndMarksVoters()
        {
            MainWindow.Run(() =>
            {
                JinroGame game = MainWindow.Start(fixture, Job.村人, Job.村人, Job.人狼, Job.占い師);
                using (var window = new MainWindow(fixture))
                {
                    window.Noon(game);
                    JinroPlayer wolf = game.PlayerList.Single(x => x.Job == Job.人狼);
                    JinroPlayer voter = game.AlivePlayerList.First(x => x != wolf);
                    var grid = window.Get<DataGridView>("DgvPlayer");
                    // The GM's row is expected to be the last row of the grid.
                    Assert.Equal(game.Gm.Count.ToString("000"), grid.Rows[grid.Rows.Count - 1].Cells["ColumnPlayerCount"].Value);
                    Assert.Equal("人狼", Row(window, wolf).Cells["ColumnPlayerJob"].Value);

                    window.Menu("TsmiView", "TsmiJobOpen");
                    // After TsmiJobOpen the role cell shows GameMessages.JobHidden instead of 人狼.
                    Assert.Equal(GameMessages.JobHidden, Row(window, wolf).Cells["ColumnPlayerJob"].Value);

                    game.Gm.Status = Status.呪殺;
                    window.Menu("TsmiView", "TsmiStatusOpen");
                    // The GM's status is set to 呪殺, yet the expected cell is built by Static.Rep
                    // from GameMessages.Status with 2 and 噛, so the text does not name the real
                    // cause.
                    Assert.Equal(Static.Rep(GameMessages.Status, 2, Status.噛), Row(window, game.Gm).Cells["ColumnPlayerStatus"].Value);

                    window.Wait(game.GmVote(voter, wolf));
                    DataGridViewCell status = Row(window, voter).Cells["ColumnPlayerStatus"];
                    // A player who has voted shows GameMessages.Voted in the status cell, coloured
                    // with ViewSettings' VoteColor.
                    Assert.Equal(GameMessages.Voted, status.Value);
                    Assert.Equal(ViewSettings.Default.VoteColor, status.Style.BackColor);
                    window.Menu("TsmiView", "TsmiVoteName");
                    DataGridViewCell name = Row(window, voter).Cells["ColumnPlayerName"];
                    Assert.Equal(GameMessages.Voted, name.Value);
                    Assert.Equal(ViewSettings.Default.VoteColor, name.Style.BackColor);
                    // After TsmiVoteName the mark moves to the name cell, and the status cell goes
                    // back to 生存.
                    Assert.Equal(Status.生存.ToString(), Row(window, voter).Cells["ColumnPlayerStatus"].Value);
                }
            });
        }

        [Fact]
        public void TheAbilityFiltersHideTheAbilitiesOfTheirKind()
        {
            MainWindow.Run(() =>
            {
                JinroGame game = MainWindow.Start(fixture, Job.村人, Job.人狼, Job.占い師);
                using (var window = new MainWindow(fixture))
                {
                    JinroPlayer wolf = game.PlayerList.Single(x => x.Job == Job.人狼);
                    JinroPlayer seer = game.PlayerList.Single(x => x.Job == Job.占い師);
                    window.Wait(game.GmConfirm());
                    Assert.Equal(Ability.確認.ToString(), Row(window, wolf).Cells["ColumnPlayerAbility"].Value);
                    window.Menu("TsmiView", "TsmiAbilityConfirm");
                    Assert.Equal("", Row(window, wolf).Cells["ColumnPlayerAbility"].Value);

                    // ButtonGame moves the game on so that the seer can use 占い.
                    window.Click("ButtonGame");
                    window.Wait(game.GmUranai(seer, wolf));
                    Assert.Equal(Ability.占い.ToString(), Row(window, seer).Cells["ColumnPlayerAbility"].Value);
                    Assert.Equal(wolf.Name, Row(window, seer).Cells["ColumnPlayerAbilityTarget"].Value);
                    // TsmiAbilityOther blanks 占い and its target, so 占い falls under the
                    // other-ability filter.
                    window.Menu("TsmiView", "TsmiAbilityOther");
                    Assert.Equal("", Row(window, seer).Cells["ColumnPlayerAbility"].Value);
                    Assert.Equal("", Row(window, seer).Cells["ColumnPlayerAbilityTarget"].Value);
                }
            });
        }
    }
}
