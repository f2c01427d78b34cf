/*
 * Drives the main window through its ツール menu and through closing, with each test running inside
 * MainWindow.Run against the shared ServerFixture. Dialog answers are queued with
 * ServerFixture.Answer before the action that raises the prompt. Private members of VersionForm
 * are reached by reflection to read its labels and to press Escape. Closing is checked twice: once
 * declined, and once confirmed, after which the guild's roles, the other windows and the saved
 * settings are inspected.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DiscordJinro.Properties;
using Xunit;

namespace DiscordJinro.Tests
{
    /// <summary>
    /// The ツール menu's ヘルプ and バージョン情報, and closing the main window.
    /// </summary>
    [Collection("Server")]
    public class ToolTests
    {
        readonly ServerFixture fixture;

        public ToolTests(ServerFixture fixture) { this.fixture = fixture; }

        [Fact]
        public void HelpAsksFirstAndVersionShowsTheProgramItsVersionAndTheHelpPage()
        {
            MainWindow.Run(() =>
            {
                fixture.NewGame();
                using (var window = new MainWindow(fixture))
                {
                    // The No answer is queued before the ヘルプ item is clicked, so it is in place
                    // for any prompt that item raises.
                    ServerFixture.Answer(DialogResult.No);
                    window.Menu("TsmiTool", "TsmiHelp");

                    string[] shown = null;
                    MainWindow.OnShown<VersionForm>(form =>
                    {
                        shown = new[] { "LabelName", "LabelVersion", "LabelUrl" }.Select(x => ((Label)typeof(VersionForm).GetField(x, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text).ToArray();
                        typeof(VersionForm).GetMethod("VersionForm_KeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, new KeyPressEventArgs((char)Keys.Escape) });
                    });
                    window.Menu("TsmiTool", "TsmiVersion");
                    // The expected version text comes from the assembly that holds
                    // DiscordJinroForm, so it follows that assembly's version number.
                    Assert.Equal(new[] { "Discord人狼", "バージョン " + typeof(DiscordJinroForm).Assembly.GetName().Version, Resources.VersionURL }, shown);
                    Assert.False(window.Form.VersionForm.Visible);
                }
            });
        }

        [Fact]
        public void ClosingAsksThenResetsDiscordClosesTheOtherWindowsAndSavesTheWindow()
        {
            MainWindow.Run(() =>
            {
                MainWindow.Start(fixture, Job.村人, Job.人狼);
                using (var window = new MainWindow(fixture))
                {
                    window.Menu("TsmiWindow", "TsmiTimer");
                    // Answering No to the close prompt cancels the close, so the form stays
                    // visible.
                    ServerFixture.Answer(DialogResult.No);
                    window.Form.Close();
                    window.Pump();
                    Assert.True(window.Form.Visible);

                    bool reset = false;
                    // Subscribed before the confirmed close; reset is true only if no guild user
                    // still holds the role named by ServerSettings.Default.RoleAlive.
                    window.Form.FormClosed += (sender, e) => reset = !fixture.Server.Guild.Users.Any(x => x.Roles.Any(y => y.Name == ServerSettings.Default.RoleAlive));
                    window.Form.ClientSize = new Size(820, 630);
                    ServerFixture.Answer(DialogResult.Yes);
                    window.Form.Close();
                    window.Until(() => window.Form.IsDisposed);
                    Assert.True(reset);
                    Assert.False(window.Form.TimerForm.Visible);
                    Assert.Equal(new Size(820, 630), Properties.Settings.Default.DiscordJinroFormClientSize);
                    Assert.Contains(Properties.Settings.Default, window.Saves);
                    Assert.Contains(DiscordJinroFormSettings.Default, window.Saves);
                }
            });
        }
    }
}
