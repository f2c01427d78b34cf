/*
 * Both tests run inside MainWindow.Run and share the Server collection's fixture. The form's
 * private grid, buttons, panel and cell click handler are reached by reflection by name, so
 * renaming any of them in the form breaks these tests at run time rather than at compile time.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DiscordJinro.Tests
{
    /// <summary>
    /// ウィンドウ > Discord操作: the server's text channels, renamed, given a topic or deleted, but
    /// not during a game.
    /// </summary>
    [Collection("Server")]
    public class DiscordControlTests
    {
        readonly ServerFixture fixture;

        public DiscordControlTests(ServerFixture fixture) { this.fixture = fixture; }

        /// <summary>
        /// GetField gives null for a missing or renamed field, and the test then ends with a
        /// NullReferenceException.
        /// </summary>
        static T Get<T>(DiscordControlForm form, string name) => (T)typeof(DiscordControlForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>
        /// Single throws unless exactly one row has that name, so channel names in the grid must be
        /// unique.
        /// </summary>
        static DataGridViewRow Row(DataGridView grid, string channel) => grid.Rows.Cast<DataGridViewRow>().Single(x => (string)x.Cells["ColumnName"].Value == channel);

        /// <summary>
        /// Types a new value into a cell of the grid, as F2, typing and Enter do.
        /// </summary>
        static void Edit(DataGridView grid, DataGridViewCell cell, string text)
        {
            grid.CurrentCell = cell;
            grid.BeginEdit(false);
            // EditingControl exists only while a cell is being edited, so BeginEdit must come
            // first. EndEdit then commits the text as the user's entry.
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        [Fact]
        public void TheDiscordWindowListsRenamesGivesATopicAndDeletesChannels()
        {
            MainWindow.Run(() =>
            {
                fixture.NewGame();
                Client.Instance.DiscordClient.CreateTextChannel("雑談").GetAwaiter().GetResult();
                using (var window = new MainWindow(fixture))
                {
                    window.Menu("TsmiWindow", "TsmiDiscordForm");
                    DiscordControlForm form = window.Form.DiscordControlForm;
                    Assert.True(form.Visible);
                    var grid = Get<DataGridView>(form, "DgvControl");
                    // The grid must list exactly the guild's text channels, in name order.
                    Assert.Equal(fixture.Server.Guild.TextChannels.Select(x => x.Name).OrderBy(x => x), grid.Rows.Cast<DataGridViewRow>().Select(x => (string)x.Cells["ColumnName"].Value));

                    Edit(grid, Row(grid, "雑談").Cells["ColumnName"], "よもやま");
                    window.Pump();
                    // The row is found by its new name, so this also checks that the grid shows
                    // the rename once the window has pumped its messages.
                    Edit(grid, Row(grid, "よもやま").Cells["ColumnTopic"], "何でも話すチャンネル");
                    window.Pump();
                    Assert.Equal("何でも話すチャンネル", fixture.Server.GetTextChannel("よもやま").Topic);

                    DataGridViewRow row = Row(grid, "よもやま");
                    var delete = new DataGridViewCellEventArgs(row.Cells["ColumnDelete"].ColumnIndex, row.Index);
                    // The private click handler is called with the delete column's cell, as a
                    // click on that cell would be, before ButtonDelete is pressed.
                    typeof(DiscordControlForm).GetMethod("DgvControl_CellContentClick", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(object), typeof(DataGridViewCellEventArgs) }, null).Invoke(form, new object[] { grid, delete });
                    Get<Button>(form, "ButtonDelete").PerformClick();
                    // The test polls until PanelControl is enabled again before it checks the
                    // result.
                    window.Until(() => Get<Panel>(form, "PanelControl").Enabled);
                    Assert.DoesNotContain(fixture.Server.Guild.TextChannels, x => x.Name == "よもやま");
                    Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), x => (string)x.Cells["ColumnName"].Value == "よもやま");
                    Assert.Contains(fixture.Server.Guild.TextChannels, x => x.Name == "全体");
                    form.Close();
                }
            });
        }

        [Fact]
        public void DuringAGameTheDiscordWindowChangesNothing()
        {
            MainWindow.Run(() =>
            {
                MainWindow.Start(fixture, Job.村人, Job.人狼);
                using (var form = new DiscordControlForm())
                {
                    form.Show();
                    var grid = Get<DataGridView>(form, "DgvControl");
                    DataGridViewCell name = Row(grid, "全体").Cells["ColumnName"];
                    ServerFixture.Answer(DialogResult.OK);
                    Edit(grid, name, "ひろば");
                    // The cell keeps 全体 and the guild keeps the channel, so the rename is refused
                    // while a game runs.
                    Assert.Equal("全体", name.Value);
                    Assert.Contains(fixture.Server.Guild.TextChannels, x => x.Name == "全体");

                    // Here the row is marked by putting the Circle image straight into the delete
                    // cell, not through the click handler.
                    name.OwningRow.Cells["ColumnDelete"].Value = Properties.Resources.Circle;
                    ServerFixture.Answer(DialogResult.OK);
                    Get<Button>(form, "ButtonDelete").PerformClick();
                    Assert.Contains(fixture.Server.Guild.TextChannels, x => x.Name == "全体");
                }
            });
        }
    }
}
