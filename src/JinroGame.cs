/*
 * Holds the state of one game run over Discord: the current Time phase, the day and game number,
 * the player and job lists, vote rounds, timer values and the Jinrosatsu speaking order. It also
 * exposes views derived from that state, such as alive or dead players and text forms of counts.
 * Time changes only through SetTime, which raises the game number on Time.開始前 and the day on
 * Time.朝, and then raises GameInfoEvent. GM actions arrive as string keys: GmCommandButton enables
 * a key by phase, GmCommandPlayer and GmCommandTarget raise the candidate lists for the first and
 * second pick, and the GmCommand overloads route the key and its picks to a Gm method. Most Gm
 * methods act by handing a Command to a player, so the move goes through that player's own command
 * handling.
 */
using Discord;
using Discord.WebSocket;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DiscordJinro
{
    public partial class JinroGame
    {
        #region EventHandler

        /// <summary>
        /// Signatures of the events this class raises; each takes the raising object and its own
        /// EventArgs type.
        /// </summary>
        public delegate void EventDelegate(object sender, EventArgs e);
        public delegate void LogDelegate(object sender, LogEventArgs e);
        public delegate void TimerDelegate(object sender, TimerEventArgs e);
        public delegate void GmCommandDelegate(object sender, GmCommandEventArgs e);
        public delegate void GmCommandPlayerDelegate(object sender, GmCommandPlayerEventArgs e);

        #endregion

        #region フィールド

        /// <summary>
        /// Current phase. It is assigned only in SetTime, so the game number, day and victory
        /// bookkeeping there runs on every change.
        /// </summary>
        private Time time;
        /// <summary>
        /// Seat counter for joins. Both join overloads pre-increment it, so the first player gets
        /// 1, and nothing here lowers or resets it, so a removal does not free a number for reuse.
        /// </summary>
        private int playerCount;
        /// <summary>
        /// NPC counter, pre-incremented for each named NPC join and passed as that player's third
        /// constructor argument.
        /// </summary>
        private ulong npc;
        /// <summary>
        /// Id of the GM user, taken from the Discord owner in Connect; while it is 0, Connect joins
        /// nobody as GM.
        /// </summary>
        private ulong gmId;
        /// <summary>
        /// Vote round of the current day: NightProcess sets 0, NoonProcess sets 1 and VoteProcess
        /// adds 1 for a revote. A player who has cast fewer targets than this still owes a vote,
        /// which GmCommandPlayer, Vote and VoteCounting test.
        /// </summary>
        private int voteCount;
        /// <summary>
        /// Player to be hanged this day. VoteCountingProcess sets it when one player leads or a
        /// random tie pick is made, and clears it on other ties; BeforeGameProcess clears it for a
        /// new game, and VoteCountingDiscord reads it.
        /// </summary>
        public JinroPlayer HungPlayer;
        /// <summary>
        /// Set by VoteCountingProcess when a tie leads to another round; Judgment then returns to
        /// Time.投票 and VoteProcess raises the round. Every VoteCount assignment clears it.
        /// </summary>
        private bool isRevote;
        /// <summary>
        /// Whether users may join; only Reception changes it, and joins made with the gm flag
        /// ignore it.
        /// </summary>
        private bool isReception;
        /// <summary>
        /// Whether job requests are open; only Request changes it.
        /// </summary>
        private bool isRequest;
        /// <summary>
        /// When a step sets this during a Progress pass, Progress runs another pass; each pass
        /// starts by clearing it.
        /// </summary>
        private bool isProgressLoop;
        /// <summary>
        /// Shared repeat flag for the job and player loops: each loop clears it before a pass and
        /// runs its list again when any handler has set it.
        /// </summary>
        private bool isPlayerLoop;
        /// <summary>
        /// Winning camp, Camp.決定前 until decided. SetTime(Time.開始前) resets it, and IsContinue,
        /// IsVoteContinue and Forced set it.
        /// </summary>
        private Camp victory;
        /// <summary>
        /// True while the countdown runs; TimerStart sets it, TimerStop clears it, and TimerTick
        /// posts only while it is set.
        /// </summary>
        private bool tick;
        /// <summary>
        /// Remaining time of the phase, kept as minutes and seconds; the five-argument Timer and
        /// TimerSet write both fields.
        /// </summary>
        private decimal minute;
        private decimal second;
        /// <summary>
        /// True once noon has switched to one-speaker-at-a-time mode. NoonProcess sets it on the
        /// first noon with the Jinrosatsu setting, VoteProcess and the end phases clear it, and
        /// NoonTimer uses it to choose the per-speaker time.
        /// </summary>
        public bool Jinrosatsu;
        public int JinrosatsuSpeakedIndex;
        /// <summary>
        /// Player who opened the first lap when the GM was among the last to die; later laps open
        /// with the same player. The end phases clear it.
        /// </summary>
        public JinroPlayer JinrosatsuFirstPlayer;

        /// <summary>
        /// Game number, starting at 1 and raised on every return to Time.開始前.
        /// </summary>
        private int number = 1;
        /// <summary>
        /// Day counter. It starts at the configured StartDay and rises on each Time.朝, so the first
        /// morning is StartDay + 1.
        /// </summary>
        private decimal day = Properties.GameSettings.Default.StartDay;
        /// <summary>
        /// One handler per distinct job in the deck, built by reflection in DistributionProcess
        /// after the list is cleared.
        /// </summary>
        public List<JinroJob> JobPlayerList = new List<JinroJob>();
        /// <summary>
        /// Seats in join order. DistributionProcess replaces the list with new job-specific
        /// objects, so a reference to a player taken before distribution points at an object no
        /// longer in the list.
        /// </summary>
        public List<JinroPlayer> PlayerList = new List<JinroPlayer>();
        /// <summary>
        /// Join limit checked by IsPlayerMax.
        /// </summary>
        private int playerMax = 30;
        /// <summary>
        /// Sentinel player named by the Dummy resource with ids 0. GmCommandPlayer offers a ハンター
        /// for GmFiring only while that player's ability targets still hold this object.
        /// </summary>
        public JinroPlayer DummyPlayer = new JinroPlayer(Properties.Resources.Dummy, 0, 0);
        /// <summary>
        /// Revote limit that IsVoteContinue compares with VoteCount; copied from RevoteCount here
        /// and again by Config before a game starts.
        /// </summary>
        private decimal voteMax = Properties.GameSettings.Default.RevoteCount;
        /// <summary>
        /// Players whose votes are awaited and reported: every alive player after NoonProcess, or
        /// only the tied players after a runoff. Vote and VoteCounting look here for entries that
        /// still owe a vote, and VoteCountingMessage prints one line per entry.
        /// </summary>
        public List<JinroPlayer> VoteList = new List<JinroPlayer>();
        /// <summary>
        /// Players tied for the most received votes, found by VoteCountingProcess; their count
        /// decides between hang, revote and runoff.
        /// </summary>
        public List<JinroPlayer> VoteMost = new List<JinroPlayer>();
        /// <summary>
        /// The deck: one job per seat, duplicates allowed. Distribution deals from a copy or a
        /// shuffled new list, so this list keeps its contents.
        /// </summary>
        public List<Job> JobList = new List<Job>();
        /// <summary>
        /// Jobs the GM must not be dealt. Distribution redeals until the GM holds none of them, and
        /// IsContinue treats the first deck job not listed here as the GM's.
        /// </summary>
        public List<Job> JobLackList = new List<Job>();
        /// <summary>
        /// Notices collected during batch joins or removals. Reading MessageBuffer or
        /// MessageBufferRandom returns them joined and empties the list.
        /// </summary>
        public List<string> MessageBufferList = new List<string>();
        /// <summary>
        /// Second queue; MessageBufferExt drains it, and the morning message appends it after the
        /// shuffled lines.
        /// </summary>
        public List<string> MessageBufferExtList = new List<string>();
        /// <summary>
        /// Text for the STA clipboard thread, which is started with a method that takes no
        /// argument.
        /// </summary>
        public string ClipboarText = "";
        /// <summary>
        /// Current lap of one-by-one speaking, starting at 1; NoonProcess raises it when everyone
        /// has spoken, and Vote compares it with JinrosatsuCountMax.
        /// </summary>
        public int JinrosatsuCountNow = 1;

        #endregion

        #region コンストラクタ

        public JinroGame()
        {
            // Raises the opening entries of the GM menu, starting with -1 as every menu rebuild in
            // this class does. Entries with an empty key are headings: no GmCommand switch has a
            // case for an empty key, so choosing one does nothing.
            GmCommand(-1);
            GmCommand(0, "", "▼GMコマンド", GmForm.None);
            GmCommand(100, "", "▼---ゲーム前---", GmForm.None);
            GmCommand(101, "GmAddManual", "NPC参加(手動)", GmForm.TargetText);
            GmCommand(102, "GmAddAuto", "NPC参加(自動：検証用)", GmForm.None);
            GmCommand(103, "GmRemove", "削除", GmForm.Player);
        }

        /// <summary>
        /// 接続時の処理を行ないます。
        /// </summary>
        public async Task Connect()
        {
            // Rebuilds the full pre-game GM menu and clears HungPlayer before anyone joins.
            BeforeGameProcess();

            LogSuccess(Properties.GameMessages.Bot);

            // The banner goes into the buffer instead of being sent, so the final MessageGeneral()
            // posts it to the general channel in one message with any join notices.
            string message = Properties.GameMessages.Line;
            message = Static.Add(message, Properties.GameMessages.Bot);
            message = Static.Add(message, Properties.GameMessages.Line);
            MessageBufferList.Add(message);

            // Owner may be unavailable; gmId then keeps its current value.
            if (DiscordClient.Owner != null)
            {
                gmId = DiscordClient.Owner.Id;
            }
            // The GM joins with single false, so the notice is buffered, and with gm true, so a
            // closed reception does not block the join.
            if (gmId != 0 && ApplicationSettings.AutoAdmin)
            {
                await 参加(DiscordClient.Owner, false, true);
            }
            // Verification NPC joins are buffered too; buffer false leaves the flush to the call
            // below.
            if (VerificationSettings.Verification)
            {
                await 複数参加(false);
            }

            await MessageGeneral();
        }

        #endregion

        #region プロパティ

        #region 設定

        /// <summary>
        /// Each settings accessor returns the shared Default instance, so a value changed elsewhere
        /// is read fresh on every access.
        /// </summary>
        private Properties.DiscordJinroFormSettings Settings
        {
            get { return Properties.DiscordJinroFormSettings.Default; }
        }
        private Properties.Define Define
        {
            get { return Properties.Define.Default; }
        }
        private Properties.ApplicationSettings ApplicationSettings
        {
            get { return Properties.ApplicationSettings.Default; }
        }
        private Properties.ApplicationSettings2 ApplicationSettings2
        {
            get { return Properties.ApplicationSettings2.Default; }
        }
        private Properties.GameSettings GameSettings
        {
            get { return Properties.GameSettings.Default; }
        }
        private Properties.ServerSettings ServerSettings
        {
            get { return Properties.ServerSettings.Default; }
        }
        private Properties.StartSettings StartSettings
        {
            get { return Properties.StartSettings.Default; }
        }
        private Properties.VerificationSettings VerificationSettings
        {
            get { return Properties.VerificationSettings.Default; }
        }

        #endregion

        /// <summary>
        /// Singleton accessors; DiscordClient is read through Client, so it follows whatever client
        /// the Client instance holds at the time.
        /// </summary>
        private Jinro Jinro
        {
            get { return Jinro.Instance; }
        }
        private Client Client
        {
            get { return Client.Instance; }
        }
        private DiscordClient DiscordClient
        {
            get { return Client.DiscordClient; }
        }

        /// <summary>
        /// ゲーム番号を取得します。
        /// </summary>
        public int Number
        {
            get { return number; }
        }
        /// <summary>
        /// ゲーム番号を文字列で取得します。
        /// </summary>
        public string NumberText
        {
            get { return number.ToString(); }
        }
        /// <summary>
        /// 初期日付を取得します。
        /// </summary>
        public decimal StartDay
        {
            get { return GameSettings.StartDay; }
        }
        /// <summary>
        /// 日付を取得します。
        /// </summary>
        public decimal Day
        {
            get { return day; }
        }
        /// <summary>
        /// 日付を文字列で取得します。
        /// </summary>
        public string DayText
        {
            get { return day.ToString(); }
        }
        /// <summary>
        /// 時刻を取得します。
        /// </summary>
        public Time Time
        {
            get { return time; }
        }

        /// <summary>
        /// 時刻を設定します。
        /// </summary>
        public void SetTime(Time value)
        {
            // The phase is assigned first, so the checks below and the GameInfo listeners see the
            // new value.
            time = value;

            if (value == Time.開始前)
            {
                // Entering Time.開始前 starts a new game: for example, game 3 becomes 4, with the day
                // back at StartDay and no winner.
                number++;

                day = StartDay;
                victory = Camp.決定前;
            }
            else if (value == Time.朝)
            {
                // Each morning starts a new day; with StartDay 1 the first morning is day 2.
                day++;
            }

            // ゲーム情報を更新します。
            GameInfo();
        }
        /// <summary>
        /// 時刻を次に進めます。
        /// </summary>
        public void SetNextTime()
        {
            SetTime(NextTime);
        }
        /// <summary>
        /// 時刻を文字列で取得します。
        /// </summary>
        public string TimeText
        {
            get { return Time.ToString(); }
        }
        /// <summary>
        /// 時刻の次を取得します。
        /// </summary>
        Time NextTime
        {
            get
            {
                // Treats the enum as numbered 0 to n-1 in declaration order: the last member by
                // name count wraps to Time.開始前, and any other member moves to the next value.
                if ((int)Time != Enum.GetNames(typeof(Time)).Length - 1)
                {
                    return (Time)((int)Time + 1);
                }
                else
                {
                    return Time.開始前;
                }
            }
        }
        /// <summary>
        /// 時刻の次を文字列で取得します。
        /// </summary>
        string NextTimeText
        {
            get { return NextTime.ToString(); }
        }
        /// <summary>
        /// 時刻が開始前かを取得します。
        /// </summary>
        public bool IsNotStart
        {
            get { return Time == Time.開始前; }
        }
        /// <summary>
        /// 時刻が開始前以外かを取得します。
        /// </summary>
        public bool IsStart
        {
            get { return !IsNotStart; }
        }
        /// <summary>
        /// 時刻がゲーム中かを取得します。
        /// </summary>
        public bool IsPlay
        {
            // Depends on the enum order: the members from 配布 through 開票 count as play.
            // Inserting a member between them widens this range.
            get { return Time.配布 <= Time && Time <= Time.開票; }
        }

        /// <summary>
        /// 参加人数
        /// </summary>
        int PlayerCount
        {
            get { return playerCount; }
            set { playerCount = value; }
        }
        /// <summary>
        /// NPCの番号を取得・設定します。
        /// </summary>
        public ulong Npc
        {
            get { return npc; }
            set { npc = value; }
        }
        /// <summary>
        /// 生存している役職者を取得します。
        /// </summary>
        public List<JinroJob> AliveJobPlayerList
        {
            // Each read builds a new filtered list, so a caller gets a snapshot that later deaths
            // do not change. AlivePlayerList and DeadPlayerList work the same way.
            get { return JobPlayerList.Where(x => x.IsAlive).ToList(); }
        }
        /// <summary>
        /// 参加人数を文字列で取得します。
        /// </summary>
        public string MaxPlayerText
        {
            get { return PlayerList.Count.ToString(); }
        }
        /// <summary>
        /// 生存しているプレイヤーを取得します。
        /// </summary>
        public List<JinroPlayer> AlivePlayerList
        {
            get { return PlayerList.Where(x => x.IsAlive).ToList(); }
        }
        /// <summary>
        /// 生存しているプレイヤー数を文字列で取得します。
        /// </summary>
        public string AlivePlayerText
        {
            get { return AlivePlayerList.Count.ToString(); }
        }
        /// <summary>
        /// 死亡しているプレイヤーを取得します。
        /// </summary>
        public List<JinroPlayer> DeadPlayerList
        {
            get { return PlayerList.Where(x => x.IsDead).ToList(); }
        }

        /// <summary>
        /// 管理者ユーザーIDを取得・設定します。
        /// </summary>
        public ulong GmId
        {
            get { return gmId; }
            set { gmId = value; }
        }
        /// <summary>
        /// 管理者を取得します。
        /// </summary>
        public JinroPlayer Gm
        {
            get { return PlayerList.FirstOrDefault(x => x.IsGm); }
        }
        /// <summary>
        /// プレイヤーにメンションを割り当てた文字列を取得します。
        /// </summary>
        public string PlayerListMension
        {
            get
            {
                string result = "";
                // Mentions only real users who are not GM; each mention is followed by a space,
                // including the last.
                foreach (JinroPlayer jinroPlayer in PlayerList.Where(x => x.IsUser && x.IsNotGm))
                {
                    result += jinroPlayer.MensionName + " ";
                }
                return result;
            }
        }

        /// <summary>
        /// 投票回数を取得・設定します。
        /// </summary>
        public int VoteCount
        {
            get { return voteCount; }
            set
            {
                // Every assignment clears the pending revote flag, including the VoteCount++ in
                // VoteProcess.
                isRevote = false;
                voteCount = value;
            }
        }
        /// <summary>
        /// 投票回数を文字列で取得・設定します。
        /// </summary>
        public string VoteText
        {
            get { return voteCount.ToString(); }
        }
        /// <summary>
        /// 投票回数の上限値を取得します。
        /// </summary>
        public decimal VoteMax
        {
            get { return voteMax; }
        }
        /// <summary>
        /// 投票回数の上限値を取得します。
        /// </summary>
        decimal RevoteCount
        {
            // Live setting, unlike voteMax, which keeps the copy taken at construction or by
            // Config.
            get { return GameSettings.RevoteCount; }
        }
        /// <summary>
        /// 投票回数の上限値を文字列で取得します。
        /// </summary>
        public string VoteMaxText
        {
            get { return VoteMax.ToString(); }
        }

        /// <summary>
        /// 参加受付中かを取得します。
        /// </summary>
        public bool IsReception
        {
            get { return isReception; }
        }
        /// <summary>
        /// 希望役職受付中かを取得します。
        /// </summary>
        public bool IsRequest
        {
            get { return isRequest; }
        }
        /// <summary>
        /// 希望役職があるかを取得します。
        /// </summary>
        bool IsRequestAny
        {
            // True when any player has a request other than Job.なし; DistributionProcess then deals
            // by request.
            get { return PlayerList.Any(x => x.RequestJob != Job.なし); }
        }

        /// <summary>
        /// 処理のループを行なうかを取得または設定します。
        /// </summary>
        public bool IsProgressLoop
        {
            get { return isProgressLoop; }
            set { isProgressLoop = value; }
        }
        /// <summary>
        /// 一覧のループを行なうかを取得または設定します。
        /// </summary>
        public bool IsPlayerLoop
        {
            get { return isPlayerLoop; }
            set { isPlayerLoop = value; }
        }

        /// <summary>
        /// 勝利陣営を取得します。
        /// </summary>
        public Camp Victory
        {
            get { return victory; }
        }

        /// <summary>
        /// 離席者がいるかを取得します。
        /// </summary>
        public bool IsAway
        {
            get { return PlayerList.Any(x => x.IsAway); }
        }
        /// <summary>
        /// 離席者の人数を取得します。
        /// </summary>
        public int AwayCount
        {
            get { return PlayerList.Count(x => x.IsAway); }
        }

        /// <summary>
        /// 能力がまだ残っているかを取得します。
        /// </summary>
        public bool IsAbilityStillAny
        {
            get
            {
                // Checks both the job handlers and the players, since either can hold an
                // unexecuted ability; Morning blocks while this is true.
                if (AliveJobPlayerList.Any(x => x.UnexecutedAbilityList.Any()))
                {
                    return true;
                }
                if (AlivePlayerList.Any(x => x.UnexecutedAbilityList.Any()))
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// 能力がすべて処理済みになっているかを取得します。
        /// </summary>
        public bool IsAbilityEndAll
        {
            get { return !IsAbilityStillAny; }
        }

        /// <summary>
        /// カウンタータイマーが動作中かを取得します。
        /// </summary>
        public bool Tick
        {
            get { return tick; }
        }
        /// <summary>
        /// 分を取得または設定します。
        /// </summary>
        public decimal Minute
        {
            get { return minute; }
            set { minute = value; }
        }
        /// <summary>
        /// 分を文字列で取得します。
        /// </summary>
        string MinuteText
        {
            get { return Minute.ToString(); }
        }
        /// <summary>
        /// 秒を取得または設定します。
        /// </summary>
        public decimal Second
        {
            get { return second; }
            set { second = value; }
        }
        /// <summary>
        /// 秒を文字列で取得します。
        /// </summary>
        string SecondText
        {
            get { return Second.ToString("00"); }
        }
        /// <summary>
        /// 残り時間がないかを取得します。
        /// </summary>
        public bool IsTimerEnd
        {
            get { return (Minute == 0 && Second == 0); }
        }

        /// <summary>
        /// メッセージバッファを取得します。
        /// </summary>
        public string MessageBuffer
        {
            get
            {
                // Reading this property empties MessageBufferList, so a second read in a row
                // returns an empty string; a caller that needs the text twice stores it first.
                string result = "";

                foreach (string s in MessageBufferList)
                {
                    result = Static.Add(result, s);
                }
                MessageBufferList.Clear();

                return result;
            }
        }
        /// <summary>
        /// メッセージバッファ(ランダム順)を取得します。
        /// </summary>
        public string MessageBufferRandom
        {
            get
            {
                string result = "";

                // Sorting by a fresh Guid for each line shuffles the lines; the list is then
                // emptied as with MessageBuffer.
                foreach (string s in MessageBufferList.OrderBy(x => Guid.NewGuid()))
                {
                    result = Static.Add(result, s);
                }
                MessageBufferList.Clear();

                return result;
            }
        }
        /// <summary>
        /// メッセージバッファ外部を取得します。
        /// </summary>
        public string MessageBufferExt
        {
            get
            {
                string result = "";

                // Same drain as MessageBuffer, over MessageBufferExtList, keeping insertion order.
                foreach (string s in MessageBufferExtList)
                {
                    result = Static.Add(result, s);
                }
                MessageBufferExtList.Clear();

                return result;
            }
        }

        /// <summary>
        /// 人狼殺の最大回数を取得します。
        /// </summary>
        public int JinrosatsuCountMax
        {
            // Two laps on the first two days and one after: with StartDay 1, days 1 and 2 give 2
            // and day 3 gives 1.
            get { return (Day <= StartDay + 1 ? 2 : 1); }
        }
        /// <summary>
        /// 人狼殺の発言者の場所を取得します。
        /// </summary>
        public int JinrosatsuSpeakingIndex
        {
            // Index, within the alive list, of the player now speaking; -1 when nobody is.
            get { return AlivePlayerList.IndexOf(AlivePlayerList.FirstOrDefault(x => x.JinrosatsuSpeaking)); }
        }
        /// <summary>
        /// 人狼殺の発言者がいるかを取得します。
        /// </summary>
        public bool JinrosatsuSpeakingAny
        {
            get { return AlivePlayerList.Any(x => x.JinrosatsuSpeaking); }
        }
        /// <summary>
        /// 人狼殺の発言済みがいるかを取得します。
        /// </summary>
        public bool JinrosatsuSpeakedAny
        {
            get { return AlivePlayerList.Any(x => x.JinrosatsuSpeaked); }
        }
        /// <summary>
        /// 人狼殺の発言済みが全員かを取得します。
        /// </summary>
        public bool JinrosatsuSpeakedAll
        {
            // Counts the current speaker as done, so this turns true as soon as the last player
            // starts speaking. It is also true when no player is alive, since All over an empty
            // list is true.
            get { return AlivePlayerList.All(x => x.JinrosatsuSpeaking || x.JinrosatsuSpeaked); }
        }

        #endregion

        #region プレイヤーの取得

        /// <summary>
        /// 同じプレイヤーかを取得します。
        /// </summary>
        public bool IsSamePlayer(JinroPlayer player1, JinroPlayer player2)
        {
            // A null player never counts as the same player.
            if (player1 == null || player2 == null)
            {
                return false;
            }

            // Compares ids and requires both ids to be seated, so two objects for one id, such as
            // a player before and after the distribution swap, match only while that id is still
            // in PlayerList.
            return PlayerList.Any(x => x.Id == player1.Id) && PlayerList.Any(x => x.Id == player2.Id) && player1.Id == player2.Id;
        }
        /// <summary>
        /// IDからプレイヤーを取得します。
        /// </summary>
        public JinroPlayer GetPlayer(ulong id)
        {
            return PlayerList.FirstOrDefault(x => x.Id == id);
        }
        /// <summary>
        /// 名前からプレイヤーを取得します。
        /// </summary>
        public JinroPlayer GetPlayer(string name)
        {
            // First match by exact Name; when names collide, the earlier seat wins.
            return PlayerList.FirstOrDefault(x => x.Name == name);
        }
        /// <summary>
        /// ユーザーからプレイヤーを取得します。
        /// </summary>
        private JinroPlayer GetPlayer(SocketGuildUser user)
        {
            return GetPlayer(user.Id);
        }
        /// <summary>
        /// チャンネルからプレイヤーを取得します。
        /// </summary>
        private JinroPlayer GetPlayer(SocketTextChannel channel)
        {
            // Players without a private channel are skipped before the id comparison.
            return PlayerList.Where(x => x.Channel != null).FirstOrDefault(x => x.Channel.Id == channel.Id);
        }
        /// <summary>
        /// 役職チャンネルから生存しているプレイヤーを取得します。
        /// </summary>
        private JinroPlayer GetPlayerJob(SocketTextChannel channel)
        {
            // Only an alive holder matches, so a message in a dead player's job channel finds
            // nobody.
            return PlayerList.Where(x => x.JobChannel != null).FirstOrDefault(x => x.JobChannel.Id == channel.Id && x.IsAlive);
        }

        #endregion

        #region コマンド

        public async Task GmCommand(string key)
        {
            // Dispatch for keys that need no pick; an unknown key does nothing.
            switch (key)
            {
                case "GmAddAuto":
                    await GmAddAuto();
                    break;
                case "GmAddCommonChannel":
                    await GmAddCommonChannel();
                    break;
                case "GmRemoveCommonChannelAll":
                    await GmRemoveCommonChannelAll();
                    break;
                case "GmAddPlayerChannel":
                    await GmAddPlayerChannel();
                    break;
                case "GmRemovePlayerChannelAll":
                    await GmRemovePlayerChannelAll();
                    break;
                case "GmRemoveChannelAll":
                    await GmRemoveChannelAll();
                    break;
                case "GmDiscord":
                    await GmDiscord();
                    break;
                case "GmConfirm":
                    await GmConfirm();
                    break;
                case "GmEven":
                    await GmEven();
                    break;
                case "GmAliveRoleMuteOn":
                    await GmAliveRoleMuteOn();
                    break;
                case "GmAliveRoleMuteOff":
                    await GmAliveRoleMuteOff();
                    break;
                case "GmDeadRoleMuteOn":
                    await GmDeadRoleMuteOn();
                    break;
                case "GmDeadRoleMuteOff":
                    await GmDeadRoleMuteOff();
                    break;
                case "GmJinrosatsuAll":
                    await GmJinrosatsuAll();
                    break;
                case "GmJinrosatsuOne":
                    await GmJinrosatsuOne();
                    break;
            }
        }
        public async Task GmCommand(string key, string text)
        {
            switch (key)
            {
                case "GmAddManual":
                    await GmAddManual(text);
                    break;
            }
        }
        public async Task GmCommand(string key, JinroPlayer player)
        {
            switch (key)
            {
                case "GmRemove":
                    await GmRemove(player);
                    break;
                case "GmMurder":
                    await GmMurder(player);
                    break;
                case "GmResurrection":
                    await GmResurrection(player);
                    break;
                case "GmReturn":
                    await GmReturn(player);
                    break;
                case "GmHung":
                    await GmHung(player);
                    break;
            }
        }
        public async Task GmCommand(string key, JinroPlayer player, Job job)
        {
            switch (key)
            {
                case "GmRequest":
                    await GmRequest(player, job);
                    break;
                case "GmRequestChange":
                    await GmRequestChange(player, job);
                    break;
            }
        }
        public async Task GmCommand(string key, SocketTextChannel channel)
        {
            switch (key)
            {
                case "GmRemoveCommonChannel":
                    await GmRemoveCommonChannel(channel);
                    break;
                case "GmRemovePlayerChannel":
                    await GmRemovePlayerChannel(channel);
                    break;
                case "GmRemoveChannel":
                    await GmRemoveChannel(channel);
                    break;
            }
        }
        public async Task GmCommand(string key, JinroPlayer player, JinroPlayer target)
        {
            switch (key)
            {
                case "GmBite":
                    await GmBite(player, target);
                    break;
                case "GmBiteChange":
                    await GmBiteChange(player, target);
                    break;
                case "GmUranai":
                    await GmUranai(player, target);
                    break;
                case "GmGuard":
                    await GmGuard(player, target);
                    break;
                case "GmGuardChange":
                    await GmGuardChange(player, target);
                    break;
                case "GmFiring":
                    await GmFiring(player, target);
                    break;
                case "GmFiringChange":
                    await GmFiringChange(player, target);
                    break;
                case "GmVote":
                    await GmVote(player, target);
                    break;
                case "GmVoteChange":
                    await GmVoteChange(player, target);
                    break;
            }
        }

        /// <summary>
        /// Raises the first-pick list for the key with isPlayer true and returns whether the list
        /// has any entry. GmBite offers only alive 人狼 that have not bitten yet, and GmVote only
        /// alive players with fewer votes than the current round. An unknown key raises nothing and
        /// returns false.
        /// </summary>
        public bool GmCommandPlayer(string key)
        {
            switch (key)
            {
                case "GmBite":
                    return GmCommandPlayer(true, AlivePlayerList.Where(x => x.Job == Job.人狼 && x.AbilityTarget.HasNot(Ability.噛み)).ToList());
                case "GmBiteChange":
                    return GmCommandPlayer(true, AlivePlayerList.Where(x => x.Job == Job.人狼).ToList());
                case "GmUranai":
                    return GmCommandPlayer(true, AlivePlayerList.Where(x => x.Job == Job.占い師 && x.UnexecutedAbilityList.Any()).ToList());
                case "GmGuard":
                    return GmCommandPlayer(true, AlivePlayerList.Where(x => x.Job == Job.狩人 && x.UnexecutedAbilityList.Any()).ToList());
                case "GmGuardChange":
                    return GmCommandPlayer(true, AlivePlayerList.Where(x => x.Job == Job.狩人).ToList());
                case "GmFiring":
                    return GmCommandPlayer(true, AlivePlayerList.Where(x => (x.Job == Job.ハンター && x.AbilityTarget.Has(DummyPlayer))).ToList());
                case "GmFiringChange":
                    return GmCommandPlayer(true, AlivePlayerList.Where(x => (x.Job == Job.ハンター)).ToList());
                case "GmVote":
                    return GmCommandPlayer(true, AlivePlayerList.Where(x => x.VoteTargetList.Count < voteCount).ToList());
                case "GmVoteChange":
                case "GmHung":
                case "GmRemove":
                    return GmCommandPlayer(true, AlivePlayerList);
                case "GmMurder":
                    return GmCommandPlayer(true, AlivePlayerList.Where(x => x.IsNotGm).ToList());
                case "GmResurrection":
                    return GmCommandPlayer(true, DeadPlayerList.Where(x => x.IsNotGm).ToList());
                case "GmReturn":
                    return GmCommandPlayer(true, AlivePlayerList.Where(x => x.IsAway).ToList());
                case "GmRemoveCommonChannel":
                    return GmCommandPlayer(true, DiscordClient.PublicTextChannelList);
                case "GmRemovePlayerChannel":
                    return GmCommandPlayer(true, DiscordClient.PlayerTextChannelList);
                case "GmRemoveChannel":
                    return GmCommandPlayer(true, DiscordClient.TextChannelList);
                case "GmRequest":
                    return GmCommandPlayer(true, AlivePlayerList.Where(x => x.RequestJob == Job.なし).ToList());
                case "GmRequestChange":
                    return GmCommandPlayer(true, AlivePlayerList);
            }

            return false;
        }
        public bool GmCommandTarget(string key, JinroPlayer player)
        {
            // Without a first pick there is no second list to show.
            if (player == null)
            {
                return false;
            }

            switch (key)
            {
                case "GmBite":
                case "GmBiteChange":
                case "GmUranai":
                case "GmGuard":
                case "GmGuardChange":
                case "GmFiring":
                case "GmFiringChange":
                    // Ability keys offer the targets the picked player may act on; vote keys offer
                    // the players that player may vote for.
                    return GmCommandPlayer(false, player.AbilityTargetPlayerList);
                case "GmVote":
                case "GmVoteChange":
                    return GmCommandPlayer(false, player.VotePlayerList);
                case "GmRequest":
                case "GmRequestChange":
                    if (player.IsNotGm)
                    {
                        // Any job may be requested for a player, but the GM's list leaves out 人狼,
                        // 妖狐 and 猫又.
                        return GmCommandPlayer(false, ((Job[])Enum.GetValues(typeof(Job))).ToList());
                    }
                    else
                    {
                        return GmCommandPlayer(false, ((Job[])Enum.GetValues(typeof(Job))).Where(x => x != Job.人狼 && x != Job.妖狐 && x != Job.猫又).ToList());
                    }
            }

            return false;
        }
        public bool GmCommandButton(string key)
        {
            // Whether the key is usable in the current phase: roster and channel actions before
            // start, confirmation at Time.配布, night abilities at Time.夜, vote actions at Time.昼 or
            // Time.投票, and deaths and revivals at Time.朝 or Time.開票.
            switch (key)
            {
                case "GmAddManual":
                case "GmAddAuto":
                case "GmRemove":
                case "GmRequest":
                case "GmRequestChange":
                case "GmAddCommonChannel":
                case "GmRemoveCommonChannel":
                case "GmRemoveCommonChannelAll":
                case "GmAddPlayerChannel":
                case "GmRemovePlayerChannel":
                case "GmRemovePlayerChannelAll":
                case "GmRemoveChannel":
                case "GmRemoveChannelAll":
                    return IsNotStart;
                case "GmConfirm":
                    return Time == Time.配布;
                case "GmBite":
                case "GmBiteChange":
                case "GmUranai":
                case "GmGuard":
                case "GmGuardChange":
                case "GmFiring":
                case "GmFiringChange":
                    return Time == Time.夜;
                case "GmVote":
                case "GmVoteChange":
                case "GmHung":
                case "GmEven":
                    return Time == Time.昼 || Time == Time.投票;
                case "GmMurder":
                case "GmResurrection":
                    return Time == Time.朝 || Time == Time.開票;
                case "GmDiscord":
                case "GmReturn":
                case "GmAliveRoleMuteOn":
                case "GmAliveRoleMuteOff":
                case "GmDeadRoleMuteOn":
                case "GmDeadRoleMuteOff":
                    return IsPlay;
                case "GmJinrosatsuAll":
                case "GmJinrosatsuOne":
                    return Time == Time.昼;
            }

            return false;
        }

        public async Task GmAddManual(string text)
        {
            await 参加(text, true);
        }
        public async Task GmAddAuto()
        {
            await 複数参加(true);
        }
        public async Task GmRemove(JinroPlayer player)
        {
            await 削除(player, true, true);
        }
        public async Task GmRequest(JinroPlayer player, Job job)
        {
            // Issues a 希望 command for the player with the job's name as its text.
            await player.Command(new Command(Ability.希望, player, true, job.ToString()));
        }
        public async Task GmRequestChange(JinroPlayer player, Job job)
        {
            await GmRequest(player, job);
        }
        public async Task GmAddCommonChannel()
        {
            await DiscordClient.CreateChannels();
        }
        public async Task GmRemoveCommonChannel(SocketTextChannel channel)
        {
            // The channel is removed only on Yes in the confirmation dialog; any other answer
            // leaves it in place.
            if (Dialog.Confirm(Static.Rep(Properties.DialogMessages.ChannelRemove, channel.Name)) == System.Windows.Forms.DialogResult.Yes)
            {
                await DiscordClient.RemoveChannel(channel);
            }
        }
        public async Task GmRemoveCommonChannelAll()
        {
            if (Dialog.Confirm(Properties.DialogMessages.ChannelRemoveAllPlayer) == System.Windows.Forms.DialogResult.Yes)
            {
                await DiscordClient.RemoveChannel(DiscordClient.PublicTextChannelList);
            }
        }
        public async Task GmAddPlayerChannel()
        {
            // Asks every seated player to create its channel, passing true.
            foreach (JinroPlayer jinroPlayer in PlayerList)
            {
                await jinroPlayer.CreateChannel(true);
            }
        }
        public async Task GmRemovePlayerChannel(SocketTextChannel channel)
        {
            if (Dialog.Confirm(Static.Rep(Properties.DialogMessages.ChannelRemove, channel.Name)) == System.Windows.Forms.DialogResult.Yes)
            {
                await DiscordClient.RemoveChannel(channel);
            }
        }
        public async Task GmRemovePlayerChannelAll()
        {
            if (Dialog.Confirm(Properties.DialogMessages.ChannelRemoveAllPlayer) == System.Windows.Forms.DialogResult.Yes)
            {
                await DiscordClient.RemoveChannel(DiscordClient.PlayerTextChannelList);
            }
        }
        public async Task GmRemoveChannel(SocketTextChannel channel)
        {
            if (Dialog.Confirm(Static.Rep(Properties.DialogMessages.ChannelRemove, channel.Name)) == System.Windows.Forms.DialogResult.Yes)
            {
                await DiscordClient.RemoveChannel(channel);
            }
        }
        public async Task GmRemoveChannelAll()
        {
            if (Dialog.Confirm(Properties.DialogMessages.ChannelRemoveAll) == System.Windows.Forms.DialogResult.Yes)
            {
                await DiscordClient.RemoveChannel(DiscordClient.TextChannelList);
            }
        }
        public async Task GmDiscord()
        {
            // Reruns only the Discord and After steps of the current phase, first for the game and
            // then for each job handler and player. The process and message steps are skipped, so
            // the game state stays as it is.
            await ProgressDiscord();
            await JobProgressDiscord();
            await PlayerProgressDiscord();
            await ProgressAfter();
            await JobProgressAfter();
            await PlayerProgressAfter();
        }
        public async Task GmConfirm()
        {
            Ability ability = Ability.確認;

            // Issues 確認 with no target for every alive player; Night checks that every seat has
            // this before leaving Time.配布.
            foreach (JinroPlayer player in AlivePlayerList)
            {
                await player.Command(new Command(ability, player, true, (JinroPlayer)null));
            }
        }
        public async Task GmBite(JinroPlayer player, JinroPlayer target)
        {
            await player.Command(new Command(Ability.噛み, player, false, target));
        }
        public async Task GmBiteChange(JinroPlayer player, JinroPlayer target)
        {
            await GmBite(player, target);
        }
        public async Task GmUranai(JinroPlayer player, JinroPlayer target)
        {
            await player.Command(new Command(Ability.占い, player, false, target));
        }
        public async Task GmGuard(JinroPlayer player, JinroPlayer target)
        {
            await player.Command(new Command(Ability.護衛, player, false, target));
        }
        public async Task GmGuardChange(JinroPlayer player, JinroPlayer target)
        {
            await GmGuard(player, target);
        }
        public async Task GmFiring(JinroPlayer player, JinroPlayer target)
        {
            await player.Command(new Command(Ability.発砲, player, false, target));
        }
        public async Task GmFiringChange(JinroPlayer player, JinroPlayer target)
        {
            await GmFiring(player, target);
        }
        public async Task GmVote(JinroPlayer player, JinroPlayer target)
        {
            await player.Command(new Command(Ability.投票, player, false, target));
        }
        public async Task GmVoteChange(JinroPlayer player, JinroPlayer target)
        {
            await GmVote(player, target);
        }
        public async Task GmHung(JinroPlayer target)
        {
            Ability ability = Ability.投票;

            // The target first votes for the first player on its own list, then every other alive
            // player votes for the target. With 5 alive, the target gets 4 of the 5 votes.
            await target.Command(new Command(ability, target, false, target.VotePlayerList.FirstOrDefault()));

            // 強制処刑したプレイヤー以外に投票
            foreach (JinroPlayer player in Static.Own(AlivePlayerList, target))
            {
                await player.Command(new Command(ability, player, false, target));
            }
        }
        public async Task GmEven()
        {
            try
            {
                Ability ability = Ability.投票;

                // Each alive player votes for the next one in the alive list and the last for the
                // first, so every player gets one vote and all tie: with A, B, C the votes are
                // A→B, B→C, C→A.
                int count = AlivePlayerList.Count;
                for (int i = 0; i < count; i++)
                {
                    JinroPlayer voter = AlivePlayerList[i];
                    JinroPlayer target = (i + 1 == count ? AlivePlayerList[0] : AlivePlayerList[i + 1]);

                    await voter.Command(new Command(ability, voter, false, target));
                }
            }
            catch (IndexOutOfRangeException ex)
            {
                Dialog.Error(ex.Message);
            }
        }
        public async Task GmReturn(JinroPlayer player)
        {
            // Issues 復帰 with no target for the player.
            await player.Command(new Command(Ability.復帰, player, true, (JinroPlayer)null));
        }
        public async Task GmMurder(JinroPlayer player)
        {
            await player.Murder();
        }
        public async Task GmResurrection(JinroPlayer player)
        {
            await player.Resurrection();
        }
        public async Task GmAliveRoleMuteOn()
        {
            // These four set mute or allow for the alive or dead role on VoiceAlive only.
            await DiscordClient.AddChannelPermission(DiscordClient.VoiceAlive, VoiceChannelPermission.Mute, DiscordClient.RoleAlive);
        }
        public async Task GmAliveRoleMuteOff()
        {
            await DiscordClient.AddChannelPermission(DiscordClient.VoiceAlive, VoiceChannelPermission.Allow, DiscordClient.RoleAlive);
        }
        public async Task GmDeadRoleMuteOn()
        {
            await DiscordClient.AddChannelPermission(DiscordClient.VoiceAlive, VoiceChannelPermission.Mute, DiscordClient.RoleDead);
        }
        public async Task GmDeadRoleMuteOff()
        {
            await DiscordClient.AddChannelPermission(DiscordClient.VoiceAlive, VoiceChannelPermission.Allow, DiscordClient.RoleDead);
        }
        /// <summary>
        /// 人狼殺の順番を最初に戻します。
        /// </summary>
        public async Task GmJinrosatsuAll()
        {
            // With the flag cleared, the next NoonProcess switches the mode on again instead of
            // choosing a speaker, and NoonTimer picks JinrosatsuTimeAll.
            Jinrosatsu = false;

            await GmJinrosatsuOne();
        }
        /// <summary>
        /// 人狼殺の発言者をリセットします。
        /// </summary>
        public async Task GmJinrosatsuOne()
        {
            // Restarts the lap count and clears every alive player's speaking flags, then runs
            // Progress with its default argument, the same call TimeIsUp makes to move on.
            JinrosatsuCountNow = 1;

            foreach (JinroPlayer player in AlivePlayerList)
            {
                player.JinrosatsuSpeaking = false;
                player.JinrosatsuSpeaked = false;
            }

            await Progress(Time.開始前);
        }

        #endregion
    }
}
