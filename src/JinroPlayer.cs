/*
 * Base class for one participant in a game run on Discord, either a guild member (User set) or an
 * NPC (User null). It keeps per-player state: identity, status with death day and phase, job, away
 * flag, ability targets and votes. Shared state is read live from Jinro.Instance.Game and
 * Client.Instance. Four progress entry points (Process, Discord, Message, After) each switch on
 * the current Time to a __-prefixed wrapper. The wrapper does the work common to all players and
 * then calls an empty virtual hook that overrides can fill. Changes are reported outward through
 * PlayerInfoEvent, LogEvent and TimerEvent.
 */
using Discord;
using Discord.Rest;
using Discord.WebSocket;
using DiscordJinro.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DiscordJinro
{
    //人狼ゲームをプレイする人プレイヤー
    public class JinroPlayer
    {
        #region Variable

        /// <summary>
        /// Null for NPCs and for players built with the parameterless constructor; IsUser, IsNpc,
        /// Id, Name, MensionName and EditRole all branch on it.
        /// </summary>
        public SocketGuildUser User;
        /// <summary>
        /// Set from Static.Name at join and changed by Rename; ChannelName and the duplicate-name
        /// check use this field, not the live Name property.
        /// </summary>
        public string name = "";
        SocketTextChannel jobChannel;
        int count;
        /// <summary>
        /// For users this is the user id captured at construction, for NPCs the Npc value passed
        /// in; IsGm compares this field rather than Id.
        /// </summary>
        ulong id;
        Status status;
        /// <summary>
        /// Death category only: the Status setter folds any status from Status.噛 up to but not
        /// including Status.吊 into Status.噛, and anything at or above Status.吊 into Status.吊.
        /// </summary>
        Status dead;
        /// <summary>
        /// Game day on which the last non-生存 status was set; reset to 0 when the status returns to
        /// 生存.
        /// </summary>
        decimal deadDay;
        Time deadTime;
        Away away;
        Job job;
        Job friendJob;
        Job requestJob;
        Camp camp;
        /// <summary>
        /// Starts true for every new player; only exposed through IsLack here.
        /// </summary>
        bool isLack = true;
        /// <summary>
        /// Both Jinrosatsu flags are reset to false in the vote, vote-counting, abandoned and end
        /// phase processing.
        /// </summary>
        public bool JinrosatsuSpeaking;
        public bool JinrosatsuSpeaked;
        /// <summary>
        /// Emptied at the start of each 朝 phase by __MorningProcess.
        /// </summary>
        public List<JinroPlayer> AbilityTargetPlayerList = new List<JinroPlayer>();
        /// <summary>
        /// Cleared in the 夜, 昼, 廃村 and 終了 phase processing; its keys are subtracted from
        /// RequiredAbilityList to find abilities not yet used.
        /// </summary>
        public Abilitys AbilityTarget = new Abilitys();
        public List<Ability> RequiredAbilityList = new List<Ability>();
        public Abilitys AbilityReceive = new Abilitys();
        public Dictionary<Ability, List<JinroPlayer>> AbilityLogList = new Dictionary<Ability, List<JinroPlayer>>();
        /// <summary>
        /// Rebuilt at 昼 from the shared VoteList, and emptied at 夜.
        /// </summary>
        public List<JinroPlayer> VotePlayerList = new List<JinroPlayer>();
        /// <summary>
        /// Emptied at 夜, and again at 投票 only when VoteCount is 2 or more.
        /// </summary>
        public List<JinroPlayer> VoteReceiveList = new List<JinroPlayer>();
        /// <summary>
        /// IsVoted compares this list's count with the shared VoteCount.
        /// </summary>
        public List<JinroPlayer> VoteTargetList = new List<JinroPlayer>();
        #endregion

        #region Settings

        /// <summary>
        /// Each access returns the shared Default instance, so a setting changed elsewhere is seen
        /// on the next read.
        /// </summary>
        internal DiscordJinroFormSettings DiscordJinroFormSettings => DiscordJinroFormSettings.Default;
        internal Define Define => Define.Default;
        internal ApplicationSettings ApplicationSettings => ApplicationSettings.Default;
        internal ApplicationSettings2 ApplicationSettings2 => ApplicationSettings2.Default;
        internal GameSettings GameSettings => GameSettings.Default;
        internal ServerSettings ServerSettings => ServerSettings.Default;
        internal StartSettings StartSettings => StartSettings.Default;
        internal VerificationSettings VerificationSettings => VerificationSettings.Default;

        #endregion

        #region Game

        /// <summary>
        /// Every game property below reads through Jinro.Instance.Game on each access. Assigning
        /// JinroGame therefore changes what all of them return at once.
        /// </summary>
        private Jinro Jinro => Jinro.Instance;

        protected JinroGame JinroGame
        {
            get => Jinro.Game;
            set => Jinro.Game = value;
        }

        protected decimal Day => JinroGame.Day;
        protected decimal StartDay => JinroGame.StartDay;
        protected Time Time => JinroGame.Time;
        protected ulong Npc => JinroGame.Npc;
        protected List<JinroJob> JobPlayerList => JinroGame.JobPlayerList;
        protected List<JinroPlayer> PlayerList => JinroGame.PlayerList;
        protected List<JinroPlayer> AlivePlayerList => JinroGame.AlivePlayerList;
        protected ulong GmId => JinroGame.GmId;
        protected JinroPlayer Gm => JinroGame.Gm;
        protected JinroPlayer DummyPlayer => JinroGame.DummyPlayer;
        protected int VoteCount => JinroGame.VoteCount;
        protected List<JinroPlayer> VoteList => JinroGame.VoteList;
        protected JinroPlayer HungPlayer => JinroGame.HungPlayer;
        protected bool IsRequest => JinroGame.IsRequest;
        protected List<Job> JobList => JinroGame.JobList;

        protected bool IsProgressLoop
        {
            get => JinroGame.IsProgressLoop;
            set => JinroGame.IsProgressLoop = value;
        }

        protected bool IsPlayerLoop
        {
            get => JinroGame.IsPlayerLoop;
            set => JinroGame.IsPlayerLoop = value;
        }

        protected bool IsAwayAny => JinroGame.IsAway;
        protected int AwayCount => JinroGame.AwayCount;
        protected bool IsAbilityEndAll => JinroGame.IsAbilityEndAll;
        protected bool IsTick => JinroGame.Tick;
        protected bool IsTimerEnd => JinroGame.IsTimerEnd;
        protected List<string> MessageBufferList => JinroGame.MessageBufferList;
        protected int JinrosatsuIndex => JinroGame.JinrosatsuSpeakingIndex;

        private Client Client => Client.Instance;
        protected DiscordClient DiscordClient => Client.DiscordClient;

        #endregion

        #region Property

        /// <summary>
        /// Looked up by name on every access; FirstOrDefault yields null when no text channel
        /// matches ChannelName.
        /// </summary>
        public SocketTextChannel Channel => DiscordClient.TextChannelList.FirstOrDefault(x => x.Name == ChannelName);

        public bool IsUser => User != null;

        public bool IsNpc => !IsUser;

        /// <summary>
        /// Joins the TextPlayer setting and the name field with a hyphen and lowercases it. For
        /// example, "Player" and "Ab" give "player-ab".
        /// </summary>
        public string ChannelName => (ServerSettings.TextPlayer + "-" + name).ToLower();

        public SocketTextChannel JobChannel
        {
            get => jobChannel;
            set => jobChannel = value;
        }

        public int Count => count;

        /// <summary>
        /// A user's id comes from the live User object; an NPC's comes from the stored field.
        /// </summary>
        public ulong Id => IsUser ? User.Id : id;

        public bool IsGm => id == GmId;

        public bool IsNotGm => !IsGm;

        /// <summary>
        /// Users get the name computed from the current User object, so it can differ from the name
        /// field until Rename updates that field.
        /// </summary>
        public string Name => IsUser ? Static.Name(User) : name;

        public string NameText
        {
            get
            {
                // When the TsmiVote option is 0, a player who has used all their votes in 昼 or 投票
                // shows the voted marker instead of a name.
                if (DiscordJinroFormSettings.TsmiVote == 0 && IsVoted) return GameMessages.Voted;

                return Name;
            }
        }

        public string MensionName
        {
            get
            {
                // NPCs and the GM get the plain name; every other user gets a mention built from
                // Resources.MensionUser and their user id.
                if (!IsUser || !IsNotGm) return Name;

                return Static.Rep(Resources.MensionUser, User.Id);
            }
        }

        public Status Status
        {
            get => status;
            // Any non-生存 value records the death category, the current Day and Time, and sets the
            // shared IsPlayerLoop flag. A value below Status.噛 leaves dead unchanged. Setting 生存
            // clears deadDay and deadTime but keeps the old dead category. For example, setting
            // Status.吊 on day 3 during 開票 stores dead = 吊, deadDay = 3, deadTime = 開票.
            set
            {
                status = value;

                if (value != Status.生存)
                {
                    if (Status.噛 <= value && value < Status.吊)
                    {
                        dead = Status.噛;
                    }
                    else if (Status.吊 <= value)
                    {
                        dead = Status.吊;
                    }

                    deadDay = Day;
                    deadTime = Time;
                    IsPlayerLoop = true;
                    return;
                }

                deadDay = 0;
                deadTime = Time.開始前;
            }
        }

        public string StatusText
        {
            // With TsmiStatusOpen, a dead player shows the exact status; without it, only the
            // folded category (噛 or 吊). A TsmiVote value of 2 makes the voted marker take
            // precedence in both cases.
            get
            {
                if (DiscordJinroFormSettings.TsmiStatusOpen)
                {
                    if (DiscordJinroFormSettings.TsmiVote == 2 && IsVoted) return GameMessages.Voted;

                    if (IsAlive) return status.ToString();

                    return Static.Rep(GameMessages.Status, deadDay, status);
                }

                if (DiscordJinroFormSettings.TsmiVote == 2 && IsVoted) return GameMessages.Voted;

                if (IsAlive) return status.ToString();

                return Static.Rep(GameMessages.Status, deadDay, dead);
            }
        }

        public Status Dead
        {
            get => dead;
            set => dead = value;
        }

        public decimal DeadDay => deadDay;

        public Time DeadTime => deadTime;

        public bool IsAlive => status == Status.生存;

        public bool IsDead => !IsAlive;

        /// <summary>
        /// True only for a player whose death fits the current phase. During 夜 or 開票 that means
        /// dead as 吊 today; during 朝, 昼 or 投票 it means dead as 噛 today. The Discord and Message
        /// wrappers rely on this to act once on newly dead players.
        /// </summary>
        public bool IsDeadLast
        {
            get
            {
                if (Time == Time.夜 || Time == Time.開票)
                {
                    return dead == Status.吊 && deadDay == Day;
                }

                return (Time == Time.朝 || Time == Time.昼 || Time == Time.投票) && dead == Status.噛 && deadDay == Day;
            }
        }

        public Away Away
        {
            get => away;
            // Any change to the away state also raises a timer stop through TimerEvent.
            set
            {
                away = value;
                Timer(TimerOperation.Stop);
            }
        }

        public bool IsAway => away == Away.離席;

        /// <summary>
        /// Alive players get 0. A dead player gets int.MaxValue minus 1,000,000 for each day from
        /// StartDay, minus the Dead enum value. For example, with StartDay 1, deadDay 2 and Dead
        /// value d, the key is int.MaxValue - 2,000,000 - d. A later death therefore has a smaller
        /// key than an earlier one.
        /// </summary>
        public int Sort
        {
            get
            {
                if (IsAlive) return 0;

                return int.MaxValue - (int)(deadDay + 1 - StartDay) * 1000000 - (int)Dead;
            }
        }

        public Job Job
        {
            get => job;
            set => job = value;
        }

        public string JobText
        {
            // With TsmiJobOpen the real job is always shown. Otherwise it shows なし before the
            // game, the real job from 感想戦 onward (by enum order), and the hidden text in between.
            // A TsmiVote value of 1 makes the voted marker win first.
            get
            {
                if (DiscordJinroFormSettings.TsmiJobOpen)
                {
                    if (DiscordJinroFormSettings.TsmiVote == 1 && IsVoted) return GameMessages.Voted;

                    return job.ToString();
                }

                if (DiscordJinroFormSettings.TsmiVote == 1 && IsVoted) return GameMessages.Voted;

                if (Time == Time.開始前) return Job.なし.ToString();

                if (Time >= Time.感想戦) return job.ToString();

                return GameMessages.JobHidden;
            }
        }

        public Job FriendJob
        {
            get => friendJob;
            set => friendJob = value;
        }

        public Job RequestJob
        {
            get => requestJob;
            set => requestJob = value;
        }

        public Camp Camp
        {
            get => camp;
            set => camp = value;
        }

        public bool IsLack
        {
            get => isLack;
            set => isLack = value;
        }

        /// <summary>
        /// First JinroJob in the shared list whose Job equals this player's job.
        /// </summary>
        protected JinroJob JobPlayer => JobPlayerList.FirstOrDefault(x => x.Job == job);

        protected List<JinroPlayer> JobFriendList => JobPlayer.FriendList;

        public List<JinroPlayer> AliveJobFriendList => JobFriendList.Where(x => x.IsAlive).ToList();

        public string AbilityText => AbilityTarget.LastKeyText;

        public string AbilityTargetText => AbilityTarget.LastValueText;

        /// <summary>
        /// LINQ Except also drops duplicate abilities from RequiredAbilityList.
        /// </summary>
        public List<Ability> UnexecutedAbilityList => RequiredAbilityList.Except(AbilityTarget.Keys).ToList();

        public bool IsConfirm => AbilityTarget.Has(Ability.確認);

        /// <summary>
        /// True only during 昼 or 投票, once this player's vote targets reach the shared VoteCount.
        /// </summary>
        public bool IsVoted => VoteTargetList.Count >= VoteCount && (Time == Time.昼 || Time == Time.投票);

        #endregion

        #region Constructor

        /// <summary>
        /// Leaves User null and id 0, so the instance counts as an NPC.
        /// </summary>
        public JinroPlayer()
        {
        }

        //プレイヤー参加で作成
        public JinroPlayer(SocketGuildUser user, int PlayerCount)
        {
            User = user;
            count = PlayerCount;
            id = user.Id;
            name = Static.Name(user);
        }

        //NPC作成
        public JinroPlayer(string name, int PlayerCount, ulong Npc)
        {
            count = PlayerCount;
            id = Npc;
            this.name = name;
        }

        /// <summary>
        /// The gm parameter defaults to true and is passed through unchanged with caption to the
        /// client.
        /// </summary>
        public async Task<RestTextChannel> CreateChannel(bool caption, bool gm = true)
        {
            return await DiscordClient.CreateChannelTextPlayer(this, caption, gm);
        }

        /// <summary>
        /// Asks with a yes/no/cancel dialog that shows the name and the current time formatted with
        /// Resources.Date. Yes renames the channel, No deletes it, and any other answer leaves it
        /// as it is.
        /// </summary>
        public async Task DisposeChannel()
        {
            string date = DateTime.Now.ToString(Resources.Date);
            DialogResult result = Dialog.ConfirmYnc(Static.Rep(DialogMessages.PlayerChannel, Name, date));

            if (result == DialogResult.Yes)
            {
                await DiscordClient.RenameChannel(Channel);
            }
            else if (result == DialogResult.No)
            {
                await DiscordClient.RemoveChannel(Channel);
            }
        }

        //ロール替え
        public async Task EditRole()
        {
            if (IsGm) return;

            if (IsNpc) return;

            if (status == Status.生存)
            {
                await DiscordClient.AddUserRole(DiscordClient.RoleAlive, User);
                await DiscordClient.RemoveUserRole(DiscordClient.RoleDead, User);
            }
            else
            {
                await DiscordClient.AddUserRole(DiscordClient.RoleDead, User);
                await DiscordClient.RemoveUserRole(DiscordClient.RoleAlive, User);
            }
        }
        
        /// <summary>
        /// Copies only identity and the requested job from another player. The id comes from
        /// player.Id, so for a user it is the user's id. Status, job and all ability and vote lists
        /// keep their current values.
        /// </summary>
        public void Set(JinroPlayer player)
        {
            User = player.User;
            count = player.count;
            id = player.Id;
            name = player.name;
            requestJob = player.requestJob;
        }

        #endregion

        #region Override

        //時間切れ
        public virtual async Task _TimeIsUp()
        {
            if (GameSettings.Jinrosatsu)
            {
                await DiscordClient.RemoveChannelPermission(DiscordClient.VoiceAlive, User);
            }

            await TimeIsUp();
        }

        //時間切れ
        public virtual async Task TimeIsUp()
        {
            await Task.Run(() => { });
        }

        #endregion

        #region Command

        /// <summary>
        /// The base only handles a 希望 command before the game starts; overrides can route other
        /// abilities.
        /// </summary>
        public virtual async Task Command(Command command)
        {
            Ability ability = command.Ability;

            if (Time == Time.開始前 && ability == Ability.希望)
            {
                await Request(command);
            }
        }

        protected virtual async Task JobCommand(Command comand)
        {
            await Task.Run(() => { });
        }

        /// <summary>
        /// Names are read before the phase check, but nothing changes outside 開始前 or when the name
        /// is unchanged. Each validation restores the old nickname itself and returns true to stop
        /// here. On success the name field is updated, PlayerInfoEvent fires, and the change is
        /// logged and posted to the general channel.
        /// </summary>
        public async Task Rename(SocketGuildUser beforeUser, SocketGuildUser afterUser)
        {
            string beforeName = Static.Name(beforeUser);
            string afterName = Static.Name(afterUser);

            if (Time != Time.開始前) return;

            if (beforeName == afterName) return;

            if (await IsNameDuplication(beforeName, afterName, afterUser)) return;

            if (await IsNameFormat(beforeName, afterName, afterUser)) return;

            name = afterName;
            PlayerInfo();

            string message = Static.Rep(GameMessages.PlayerRename, beforeName, afterName);
            Log(message);
            await MessageGeneral(message);
        }

        /// <summary>
        /// Compares against the name field of every player, this one included. On a clash it resets
        /// the nickname, posts the error to the general channel only for NPCs, and always logs it
        /// as a failure.
        /// </summary>
        public async Task<bool> IsNameDuplication(string beforeName, string afterName, SocketGuildUser user = null)
        {
            if (PlayerList.All(x => x.name != afterName)) return false;

            await DiscordClient.UserNickname(user, beforeName);

            string error = Static.Rep(GameMessages.PlayerRenameDuplicationError, beforeName, afterName);

            if (IsNpc)
            {
                await MessageGeneral(error);
            }

            LogFailed(error);
            return true;
        }

        /// <summary>
        /// Flags the name if it contains any character of Resources.CommandSplit. It also builds a
        /// space-separated list of all those characters for the error text; separators a and b give
        /// "a b". On a match it resets the nickname, posts to the general channel only for users,
        /// and logs the failure.
        /// </summary>
        public async Task<bool> IsNameFormat(string beforeName, string afterName, SocketGuildUser user = null)
        {
            bool format = false;
            string formatStr = "";

            foreach (char split in Resources.CommandSplit)
            {
                if (afterName.IndexOf(split) != -1)
                {
                    format = true;
                }

                if (formatStr == "")
                {
                    formatStr = split.ToString();
                }
                else
                {
                    formatStr = string.Format("{0} {1}", formatStr, split);
                }
            }

            if (format)
            {
                await DiscordClient.UserNickname(user, beforeName);

                string error = Static.Rep(GameMessages.PlayerRenameFormatError, beforeName, afterName, formatStr);

                if (IsUser)
                {
                    await MessageGeneral(error);
                }

                LogFailed(error);
            }

            return format;
        }

        /// <summary>
        /// Reacts only to transitions that touch Online. An away player going Online issues 復帰, and
        /// a present player leaving Online issues 離席. Changes between two non-Online statuses are
        /// ignored.
        /// </summary>
        public async Task AwayChanged(SocketGuildUser beforeUser, SocketGuildUser afterUser)
        {
            UserStatus before = beforeUser.Status;
            UserStatus after = afterUser.Status;

            if (away == Away.離席 && before != UserStatus.Online && after == UserStatus.Online)
            {
                await Command(new Command(Ability.復帰, this, false, (JinroPlayer)null));
            }
            else if (away == Away.在席 && before == UserStatus.Online && after != UserStatus.Online)
            {
                await Command(new Command(Ability.離席, this, false, (JinroPlayer)null));
            }
        }

        /// <summary>
        /// Before the game, a player may request a job only while requests are open, but the GM may
        /// always issue one. Target text that names no defined Job is ignored silently.
        /// </summary>
        public async Task Request(Command command)
        {
            Ability ability = Ability.希望;
            bool isGm = command.IsGm;

            if (Time != Time.開始前) return;

            if (!isGm && !IsRequest) return;

            // Enum.TryParse also accepts numeric text, so the IsDefined check is what rejects a
            // number such as "999" that matches no named Job.
            if (Enum.TryParse(command.TargetText, out Job request) && Enum.IsDefined(typeof(Job), request))
            {
                requestJob = request;
                PlayerInfo();

                string target = Static.Rep(GameMessages.AbilityTarget, Name, ability, request);
                Log(target);

                string message = Static.Rep(GameMessages.AbilityReceipt, ability);
                message = Static.Add(message, target);
                await Message(message);
            }
        }

        public virtual void Hung()
        {
        }

        /// <summary>
        /// The phase decides the cause: 朝 sets Status.噛 and 開票 sets Status.吊. In any other phase
        /// nothing changes and no message is sent. The Status setter records the day and phase of
        /// death.
        /// </summary>
        public async Task Murder()
        {
            if (Time == Time.朝)
            {
                Status = Status.噛;
            }
            else if (Time == Time.開票)
            {
                Status = Status.吊;
            }
            else
            {
                return;
            }

            PlayerInfo();

            string message = Static.Rep(GameMessages.DeadMurder, Name);
            await MessageGeneral(message);
            Log(message);
        }

        /// <summary>
        /// Setting 生存 clears deadDay and deadTime, but the Dead category keeps its last value.
        /// </summary>
        public async Task Resurrection()
        {
            Status = Status.生存;
            PlayerInfo();

            string message = Static.Rep(GameMessages.Resurrection, Name);
            await MessageGeneral(message);
            Log(message);
        }

        #endregion

        #region ProgressAfter

        /// <summary>
        /// Times not listed in the switch run no After step.
        /// </summary>
        public async Task ProgressAfter()
        {
            switch (Time)
            {
                case Time.開始前: await __BeforeGameAfter(); break;
                case Time.配布: await __DistributionAfter(); break;
                case Time.夜: await __NightAfter(); break;
                case Time.朝: await __MorningAfter(); break;
                case Time.昼: await __NoonAfter(); break;
                case Time.投票: await __VoteAfter(); break;
                case Time.開票: await __VoteCountingAfter(); break;
                case Time.廃村: await __ForcedAbandonedAfter(); break;
                case Time.終了: await __EndAfter(); break;
                case Time.感想戦: await __ImpressionAfter(); break;
            }
        }

        public async Task __BeforeGameAfter()
        {
            await BeforeGameAfter();
        }

        /// <summary>
        /// The GM and NPCs get an automatic 確認 command, so IsConfirm becomes true for them without
        /// any input.
        /// </summary>
        public async Task __DistributionAfter()
        {
            if (IsGm || IsNpc)
            {
                await Command(new Command(Ability.確認, this, true, (JinroPlayer)null));
            }

            await DistributionAfter();
        }

        public async Task __NightAfter()
        {
            await NightAfter();
        }

        public async Task __MorningAfter()
        {
            await MorningAfter();
        }

        public async Task __NoonAfter()
        {
            await NoonAfter();
        }

        public async Task __VoteAfter()
        {
            await VoteAfter();
        }

        public async Task __VoteCountingAfter()
        {
            await VoteCountingAfter();
        }

        public async Task __ForcedAbandonedAfter()
        {
            await ForcedAbandonedAfter();
        }

        /// <summary>
        /// With VoiceMove on, a dead user's overrides on both voice channels are removed and the
        /// user is moved back to the alive voice channel.
        /// </summary>
        public async Task __EndAfter()
        {
            if (ApplicationSettings2.VoiceMove && IsDead)
            {
                await DiscordClient.RemoveChannelPermission(DiscordClient.VoiceAlive, User);
                await DiscordClient.RemoveChannelPermission(DiscordClient.VoiceDead, User);
                await DiscordClient.UserVoiceChannel(DiscordClient.VoiceAlive, User);
            }

            await EndAfter();
        }

        public async Task __ImpressionAfter()
        {
            await ImpressionAfter();
        }

        public virtual async Task BeforeGameAfter()
        {
            await Task.Run(() => { });
        }

        public virtual async Task DistributionAfter()
        {
            await Task.Run(() => { });
        }

        public virtual async Task NightAfter()
        {
            await Task.Run(() => { });
        }

        public virtual async Task MorningAfter()
        {
            await Task.Run(() => { });
        }

        public virtual async Task NoonAfter()
        {
            await Task.Run(() => { });
        }

        public virtual async Task VoteAfter()
        {
            await Task.Run(() => { });
        }

        public virtual async Task VoteCountingAfter()
        {
            await Task.Run(() => { });
        }

        public virtual async Task ForcedAbandonedAfter()
        {
            await Task.Run(() => { });
        }

        public virtual async Task EndAfter()
        {
            await Task.Run(() => { });
        }

        public virtual async Task ImpressionAfter()
        {
            await Task.Run(() => { });
        }

        #endregion

        #region ProgressProcess

        /// <summary>
        /// The synchronous state reset for the current phase; each wrapper clears shared per-phase
        /// data before calling its hook.
        /// </summary>
        public void ProgressProcess()
        {
            switch (Time)
            {
                case Time.開始前: __BeforeGameProcess(); break;
                case Time.配布: __DistributionProcess(); break;
                case Time.夜: __NightProcess(); break;
                case Time.朝: __MorningProcess(); break;
                case Time.昼: __NoonProcess(); break;
                case Time.投票: __VoteProcess(); break;
                case Time.開票: __VoteCountingProcess(); break;
                case Time.廃村: __ForcedAbandonedProcess(); break;
                case Time.終了: __EndProcess(); break;
                case Time.感想戦: __ImpressionProcess(); break;
            }
        }

        /// <summary>
        /// Resets job and requested job. Setting 生存 through the property also clears deadDay and
        /// deadTime.
        /// </summary>
        public void __BeforeGameProcess()
        {
            job = Job.なし;
            requestJob = Job.なし;
            Status = Status.生存;
            BeforeGameProcess();
        }

        public void __DistributionProcess()
        {
            DistributionProcess();
        }

        /// <summary>
        /// A new night starts with empty ability and vote data for this player.
        /// </summary>
        public void __NightProcess()
        {
            AbilityTarget.Clear();
            AbilityReceive.Clear();
            VotePlayerList.Clear();
            VoteReceiveList.Clear();
            VoteTargetList.Clear();
            NightProcess();
        }

        public void __MorningProcess()
        {
            AbilityTargetPlayerList.Clear();
            MorningProcess();
        }

        /// <summary>
        /// An alive player's VotePlayerList is built by Static.Own from the shared VoteList and
        /// this player's Id; a dead player gets an empty list.
        /// </summary>
        public void __NoonProcess()
        {
            if (IsAlive)
            {
                VotePlayerList = Static.Own(VoteList, new[] { Id });
            }
            else
            {
                VotePlayerList = new List<JinroPlayer>();
            }

            AbilityTarget.Clear();
            AbilityReceive.Clear();
            NoonProcess();
        }

        /// <summary>
        /// With a single vote per player, votes received at 昼 are kept into 投票; with two or more,
        /// they are cleared here.
        /// </summary>
        public void __VoteProcess()
        {
            if (VoteCount >= 2)
            {
                VoteReceiveList.Clear();
            }

            JinrosatsuSpeaking = false;
            JinrosatsuSpeaked = false;
            VoteProcess();
        }

        public void __VoteCountingProcess()
        {
            JinrosatsuSpeaking = false;
            JinrosatsuSpeaked = false;
            VoteCountingProcess();
        }

        public void __ForcedAbandonedProcess()
        {
            AbilityTarget.Clear();
            AbilityReceive.Clear();
            JinrosatsuSpeaking = false;
            JinrosatsuSpeaked = false;
            ForcedAbandonedProcess();
        }

        public void __EndProcess()
        {
            AbilityTarget.Clear();
            AbilityReceive.Clear();
            JinrosatsuSpeaking = false;
            JinrosatsuSpeaked = false;
            EndProcess();
        }

        public void __ImpressionProcess()
        {
            ImpressionProcess();
        }

        public virtual void BeforeGameProcess()
        {
        }

        public virtual void DistributionProcess()
        {
        }

        public virtual void NightProcess()
        {
        }

        public virtual void MorningProcess()
        {
        }

        public virtual void NoonProcess()
        {
        }

        public virtual void VoteProcess()
        {
        }

        public virtual void VoteCountingProcess()
        {
        }

        public virtual void ForcedAbandonedProcess()
        {
        }

        public virtual void EndProcess()
        {
        }

        public virtual void ImpressionProcess()
        {
        }

        #endregion

        #region ProgressDiscord

        public async Task ProgressDiscord()
        {
            switch (Time)
            {
                case Time.開始前: await __BeforeGameDiscord(); break;
                case Time.配布: await __DistributionDiscord(); break;
                case Time.夜: await __NightDiscord(); break;
                case Time.朝: await __MorningDiscord(); break;
                case Time.昼: await __NoonDiscord(); break;
                case Time.投票: await __VoteDiscord(); break;
                case Time.開票: await __VoteCountingDiscord(); break;
                case Time.廃村: await __ForcedAbandonedDiscord(); break;
                case Time.終了: await __EndDiscord(); break;
                case Time.感想戦: await __ImpressionDiscord(); break;
            }
        }

        public async Task __BeforeGameDiscord()
        {
            await BeforeGameDiscord();
        }

        /// <summary>
        /// Creates the private channel (caption false, gm default true) and then applies the alive
        /// or dead role.
        /// </summary>
        public async Task __DistributionDiscord()
        {
            await CreateChannel(false);
            await EditRole();
            await DistributionDiscord();
        }

        /// <summary>
        /// A non-GM player dead as 吊 today has roles switched and, with VoiceMove, is moved to the
        /// dead voice channel.
        /// </summary>
        public async Task __NightDiscord()
        {
            if (IsDeadLast && IsNotGm)
            {
                await EditRole();

                if (ApplicationSettings2.VoiceMove)
                {
                    await DiscordClient.UserVoiceChannel(DiscordClient.VoiceDead, User);
                }
            }

            await NightDiscord();
        }

        /// <summary>
        /// A non-GM player dead as 噛 today has roles switched at 朝. The voice move happens here
        /// only when VoiceMorning is off; otherwise __NoonDiscord does it.
        /// </summary>
        public async Task __MorningDiscord()
        {
            if (IsDeadLast && IsNotGm)
            {
                await EditRole();

                if (ApplicationSettings2.VoiceMove && !ApplicationSettings2.VoiceMorning)
                {
                    await DiscordClient.UserVoiceChannel(DiscordClient.VoiceDead, User);
                }
            }

            await MorningDiscord();
        }

        public async Task __NoonDiscord()
        {
            if (IsDeadLast && IsNotGm)
            {
                await EditRole();

                if (ApplicationSettings2.VoiceMove && ApplicationSettings2.VoiceMorning)
                {
                    await DiscordClient.UserVoiceChannel(DiscordClient.VoiceDead, User);
                }
            }

            // Grants Allow on the alive voice channel to the alive player whose position in
            // AlivePlayerList equals the shared speaking index. IndexOf gives -1 for a player not
            // in the list.
            if (GameSettings.Jinrosatsu && JinrosatsuIndex == AlivePlayerList.IndexOf(this))
            {
                await DiscordClient.AddChannelPermission(DiscordClient.VoiceAlive, VoiceChannelPermission.Allow, User);
            }

            await NoonDiscord();
        }

        public async Task __VoteDiscord()
        {
            await VoteDiscord();
        }

        public async Task __VoteCountingDiscord()
        {
            await VoteCountingDiscord();
        }

        /// <summary>
        /// With VoiceMove on, every non-GM participant is moved back to the alive voice channel
        /// when the village is abandoned; __EndDiscord does the same at the end.
        /// </summary>
        public async Task __ForcedAbandonedDiscord()
        {
            if (ApplicationSettings2.VoiceMove && IsNotGm)
            {
                await DiscordClient.UserVoiceChannel(DiscordClient.VoiceAlive, User);
            }

            await ForcedAbandonedDiscord();
        }

        public async Task __EndDiscord()
        {
            if (ApplicationSettings2.VoiceMove && IsNotGm)
            {
                await DiscordClient.UserVoiceChannel(DiscordClient.VoiceAlive, User);
            }

            await EndDiscord();
        }

        public async Task __ImpressionDiscord()
        {
            await ImpressionDiscord();
        }

        public virtual async Task BeforeGameDiscord()
        {
            await Task.Run(() => { });
        }

        public virtual async Task DistributionDiscord()
        {
            await Task.Run(() => { });
        }

        public virtual async Task NightDiscord()
        {
            await Task.Run(() => { });
        }

        public virtual async Task MorningDiscord()
        {
            await Task.Run(() => { });
        }

        public virtual async Task NoonDiscord()
        {
            await Task.Run(() => { });
        }

        public virtual async Task VoteDiscord()
        {
            await Task.Run(() => { });
        }

        public virtual async Task VoteCountingDiscord()
        {
            await Task.Run(() => { });
        }

        public virtual async Task ForcedAbandonedDiscord()
        {
            await Task.Run(() => { });
        }

        public virtual async Task EndDiscord()
        {
            await Task.Run(() => { });
        }

        public virtual async Task ImpressionDiscord()
        {
            await Task.Run(() => { });
        }

        #endregion

        #region ProgressMessage

        public async Task ProgressMessage()
        {
            switch (Time)
            {
                case Time.開始前: await __BeforeGameMessage(); break;
                case Time.配布: await __DistributionMessage(); break;
                case Time.夜: await __NightMessage(); break;
                case Time.朝: await __MorningMessage(); break;
                case Time.昼: await __NoonMessage(); break;
                case Time.投票: await __VoteMessage(); break;
                case Time.開票: await __VoteCountingMessage(); break;
                case Time.廃村: await __ForcedAbandonedMessage(); break;
                case Time.終了: await __EndMessage(); break;
                case Time.感想戦: await __ImpressionMessage(); break;
            }
        }

        public async Task __BeforeGameMessage()
        {
            await BeforeGameMessage();
        }

        public async Task __DistributionMessage()
        {
            await DistributionMessage();
        }

        /// <summary>
        /// For a non-GM player newly dead as 吊, and only when a spirit channel exists, this posts
        /// two messages. The player's own channel gets a mention pointing to the spirit channel,
        /// and the spirit channel gets an announcement. __NoonMessage does the same for deaths as
        /// 噛.
        /// </summary>
        public async Task __NightMessage()
        {
            if (IsNotGm && IsDeadLast && DiscordClient.TextSpirit != null)
            {
                string message = GameMessages.Line;
                message = Static.Add(message, MensionName);
                message = Static.Add(message, Static.Rep(GameMessages.Dead, DiscordClient.TextSpirit.Id));
                await Message(message);

                string spirit = GameMessages.Line;
                spirit = Static.Add(spirit, Static.Rep(GameMessages.DeadSpirit, Name));
                await MessageSpirit(spirit);
            }

            await NightMessage();
        }

        public async Task __MorningMessage()
        {
            await MorningMessage();
        }

        public async Task __NoonMessage()
        {
            if (IsNotGm && IsDeadLast && DiscordClient.TextSpirit != null)
            {
                string message = GameMessages.Line;
                message = Static.Add(message, MensionName);
                message = Static.Add(message, Static.Rep(GameMessages.Dead, DiscordClient.TextSpirit.Id));
                await Message(message);

                string spirit = GameMessages.Line;
                spirit = Static.Add(spirit, Static.Rep(GameMessages.DeadSpirit, Name));
                await MessageSpirit(spirit);
            }

            await NoonMessage();
        }

        public async Task __VoteMessage()
        {
            await VoteMessage();
        }

        public async Task __VoteCountingMessage()
        {
            await VoteCountingMessage();
        }

        public async Task __ForcedAbandonedMessage()
        {
            await ForcedAbandonedMessage();
        }

        public async Task __EndMessage()
        {
            await EndMessage();
        }

        public async Task __ImpressionMessage()
        {
            await ImpressionMessage();
        }

        public virtual async Task BeforeGameMessage()
        {
            await Task.Run(() => { });
        }

        public virtual async Task DistributionMessage()
        {
            await Task.Run(() => { });
        }

        public virtual async Task NightMessage()
        {
            await Task.Run(() => { });
        }

        public virtual async Task MorningMessage()
        {
            await Task.Run(() => { });
        }

        public virtual async Task NoonMessage()
        {
            await Task.Run(() => { });
        }

        public virtual async Task VoteMessage()
        {
            await Task.Run(() => { });
        }

        public virtual async Task VoteCountingMessage()
        {
            await Task.Run(() => { });
        }

        public virtual async Task ForcedAbandonedMessage()
        {
            await Task.Run(() => { });
        }

        public virtual async Task EndMessage()
        {
            await Task.Run(() => { });
        }

        public virtual async Task ImpressionMessage()
        {
            await Task.Run(() => { });
        }

        #endregion

        #region Message 

        //個人チャット送信
        public async Task Message(JinroPlayer player, string text)
        {
            await DiscordClient.SendMessage(player.Channel, text);
        }

        public async Task Message(SocketTextChannel channel, string text)
        {
            await DiscordClient.SendMessage(channel, text);
        }

        //全体チャット送信
        public async Task MessageGeneral(string text)
        {
            Log(LogData.全体, text);
            await DiscordClient.SendMessage(DiscordClient.TextGeneral, text);
        }

        /// <summary>
        /// Posts to the client's TextLog channel.
        /// </summary>
        public async Task MessageVote(string text)
        {
            await DiscordClient.SendMessage(DiscordClient.TextLog, text);
        }

        public async Task MessageGm(string text)
        {
            await DiscordClient.SendMessage(DiscordClient.TextGm, text);
        }

        public async Task MessageSpirit(string text)
        {
            await DiscordClient.SendMessage(DiscordClient.TextSpirit, text);
        }

        //個人チャットに送信
        public async Task Message(string text)
        {
            await DiscordClient.SendMessage(Channel, text);
        }

        #endregion

        #region EventHandler

        //ゲーム情報変更イベント
        public event EventDelegate GameInfoEvent;
        /// <summary>
        /// Each event helper raises its event with this player as sender and does nothing when no
        /// handler is attached.
        /// </summary>
        private void GameInfo(object sender, EventArgs e) => GameInfoEvent?.Invoke(this, e);
        protected void GameInfo() => GameInfo(this, new EventArgs());

        //プレイヤー情報変更イベント
        public event EventDelegate PlayerInfoEvent;
        private void PlayerInfo(object sender, EventArgs e) => PlayerInfoEvent?.Invoke(this, e);
        protected void PlayerInfo() => PlayerInfo(this, new EventArgs());

        //ログイベント
        public event LogDelegate LogEvent;
        private void Log(object sender, LogEventArgs e) => LogEvent?.Invoke(this, e);
        /// <summary>
        /// Log entries without an explicit category go under LogData.GM.
        /// </summary>
        protected void Log(string text, string name = "") => Log(this, new LogEventArgs(LogData.GM, text, name));
        protected void Log(LogData data, string text, string name = "") => Log(this, new LogEventArgs(data, text, name));
        protected void Log(LogData data, string text, LogType type) => Log(this, new LogEventArgs(data, text, type));
        protected void Log(LogData data, string text, string name, LogType type) => Log(this, new LogEventArgs(data, text, name, type));
        protected void LogInformation(string text) => Log(LogData.GM, text, Resources.DialogInformation, LogType.Information);
        protected void LogWarning(string text) => Log(LogData.GM, text, Resources.DialogWarning, LogType.Warning);
        protected void LogFailed(string text) => Log(LogData.GM, text, Resources.LogFailed, LogType.Failed);
        /// <summary>
        /// Logged under LogData.実行 with the player's current Name as the name field.
        /// </summary>
        protected void LogSubmit(string text) => Log(LogData.実行, text, Name);

        //タイマーイベント
        public event TimerDelegate TimerEvent;
        /// <summary>
        /// Unlike the other helpers, this one forwards the sender it receives.
        /// </summary>
        private void Timer(object sender, TimerEventArgs e) => TimerEvent?.Invoke(sender, e);
        protected void Timer(decimal min = 0, decimal sec = 0) => Timer(this, new TimerEventArgs(min, sec));
        /// <summary>
        /// Reset raises the event with (-1, 0) and Stop with (0, -1); any other operation raises
        /// nothing.
        /// </summary>
        protected void Timer(TimerOperation operation)
        {
            if (operation == TimerOperation.Reset)
            {
                Timer(-1, 0);
            }
            else if (operation == TimerOperation.Stop)
            {
                Timer(0, -1);
            }
        }

        #endregion

        #region Phase

        /// <summary>
        /// Each phase method returns true and has no other effect.
        /// </summary>
        public bool BeforeGame() => true;
        public bool 配布() => true;
        public bool 夜() => true;
        public bool 朝() => true;
        public bool 昼() => true;
        public bool 投票() => true;
        public bool 開票() => true;
        public bool 廃村() => true;
        public bool 終了() => true;
        public bool 感想戦() => true;

        #endregion

        #region Delegate

        /// <summary>
        /// Handler signatures for the three events above.
        /// </summary>
        public delegate void EventDelegate(object sender, EventArgs e);
        public delegate void LogDelegate(object sender, LogEventArgs e);
        public delegate void TimerDelegate(object sender, TimerEventArgs e);

        #endregion
    }
}
