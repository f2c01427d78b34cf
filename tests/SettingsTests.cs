/*
 * Tests that settings read back after a save, that Cancel in the settings dialog drops an edit the
 * dialog had already written to the live settings, and that OK keeps a view-page reset and choices
 * made on other pages. Each dialog test runs inside MainWindow.Run. It registers an OnShown
 * handler that drives the private ConfigForm controls through reflection, then opens the dialog
 * through the TsmiTool and TsmiConfig menu items. Any settings a test changes are put back in
 * finally, since every test of the "Server" collection shares the Default instances.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DiscordJinro.Properties;
using Xunit;

namespace DiscordJinro.Tests
{
    [Collection("Server")]
    public class SettingsTests
    {
        readonly ServerFixture fixture;

        public SettingsTests(ServerFixture fixture) { this.fixture = fixture; }

        [Fact]
        public void SavedSettingsReadBackChangedOrNot()
        {
            // ServerSettings.Default is shared, so TextGm is set back to "gm" and saved in
            // finally.
            ServerSettings settings = ServerSettings.Default;
            settings.TextGm = "gm2";
            try
            {
                settings.Save();
                settings.Reload();
                Assert.Equal("gm2", settings.TextGm);
                // A value that was not changed reads back as well; TextGeneral stays "全体".
                Assert.Equal("全体", settings.TextGeneral);
            }
            finally
            {
                settings.TextGm = "gm";
                settings.Save();
            }
        }

        [Fact]
        public void AnEditCancelledInTheSettingsDialogIsDropped()
        {
            ApplicationSettings settings = ApplicationSettings.Default;
            // The dialog opens on what is stored, the fixture's server among it.
            settings.Save();
            ServerSettings.Default.Save();
            // edited records ProgressNight while the dialog is still open, right after the
            // checkbox flips. The test expects it to follow the checkbox already, so Cancel has to
            // undo a live change.
            bool stored = settings.ProgressNight, edited = stored;
            MainWindow.Run(() =>
            {
                fixture.NewGame();
                using (var window = new MainWindow(fixture))
                {
                    MainWindow.OnShown<ConfigForm>(form =>
                    {
                        // Get reads a private control field of ConfigForm by its name.
                        T Get<T>(string name) => (T)typeof(ConfigForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                        Get<CheckBox>("ChbApplicationProgressNight").Checked = !stored;
                        edited = settings.ProgressNight;
                        Get<Button>("ButtonCancel").PerformClick();
                    });
                    window.Menu("TsmiTool", "TsmiConfig");
                }
            });
            Assert.Equal(!stored, edited);
            Assert.Equal(stored, settings.ProgressNight);
        }

        [Fact]
        public void OkSavesTheViewPageResetAndAnAutoPcGmChoiceThatOtherEditsFollow()
        {
            ViewSettings view = ViewSettings.Default;
            view.Reset();
            Font standard = view.Font;
            // The font is set to 24 and saved so that the reset by ButtonViewDefault shows up as a
            // change in the stored value.
            view.Font = new Font(standard.FontFamily, 24);
            view.Save();
            ApplicationSettings.Default.Save();
            ServerSettings.Default.Save();
            try
            {
                MainWindow.Run(() =>
                {
                    fixture.NewGame();
                    using (var window = new MainWindow(fixture))
                    {
                        MainWindow.OnShown<ConfigForm>(form =>
                        {
                            T Get<T>(string name) => (T)typeof(ConfigForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                            Get<RadioButton>("RbApplicationAutoPcGmConfirm").Checked = true;
                            Get<RadioButton>("RbApplicationVoiceMoveOn").Checked = true;
                            // The view page is selected before its reset button is clicked.
                            Get<TabControl>("TcDefault").SelectedTab = Get<TabPage>("TpView");
                            Get<Button>("ButtonViewDefault").PerformClick();
                            Get<Button>("ButtonOk").PerformClick();
                        });
                        window.Menu("TsmiTool", "TsmiConfig");
                    }
                });
                // The Confirm radio button corresponds to AutoPcGm 1. The font is back at its
                // reset value.
                Assert.Equal(1, ApplicationSettings.Default.AutoPcGm);
                Assert.Equal(standard, view.Font);
            }
            finally
            {
                // This restores AutoPcGm 0 and VoiceMove false; the Reset restores the view
                // settings.
                ApplicationSettings.Default.AutoPcGm = 0;
                ApplicationSettings.Default.Save();
                ApplicationSettings2.Default.VoiceMove = false;
                ApplicationSettings2.Default.Save();
                view.Reset();
            }
        }
    }
}
