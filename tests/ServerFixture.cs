using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Discord.StandIn;
using DiscordJinro;
using DiscordJinro.Properties;
using Xunit;

namespace DiscordJinro.Tests
{
    /// <summary>
    /// Connects the program's one DiscordClient to the stand-in server once, as ゲーム > Discord > 接続
    /// does; each test then starts a game of its own on that server.
    /// </summary>
    public class ServerFixture
    {
        public DiscordServer Server { get; }

        public ServerFixture()
        {
            // A .NET Framework message box is native and installs no synchronization context; a
            // Mono one is a form and would, on the stand-in's event thread too, so that the awaits
            // after it would wait for that thread's message loop. The contexts of the windows
            // belong to the tests' one window thread (MainWindow.Run), which sets this first.
            MainWindow.Run(() => WindowsFormsSynchronizationContext.AutoInstall = false);
            DiscordServer.ReadConsole = false;
            Server = DiscordServer.Current;
            ServerSettings.Default.Token = "token";
            ServerSettings.Default.Name = Server.Guild.Name;
            Client.Instance.DiscordClient.Connect(true).GetAwaiter().GetResult();
            Server.WaitIdle();
        }

        /// <summary>
        /// A new game, connected as the program does after 接続 (the GM is the server's owner).
        /// </summary>
        public JinroGame NewGame()
        {
            Server.WaitIdle();
            Jinro.Instance.Game = new JinroGame();
            Jinro.Instance.Game.Connect().GetAwaiter().GetResult();
            Server.WaitIdle();
            return Jinro.Instance.Game;
        }

        /// <summary>
        /// Posts as a member in a text channel and waits until the bot has handled it.
        /// </summary>
        public void Post(string member, string channel, string text)
        {
            Server.Post(member, channel, text);
            Server.WaitIdle();
        }

        public string Last(string channel) => Server.GetMessages(channel).Last().Content;

        /// <summary>
        /// Starts a game as StartForm's ゲーム開始 does: the owner is the GM (第一犠牲者) and the
        /// game has the owner and the first members as players, one for each role given.
        /// </summary>
        public Task<JinroGame> Start(params Job[] jobs) => Start(new Job[0], jobs);

        /// <summary>
        /// The same, with the roles the GM may not be dealt (StartForm's 欠け無し).
        /// </summary>
        public async Task<JinroGame> Start(IEnumerable<Job> lack, params Job[] jobs)
        {
            JinroGame game = NewGame();
            foreach (var user in new[] { Server.Guild.Owner }.Concat(Client.Instance.DiscordClient.UserList.Where(x => x != Server.Guild.Owner)).Take(jobs.Length))
            {
                await game.参加(user, true, true);
            }
            game.GmId = Server.Guild.Owner.Id;
            game.JobList = jobs.ToList();
            game.JobLackList = lack.ToList();
            await game.Progress(Time.開始前);
            Server.WaitIdle();
            return game;
        }

        public JinroPlayer Player(JinroGame game, string name) => game.PlayerList.First(x => x.Name == name);

        /// <summary>
        /// Answers the next message boxes in turn, one result each, as the GM's clicks would, and
        /// lists the caption and text of each as it is answered.
        /// </summary>
        public static List<(string Caption, string Text)> Answer(params DialogResult[] results)
        {
            var shown = new List<(string, string)>();
            new Thread(() =>
            {
                var answered = new HashSet<Form>();
                foreach (DialogResult result in results)
                {
                    for (int i = 0; i < 200; i++)
                    {
                        Thread.Sleep(50);
                        Form form;
                        try { form = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().FullName.Contains("MessageBox") && !answered.Contains(x)); }
                        catch (InvalidOperationException) { continue; }
                        if (form == null) continue;
                        answered.Add(form);
                        lock (shown) shown.Add((form.Text, (string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)));
                        form.BeginInvoke((Action)(() => form.DialogResult = result));
                        break;
                    }
                }
            }) { IsBackground = true }.Start();
            return shown;
        }
    }

    [CollectionDefinition("Server")]
    public class ServerCollection : ICollectionFixture<ServerFixture> { }
}
