/*
 * Exercises the log grids, the tab control and the ウィンドウ menu of the main window. It calls the
 * form's private event handlers directly through window.Call and finds controls by name. The first
 * test checks row colouring, copying to the clipboard and wheel turning of the tabs. The other two
 * open a secondary window from the menu, check which controls move or show, and check that the
 * Visible flags in DiscordJinroFormSettings follow each change.
 */
using System.Linq;
using System.Windows.Forms;
using DiscordJinro.Properties;
using Xunit;

namespace DiscordJinro.Tests
{
    /// <summary>
    /// The log tabs (GM, 全体, 実行, Discord) and the windows of the ウィンドウ menu: タイマー and
    /// ログ(別画面).
    /// </summary>
    [Collection("Server")]
    public class LogTests
    {
        readonly ServerFixture fixture;

        public LogTests(ServerFixture fixture) { this.fixture = fixture; }

        [Fact]
        public void LogRowsAreColouredByKindCopiedToTheClipboardAndTheWheelTurnsTheTabs()
        {
            MainWindow.Run(() =>
            {
                JinroGame game = Jinro.Instance.Game = new JinroGame();
                using (var window = new MainWindow(fixture))
                {
                    window.Wait(game.Connect());
                    var grid = window.Get<DataGridView>("DgvLogGm");
                    // Index of the bot-ready message in the GM log. The colour assertion and the
                    // copy below both use that row.
                    int ready = window.Log("DgvLogGm").ToList().IndexOf(GameMessages.Bot);
                    // Mono raises RowsAdded before it fills the new row, Windows once it is filled:
                    // raise it again as Windows would.
                    window.Call("DgvLogGm_RowsAdded", grid, new DataGridViewRowsAddedEventArgs(ready, 1));
                    // A row holding this message must be drawn in the success colour from
                    // ViewSettings.
                    Assert.Equal(ViewSettings.Default.SuccessColor, grid.Rows[ready].DefaultCellStyle.ForeColor);

                    grid.ClearSelection();
                    grid.Rows[0].Selected = true;
                    grid.Rows[ready].Selected = true;
                    // The expected clipboard text has one line per selected row in grid order,
                    // with cells 2, 3 and 1 joined by tabs. Two selected rows, row 0 and the ready
                    // row, give two newline-ended lines.
                    string copied = string.Concat(new[] { grid.Rows[0], grid.Rows[ready] }.Select(x => $"{x.Cells[2].Value}\t{x.Cells[3].Value}\t{x.Cells[1].Value}\n"));
                    // A right click copies the selected rows. The clipboard is then cleared, so
                    // the check after Enter proves that the key copied them again itself.
                    window.Call("DgvLogGm_MouseClick", grid, new MouseEventArgs(MouseButtons.Right, 1, 10, 10, 0));
                    Assert.Equal(copied, Clipboard.GetText());
                    Clipboard.Clear();
                    window.Call("DgvLogGm_KeyDown", grid, new KeyEventArgs(Keys.Enter));
                    Assert.Equal(copied, Clipboard.GetText());

                    var tabs = window.Get<TabControl>("TcDefault");
                    tabs.SelectedIndex = 0;
                    // At Y 40 the pointer is off the tab headers and the wheel is ignored. At Y 10
                    // a positive delta on the first tab wraps to the last tab, and a negative
                    // delta wraps back to the first.
                    window.Call("TcDefault_MouseWheel", tabs, new MouseEventArgs(MouseButtons.None, 0, 10, 40, 120));
                    Assert.Equal(0, tabs.SelectedIndex);
                    window.Call("TcDefault_MouseWheel", tabs, new MouseEventArgs(MouseButtons.None, 0, 10, 10, 120));
                    Assert.Equal(tabs.TabCount - 1, tabs.SelectedIndex);
                    window.Call("TcDefault_MouseWheel", tabs, new MouseEventArgs(MouseButtons.None, 0, 10, 10, -120));
                    Assert.Equal(0, tabs.SelectedIndex);
                }
            });
        }

        [Fact]
        public void TheLogWindowTakesTheTabsAndGivesThemBackWhenClosed()
        {
            MainWindow.Run(() =>
            {
                fixture.NewGame();
                using (var window = new MainWindow(fixture))
                {
                    var tabs = window.Get<TabControl>("TcDefault");
                    var split = window.Get<SplitContainer>("ScDefault");
                    // Opening ログ(別画面) moves TcDefault into the LogForm and hides the split
                    // container that held it.
                    window.Menu("TsmiWindow", "TsmiLog");
                    LogForm logForm = window.Form.LogForm;
                    Assert.True(logForm.Visible);
                    Assert.Same(logForm, tabs.Parent);
                    Assert.False(split.Visible);
                    Assert.True(DiscordJinroFormSettings.Default.VisibleLog);

                    // Closing the log window hands the tabs back to Panel2 without disposing them.
                    // The player grid stays in Panel1, and VisibleLog is cleared.
                    logForm.Close();
                    window.Pump();
                    Assert.Same(split.Panel2, tabs.Parent);
                    Assert.False(tabs.IsDisposed);
                    Assert.True(split.Visible);
                    Assert.Same(split.Panel1, window.Get<DataGridView>("DgvPlayer").Parent);
                    Assert.False(DiscordJinroFormSettings.Default.VisibleLog);
                }
            });
        }

        [Fact]
        public void TheWindowMenuShowsAndHidesTheTimerWindow()
        {
            MainWindow.Run(() =>
            {
                fixture.NewGame();
                using (var window = new MainWindow(fixture))
                {
                    // The same menu item toggles the timer window, and VisibleTimer follows each
                    // toggle.
                    window.Menu("TsmiWindow", "TsmiTimer");
                    Assert.True(window.Form.TimerForm.Visible);
                    Assert.True(DiscordJinroFormSettings.Default.VisibleTimer);
                    window.Menu("TsmiWindow", "TsmiTimer");
                    Assert.False(window.Form.TimerForm.Visible);
                    Assert.False(DiscordJinroFormSettings.Default.VisibleTimer);
                }
            });
        }
    }
}
