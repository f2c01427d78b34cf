/*
 * Connects a bot account to one Discord guild, found by its configured name, and then acts as the
 * game's path to that guild. It offers lookups of members, channels and roles by configured names,
 * and it changes nicknames, voice placement, permission overwrites, topics, channels and roles.
 * Most change methods follow one pattern: return early on the verification flags, on a false
 * IsConnected, on null input or when the guild already matches the request; otherwise make one API
 * call, pause for a configured delay and raise LogEvent with a success or failure line. Connect
 * must run first, because it fills server and the IsConnect, IsServer and IsBot flags that
 * IsConnected reads. On a first connect it also builds and resets the roles and channels, then
 * starts JinroGame. Received messages and member updates are forwarded to JinroGame, except the
 * member update that follows a nickname change made through UserNickname.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Discord;
using Discord.Net;
using Discord.Rest;
using Discord.WebSocket;
using DiscordJinro.Properties;

namespace DiscordJinro
{
    public class DiscordClient
    {


        /// <summary>
        /// Created once in the constructor and reused by every Connect and Disconnect, so the event
        /// handlers attached there stay attached for the object's lifetime.
        /// </summary>
        private DiscordSocketClient _client;

        /// <summary>
        /// Assigned only by the polling loop in Connect. While it is null, every list property
        /// below returns an empty list, so each name lookup built on those lists yields null
        /// instead of throwing.
        /// </summary>
        private SocketGuild server;

        /// <summary>
        /// Holds the id of the one member whose nickname UserNickname last set.
        /// Client_GuildMemberUpdated drops the next update for that id and resets the field to 0.
        /// Only one id is held at a time, so a second nickname change replaces the first id.
        /// </summary>
        private ulong bufferId;



        /// <summary>
        /// These accessors read the shared Default instances on every use, so settings changed
        /// elsewhere apply at the next call instead of being fixed at construction.
        /// </summary>
        private ApplicationSettings ApplicationSettings => ApplicationSettings.Default;

        private Define Define => Define.Default;

        private ServerSettings ServerSettings => ServerSettings.Default;

        private VerificationSettings VerificationSettings => VerificationSettings.Default;

        /// <summary>
        /// Jinro.Instance.Game receives the forwarded gateway events and is started at the end of a
        /// successful Connect.
        /// </summary>
        private Jinro Jinro => Jinro.Instance;

        private JinroGame JinroGame => Jinro.Game;



        public SocketGuild Server => server;

        /// <summary>
        /// The guild owner is skipped by the nickname, voice-move and per-member overwrite methods
        /// below.
        /// </summary>
        public SocketGuildUser Owner => Server.Owner;



        /// <summary>
        /// The list is rebuilt from the socket cache on every access, so two reads inside one
        /// method can differ. With no server it is empty, not null.
        /// </summary>
        public List<SocketGuildUser> AllUserList => Server != null ? Server.Users.ToList() : new List<SocketGuildUser>();

        /// <summary>
        /// Bots are filtered out here. Every bulk operation and GetUser go through this list, so no
        /// bot is ever a target of them.
        /// </summary>
        public List<SocketGuildUser> UserList => AllUserList.Where(x => !x.IsBot).ToList();

        /// <summary>
        /// The guild member whose id equals the logged-in user. Connect reads its roles to require
        /// Administrator. The lookup is null while the member is not in the cache.
        /// </summary>
        private SocketGuildUser Bot => AllUserList.FirstOrDefault(x => x.Id == _client.CurrentUser.Id);



        /// <summary>
        /// Same empty-when-disconnected rule as AllUserList; the fixed-channel lookups below search
        /// this list.
        /// </summary>
        public List<SocketTextChannel> TextChannelList => Server != null ? Server.TextChannels.ToList() : new List<SocketTextChannel>();

        /// <summary>
        /// Matches exactly the seven configured fixed channel names. Player channels are not
        /// included.
        /// </summary>
        public List<SocketTextChannel> PublicTextChannelList => TextChannelList.Where(x => x.Name == ServerSettings.TextGeneral || x.Name == ServerSettings.TextLog || x.Name == ServerSettings.TextGm || x.Name == ServerSettings.TextSpirit || x.Name == ServerSettings.TextWerewolf || x.Name == ServerSettings.TextSharer || x.Name == ServerSettings.TextFox).ToList();

        /// <summary>
        /// Player channels are recognised only by the configured name prefix. Any text channel
        /// whose name starts with ServerSettings.TextPlayer counts, whoever made it, and StartsWith
        /// here is culture-sensitive.
        /// </summary>
        public List<SocketTextChannel> PlayerTextChannelList => TextChannelList.Where(x => x.Name.StartsWith(ServerSettings.TextPlayer)).ToList();


        /// <summary>
        /// Each fixed-channel lookup takes the first exact name match, or null when it is absent or
        /// there is no server. The change methods receive that null and return without acting.
        /// </summary>
        public SocketTextChannel TextGeneral => TextChannelList.FirstOrDefault(x => x.Name == ServerSettings.TextGeneral);

        public SocketTextChannel TextLog => TextChannelList.FirstOrDefault(x => x.Name == ServerSettings.TextLog);

        public SocketTextChannel TextGm => TextChannelList.FirstOrDefault(x => x.Name == ServerSettings.TextGm);

        public SocketTextChannel TextSpirit => TextChannelList.FirstOrDefault(x => x.Name == ServerSettings.TextSpirit);

        public SocketTextChannel TextWerewolf => TextChannelList.FirstOrDefault(x => x.Name == ServerSettings.TextWerewolf);

        public SocketTextChannel TextSharer => TextChannelList.FirstOrDefault(x => x.Name == ServerSettings.TextSharer);

        public SocketTextChannel TextFox => TextChannelList.FirstOrDefault(x => x.Name == ServerSettings.TextFox);


        public List<SocketVoiceChannel> VoiceChannelList => Server != null ? Server.VoiceChannels.ToList() : new List<SocketVoiceChannel>();

        /// <summary>
        /// Voice lookups follow the same exact-name, null-when-missing rule as the text lookups.
        /// </summary>
        public SocketVoiceChannel VoiceAlive => VoiceChannelList.FirstOrDefault(x => x.Name == ServerSettings.VoiceAlive);

        public SocketVoiceChannel VoiceDead => VoiceChannelList.FirstOrDefault(x => x.Name == ServerSettings.VoiceDead);



        /// <summary>
        /// Empty when no server has been found, which makes the First calls below throw.
        /// </summary>
        public List<SocketRole> RoleList => Server != null ? Server.Roles.ToList() : new List<SocketRole>();

        /// <summary>
        /// Unlike the channel lookups, the role lookups use First, which throws
        /// InvalidOperationException when no role has the name. Each of these roles must therefore
        /// exist when it is read.
        /// </summary>
        public SocketRole RoleEveryone => RoleList.First(x => x.Name == Resources.RoleEveryone);

        public SocketRole RoleAlive => RoleList.First(x => x.Name == ServerSettings.RoleAlive);

        public SocketRole RoleDead => RoleList.First(x => x.Name == ServerSettings.RoleDead);



        /// <summary>
        /// Subscribers receive every success and failure line built by the Log helpers at the end
        /// of the class.
        /// </summary>
        public delegate void LogDelegate(object sender, LogEventArgs e);

        public event LogDelegate LogEvent;

        /// <summary>
        /// Filled by RenewDataTable with one row per text channel. Columns.Add with only a name
        /// creates String columns, so the ulong channel id is stored as text.
        /// </summary>
        public DataTable DtTextChannelList = new DataTable();



        /// <summary>
        /// Both flags take effect only while VerificationSettings.Verification is on.
        /// NoDiscordProcess stops guild-changing calls, while NoDiscordMessage stops only
        /// SendMessage, so the two can be suppressed separately.
        /// </summary>
        public bool NoDiscordProcess => VerificationSettings.Verification && VerificationSettings.NoDiscordProcess;

        public bool NoDiscordMessage => VerificationSettings.Verification && VerificationSettings.NoDiscordMessage;

        /// <summary>
        /// Becomes true once login has set CurrentUser. Connect skips LoginAsync when it is already
        /// true.
        /// </summary>
        private bool IsCurrentUser => _client.CurrentUser != null;

        /// <summary>
        /// Requires at least one cached member, bot or not. An empty member cache makes IsConnected
        /// false even after a good Connect.
        /// </summary>
        private bool IsAllUsers => AllUserList.Any();

        private bool IsUsers => UserList.Any();

        /// <summary>
        /// Count is the time in milliseconds spent polling for the server in Connect, without the
        /// poll that finds it. Once it reaches Define.DelayWait, IsConnected stays false until a
        /// later Connect resets it to 0.
        /// </summary>
        private bool IsWait => Count < Define.DelayWait;

        /// <summary>
        /// All six must hold. IsConnect, IsServer and IsBot are set only by Connect, IsCurrentUser
        /// and IsAllUsers read the live client cache, and IsWait fails after a polling timeout.
        /// Most change methods test this first and return silently, with no log line, when it is
        /// false.
        /// </summary>
        public bool IsConnected => IsConnect && IsServer && IsBot && IsCurrentUser && IsAllUsers && IsWait;



        /// <summary>
        /// Building the client does not connect. Every property that depends on Server stays empty
        /// until Connect finds the guild.
        /// </summary>
        public DiscordClient()
        {

            // GuildMembers, GuildPresences and MessageContent are privileged intents, so the bot's
            // application must have them enabled for the gateway to accept this set. The member
            // and message data used below depend on them.
            _client = new DiscordSocketClient(new DiscordSocketConfig()
            {
                GatewayIntents = GatewayIntents.Guilds | GatewayIntents.GuildMembers | GatewayIntents.GuildBans | GatewayIntents.GuildEmojis | GatewayIntents.GuildIntegrations | GatewayIntents.GuildWebhooks | GatewayIntents.GuildInvites | GatewayIntents.GuildVoiceStates | GatewayIntents.GuildPresences | GatewayIntents.GuildMessages | GatewayIntents.GuildMessageReactions | GatewayIntents.GuildMessageTyping | GatewayIntents.DirectMessages | GatewayIntents.DirectMessageReactions | GatewayIntents.DirectMessageTyping | GatewayIntents.MessageContent | GatewayIntents.GuildScheduledEvents,
                LogLevel = LogSeverity.Info
            });

            // Handlers are attached before any login, so no gateway event arrives unhandled.
            _client.MessageReceived += Client_MessageReceived;

            _client.GuildMemberUpdated += Client_GuildMemberUpdated;



            // The Id column takes the channel id and the Name column a display text. Both hold
            // strings.
            DtTextChannelList.Columns.Add("Id");

            DtTextChannelList.Columns.Add("Name");

        }

        /// <summary>
        /// Clears all rows and refills them from the current cache, sorted by channel name with the
        /// default culture-sensitive string comparer. When there is no server the table ends up
        /// empty.
        /// </summary>
        public void RenewDataTable()
        {

            DtTextChannelList.Rows.Clear();

            foreach (var c in TextChannelList.OrderBy(x => x.Name))
            {

                // The display text is the name, a wide space, then the topic. A null topic
                // concatenates as empty, leaving the name with a trailing space.
                string name = c.Name + "　" + c.Topic;

                DtTextChannelList.Rows.Add(c.Id, name);
            }
        }

        /// <summary>
        /// Returns null when Connect did not find the server, or when the id belongs to a bot or to
        /// no cached member. RemoveChannelPermission relies on that null to skip such overwrites.
        /// </summary>
        public SocketGuildUser GetUser(ulong id)
        {
            if (!IsServer) return null;
            return UserList.FirstOrDefault(x => x.Id == id);
        }



        /// <summary>
        /// Every received message is passed on with no filtering here, including the bot's own
        /// messages and direct messages.
        /// </summary>
        private async Task Client_MessageReceived(SocketMessage message)
        {

            await JinroGame.MessageReceived(message);
        }

        /// <summary>
        /// beforeUser.Value is null when the previous member state was not cached, and it is passed
        /// on as is. The id, however, is always available, which is why the skip test uses Id.
        /// </summary>
        private async Task Client_GuildMemberUpdated(Cacheable<SocketGuildUser, ulong> beforeUser, SocketGuildUser afterUser)
        {

            // An update for the member whose nickname UserNickname just set counts as caused by
            // this client. It is dropped once and the marker is cleared, so that member's next
            // update is forwarded again. Updates for other members pass through and leave bufferId
            // unchanged.
            if (beforeUser.Id == bufferId)
            {

                bufferId = 0;
                return;
            }

            await JinroGame.GuildMemberUpdated(beforeUser.Value, afterUser);
        }



        /// <summary>
        /// Unlike most change methods, this one does not check IsConnected and logs only failures.
        /// Returning when the nickname already equals name also keeps bufferId unset when no update
        /// event will follow.
        /// </summary>
        public async Task UserNickname(SocketGuildUser user, string name)
        {

            if (NoDiscordProcess) return;

            // The owner and the bot itself are never renamed.
            if (user == null || user == Owner || user == Bot) return;

            if (user.Nickname == name) return;

            try
            {

                // bufferId is set inside the modify callback, which Discord.Net runs to build the
                // request before sending it. The id is therefore in place before the resulting
                // member-update event can arrive.
                await user.ModifyAsync(x => { bufferId = user.Id; x.Nickname = name; });
                // The pause after each call spaces out back-to-back requests. Each kind of change
                // uses its own configured delay from Define.
                await Task.Delay(Define.DelayModify);
            }
            catch (Exception e)
            {

                // A failed request raises no update event, so nothing is left to swallow.
                bufferId = 0;
                LogFailed(e.Message);
                return;
            }
        }

        /// <summary>
        /// Moves one member into channel. A member with no voice channel has VoiceChannel null, so
        /// the comparison below lets the call through, and any API error is caught and logged.
        /// </summary>
        public async Task UserVoiceChannel(SocketVoiceChannel channel, SocketGuildUser user)
        {

            if (NoDiscordProcess) return;

            if (!IsConnected) return;

            // The owner and the bot are never moved.
            if (channel == null || user == null || user == Owner || user == Bot) return;

            if (channel == user.VoiceChannel) return;

            // Both log texts are filled from the same template with the member and channel names.
            // On failure the exception message is appended.
            string usr = Static.Name(user);

            string ch = channel.Name;

            string success = Static.Rep(DiscordMessages.UserVoiceChannel, usr, ch);

            string failed = Static.Rep(DiscordMessages.UserVoiceChannel, usr, ch);

            try
            {

                await user.ModifyAsync(x => x.Channel = channel);
                await Task.Delay(Define.DelayModify);
            }
            catch (Exception e)
            {

                LogFailed(Static.Add(failed, e.Message));
                return;
            }

            LogSuccess(success);
        }

        /// <summary>
        /// Moves every non-bot member not already in channel, one at a time, including members in
        /// no voice channel. Each move goes through the one-member overload with its own checks and
        /// pause, so with 5 such members the loop waits at least 5 × DelayModify.
        /// </summary>
        public async Task UserVoiceChannel(SocketVoiceChannel channel)
        {

            if (!IsConnected) return;

            if (channel == null) return;

            foreach (var u in UserList.Where(x => x.VoiceChannel != channel)) await UserVoiceChannel(channel, u);
        }

        /// <summary>
        /// Gated by NoDiscordMessage, not NoDiscordProcess. A null channel or a null or empty text
        /// sends nothing. A send that succeeds is not logged; only failures are.
        /// </summary>
        public async Task SendMessage(SocketTextChannel channel, string text)
        {

            if (NoDiscordMessage) return;

            if (!IsConnected) return;

            if (channel == null || string.IsNullOrEmpty(text)) return;

            string failed = DiscordMessages.SendMessageFailed;

            try
            {

                await channel.SendMessageAsync(text);
                await Task.Delay(Define.DelayMessage);
            }
            catch (Exception e)
            {

                LogFailed(Static.Rep(failed, e.Message));
                return;
            }
        }

        /// <summary>
        /// Same behaviour as the socket overload, for a RestTextChannel such as the one
        /// CreateTextChannel returns.
        /// </summary>
        public async Task SendMessage(RestTextChannel channel, string text)
        {

            if (NoDiscordMessage) return;

            if (!IsConnected) return;

            if (channel == null || string.IsNullOrEmpty(text)) return;

            string failed = DiscordMessages.SendMessageFailed;

            try
            {

                await channel.SendMessageAsync(text);
                await Task.Delay(Define.DelayMessage);
            }
            catch (Exception e)
            {

                LogFailed(Static.Rep(failed, e.Message));
                return;
            }
        }

        /// <summary>
        /// Removes this member's overwrite from channel. When the member has none it returns with
        /// no request and no log, so repeat calls do nothing. The owner and the bot are not
        /// excluded here.
        /// </summary>
        public async Task RemoveChannelPermission(SocketTextChannel channel, SocketGuildUser user)
        {

            if (NoDiscordProcess) return;

            if (!IsConnected) return;

            if (channel == null || user == null) return;

            if (!channel.GetPermissionOverwrite(user).HasValue) return;

            string usr = Static.Name(user);

            string success = Static.Rep(DiscordMessages.ChannelTextUserPermissionRemove, channel.Name, usr);

            string failed = Static.Add(Static.Rep(DiscordMessages.ChannelTextUserPermissionRemove, channel.Name, usr), DiscordMessages.ErrorMessage);

            try
            {

                await channel.RemovePermissionOverwriteAsync(user);
                await Task.Delay(Define.DelayUser);
            }
            catch (Exception e)
            {

                LogFailed(Static.Add(failed, e.Message));
                return;
            }

            LogSuccess(success);
        }

        /// <summary>
        /// Voice version of the member overwrite removal, with the same return when no overwrite
        /// exists.
        /// </summary>
        public async Task RemoveChannelPermission(SocketVoiceChannel channel, SocketGuildUser user)
        {

            if (NoDiscordProcess) return;

            if (!IsConnected) return;

            if (channel == null || user == null) return;

            if (!channel.GetPermissionOverwrite(user).HasValue) return;

            string usr = Static.Name(user);

            string success = Static.Rep(DiscordMessages.ChannelVoiceUserPermissionRemove, channel.Name, usr);

            string failed = Static.Add(Static.Rep(DiscordMessages.ChannelVoiceUserPermissionRemove, channel.Name, usr), DiscordMessages.ErrorMessage);

            try
            {

                // For VoiceDead the member is first moved into VoiceAlive. UserVoiceChannel
                // catches and logs its own errors, so a failed move does not stop the removal that
                // follows.
                if (channel == VoiceDead) await UserVoiceChannel(VoiceAlive, user);

                await channel.RemovePermissionOverwriteAsync(user);
                await Task.Delay(Define.DelayUser);
            }
            catch (Exception e)
            {

                LogFailed(Static.Add(failed, e.Message));
                return;
            }

            LogSuccess(success);
        }

        /// <summary>
        /// Clears every per-member overwrite on channel and leaves role overwrites in place. A
        /// target that GetUser cannot resolve, such as a bot or a member who left, comes back null
        /// and is skipped by the per-member null check, not removed.
        /// </summary>
        public async Task RemoveChannelPermission(SocketTextChannel channel)
        {

            if (NoDiscordProcess) return;

            if (!IsConnected) return;

            if (channel == null) return;

            foreach (var u in channel.PermissionOverwrites.Where(x => x.TargetType == PermissionTarget.User)) await RemoveChannelPermission(channel, GetUser(u.TargetId));
        }

        /// <summary>
        /// NoDiscordProcess is checked inside the per-member overload, so while it is on this loop
        /// runs but changes nothing.
        /// </summary>
        public async Task RemoveChannelPermission(SocketVoiceChannel channel)
        {

            if (!IsConnected) return;

            if (channel == null) return;

            foreach (var u in channel.PermissionOverwrites.Where(x => x.TargetType == PermissionTarget.User)) await RemoveChannelPermission(channel, GetUser(u.TargetId));
        }

        /// <summary>
        /// Walks every text channel and then every voice channel of the server, clearing each one's
        /// per-member overwrites in turn.
        /// </summary>
        public async Task RemoveChannelPermission()
        {

            if (!IsConnected) return;

            foreach (var c in Server.TextChannels) await RemoveChannelPermission(c);

            foreach (var c in Server.VoiceChannels) await RemoveChannelPermission(c);
        }

        /// <summary>
        /// Sets a member overwrite to permission.Value, replacing any existing overwrite for that
        /// member as a whole. The owner and the bot are skipped, and the pause afterwards is
        /// DelayUser.
        /// </summary>
        public async Task AddChannelPermission(SocketTextChannel channel, ChannelPermission permission, SocketGuildUser user)
        {

            if (NoDiscordProcess) return;

            if (!IsConnected) return;

            if (channel == null || user == null || user == Owner || user == Bot) return;

            var ow = channel.GetPermissionOverwrite(user);

            // The nested ifs form one AND: skip only when an overwrite exists and both its allow
            // and deny values match. For example, an overwrite that allows read with no deny,
            // asked to allow read and deny send, differs in the deny value, so the request is
            // made.
            if (ow.HasValue) if (permission.Value.AllowValue == ow.Value.AllowValue) if (permission.Value.DenyValue == ow.Value.DenyValue) return;

            string usr = Static.Name(user);

            string success = Static.Rep(DiscordMessages.ChannelTextUserPermission, channel.Name, usr, permission.Name);

            string failed = Static.Add(Static.Rep(DiscordMessages.ChannelTextUserPermission, channel.Name, usr, permission.Name), DiscordMessages.ErrorMessage);

            try
            {

                await channel.AddPermissionOverwriteAsync(user, permission.Value);
                await Task.Delay(Define.DelayUser);
            }
            catch (Exception e)
            {

                LogFailed(Static.Add(failed, e.Message));
                return;
            }

            LogSuccess(success);
        }

        /// <summary>
        /// RestTextChannel version with the same skip test, exclusions and logging.
        /// </summary>
        public async Task AddChannelPermission(RestTextChannel channel, ChannelPermission permission, SocketGuildUser user)
        {

            if (NoDiscordProcess) return;

            if (!IsConnected) return;

            if (channel == null || user == null || user == Owner || user == Bot) return;

            var ow = channel.GetPermissionOverwrite(user);

            if (ow.HasValue) if (permission.Value.AllowValue == ow.Value.AllowValue) if (permission.Value.DenyValue == ow.Value.DenyValue) return;

            string usr = Static.Name(user);

            string success = Static.Rep(DiscordMessages.ChannelTextUserPermission, channel.Name, usr, permission.Name);

            string failed = Static.Add(Static.Rep(DiscordMessages.ChannelTextUserPermission, channel.Name, usr, permission.Name), DiscordMessages.ErrorMessage);

            try
            {

                await channel.AddPermissionOverwriteAsync(user, permission.Value);
                await Task.Delay(Define.DelayUser);
            }
            catch (Exception e)
            {

                LogFailed(Static.Add(failed, e.Message));
                return;
            }

            LogSuccess(success);
        }

        /// <summary>
        /// Voice version of the member overwrite, logged with the voice template.
        /// </summary>
        public async Task AddChannelPermission(SocketVoiceChannel channel, ChannelPermission permission, SocketGuildUser user)
        {

            if (NoDiscordProcess) return;

            if (!IsConnected) return;

            if (channel == null || user == null || user == Owner || user == Bot) return;

            var ow = channel.GetPermissionOverwrite(user);

            if (ow.HasValue) if (permission.Value.AllowValue == ow.Value.AllowValue) if (permission.Value.DenyValue == ow.Value.DenyValue) return;

            string usr = Static.Name(user);

            string success = Static.Rep(DiscordMessages.ChannelVoiceUserPermission, channel.Name, usr, permission.Name);

            string failed = Static.Add(Static.Rep(DiscordMessages.ChannelVoiceUserPermission, channel.Name, usr, permission.Name), DiscordMessages.ErrorMessage);

            try
            {

                await channel.AddPermissionOverwriteAsync(user, permission.Value);
                await Task.Delay(Define.DelayUser);
            }
            catch (Exception e)
            {

                LogFailed(Static.Add(failed, e.Message));
                return;
            }

            LogSuccess(success);
        }

        /// <summary>
        /// Role overwrites use the same skip test. Unlike member overwrites they have no owner or
        /// bot exclusion, and the pause afterwards is DelayRole.
        /// </summary>
        public async Task AddChannelPermission(SocketTextChannel channel, ChannelPermission permission, SocketRole role)
        {

            if (NoDiscordProcess) return;

            if (!IsConnected) return;

            if (channel == null || role == null) return;

            var ow = channel.GetPermissionOverwrite(role);

            if (ow.HasValue) if (permission.Value.AllowValue == ow.Value.AllowValue) if (permission.Value.DenyValue == ow.Value.DenyValue) return;

            string success = Static.Rep(DiscordMessages.ChannelTextPermission, channel.Name, role.Name, permission.Name);

            string failed = Static.Add(Static.Rep(DiscordMessages.ChannelTextPermission, channel.Name, role.Name, permission.Name), DiscordMessages.ErrorMessage);

            try
            {

                await channel.AddPermissionOverwriteAsync(role, permission.Value);
                await Task.Delay(Define.DelayRole);
            }
            catch (Exception e)
            {

                LogFailed(Static.Add(failed, e.Message));
                return;
            }

            LogSuccess(success);
        }

        public async Task AddChannelPermission(SocketTextChannel channel, ChannelPermission permission) => await AddChannelPermission(channel, permission, RoleEveryone);

        /// <summary>
        /// RestTextChannel role version with the same skip test; its log texts are filled without
        /// the role name.
        /// </summary>
        public async Task AddChannelPermission(RestTextChannel channel, ChannelPermission permission, SocketRole role)
        {

            if (NoDiscordProcess) return;

            if (!IsConnected) return;

            if (channel == null || role == null) return;

            var ow = channel.GetPermissionOverwrite(role);

            if (ow.HasValue) if (permission.Value.AllowValue == ow.Value.AllowValue) if (permission.Value.DenyValue == ow.Value.DenyValue) return;

            string success = Static.Rep(DiscordMessages.ChannelTextPermission, channel.Name, permission.Name);

            string failed = Static.Add(Static.Rep(DiscordMessages.ChannelTextPermission, channel.Name, permission.Name), DiscordMessages.ErrorMessage);

            try
            {

                await channel.AddPermissionOverwriteAsync(role, permission.Value);
                await Task.Delay(Define.DelayRole);
            }
            catch (Exception e)
            {

                LogFailed(Static.Add(failed, e.Message));
                return;
            }

            LogSuccess(success);
        }

        public async Task AddChannelPermission(RestTextChannel channel, ChannelPermission permission) => await AddChannelPermission(channel, permission, RoleEveryone);

        public async Task AddChannelPermission(SocketVoiceChannel channel, ChannelPermission permission, SocketRole role)
        {

            if (NoDiscordProcess) return;

            if (!IsConnected) return;

            if (channel == null || role == null) return;

            var ow = channel.GetPermissionOverwrite(role);

            if (ow.HasValue) if (permission.Value.AllowValue == ow.Value.AllowValue) if (permission.Value.DenyValue == ow.Value.DenyValue) return;

            string success = Static.Rep(DiscordMessages.ChannelVoicePermission, channel.Name, role.Name, permission.Name);

            string failed = Static.Add(Static.Rep(DiscordMessages.ChannelVoicePermission, channel.Name, role.Name, permission.Name), DiscordMessages.ErrorMessage);

            try
            {

                await channel.AddPermissionOverwriteAsync(role, permission.Value);
                await Task.Delay(Define.DelayRole);
            }
            catch (Exception e)
            {

                LogFailed(Static.Add(failed, e.Message));
                return;
            }

            LogSuccess(success);
        }

        public async Task AddChannelPermission(SocketVoiceChannel channel, ChannelPermission permission) => await AddChannelPermission(channel, permission, RoleEveryone);

        /// <summary>
        /// Sets the topic without an IsConnected check and without a success log. It sends the
        /// request even when the topic already matches, and a null channel is ignored.
        /// </summary>
        public async Task ChannelTopic(SocketTextChannel channel, string topic)
        {

            if (NoDiscordProcess) return;

            if (channel == null) return;

            try
            {

                await channel.ModifyAsync(x => x.Topic = topic);
                await Task.Delay(Define.DelayModify);
            }
            catch (Exception e)
            {

                LogFailed(e.Message);
                return;
            }
        }

        public async Task ChannelTopic(RestTextChannel channel, string topic)
        {

            if (NoDiscordProcess) return;

            if (channel == null) return;

            try
            {

                await channel.ModifyAsync(x => x.Topic = topic);
                await Task.Delay(Define.DelayModify);
            }
            catch (Exception e)
            {

                LogFailed(e.Message);
                return;
            }
        }

        /// <summary>
        /// Returns null when disconnected or when name is null or empty; otherwise the first text
        /// channel with exactly that name, or null.
        /// </summary>
        public SocketTextChannel GetTextChannel(string name)
        {

            if (!IsConnected) return null;

            if (string.IsNullOrEmpty(name)) return null;

            return Server.TextChannels.FirstOrDefault(x => x.Name == name);
        }

        public SocketVoiceChannel GetVoiceChannel(string name)
        {

            if (!IsConnected) return null;

            if (string.IsNullOrEmpty(name)) return null;

            return Server.VoiceChannels.FirstOrDefault(x => x.Name == name);
        }

        /// <summary>
        /// channel.Name is read into both log texts before the rename, so they show the old name
        /// next to the new one.
        /// </summary>
        public async Task RenameChannel(SocketTextChannel channel, string name)
        {

            if (NoDiscordProcess) return;

            if (!IsConnected) return;

            if (channel == null) return;

            string success = Static.Rep(DiscordMessages.ChannelTextRename, channel.Name, name);

            string failed = Static.Add(Static.Rep(DiscordMessages.ChannelTextRename, channel.Name, name), DiscordMessages.ErrorMessage);

            try
            {

                await channel.ModifyAsync(x => x.Name = name);
                await Task.Delay(Define.DelayModify);
            }
            catch (Exception e)
            {

                LogFailed(Static.Rep(failed, e.Message));
                return;
            }

            LogSuccess(success);
        }

        /// <summary>
        /// Prefixes the current name with the local date in the Resources.Date format and a hyphen,
        /// so a channel named abc becomes &lt;formatted date&gt;-abc. Calling it twice adds a
        /// second prefix.
        /// </summary>
        public async Task RenameChannel(SocketTextChannel channel)
        {

            if (NoDiscordProcess) return;

            if (channel == null) return;

            string date = DateTime.Now.ToString(Resources.Date);

            await RenameChannel(channel, date + "-" + channel.Name);
        }

        /// <summary>
        /// The name is captured before DeleteAsync, so the log line can still show it after the
        /// channel is gone.
        /// </summary>
        public async Task RemoveChannel(SocketTextChannel channel)
        {

            if (NoDiscordProcess) return;

            if (!IsConnected) return;

            if (channel == null) return;

            string name = channel.Name;

            string success = Static.Rep(DiscordMessages.ChannelTextRemove, name);

            string failed = Static.Add(Static.Rep(DiscordMessages.ChannelTextRemove, name), DiscordMessages.ErrorMessage);

            try
            {

                await channel.DeleteAsync();
                await Task.Delay(Define.DelayChannel);
            }
            catch (Exception e)
            {

                LogFailed(Static.Rep(failed, e.Message));
                return;
            }

            LogSuccess(success);
        }

        /// <summary>
        /// The loop runs over a copy, so changes to the caller's list during the awaited deletions
        /// do not disturb it.
        /// </summary>
        public async Task RemoveChannel(List<SocketTextChannel> channelList)
        {

            if (!IsConnected) return;

            var ch = new List<SocketTextChannel>(channelList);

            foreach (var c in ch) await RemoveChannel(c);
        }

        /// <summary>
        /// RestTextChannel version of the delete, with the same checks and pause.
        /// </summary>
        public async Task RemoveChannel(RestTextChannel channel)
        {

            if (NoDiscordProcess) return;

            if (!IsConnected) return;

            if (channel == null) return;

            string name = channel.Name;

            string success = Static.Rep(DiscordMessages.ChannelTextRemove, name);

            string failed = Static.Add(Static.Rep(DiscordMessages.ChannelTextRemove, name), DiscordMessages.ErrorMessage);

            try
            {

                await channel.DeleteAsync();
                await Task.Delay(Define.DelayChannel);
            }
            catch (Exception e)
            {

                LogFailed(Static.Rep(failed, e.Message));
                return;
            }

            LogSuccess(success);
        }

        /// <summary>
        /// Returns null when processing is off, when disconnected, when name is null or empty, when
        /// creation fails, or when a channel of that name already exists. Only a newly created
        /// channel is returned.
        /// </summary>
        public async Task<RestTextChannel> CreateTextChannel(string name)
        {

            if (NoDiscordProcess) return null;

            if (!IsConnected) return null;

            if (string.IsNullOrEmpty(name)) return null;

            string success = Static.Rep(DiscordMessages.ChannelTextCreate, name);

            string failed = Static.Add(Static.Rep(DiscordMessages.ChannelTextCreate, name), DiscordMessages.ErrorMessage);

            // An existing channel of that name is reused, not duplicated: its member overwrites
            // are cleared and null is returned. The channel builders below therefore look the
            // channel up by name afterwards.
            var ch = Server.TextChannels.FirstOrDefault(x => x.Name == name);

            RestTextChannel channel = null;

            if (ch == null)
            {

                try
                {

                    channel = await Server.CreateTextChannelAsync(name);
                    await Task.Delay(Define.DelayChannel);
                }
                catch (Exception e)
                {

                    LogFailed(Static.Rep(failed, e.Message));
                    return null;
                }

                LogSuccess(success);
            }
            else
            {

                await RemoveChannelPermission(ch);
            }

            return channel;
        }

        /// <summary>
        /// Voice counterpart of CreateTextChannel: it creates the channel when missing, or clears
        /// the member overwrites of an existing one. It returns nothing, so callers find the
        /// channel by name.
        /// </summary>
        public async Task CreateVoiceChannel(string name)
        {

            if (NoDiscordProcess) return;

            if (!IsConnected) return;

            if (string.IsNullOrEmpty(name)) return;

            string success = Static.Rep(DiscordMessages.ChannelVoiceCreate, name);

            string failed = Static.Add(Static.Rep(DiscordMessages.ChannelVoiceCreate, name), DiscordMessages.ErrorMessage);

            var ch = Server.VoiceChannels.FirstOrDefault(x => x.Name == name);

            if (ch == null)
            {

                try
                {

                    var voiceChannel = await Server.CreateVoiceChannelAsync(name);

                    await Task.Delay(Define.DelayChannel);

                    ch = Server.GetVoiceChannel(voiceChannel.Id);
                }
                catch (Exception e)
                {

                    LogFailed(Static.Rep(failed, e.Message));
                    return;
                }

                LogSuccess(success);
            }
            else
            {

                await RemoveChannelPermission(ch);
            }
        }

        public async Task InitDiscord()
        {

            await ServerPermission(ServerPermissions.Default);

            await RemoveUserRole();

            await RemoveChannelPermission(TextWerewolf);
            await RemoveChannelPermission(TextSharer);
            await RemoveChannelPermission(TextFox);
            
            await AddChannelPermission(TextGeneral, TextChannelPermission.Nothing);

            await AddChannelPermission(VoiceAlive, VoiceChannelPermission.Nothing);
        }

        /// <summary>
        /// Builds the six fixed channels that exist for every game. The role-group channels and the
        /// player channels have their own builders and are not created here.
        /// </summary>
        public async Task CreateChannels()
        {

            await CreateChannelTextGeneral();
            await CreateChannelTextLog();
            await CreateChannelTextGm();
            await CreateChannelTextSpirit();

            await CreateChannelVoiceAlive();
            await CreateChannelVoiceDead();
        }

        public async Task CreateChannelTextGeneral()
        {

            string name = ServerSettings.TextGeneral;
            await CreateTextChannel(name);

            var channel = TextGeneral;

            var permission = TextChannelPermission.Nothing;

            string channelTopic = Resources.ChannelTextGeneral;

            await AddChannelPermission(channel, permission);

            await ChannelTopic(channel, channelTopic);
        }

        public async Task CreateChannelTextLog()
        {

            string name = ServerSettings.TextLog;
            await CreateTextChannel(name);

            var channel = TextLog;

            var permission = TextChannelPermission.SendDeny;

            string channelTopic = Resources.ChannelTextLog;

            await AddChannelPermission(channel, permission);

            await ChannelTopic(channel, channelTopic);
        }

        public async Task CreateChannelTextGm()
        {

            string name = ServerSettings.TextGm;
            await CreateTextChannel(name);

            var channel = TextGm;

            var permission = TextChannelPermission.ReadDeny;

            string channelTopic = Resources.ChannelTextGm;

            await AddChannelPermission(channel, permission);

            await ChannelTopic(channel, channelTopic);
        }

        public async Task CreateChannelTextSpirit()
        {

            string name = ServerSettings.TextSpirit;
            await CreateTextChannel(name);

            var channel = TextSpirit;

            var permission = TextChannelPermission.ReadDeny;
            var permissionDead = TextChannelPermission.ReadAllow;
            var roleDead = RoleDead;

            string channelTopic = Resources.ChannelTextSpirit;

            await AddChannelPermission(channel, permission);
            await AddChannelPermission(TextSpirit, permissionDead, roleDead);

            await ChannelTopic(channel, channelTopic);
        }

        /// <summary>
        /// Creates or reuses the private channel for one player. Everyone else is denied reading
        /// it, and the player's user is allowed. When send is true and the player is a real user, a
        /// caption mentioning them is posted: as AutoPcGm chooses when gm is true, at once when not.
        /// </summary>
        public async Task<RestTextChannel> CreateChannelTextPlayer(JinroPlayer player, bool send, bool gm = true)
        {

            // Builds the player's private channel from player.Name for the topic,
            // player.ChannelName for the channel name and player.User for the member overwrite.
            string playerName = player.Name;

            string channelName = player.ChannelName;

            // ch is non-null only when this call created the channel. For an existing channel it
            // is null, and the cache lookup below finds it.
            var ch = await CreateTextChannel(channelName);

            var channel = TextChannelList.FirstOrDefault(x => x.Name == channelName);

            var permission = TextChannelPermission.ReadDeny;
            var permissionPlayerUser = TextChannelPermission.ReadAllow;
            var playerUser = player.User;

            string channelTopic = Static.Rep(Resources.ChannelTextPlayer, playerName);

            // The cached socket channel is preferred. The returned RestTextChannel is used only
            // when the cache has none, and both branches apply the same steps.
            if (channel != null)
            {

                await AddChannelPermission(channel, permission);
                await AddChannelPermission(channel, permissionPlayerUser, playerUser);

                await ChannelTopic(channel, channelTopic);

                if (player.IsUser && send)
                {

                    // The caption is GameMessages.ChannelCaptionPlayer filled first with
                    // Resources.MensionUser and then with player.Id.
                    string caption = Static.Rep(Static.Rep(GameMessages.ChannelCaptionPlayer, Resources.MensionUser), player.Id);

                    // AutoPcGm 0 posts the caption without asking, 1 asks through a dialog first,
                    // and any other value posts nothing. A player's own join (gm false) posts it.
                    if (ApplicationSettings.AutoPcGm == 0 || !gm)
                    {

                        await SendMessage(channel, caption);
                    }
                    else if (ApplicationSettings.AutoPcGm == 1)
                    {

                        // Only DialogResult.Yes posts the caption; any other answer posts nothing.
                        if (Dialog.Confirm(Static.Rep(DialogMessages.CreateChannelConfirm, playerName)) == DialogResult.Yes)
                        {

                            await SendMessage(channel, caption);
                        }
                    }
                }
            }
            else if (ch != null)
            {

                await AddChannelPermission(ch, permission);
                await AddChannelPermission(ch, permissionPlayerUser, playerUser);

                await ChannelTopic(ch, channelTopic);

                if (player.IsUser && send)
                {

                    string caption = Static.Rep(Static.Rep(GameMessages.ChannelCaptionPlayer, Resources.MensionUser), player.Id);

                    if (ApplicationSettings.AutoPcGm == 0 || !gm)
                    {

                        await SendMessage(ch, caption);
                    }
                    else if (ApplicationSettings.AutoPcGm == 1)
                    {

                        if (Dialog.Confirm(Static.Rep(DialogMessages.CreateChannelConfirm, playerName)) == DialogResult.Yes)
                        {

                            await SendMessage(ch, caption);
                        }
                    }
                }
            }

            // Returns the channel only if this call created it. The result is null when the
            // channel already existed or creation was skipped.
            return ch;
        }

        public async Task CreateChannelTextWerewolf()
        {

            string name = ServerSettings.TextWerewolf;
            await CreateTextChannel(name);

            var channel = TextWerewolf;

            var permission = TextChannelPermission.ReadDeny;
            var permissionAlive = TextChannelPermission.SendAllow;
            var roleAlive = RoleAlive;
            var permissionDead = TextChannelPermission.SendDeny;
            var roleDead = RoleDead;

            string channelTopic = Static.Rep(Resources.ChannelTextJob, Job.人狼);

            await AddChannelPermission(channel, permission);
            await AddChannelPermission(channel, permissionAlive, roleAlive);
            await AddChannelPermission(channel, permissionDead, roleDead);

            await ChannelTopic(channel, channelTopic);
        }

        /// <summary>
        /// Same overwrite set as the Job.人狼 channel, with the topic filled with Job.共有.
        /// </summary>
        public async Task CreateChannelTextSharer()
        {

            string name = ServerSettings.TextSharer;
            await CreateTextChannel(name);

            var channel = TextSharer;

            var permission = TextChannelPermission.ReadDeny;
            var permissionAlive = TextChannelPermission.SendAllow;
            var roleAlive = RoleAlive;
            var permissionDead = TextChannelPermission.SendDeny;
            var roleDead = RoleDead;

            string channelTopic = Static.Rep(Resources.ChannelTextJob, Job.共有);

            await AddChannelPermission(channel, permission);
            await AddChannelPermission(channel, permissionAlive, roleAlive);
            await AddChannelPermission(channel, permissionDead, roleDead);

            await ChannelTopic(channel, channelTopic);
        }

        /// <summary>
        /// Same overwrite set again, with the topic filled with Job.妖狐.
        /// </summary>
        public async Task CreateChannelTextFox()
        {

            string name = ServerSettings.TextFox;
            await CreateTextChannel(name);

            var channel = TextFox;

            var permission = TextChannelPermission.ReadDeny;
            var permissionAlive = TextChannelPermission.SendAllow;
            var roleAlive = RoleAlive;
            var permissionDead = TextChannelPermission.SendDeny;
            var roleDead = RoleDead;

            string channelTopic = Static.Rep(Resources.ChannelTextJob, Job.妖狐);

            await AddChannelPermission(channel, permission);
            await AddChannelPermission(channel, permissionAlive, roleAlive);
            await AddChannelPermission(channel, permissionDead, roleDead);

            await ChannelTopic(channel, channelTopic);
        }

        /// <summary>
        /// RoleAlive gets the Allow overwrite and RoleDead the Deny overwrite on this channel.
        /// </summary>
        public async Task CreateChannelVoiceAlive()
        {

            string name = ServerSettings.VoiceAlive;
            await CreateVoiceChannel(name);

            var channel = VoiceAlive;

            await AddChannelPermission(channel, VoiceChannelPermission.Allow, RoleAlive);

            await AddChannelPermission(channel, VoiceChannelPermission.Deny, RoleDead);
        }

        /// <summary>
        /// The mirror of VoiceAlive: RoleDead is allowed and RoleAlive denied, so the two roles get
        /// opposite overwrites on the two voice channels.
        /// </summary>
        public async Task CreateChannelVoiceDead()
        {

            string name = ServerSettings.VoiceDead;
            await CreateVoiceChannel(name);

            var channel = VoiceDead;

            await AddChannelPermission(channel, VoiceChannelPermission.Allow, RoleDead);

            await AddChannelPermission(channel, VoiceChannelPermission.Deny, RoleAlive);
        }



        /// <summary>
        /// Sends the request without checking whether the member already has the role. The owner is
        /// not excluded. Both log texts use one template, with the error text appended on failure.
        /// </summary>
        public async Task AddUserRole(SocketRole role, SocketGuildUser user)
        {

            if (NoDiscordProcess) return;

            if (!IsConnected) return;

            if (user == null || role == null) return;

            string success = Static.Rep(DiscordMessages.UserRoleAdd, role.Name, Static.Name(user));

            string failed = Static.Rep(DiscordMessages.UserRoleAdd, role.Name, Static.Name(user));

            try
            {

                await user.AddRoleAsync(role);
                await Task.Delay(Define.DelayModify);
            }
            catch (Exception e)
            {

                LogFailed(Static.Add(failed, e.Message));
                return;
            }

            LogSuccess(success);
        }

        /// <summary>
        /// Removal counterpart of AddUserRole, with the same guards and logging.
        /// </summary>
        public async Task RemoveUserRole(SocketRole role, SocketGuildUser user)
        {

            if (NoDiscordProcess) return;

            if (!IsConnected) return;

            if (user == null || role == null) return;

            string success = Static.Rep(DiscordMessages.UserRoleRemove, role.Name, Static.Name(user));

            string failed = Static.Rep(DiscordMessages.UserRoleRemove, role.Name, Static.Name(user));

            try
            {

                await user.RemoveRoleAsync(role);
                await Task.Delay(Define.DelayModify);
            }
            catch (Exception e)
            {

                LogFailed(Static.Add(failed, e.Message));
                return;
            }

            LogSuccess(success);
        }

        /// <summary>
        /// Removes both game roles from one member; each removal is attempted and logged on its
        /// own.
        /// </summary>
        public async Task RemoveUserRole(SocketGuildUser user)
        {

            await RemoveUserRole(RoleAlive, user);

            await RemoveUserRole(RoleDead, user);
        }

        /// <summary>
        /// Applies to every non-bot member, the owner included, one after another.
        /// </summary>
        public async Task RemoveUserRole()
        {

            foreach (var u in UserList) await RemoveUserRole(u);
        }

        /// <summary>
        /// Not gated by NoDiscordProcess. It returns when any role already has this name, so
        /// repeated Connect calls create each role only once.
        /// </summary>
        public async Task CreateRole(string name, Color color)
        {

            if (!IsConnected) return;

            if (RoleList.Any(x => x.Name == name)) return;

            string success = Static.Rep(DiscordMessages.RoleCreate, name);

            string failed = Static.Add(Static.Rep(DiscordMessages.RoleCreate, name), DiscordMessages.ErrorMessage);

            try
            {

                await Server.CreateRoleAsync(name, color: color);
                await Task.Delay(Define.DelayRole);
            }
            catch (Exception e)
            {

                LogFailed(Static.Rep(failed, e.Message));
                return;
            }

            LogSuccess(success);
        }

        /// <summary>
        /// Replaces the role's guild-wide permissions with permission.Value. It is skipped when the
        /// raw permission bits are already equal, so a reset that changes nothing sends no request
        /// and logs nothing.
        /// </summary>
        public async Task ServerPermission(ServerPermission permission, SocketRole role)
        {

            if (NoDiscordProcess) return;

            if (!IsConnected) return;

            if (role == null || permission == null) return;

            if (role.Permissions.RawValue == permission.Value.RawValue) return;

            string success = Static.Rep(DiscordMessages.ServerPermission, permission.Name);

            string failed = Static.Add(Static.Rep(DiscordMessages.ServerPermission, permission.Name), DiscordMessages.ErrorMessage);

            try
            {

                // Wrapping the value in Optional marks only the permissions field as set, so the
                // role's other fields stay as they are.
                await role.ModifyAsync(x => x.Permissions = new Optional<GuildPermissions>(permission.Value));
                await Task.Delay(Define.DelayRole);
            }
            catch (Exception e)
            {

                LogFailed(Static.Rep(failed, e.Message));
                return;
            }

            LogSuccess(success);
        }

        public async Task ServerPermission(ServerPermission permission) => await ServerPermission(permission, RoleEveryone);



        private int Count;

        /// <summary>
        /// Set true only by Connect after the admin check, and set false by Disconnect.
        /// </summary>
        private bool IsConnect;

        /// <summary>
        /// Records whether the polling loop in Connect found the server before the wait ran out.
        /// </summary>
        private bool IsServer;

        /// <summary>
        /// Set true once one of the bot's roles is seen to carry Administrator.
        /// </summary>
        private bool IsBot;

        /// <summary>
        /// connect true is the first-time path that also builds roles and channels. false repeats
        /// only the connection checks and the JinroGame hand-off, and logs the reconnect text.
        /// </summary>
        public async Task Connect(bool connect)
        {

            string success = connect ? DiscordMessages.Connect : DiscordMessages.Reconnect;

            string failed = Static.Add(connect ? DiscordMessages.Connect : DiscordMessages.Reconnect, DiscordMessages.ErrorMessage);

            try
            {

                // LoginAsync runs only when no CurrentUser is set, so a later Connect on a client
                // that is already logged in goes straight to StartAsync.
                if (!IsCurrentUser)
                {

                    await _client.LoginAsync(TokenType.Bot, ServerSettings.Token, true);
                    await _client.SetGameAsync(Resources.NowPlaying);
                }

                await _client.StartAsync();

                // Resetting Count to 0 reopens the wait that IsWait measures, so IsConnected can
                // become true again after an earlier timeout.
                Count = 0;

                do
                {

                    await Task.Delay(Define.DelayConnect);

                    server = _client.Guilds.FirstOrDefault(x => x.Name == ServerSettings.Name);

                    // With, say, DelayConnect 1000 and DelayWait 5000, five missed polls bring
                    // Count to 5000, IsWait turns false and the loop stops. A hit on the fifth
                    // poll leaves Count at 4000 and still counts as found.
                    if (server == null) Count += Define.DelayConnect;
                }
                while (server == null && IsWait);

                // IsServer is true only when the loop ended before the limit; the poll that finds
                // the server is not counted, so a server found on the last poll counts too. A
                // timeout leaves it false, and the server-not-found branch below is taken.
                IsServer = IsWait;
            }
            catch (HttpException e)
            {

                // Login and start errors are logged and end the method without calling Disconnect,
                // so the flags keep their earlier values.
                LogFailed(Static.Rep(failed, e.Message));
                return;
            }
            catch (Exception e)
            {

                LogFailed(Static.Rep(failed, e.Message));
                return;
            }

            // A fixed 10000 ms pause runs before the bot's roles are read; it also runs after a
            // polling timeout.
            await Task.Delay(10000);

            if (IsServer)
            {

                // Requires at least one of the bot's roles to carry Administrator. Otherwise IsBot
                // and IsConnect are not set here and the failure is logged with the bot's name.
                if (Bot.Roles.Any(x => x.Permissions.Administrator))
                {

                    IsBot = true;
                    IsConnect = true;
                }
                else
                {

                    LogFailed(Static.Rep(DiscordMessages.BotAdminNotFound, Static.Name(Bot)));
                }
            }
            else
            {

                LogFailed(Static.Rep(DiscordMessages.ServerNotFound, ServerSettings.Name));
            }

            // IsConnected tests every condition again here, including a non-empty member cache and
            // the wait limit.
            if (IsConnected)
            {

                LogSuccess(success, true);

                // The order matters: the roles must exist before the permission calls read
                // RoleAlive and RoleDead, which throw when missing, and before the channel
                // builders place role overwrites.
                if (connect)
                {

                    await CreateRole(ServerSettings.RoleAlive, Color.Green);
                    await CreateRole(ServerSettings.RoleDead, Color.Red);

                    await ServerPermission(ServerPermissions.Playing, RoleAlive);
                    await ServerPermission(ServerPermissions.Playing, RoleDead);

                    await CreateChannels();
                    await InitDiscord();
                }

                LogSuccess(DiscordMessages.SettingSuccess, true);

                // JinroGame is started only after all setup has finished.
                await JinroGame.Connect();
            }
            else
            {

                // A silent Disconnect follows. With visible false it logs only if stopping itself
                // fails.
                await Disconnect(false);
            }
        }

        /// <summary>
        /// Stops the gateway session without logging out. IsServer and IsBot keep their values,
        /// while clearing IsConnect is enough to make IsConnected false and turn the guarded
        /// methods into no-ops.
        /// </summary>
        public async Task Disconnect(bool visible)
        {

            string success = Static.Add(DiscordMessages.Disconnect, DiscordMessages.DisconnectSuccess);

            string failed = Static.Add(DiscordMessages.Disconnect, DiscordMessages.ErrorMessage);

            try
            {

                await _client.StopAsync();
                await Task.Delay(Define.DelayConnect);

                // Reached only after StopAsync and the pause succeed, so a failed stop leaves
                // IsConnect as it was.
                IsConnect = false;
            }
            catch (Exception e)
            {

                LogFailed(Static.Rep(failed, e.Message));
                return;
            }

            if (visible) LogSuccess(success, true);
        }



        /// <summary>
        /// The sender argument is ignored; subscribers always receive this instance as sender.
        /// </summary>
        private void Log(object sender, LogEventArgs e) => LogEvent?.Invoke(this, e);

        /// <summary>
        /// Lines logged without an explicit LogData go to the GM log only.
        /// </summary>
        private void Log(string text, string name = "") => Log(this, new LogEventArgs(LogData.GM, text, name));

        private void Log(LogData data, string text, string name = "") => Log(this, new LogEventArgs(data, text, name));

        private void Log(LogData data, string text, LogType type) => Log(this, new LogEventArgs(data, text, type));

        private void Log(LogData data, string text, string name, LogType type) => Log(this, new LogEventArgs(data, text, name, type));

        private void LogDefault(string text) => Log(LogData.Discord, text, Resources.LogProcess);

        /// <summary>
        /// With gm true the line goes to both the GM and the Discord logs; otherwise only to the
        /// Discord log. The LogData values are combined with |.
        /// </summary>
        private void LogSuccess(string text, bool gm = false)
        {

            if (gm) Log(LogData.GM | LogData.Discord, text, Resources.LogSuccess, LogType.Success);
            else Log(LogData.Discord, text, Resources.LogSuccess, LogType.Success);
        }

        /// <summary>
        /// Failures always go to both logs, so a failure stays visible to the GM even where the
        /// matching success is logged to Discord only.
        /// </summary>
        private void LogFailed(string text) => Log(LogData.GM | LogData.Discord, text, Resources.LogFailed, LogType.Failed);
    }
}
