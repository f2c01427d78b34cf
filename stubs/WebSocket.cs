// Stand-in for Discord.Net and the Discord service: the Discord.WebSocket types that the program
// calls, written from its callers. Each user, channel and role is one object, kept by the
// in-memory guild and changed in place; DiscordServer.cs loads the guild and raises its events.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Discord.Net;
using Discord.Rest;
using Discord.StandIn;

namespace Discord.WebSocket
{
    public class DiscordSocketConfig
    {
        public GatewayIntents GatewayIntents { get; set; }

        public LogSeverity LogLevel { get; set; }
    }

    /// <summary>
    /// A bot session on the in-memory server. Login only checks that a token is given; StartAsync
    /// joins DiscordServer.Current, after which its guild is in Guilds and its events arrive.
    /// </summary>
    public class DiscordSocketClient
    {
        private bool loggedIn;

        private DiscordServer server;

        /// <summary>
        /// The config is ignored here. In Discord.Net it sets the gateway intents and the log
        /// level.
        /// </summary>
        public DiscordSocketClient(DiscordSocketConfig config) { }

        public event Func<SocketMessage, Task> MessageReceived;

        public event Func<Cacheable<SocketGuildUser, ulong>, SocketGuildUser, Task> GuildMemberUpdated;

        public SocketSelfUser CurrentUser { get; private set; }

        public IReadOnlyCollection<SocketGuild> Guilds => server != null ? new[] { server.Guild } : new SocketGuild[0];

        /// <summary>
        /// Only a blank token is refused here, and validateToken is ignored. Discord.Net also
        /// checks the token's form and logs in with the service.
        /// </summary>
        public Task LoginAsync(TokenType tokenType, string token, bool validateToken = true)
        {
            if (string.IsNullOrWhiteSpace(token)) throw new ArgumentException("The token is empty.", nameof(token));
            loggedIn = true;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Here the game name is only printed. Discord.Net sets it as the bot's activity on the
        /// service.
        /// </summary>
        public Task SetGameAsync(string name)
        {
            DiscordServer.Say("bot playing " + name);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Here the guild is loaded and attached before this returns. In Discord.Net, StartAsync
        /// returns before the gateway connects, and guilds arrive later.
        /// </summary>
        public Task StartAsync()
        {
            if (!loggedIn) throw new InvalidOperationException("The client is not logged in.");
            server = DiscordServer.Current;
            CurrentUser = new SocketSelfUser(server.Guild.Bot);
            server.Attach(this);
            DiscordServer.StartConsole();
            return Task.CompletedTask;
        }

        public Task StopAsync()
        {
            server?.Detach(this);
            server = null;
            return Task.CompletedTask;
        }

        internal void OnMessageReceived(SocketMessage message) => Invoke(MessageReceived, h => ((Func<SocketMessage, Task>)h)(message));

        internal void OnGuildMemberUpdated(Cacheable<SocketGuildUser, ulong> before, SocketGuildUser after) => Invoke(GuildMemberUpdated, h => ((Func<Cacheable<SocketGuildUser, ulong>, SocketGuildUser, Task>)h)(before, after));

        /// <summary>
        /// Runs each handler to the end of its task. What a handler throws is printed, not passed on.
        /// </summary>
        private static void Invoke(Delegate handlers, Func<Delegate, Task> call)
        {
            if (handlers == null) return;
            foreach (var h in handlers.GetInvocationList())
            {
                try
                {
                    call(h).GetAwaiter().GetResult();
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("error: event handler threw " + e);
                }
            }
        }
    }

    public class SocketGuild
    {
        internal readonly object Sync = new object();

        internal readonly DiscordServer Server;

        internal readonly List<SocketGuildUser> UserList = new List<SocketGuildUser>();

        internal readonly List<SocketGuildChannel> ChannelList = new List<SocketGuildChannel>();

        internal readonly List<SocketRole> RoleList = new List<SocketRole>();

        private ulong lastId = 100000000000000000;

        internal SocketGuild(DiscordServer server, string name)
        {
            Server = server;
            Name = name;
        }

        public string Name { get; }

        public SocketGuildUser Owner { get; internal set; }

        internal SocketGuildUser Bot { get; set; }

        internal SocketRole Everyone => RoleList[0];

        public IReadOnlyCollection<SocketGuildUser> Users { get { lock (Sync) return UserList.ToArray(); } }

        public IReadOnlyCollection<SocketTextChannel> TextChannels { get { lock (Sync) return ChannelList.OfType<SocketTextChannel>().ToArray(); } }

        public IReadOnlyCollection<SocketVoiceChannel> VoiceChannels { get { lock (Sync) return ChannelList.OfType<SocketVoiceChannel>().ToArray(); } }

        public IReadOnlyCollection<SocketRole> Roles { get { lock (Sync) return RoleList.ToArray(); } }

        public SocketVoiceChannel GetVoiceChannel(ulong id) => VoiceChannels.FirstOrDefault(x => x.Id == id);

        public Task<RestTextChannel> CreateTextChannelAsync(string name)
        {
            lock (Sync)
            {
                var channel = new SocketTextChannel(this, NewId(), TextName(name));
                ChannelList.Add(channel);
                DiscordServer.Say("channel created " + channel.Label);
                return Task.FromResult(new RestTextChannel(channel));
            }
        }

        public Task<RestVoiceChannel> CreateVoiceChannelAsync(string name)
        {
            lock (Sync)
            {
                var channel = new SocketVoiceChannel(this, NewId(), name);
                ChannelList.Add(channel);
                DiscordServer.Say("channel created " + channel.Label);
                return Task.FromResult(new RestVoiceChannel(channel.Id));
            }
        }

        /// <summary>
        /// A role made without permissions gets those of @everyone, as the service does.
        /// </summary>
        public Task<RestRole> CreateRoleAsync(string name, GuildPermissions? permissions = null, Color? color = null)
        {
            lock (Sync)
            {
                var role = AddRole(name, permissions ?? Everyone.Permissions);
                DiscordServer.Say($"role created {name} color {color?.ToString() ?? "none"} permissions {role.Permissions.RawValue}");
                return Task.FromResult(new RestRole());
            }
        }

        /// <summary>
        /// Ids count up by one from a fixed start, so each channel or role made here gets the next
        /// number. On the service, ids are snowflakes that carry a creation time.
        /// </summary>
        internal ulong NewId() => ++lastId;

        internal SocketRole AddRole(string name, GuildPermissions permissions)
        {
            var role = new SocketRole(this, NewId(), name, permissions);
            RoleList.Add(role);
            return role;
        }

        /// <summary>
        /// Text channel names are kept in lower case with hyphens for spaces, as the service keeps them.
        /// </summary>
        internal static string TextName(string name) => name.ToLowerInvariant().Replace(' ', '-');

        internal SocketGuildUser FindUser(ulong id) => UserList.FirstOrDefault(x => x.Id == id) ?? throw new HttpException("Unknown Member");

        internal SocketRole FindRole(ulong id) => RoleList.FirstOrDefault(x => x.Id == id) ?? throw new HttpException("Unknown Role");

        /// <summary>
        /// Stores a message in its channel and raises MessageReceived. The caller holds Sync.
        /// </summary>
        internal SocketMessage Post(SocketUser author, ISocketMessageChannel channel, string text)
        {
            if (string.IsNullOrEmpty(text)) throw new HttpException("Cannot send an empty message");
            var message = new SocketMessage(author, channel, text);
            (channel is SocketTextChannel t ? t.Messages : ((SocketDMChannel)channel).Messages).Add(message);
            if (author.IsBot) DiscordServer.Say($"{author.Username} {((SocketTextChannel)channel).Label} {text}");
            Server.RaiseMessageReceived(message);
            return message;
        }

        /// <summary>
        /// Changes a member and raises GuildMemberUpdated with a copy of the member from before.
        /// The caller holds Sync.
        /// </summary>
        internal void Update(SocketGuildUser user, Action change, string what)
        {
            var before = user.Copy();
            change();
            DiscordServer.Say($"member {before.DisplayName} {what}");
            Server.RaiseGuildMemberUpdated(before, user);
        }
    }

    public class SocketUser : IUser
    {
        internal SocketUser(ulong id, string username, bool isBot)
        {
            Id = id;
            Username = username;
            IsBot = isBot;
            Status = UserStatus.Online;
        }

        public ulong Id { get; }

        public bool IsBot { get; }

        public string Username { get; }

        public UserStatus Status { get; internal set; }
    }

    public class SocketSelfUser : SocketUser
    {
        internal SocketSelfUser(SocketGuildUser bot) : base(bot.Id, bot.Username, true) { }
    }

    public class SocketGuildUser : SocketUser
    {
        private readonly SocketGuild guild;

        private List<SocketRole> roles = new List<SocketRole>();

        internal SocketGuildUser(SocketGuild guild, ulong id, string username, bool isBot) : base(id, username, isBot)
        {
            this.guild = guild;
        }

        public string Nickname { get; internal set; }

        public SocketVoiceChannel VoiceChannel { get; internal set; }

        public IReadOnlyCollection<SocketRole> Roles { get { lock (guild.Sync) return roles.ToArray(); } }

        internal string DisplayName => Nickname ?? Username;

        internal SocketDMChannel DMChannel { get; set; }

        /// <summary>
        /// The same user outside the server, the author of the member's direct messages.
        /// </summary>
        internal SocketUser User => user ?? (user = new SocketUser(Id, Username, IsBot));

        private SocketUser user;

        internal List<SocketRole> RoleList => roles;

        /// <summary>
        /// Applies what the caller specified: a nickname (empty clears it) and a move to a voice
        /// channel. A nickname change raises GuildMemberUpdated.
        /// </summary>
        public Task ModifyAsync(Action<GuildUserProperties> func)
        {
            var properties = new GuildUserProperties();
            func(properties);
            lock (guild.Sync)
            {
                SocketVoiceChannel channel = null;
                if (properties.Channel.IsSpecified)
                {
                    channel = guild.ChannelList.OfType<SocketVoiceChannel>().FirstOrDefault(x => x.Id == properties.Channel.Value.Id) ?? throw new HttpException("Unknown Channel");
                }
                if (properties.Nickname.IsSpecified)
                {
                    string nickname = string.IsNullOrEmpty(properties.Nickname.Value) ? null : properties.Nickname.Value;
                    // The event is raised inside this call while Sync is held. With Discord.Net
                    // the change is sent to the service, and the event comes back later through
                    // the gateway.
                    guild.Update(this, () => Nickname = nickname, "nick " + (nickname ?? "(none)"));
                }
                if (channel != null)
                {
                    VoiceChannel = channel;
                    DiscordServer.Say($"member {DisplayName} moved to {channel.Label}");
                }
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// Unlike the service, a role added or removed here raises no GuildMemberUpdated. Roles
        /// also shows the change at once, rather than after the gateway reports it.
        /// </summary>
        public Task AddRoleAsync(IRole role)
        {
            lock (guild.Sync)
            {
                var r = guild.FindRole(role.Id);
                if (roles.Contains(r)) return Task.CompletedTask;
                roles.Add(r);
                DiscordServer.Say($"member {DisplayName} role added {r.Name}");
            }
            return Task.CompletedTask;
        }

        public Task RemoveRoleAsync(IRole role)
        {
            lock (guild.Sync)
            {
                var r = guild.FindRole(role.Id);
                if (roles.Remove(r)) DiscordServer.Say($"member {DisplayName} role removed {r.Name}");
            }
            return Task.CompletedTask;
        }

        internal SocketGuildUser Copy()
        {
            var copy = (SocketGuildUser)MemberwiseClone();
            copy.roles = new List<SocketRole>(roles);
            return copy;
        }
    }

    public class SocketRole : IRole
    {
        private readonly SocketGuild guild;

        internal SocketRole(SocketGuild guild, ulong id, string name, GuildPermissions permissions)
        {
            this.guild = guild;
            Id = id;
            Name = name;
            Permissions = permissions;
        }

        public ulong Id { get; }

        public string Name { get; }

        public GuildPermissions Permissions { get; private set; }

        /// <summary>
        /// Changing permissions here raises no RoleUpdated, unlike Discord.Net, where the service
        /// reports the change through that event.
        /// </summary>
        public Task ModifyAsync(Action<RoleProperties> func)
        {
            var properties = new RoleProperties();
            func(properties);
            lock (guild.Sync)
            {
                if (properties.Permissions.IsSpecified)
                {
                    Permissions = properties.Permissions.Value;
                    DiscordServer.Say($"role modified {Name} permissions {Permissions.RawValue}");
                }
            }
            return Task.CompletedTask;
        }
    }

    public class SocketGuildChannel
    {
        internal readonly SocketGuild Guild;

        private readonly List<Overwrite> overwrites = new List<Overwrite>();

        private bool deleted;

        internal SocketGuildChannel(SocketGuild guild, ulong id, string name)
        {
            Guild = guild;
            Id = id;
            Name = name;
        }

        public ulong Id { get; }

        public string Name { get; internal set; }

        public IReadOnlyCollection<Overwrite> PermissionOverwrites { get { lock (Guild.Sync) return overwrites.ToArray(); } }

        internal virtual string Label => Name;

        public OverwritePermissions? GetPermissionOverwrite(IUser user) => GetOverwrite(user.Id, PermissionTarget.User);

        public OverwritePermissions? GetPermissionOverwrite(IRole role) => GetOverwrite(role.Id, PermissionTarget.Role);

        public Task AddPermissionOverwriteAsync(IUser user, OverwritePermissions permissions) => SetOverwrite(user.Id, PermissionTarget.User, permissions);

        public Task AddPermissionOverwriteAsync(IRole role, OverwritePermissions permissions) => SetOverwrite(role.Id, PermissionTarget.Role, permissions);

        public Task RemovePermissionOverwriteAsync(IUser user)
        {
            lock (Guild.Sync)
            {
                CheckExists();
                var target = Guild.FindUser(user.Id);
                overwrites.RemoveAll(x => x.TargetId == user.Id && x.TargetType == PermissionTarget.User);
                DiscordServer.Say($"overwrite removed {Label} user {target.DisplayName}");
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// Removes the channel from the guild; members in a deleted voice channel leave it. Later
        /// requests on the channel fail as they do on the service.
        /// </summary>
        public Task DeleteAsync()
        {
            lock (Guild.Sync)
            {
                CheckExists();
                deleted = true;
                Guild.ChannelList.Remove(this);
                foreach (var u in Guild.UserList.Where(x => x.VoiceChannel == this)) u.VoiceChannel = null;
                DiscordServer.Say("channel deleted " + Label);
            }
            return Task.CompletedTask;
        }

        internal void CheckExists()
        {
            if (deleted) throw new HttpException("Unknown Channel");
        }

        private OverwritePermissions? GetOverwrite(ulong id, PermissionTarget type)
        {
            lock (Guild.Sync)
            {
                foreach (var o in overwrites) if (o.TargetId == id && o.TargetType == type) return o.Permissions;
                return null;
            }
        }

        private Task SetOverwrite(ulong id, PermissionTarget type, OverwritePermissions permissions)
        {
            lock (Guild.Sync)
            {
                CheckExists();
                string target = type == PermissionTarget.User ? "user " + Guild.FindUser(id).DisplayName : "role " + Guild.FindRole(id).Name;
                overwrites.RemoveAll(x => x.TargetId == id && x.TargetType == type);
                overwrites.Add(new Overwrite(id, type, permissions));
                DiscordServer.Say($"overwrite {Label} {target} allow {permissions.AllowValue} deny {permissions.DenyValue}");
            }
            return Task.CompletedTask;
        }
    }

    public interface ISocketMessageChannel { }

    public class SocketTextChannel : SocketGuildChannel, ISocketMessageChannel
    {
        internal readonly List<SocketMessage> Messages = new List<SocketMessage>();

        internal SocketTextChannel(SocketGuild guild, ulong id, string name) : base(guild, id, name) { }

        public string Topic { get; private set; }

        internal override string Label => "#" + Name;

        public Task ModifyAsync(Action<TextChannelProperties> func)
        {
            var properties = new TextChannelProperties();
            func(properties);
            lock (Guild.Sync)
            {
                CheckExists();
                if (properties.Name.IsSpecified)
                {
                    string before = Label;
                    Name = SocketGuild.TextName(properties.Name.Value);
                    DiscordServer.Say($"channel renamed {before} to {Label}");
                }
                if (properties.Topic.IsSpecified)
                {
                    Topic = properties.Topic.Value;
                    DiscordServer.Say($"channel topic {Label} {Topic}");
                }
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// The returned RestUserMessage is empty here. In Discord.Net it holds the sent message's
        /// id and content.
        /// </summary>
        public Task<RestUserMessage> SendMessageAsync(string text)
        {
            lock (Guild.Sync)
            {
                CheckExists();
                Guild.Post(Guild.Bot, this, text);
            }
            return Task.FromResult(new RestUserMessage());
        }
    }

    public class SocketVoiceChannel : SocketGuildChannel, IVoiceChannel
    {
        internal SocketVoiceChannel(SocketGuild guild, ulong id, string name) : base(guild, id, name) { }

        internal override string Label => "voice " + Name;
    }

    /// <summary>
    /// The direct message channel between one member and the bot.
    /// </summary>
    public class SocketDMChannel : ISocketMessageChannel
    {
        internal readonly List<SocketMessage> Messages = new List<SocketMessage>();

        internal SocketDMChannel() { }
    }

    public class SocketMessage
    {
        internal SocketMessage(SocketUser author, ISocketMessageChannel channel, string content)
        {
            Author = author;
            Channel = channel;
            Content = content;
        }

        public SocketUser Author { get; }

        public ISocketMessageChannel Channel { get; }

        public string Content { get; }
    }
}
