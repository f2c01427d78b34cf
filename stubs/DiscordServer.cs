// Stand-in for Discord.Net and the Discord service: the in-memory Discord server. It is loaded
// from a plain text description (DiscordServer.txt beside the program), raises the bot's events
// one at a time on a background thread, prints each change the bot makes, and lets a person on
// standard input, or a test through its public calls, act as the other members.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Discord.WebSocket;

namespace Discord.StandIn
{
    public class DiscordServer
    {
        public const string FileName = "DiscordServer.txt";

        private static readonly object StaticSync = new object();

        private static DiscordServer current;

        private static bool consoleStarted;

        private readonly List<DiscordSocketClient> clients = new List<DiscordSocketClient>();

        private readonly Queue<Action> events = new Queue<Action>();

        private int pending;

        private Thread worker;

        /// <summary>
        /// When true (the default), the first client to start reads standard input on a background
        /// thread. Tests set it to false before starting a client.
        /// </summary>
        public static bool ReadConsole { get; set; } = true;

        /// <summary>
        /// The server that clients join. It is loaded from FileName in the program's folder on
        /// first use, unless Load was called before.
        /// </summary>
        public static DiscordServer Current
        {
            get
            {
                lock (StaticSync) return current ?? (current = new DiscordServer(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FileName)));
            }
        }

        /// <summary>
        /// Loads a description file and makes it the current server. Clients started before keep
        /// the server they joined.
        /// </summary>
        public static DiscordServer Load(string path)
        {
            var server = new DiscordServer(path);
            lock (StaticSync) current = server;
            return server;
        }

        /// <summary>
        /// Lines are `server NAME`, `owner NAME`, `bot NAME` and `member NAME`; blank lines and
        /// lines starting with # are skipped. Users get ids in the order of their lines.
        /// </summary>
        private DiscordServer(string path)
        {
            string server = null, owner = null, bot = null;
            var names = new List<string>();
            var lines = File.ReadAllLines(path);
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i].Trim();
                if (line.Length == 0 || line[0] == '#') continue;
                string[] part = line.Split(new[] { ' ' }, 2);
                string value = part.Length == 2 ? part[1].Trim() : "";
                if (value.Length == 0) throw new FormatException($"{path}:{i + 1}: a name is missing: {line}");
                switch (part[0])
                {
                    case "server": server = value; break;
                    case "owner": owner = value; names.Add(value); break;
                    case "bot": bot = value; names.Add(value); break;
                    case "member": names.Add(value); break;
                    default: throw new FormatException($"{path}:{i + 1}: unknown line: {line}");
                }
            }
            if (server == null || owner == null || bot == null) throw new FormatException(path + ": the server, owner and bot lines are needed");
            if (names.Distinct().Count() != names.Count) throw new FormatException(path + ": a name is given twice");

            Guild = new SocketGuild(this, server);
            foreach (var name in names) Guild.UserList.Add(new SocketGuildUser(Guild, Guild.NewId(), name, name == bot));
            var everyone = Guild.AddRole("@everyone", new GuildPermissions(1024 | 2048 | 65536 | 1048576 | 2097152));
            foreach (var u in Guild.UserList) u.RoleList.Add(everyone);
            Guild.Owner = Guild.UserList.First(x => x.Username == owner);
            Guild.Bot = Guild.UserList.First(x => x.IsBot);
            Guild.Bot.RoleList.Add(Guild.AddRole(bot, new GuildPermissions(0x8)));
        }

        public SocketGuild Guild { get; }

        /// <summary>
        /// A member other than the bot, found by user name or else by current nickname.
        /// </summary>
        public SocketGuildUser GetMember(string name)
        {
            var users = Guild.Users.Where(x => !x.IsBot).ToList();
            return users.FirstOrDefault(x => x.Username == name) ?? users.FirstOrDefault(x => x.Nickname == name) ?? throw new ArgumentException("unknown member " + name);
        }

        public SocketTextChannel GetTextChannel(string name) => Guild.TextChannels.FirstOrDefault(x => x.Name == name) ?? throw new ArgumentException("unknown channel #" + name);

        /// <summary>
        /// The messages of a text channel, the bot's and the members', oldest first.
        /// </summary>
        public IReadOnlyList<SocketMessage> GetMessages(string channel)
        {
            var c = GetTextChannel(channel);
            lock (Guild.Sync) return c.Messages.ToArray();
        }

        /// <summary>
        /// The direct messages a member has sent the bot, oldest first.
        /// </summary>
        public IReadOnlyList<SocketMessage> GetDirectMessages(string member)
        {
            var m = GetMember(member);
            lock (Guild.Sync) return m.DMChannel?.Messages.ToArray() ?? new SocketMessage[0];
        }

        /// <summary>
        /// Posts in a text channel as a member; the bot gets MessageReceived.
        /// </summary>
        public SocketMessage Post(string member, string channel, string text)
        {
            var m = GetMember(member);
            var c = GetTextChannel(channel);
            lock (Guild.Sync)
            {
                c.CheckExists();
                return Guild.Post(m, c, text);
            }
        }

        /// <summary>
        /// Sends the bot a direct message as a member; the message's Channel is that member's
        /// SocketDMChannel, and its Author the user, not the server's member (as Discord's are).
        /// </summary>
        public SocketMessage DirectMessage(string member, string text)
        {
            var m = GetMember(member);
            lock (Guild.Sync) return Guild.Post(m.User, m.DMChannel ?? (m.DMChannel = new SocketDMChannel()), text);
        }

        public void SetStatus(string member, UserStatus status)
        {
            var m = GetMember(member);
            lock (Guild.Sync) Guild.Update(m, () => m.Status = status, "status " + status);
        }

        /// <summary>
        /// Changes a member's nickname as the member would; an empty name clears it.
        /// </summary>
        public void SetNickname(string member, string nickname)
        {
            var m = GetMember(member);
            nickname = string.IsNullOrEmpty(nickname) ? null : nickname;
            lock (Guild.Sync) Guild.Update(m, () => m.Nickname = nickname, "nick " + (nickname ?? "(none)"));
        }

        /// <summary>
        /// Carries out one line of the console: `NAME #channel text`, `NAME @ text`,
        /// `NAME status online|idle|offline` or `NAME nick NEWNAME`. A fault prints one error line.
        /// </summary>
        public void Execute(string line)
        {
            string[] part = line.Trim().Split(new[] { ' ', '\u3000' }, 3);
            if (part[0].Length == 0) return;
            string verb = part.Length > 1 ? part[1] : "", rest = part.Length > 2 ? part[2] : "";
            try
            {
                if (verb.StartsWith("#")) Post(part[0], verb.Substring(1), rest);
                else if (verb == "@") DirectMessage(part[0], rest);
                else if (verb == "status") SetStatus(part[0], rest == "online" ? UserStatus.Online : rest == "idle" ? UserStatus.Idle : rest == "offline" ? UserStatus.Offline : throw new ArgumentException("unknown status " + rest));
                else if (verb == "nick") SetNickname(part[0], rest);
                else throw new ArgumentException("unknown command " + line.Trim());
            }
            catch (Exception e)
            {
                Say("error: " + e.Message);
            }
        }

        /// <summary>
        /// Blocks until every queued event has been handled, the tasks its handlers returned
        /// included. Returns false when the timeout passes first. An event handler must not call it.
        /// </summary>
        public bool WaitIdle(int millisecondsTimeout = Timeout.Infinite)
        {
            if (Thread.CurrentThread == worker) throw new InvalidOperationException("WaitIdle cannot be called from an event handler.");
            var watch = Stopwatch.StartNew();
            lock (events)
            {
                while (pending > 0)
                {
                    if (millisecondsTimeout < 0)
                    {
                        Monitor.Wait(events);
                        continue;
                    }
                    long left = millisecondsTimeout - watch.ElapsedMilliseconds;
                    if (left <= 0) return false;
                    Monitor.Wait(events, (int)left);
                }
                return true;
            }
        }

        internal static void Say(string line) => Console.WriteLine(line.Replace("\r", "").Replace("\n", "\\n"));

        internal static void StartConsole()
        {
            lock (StaticSync)
            {
                if (!ReadConsole || consoleStarted) return;
                consoleStarted = true;
            }
            new Thread(() =>
            {
                try
                {
                    string line;
                    while ((line = Console.In.ReadLine()) != null) Current.Execute(line);
                }
                catch (IOException) { }
            }) { IsBackground = true, Name = "Discord stand-in console" }.Start();
        }

        internal void Attach(DiscordSocketClient client)
        {
            lock (events) if (!clients.Contains(client)) clients.Add(client);
        }

        internal void Detach(DiscordSocketClient client)
        {
            lock (events) clients.Remove(client);
        }

        internal void RaiseMessageReceived(SocketMessage message) => Raise(c => c.OnMessageReceived(message));

        internal void RaiseGuildMemberUpdated(SocketGuildUser before, SocketGuildUser after) => Raise(c => c.OnGuildMemberUpdated(new Cacheable<SocketGuildUser, ulong>(before, before.Id), after));

        /// <summary>
        /// Queues an event for every started client. One worker thread runs the queue in order.
        /// </summary>
        private void Raise(Action<DiscordSocketClient> raise)
        {
            lock (events)
            {
                foreach (var c in clients)
                {
                    events.Enqueue(() => raise(c));
                    pending++;
                }
                if (worker == null)
                {
                    worker = new Thread(Run) { IsBackground = true, Name = "Discord stand-in events" };
                    worker.Start();
                }
                Monitor.PulseAll(events);
            }
        }

        private void Run()
        {
            while (true)
            {
                Action e;
                lock (events)
                {
                    while (events.Count == 0) Monitor.Wait(events);
                    e = events.Dequeue();
                }
                e();
                lock (events)
                {
                    pending--;
                    Monitor.PulseAll(events);
                }
            }
        }
    }
}
