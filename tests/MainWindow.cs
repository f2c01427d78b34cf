using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DiscordJinro.Properties;

namespace DiscordJinro.Tests
{
    /// <summary>
    /// The program's main window, shown on a thread of its own as the program's UI thread, with
    /// its private controls and handlers at hand. The settings it saves are not written to disk,
    /// and they get their values back when it is disposed.
    /// </summary>
    sealed class MainWindow : IDisposable
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        static readonly ApplicationSettingsBase[] Saved = { Settings.Default, DiscordJinroFormSettings.Default };

        readonly ServerFixture fixture;

        readonly Dictionary<string, object>[] values = new Dictionary<string, object>[Saved.Length];

        public DiscordJinroForm Form { get; }

        static readonly BlockingCollection<Action> Bodies = new BlockingCollection<Action>();

        static Thread ui;

        /// <summary>
        /// Runs a test body on the one STA thread where every window of the tests lives (Mono
        /// sends all continuations of the windows' synchronization context to the thread that made
        /// the first window).
        /// </summary>
        public static void Run(Action body)
        {
            lock (Bodies)
            {
                if (ui == null)
                {
                    ui = new Thread(() => { foreach (Action action in Bodies.GetConsumingEnumerable()) action(); }) { IsBackground = true };
                    ui.SetApartmentState(ApartmentState.STA);
                    ui.Start();
                }
            }
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                Bodies.Add(() =>
                {
                    SynchronizationContext.SetSynchronizationContext(null);
                    try { body(); }
                    catch (Exception e) { error = e; }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Shows the main window for the game of the moment (Jinro.Instance.Game).
        /// </summary>
        public MainWindow(ServerFixture fixture)
        {
            this.fixture = fixture;
            for (int i = 0; i < Saved.Length; i++)
            {
                values[i] = new Dictionary<string, object>();
                foreach (SettingsProperty property in Saved[i].Properties) values[i][property.Name] = Saved[i][property.Name];
                Saved[i].SettingsSaving += Saving;
            }
            Form = new DiscordJinroForm();
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Form.Show();
            // The countdown goes as a test ticks it, not by the clock.
            Get<System.Windows.Forms.Timer>("TimerDefault").Interval = int.MaxValue;
            Pump();
        }

        /// <summary>
        /// Starts a game as fixture.Start does, but with every role other than 村人 on the lack
        /// list, so the GM (第一犠牲者) is dealt a 村人. Call it before the window is made.
        /// </summary>
        public static JinroGame Start(ServerFixture fixture, params Job[] jobs) => fixture.Start(jobs.Where(x => x != Job.村人).Distinct(), jobs).GetAwaiter().GetResult();

        /// <summary>
        /// Takes a game begun by Start on through night 1 (the 人狼 bites the GM, each 占い師
        /// divines the first player it may) and the morning to noon, through the window.
        /// </summary>
        public void Noon(JinroGame game)
        {
            Wait(game.GmConfirm());
            Click("ButtonGame");
            foreach (JinroPlayer wolf in game.AlivePlayerList.Where(x => x.Job == Job.人狼).Take(1)) Wait(game.GmBite(wolf, game.Gm));
            foreach (JinroPlayer seer in game.AlivePlayerList.Where(x => x.Job == Job.占い師)) Wait(game.GmUranai(seer, seer.AbilityTargetPlayerList.First()));
            Click("ButtonStop", () => Get<Button>("ButtonGame").Enabled);
            Click("ButtonGame");
            Click("ButtonGame");
            if (game.Time != Time.昼) throw new InvalidOperationException("not noon but " + game.Time);
        }

        public T Get<T>(string name) => (T)typeof(DiscordJinroForm).GetField(name, Private).GetValue(Form);

        public object Call(string name, params object[] args)
        {
            foreach (MethodInfo method in typeof(DiscordJinroForm).GetMethods(Private))
            {
                if (method.Name != name || method.GetParameters().Length != args.Length) continue;
                try { return method.Invoke(Form, args); }
                catch (ArgumentException) { continue; }
            }
            throw new MissingMethodException(name);
        }

        /// <summary>
        /// Lets the window handle what is queued for it until the server has nothing left to do.
        /// </summary>
        public void Pump()
        {
            do Application.DoEvents();
            while (!fixture.Server.WaitIdle(10));
            Application.DoEvents();
        }

        /// <summary>
        /// Pumps until the condition holds (at most ten seconds).
        /// </summary>
        public void Until(Func<bool> condition)
        {
            var end = DateTime.Now.AddSeconds(10);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            Pump();
        }

        public void Wait(Task task)
        {
            Until(() => task.IsCompleted);
            task.GetAwaiter().GetResult();
        }

        /// <summary>
        /// Clicks a button or menu item of the window and waits until the menu is enabled again,
        /// as it is once an asynchronous handler has finished.
        /// </summary>
        public void Click(string name) => Click(name, () => Get<MenuStrip>("MsDefault").Enabled);

        /// <summary>
        /// Clicks a button or menu item of the window and waits until its handler is done.
        /// </summary>
        public void Click(string name, Func<bool> done)
        {
            object control = Get<object>(name);
            if (control is Button button) button.PerformClick();
            else ((ToolStripItem)control).PerformClick();
            Until(done);
        }

        /// <summary>
        /// Opens a menu of the window, then clicks one of its items (or of its submenus).
        /// </summary>
        public void Menu(string menu, string item)
        {
            var top = Get<ToolStripMenuItem>(menu);
            top.ShowDropDown();
            // Mono leaves a check item that has a submenu as it is when it is clicked; Windows
            // checks or unchecks it, as it does any other.
            var clicked = Get<ToolStripMenuItem>(item);
            if (clicked.CheckOnClick && clicked.HasDropDownItems) clicked.Checked = !clicked.Checked;
            Click(item);
            top.HideDropDown();
        }

        /// <summary>
        /// Does something with the next window of a type once it shows (a modal one too), on the
        /// window's own thread, as the GM would.
        /// </summary>
        public static void OnShown<T>(Action<T> action) where T : Form
        {
            new Thread(() =>
            {
                for (int i = 0; i < 200; i++)
                {
                    Thread.Sleep(50);
                    T form;
                    try { form = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible); }
                    catch (InvalidOperationException) { continue; }
                    if (form == null) continue;
                    form.BeginInvoke((Action)(() => action(form)));
                    return;
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// The texts of a log grid's rows.
        /// </summary>
        public string[] Log(string grid) => Get<DataGridView>(grid).Rows.Cast<DataGridViewRow>().Select(x => x.Cells[1].Value as string).ToArray();

        /// <summary>
        /// Closes nothing: the window is disposed without its closing steps, and its handlers
        /// leave the events of the Discord client and the game, which outlive it.
        /// </summary>
        public void Dispose()
        {
            Unsubscribe(Client.Instance.DiscordClient);
            Unsubscribe(Jinro.Instance.Game);
            Form.Dispose();
            SynchronizationContext.SetSynchronizationContext(null);
            for (int i = 0; i < Saved.Length; i++)
            {
                Saved[i].SettingsSaving -= Saving;
                foreach (SettingsProperty property in Saved[i].Properties) Saved[i][property.Name] = values[i][property.Name];
            }
        }

        void Unsubscribe(object source)
        {
            foreach (EventInfo info in source.GetType().GetEvents())
            {
                var handlers = source.GetType().GetField(info.Name, Private)?.GetValue(source) as Delegate;
                foreach (Delegate handler in handlers?.GetInvocationList() ?? new Delegate[0])
                {
                    if (handler.Target == Form) info.RemoveEventHandler(source, handler);
                }
            }
        }

        /// <summary>
        /// Settings the window has saved, each once a save; none is written.
        /// </summary>
        public List<ApplicationSettingsBase> Saves { get; } = new List<ApplicationSettingsBase>();

        void Saving(object sender, CancelEventArgs e)
        {
            Saves.Add((ApplicationSettingsBase)sender);
            e.Cancel = true;
        }
    }
}
