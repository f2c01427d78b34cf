/*
 * Tests the phase timer through the main window, the timer window, and JinroGame directly. The
 * window tests build a game with MainWindow.Start inside MainWindow.Run and bring it to night 1
 * with Night. They then drive the countdown by calling the window's tick handler through
 * reflection, so each Tick is exactly one second and nothing waits on the real Timer. Settings a
 * test changes are put back in finally, because the "Server" collection shares them.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using DiscordJinro.Properties;
using Xunit;

namespace DiscordJinro.Tests
{
    /// <summary>
    /// The timer: the phase times from the settings, 分 and 秒, 再生 and 停止, the countdown posted
    /// in the general channel, time-up, and the timer window.
    /// </summary>
    [Collection("Server")]
    public class TimerTests
    {
        readonly ServerFixture fixture;

        public TimerTests(ServerFixture fixture) { this.fixture = fixture; }

        /// <summary>
        /// A game at night 1 in the window, the GM a 村人, with a 人狼 and a 占い師.
        /// </summary>
        JinroGame Night(MainWindow window, JinroGame game)
        {
            // Night waits for the GM's confirmation, then clicks ButtonGame, which moves the game
            // to 夜.
            window.Wait(game.GmConfirm());
            window.Click("ButtonGame");
            Assert.Equal(Time.夜, game.Time);
            return game;
        }

        /// <summary>
        /// One second of the countdown, as the window's timer gives it.
        /// </summary>
        static void Tick(MainWindow window)
        {
            // The tick handler is called with the window's own Timer as sender. Pump then handles
            // what the tick posted, so messages and controls are up to date before the next
            // assert.
            window.Call("TimerDefault_Tick", window.Get<Timer>("TimerDefault"), EventArgs.Empty);
            window.Pump();
        }

        /// <summary>
        /// TimerLabel reads the private LabelTimer of TimerForm.
        /// </summary>
        static Label TimerLabel(TimerForm form) => (Label)typeof(TimerForm).GetField("LabelTimer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        [Fact]
        public void TheNightTimeOfTheSettingsRunsAndTheGmStopsAndRestartsIt()
        {
            GameSettings.Default.NightMinute = 2;
            GameSettings.Default.NightSecond = 30;
            try
            {
                // Saved and read back, as the next start of the program reads them.
                GameSettings.Default.Save();
                GameSettings.Default.Reload();
                MainWindow.Run(() =>
                {
                    JinroGame game = MainWindow.Start(fixture, Job.村人, Job.人狼, Job.占い師);
                    using (var window = new MainWindow(fixture))
                    {
                        Night(window, game);
                        // The saved 2:30 shows in the boxes, the countdown runs at once, and
                        // ButtonStart stays disabled while it runs.
                        Assert.Equal(2, window.Get<NumericUpDown>("NudMinute").Value);
                        Assert.Equal(30, window.Get<NumericUpDown>("NudSecond").Value);
                        Assert.True(game.Tick);
                        Assert.False(window.Get<Button>("ButtonStart").Enabled);
                        Assert.EndsWith(Static.Rep(GameMessages.Time, Time.夜, 2, "30"), fixture.Last("全体"));

                        // With ChbTimer checked, the stop and start are posted to the general
                        // channel with the time left, 2 and "30".
                        window.Get<CheckBox>("ChbTimer").Checked = true;
                        window.Click("ButtonStop", () => window.Get<Button>("ButtonStart").Enabled);
                        Assert.False(game.Tick);
                        Assert.True(window.Get<Button>("ButtonGame").Enabled);
                        Assert.Equal(Static.Rep(GameMessages.TickStop, 2, "30"), fixture.Last("全体"));

                        window.Click("ButtonStart", () => game.Tick);
                        Assert.True(game.Tick);
                        Assert.Equal(Static.Rep(GameMessages.TickStart, 2, "30"), fixture.Last("全体"));
                    }
                });
            }
            finally
            {
                // These are the default 3:00, which APhaseTimeShrinksEachDayDownToItsMinimum takes
                // as the starting night time.
                GameSettings.Default.NightMinute = 3;
                GameSettings.Default.NightSecond = 0;
                GameSettings.Default.Save();
            }
        }

        [Fact]
        public void TheCountdownIsPostedAndTimeUpMovesTheNightOn()
        {
            // ProgressNight makes time-up move the night on without the GM.
            ApplicationSettings.Default.ProgressNight = true;
            try
            {
                MainWindow.Run(() =>
                {
                    JinroGame game = MainWindow.Start(fixture, Job.村人, Job.人狼, Job.占い師);
                    using (var window = new MainWindow(fixture))
                    {
                        Night(window, game);
                        window.Wait(game.GmUranai(game.PlayerList.Single(x => x.Job == Job.占い師), game.PlayerList.Single(x => x.Job == Job.人狼)));
                        var minute = window.Get<NumericUpDown>("NudMinute");
                        var second = window.Get<NumericUpDown>("NudSecond");

                        // 1:01 ticks to 1:00, and the whole minute is announced as TickMinute 1.
                        minute.Value = 1;
                        second.Value = 1;
                        Tick(window);
                        Assert.Equal(Static.Rep(GameMessages.TickMinute, 1), fixture.Last("全体"));

                        // 0:11 ticks to 0:10 and is announced. The next tick, to 0:09, posts
                        // nothing, so the last message is still the 10-second one.
                        minute.Value = 0;
                        second.Value = 11;
                        Tick(window);
                        Assert.Equal(Static.Rep(GameMessages.TickSecond, 10), fixture.Last("全体"));
                        Tick(window);
                        Assert.Equal(Static.Rep(GameMessages.TickSecond, 10), fixture.Last("全体"));

                        // 0:01 ticks to 0:00 and the game is still 夜. Only the following tick is
                        // time-up, and the move to 朝 is awaited with Until.
                        second.Value = 1;
                        Tick(window);
                        Assert.Equal(Time.夜, game.Time);
                        Tick(window);
                        window.Until(() => game.Time == Time.朝);
                        // All messages are searched, since the time-up message need not be the
                        // last one. By morning the GM, a 村人 here, is dead.
                        Assert.Contains(fixture.Server.GetMessages("全体"), x => x.Content == Static.Rep(GameMessages.TickTimeIsUp, Time.夜));
                        Assert.Equal(Time.朝, game.Time);
                        Assert.True(game.Gm.IsDead);
                    }
                });
            }
            finally
            {
                ApplicationSettings.Default.ProgressNight = false;
            }
        }

        [Fact]
        public void TheSecondsBoxCarriesIntoTheMinutesBorrowsFromThemAndStopsAtZero()
        {
            MainWindow.Run(() =>
            {
                JinroGame game = Jinro.Instance.Game = new JinroGame();
                using (var window = new MainWindow(fixture))
                {
                    var minute = window.Get<NumericUpDown>("NudMinute");
                    var second = window.Get<NumericUpDown>("NudSecond");
                    // Setting 1:60 carries into 2:00, and -1 seconds borrows to give 1:59. The
                    // boxes write through to game.Minute and game.Second.
                    minute.Value = 1;
                    second.Value = 60;
                    Assert.Equal(new[] { 2m, 0m }, new[] { minute.Value, second.Value });
                    second.Value = -1;
                    Assert.Equal(new[] { 1m, 59m }, new[] { minute.Value, second.Value });
                    Assert.Equal(new[] { 1m, 59m }, new[] { game.Minute, game.Second });

                    // Stepped below 0:00 while stopped, the box still takes the next value.
                    minute.Value = 0;
                    second.Value = -1;
                    second.Value = 20;
                    Assert.Equal(new[] { 0m, 20m }, new[] { game.Minute, game.Second });
                }
            });
        }

        [Fact]
        public void APhaseTimeShrinksEachDayDownToItsMinimum()
        {
            // NightMinus takes 30 seconds off the night each day. From 3:00, one 朝 gives 2:30,
            // while six 朝 in all would reach 0:00, so the 1:00 minimum applies.
            GameSettings.Default.NightMinus = 30;
            try
            {
                JinroGame game = new JinroGame();
                decimal[] time = null;
                // TimerEvent reports each time set, and the handler keeps the last one.
                game.TimerEvent += (sender, e) => time = new[] { e.Minute, e.Second };

                game.SetTime(Time.夜);
                game.NightTimer();
                Assert.Equal(new[] { 3m, 0m }, time);
                game.SetTime(Time.朝);
                game.SetTime(Time.夜);
                game.NightTimer();
                Assert.Equal(new[] { 2m, 30m }, time);
                for (int i = 0; i < 5; i++) game.SetTime(Time.朝);
                game.SetTime(Time.夜);
                game.NightTimer();
                Assert.Equal(new[] { 1m, 0m }, time);
            }
            finally
            {
                GameSettings.Default.NightMinus = 0;
            }
        }

        [Fact]
        public void TheTimerWindowShowsTheTimeInTheFormatAndColoursOfThePhase()
        {
            MainWindow.Run(() =>
            {
                JinroGame game = Jinro.Instance.Game = new JinroGame();
                using (var form = new TimerForm())
                {
                    Label label = TimerLabel(form);
                    game.SetTime(Time.夜);
                    // At night 2:05 shows as "02:05". A stopped timer has StopColor as its fore
                    // colour.
                    game.TimerSet(2, 5);
                    form.Renew();
                    Assert.Equal("02:05", label.Text);
                    Assert.Equal(new[] { ViewSettings.Default.NightBackColor, ViewSettings.Default.StopColor }, new[] { label.BackColor, label.ForeColor });

                    // TimerStart is waited for synchronously on the UI thread; once running, the
                    // fore colour becomes NightForeColor.
                    game.TimerStart(TimerButton.Auto).GetAwaiter().GetResult();
                    form.Renew();
                    Assert.Equal(new[] { ViewSettings.Default.NightBackColor, ViewSettings.Default.NightForeColor }, new[] { label.BackColor, label.ForeColor });

                    game.SetTime(Time.昼);
                    GameSettings.Default.Jinrosatsu = true;
                    try
                    {
                        // At 昼 with Jinrosatsu on, 0:75 becomes 1:15 and shows as "1:15", without
                        // the zero padding of the night's "02:05". The setting only has to hold
                        // until Renew sets the label.
                        game.TimerSet(0, 75);
                        form.Renew();
                    }
                    finally
                    {
                        GameSettings.Default.Jinrosatsu = false;
                    }
                    Assert.Equal("1:15", label.Text);
                    Assert.Equal(new[] { ViewSettings.Default.NoonBackColor, ViewSettings.Default.NoonForeColor }, new[] { label.BackColor, label.ForeColor });
                    // Renew updates the label without showing the form.
                    Assert.False(form.Visible);
                }
            });
        }

        [Fact]
        public async Task ManualTimerStartAndStopAreAnnounced()
        {
            JinroGame game = fixture.NewGame();
            // With ChbTimer on, a manual start and stop are posted as TickStart and TickStop, with
            // the minutes and seconds as the strings "2" and "30".
            DiscordJinroFormSettings.Default.ChbTimer = true;
            try
            {
                game.TimerSet(2, 30);
                await game.TimerStart(TimerButton.Manual);
                fixture.Server.WaitIdle();
                Assert.Equal(Static.Rep(GameMessages.TickStart, "2", "30"), fixture.Last("全体"));
                await game.TimerStop(TimerButton.Manual);
                fixture.Server.WaitIdle();
                Assert.Equal(Static.Rep(GameMessages.TickStop, "2", "30"), fixture.Last("全体"));
            }
            finally
            {
                DiscordJinroFormSettings.Default.ChbTimer = false;
            }
        }
    }
}
