/*
 * Provides the base class for per-role game logic in a Discord werewolf game. Four dispatchers
 * read the shared game's current Time and call the matching virtual hook; subclasses override
 * those hooks, and the base hooks do nothing except the noon process hook. Game state is not
 * stored here: the protected properties read it on each access from the Jinro singleton's Game and
 * the Client singleton's DiscordClient, so every job instance sees the same live values. Each
 * instance keeps only its own role, friend role, command channel and ability lists. Helper methods
 * raise LogEvent and send text to player, command, general, log, GM and spirit channels through
 * DiscordClient.
 */
using Discord.WebSocket;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DiscordJinro
{
    /// <summary>
    /// Each hook group below maps the ten Time values one-to-one to virtual methods named after
    /// them. The dispatchers themselves are not virtual, so a subclass changes behaviour only by
    /// overriding the per-time hooks.
    /// </summary>
    public class JinroJob
    {
        /// <summary>ログ出力デリゲート</summary>
        public delegate void LogDelegate(object sender, LogEventArgs e);
        /// <summary>ログ出力イベント</summary>
        public event LogDelegate LogEvent;
        /// <summary>
        /// Raises LogEvent with this instance as sender; the sender argument passed in is not
        /// forwarded. With no subscribers, the null-conditional call does nothing rather than
        /// throwing.
        /// </summary>
        private void Log(object sender, LogEventArgs e)
        {
            // Subscribers receive this job as sender, so a handler can tell which job instance
            // produced the entry.
            LogEvent?.Invoke(this, e);
        }
        /// <summary>
        /// This is the shortest overload: it logs to LogData.GM with an empty name, so a plain
        /// Log("...") call produces a GM log line.
        /// </summary>
        protected void Log(string text, string name = "") { Log(this, new LogEventArgs(LogData.GM, text, name)); }
        /// <summary>
        /// Lets the caller choose the log destination; the name still defaults to empty.
        /// </summary>
        protected void Log(LogData data, string text, string name = "") { Log(this, new LogEventArgs(data, text, name)); }
        /// <summary>
        /// Uses the LogEventArgs constructor that takes a LogType in place of a name.
        /// </summary>
        protected void Log(LogData data, string text, LogType type) { Log(this, new LogEventArgs(data, text, type)); }
        /// <summary>
        /// Takes both a name and a LogType; the three helpers below all go through this overload.
        /// </summary>
        protected void Log(LogData data, string text, string name, LogType type) { Log(this, new LogEventArgs(data, text, name, type)); }
        /// <summary>
        /// Writes a GM log line whose name is the information dialog resource text and whose type
        /// is LogType.Information. LogWarning and LogFailed differ only in the resource text and
        /// the LogType they pass.
        /// </summary>
        protected void LogInformation(string text)
        {
            Log(LogData.GM, text, Properties.Resources.DialogInformation, LogType.Information);
        }
        protected void LogWarning(string text)
        {
            Log(LogData.GM, text, Properties.Resources.DialogWarning, LogType.Warning);
        }
        protected void LogFailed(string text)
        {
            Log(LogData.GM, text, Properties.Resources.LogFailed, LogType.Failed);
        }


        #region 時間処理
        /// <summary>
        /// 時間進行後処理(時間による)
        /// </summary>
        /// <returns></returns>
        public async Task ProgressAfter()
        {
            // Calls the after-progress hook that matches the current Time and awaits it, so the
            // returned task completes only after the override finishes. Time is read once, when
            // the switch is evaluated. If a hook changes the game's time, no second hook runs in
            // this call.
            switch (Time)
            {
                case Time.開始前:
                    // The base body of every hook here only awaits an empty Task.Run. An
                    // unoverridden hook therefore completes after one thread-pool hop and has no
                    // side effects.
                    await BeforeGameAfter();
                    break;
                case Time.配布:
                    await DistributionAfter();
                    break;
                case Time.夜:
                    await NightAfter();
                    break;
                case Time.朝:
                    await MorningAfter();
                    break;
                case Time.昼:
                    // This after-progress group has no special handling for 昼. The ability reset
                    // lives in NoonProcess, so calling ProgressAfter alone at noon leaves
                    // UsedAbilityList unchanged.
                    await NoonAfter();
                    break;
                case Time.投票:
                    await VoteAfter();
                    break;
                case Time.開票:
                    await VoteCountingAfter();
                    break;
                // 廃村 has its own hook, separate from 終了, so an override can treat the two endings
                // differently.
                case Time.廃村:
                    await ForcedAbandonedAfter();
                    break;
                case Time.終了:
                    await EndAfter();
                    break;
                case Time.感想戦:
                    await ImpressionAfter();
                    break;
                // Any Time value not listed above falls through here: no hook is called and no
                // error is raised.
                default:
                    break;
            }
        }
        /// <summary>
        /// 時間進行後処理(開始前)
        /// </summary>
        /// <returns></returns>
        public virtual async Task BeforeGameAfter() { await Task.Run(() => { }); }
        /// <summary>
        /// 時間進行後処理(配布)
        /// </summary>
        /// <returns></returns>
        public virtual async Task DistributionAfter() { await Task.Run(() => { }); }
        /// <summary>
        /// 時間進行後処理(夜)
        /// </summary>
        /// <returns></returns>
        public virtual async Task NightAfter() { await Task.Run(() => { }); }
        /// <summary>
        /// 時間進行後処理(朝)
        /// </summary>
        /// <returns></returns>
        public virtual async Task MorningAfter() { await Task.Run(() => { }); }
        /// <summary>
        /// 時間進行後処理(昼)
        /// </summary>
        /// <returns></returns>
        public virtual async Task NoonAfter() { await Task.Run(() => { }); }
        /// <summary>
        /// 時間進行後処理(投票)
        /// </summary>
        /// <returns></returns>
        public virtual async Task VoteAfter() { await Task.Run(() => { }); }
        /// <summary>
        /// 時間進行後処理(開票)
        /// </summary>
        /// <returns></returns>
        public virtual async Task VoteCountingAfter() { await Task.Run(() => { }); }
        /// <summary>
        /// 時間進行後処理(廃村)
        /// </summary>
        /// <returns></returns>
        public virtual async Task ForcedAbandonedAfter() { await Task.Run(() => { }); }
        /// <summary>
        /// 時間進行後処理(終了)
        /// </summary>
        /// <returns></returns>
        public virtual async Task EndAfter() { await Task.Run(() => { }); }
        /// <summary>
        /// 時間進行後処理(感想戦)
        /// </summary>
        /// <returns></returns>
        public virtual async Task ImpressionAfter() { await Task.Run(() => { }); }


        /// <summary>
        /// メッセージ閲覧後処理(時間による)
        /// </summary>
        /// <returns></returns>
        public async Task ProgressMessage()
        {
            // Uses the same Time-to-hook mapping as ProgressAfter, but calls the message hooks.
            // Which hook runs depends only on Time at the moment of the call. The hooks take no
            // parameters, so they do not receive the message itself and must read whatever they
            // need from shared state.
            switch (Time)
            {
                case Time.開始前:
                    await BeforeGameMessage();
                    break;
                case Time.配布:
                    await DistributionMessage();
                    break;
                case Time.夜:
                    await NightMessage();
                    break;
                case Time.朝:
                    await MorningMessage();
                    break;
                case Time.昼:
                    await NoonMessage();
                    break;
                case Time.投票:
                    await VoteMessage();
                    break;
                case Time.開票:
                    await VoteCountingMessage();
                    break;
                case Time.廃村:
                    await ForcedAbandonedMessage();
                    break;
                case Time.終了:
                    await EndMessage();
                    break;
                case Time.感想戦:
                    await ImpressionMessage();
                    break;
                default:
                    break;
            }

        }
        /// <summary>
        /// メッセージ受信後処理(開始前)
        /// </summary>
        /// <returns></returns>
        public virtual async Task BeforeGameMessage() { await Task.Run(() => { }); }
        /// <summary>
        /// メッセージ受信後処理(配布)
        /// </summary>
        /// <returns></returns>
        public virtual async Task DistributionMessage() { await Task.Run(() => { }); }
        /// <summary>
        /// メッセージ受信後処理(夜)
        /// </summary>
        /// <returns></returns>
        public virtual async Task NightMessage() { await Task.Run(() => { }); }
        /// <summary>
        /// メッセージ受信後処理(朝)
        /// </summary>
        /// <returns></returns>
        public virtual async Task MorningMessage() { await Task.Run(() => { }); }
        /// <summary>
        /// メッセージ受信後処理(昼)
        /// </summary>
        /// <returns></returns>
        public virtual async Task NoonMessage() { await Task.Run(() => { }); }
        /// <summary>
        /// メッセージ受信後処理(投票)
        /// </summary>
        /// <returns></returns>
        public virtual async Task VoteMessage() { await Task.Run(() => { }); }
        /// <summary>
        /// メッセージ受信後処理(開票)
        /// </summary>
        /// <returns></returns>
        public virtual async Task VoteCountingMessage() { await Task.Run(() => { }); }
        /// <summary>
        /// メッセージ受信後処理(廃村)
        /// </summary>
        /// <returns></returns>
        public virtual async Task ForcedAbandonedMessage() { await Task.Run(() => { }); }
        /// <summary>
        /// メッセージ受信後処理(終了)
        /// </summary>
        /// <returns></returns>
        public virtual async Task EndMessage() { await Task.Run(() => { }); }
        /// <summary>
        /// メッセージ受信後処理(感想戦)
        /// </summary>
        /// <returns></returns>
        public virtual async Task ImpressionMessage() { await Task.Run(() => { }); }

        /// <summary>
        /// 時間設定
        /// </summary>
        public void ProgressProcess()
        {
            // Synchronous counterpart of the other dispatchers: it calls the process hook for the
            // current Time and returns when that hook returns. Nothing here is awaited, so an
            // override that starts asynchronous work cannot be waited on through this method.
            switch (Time)
            {
                case Time.開始前:
                    BeforeGameProcess();
                    break;
                case Time.配布:
                    DistributionProcess();
                    break;
                case Time.夜:
                    // The base process hook for 夜 is empty. Abilities recorded as used at night
                    // stay in UsedAbilityList until the noon process runs.
                    NightProcess();
                    break;
                case Time.朝:
                    MorningProcess();
                    break;
                case Time.昼:
                    // This is the only branch with base behaviour: NoonProcess clears the
                    // used-ability list.
                    NoonProcess();
                    break;
                case Time.投票:
                    VoteProcess();
                    break;
                case Time.開票:
                    VoteCountingProcess();
                    break;
                case Time.廃村:
                    ForcedAbandonedProcess();
                    break;
                case Time.終了:
                    EndProcess();
                    break;
                case Time.感想戦:
                    ImpressionProcess();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 時間設定後処理(開始前)
        /// </summary>
        public virtual void BeforeGameProcess() { }
        /// <summary>
        /// 時間設定後処理(配布)
        /// </summary>
        public virtual void DistributionProcess() { }
        /// <summary>
        /// 時間設定後処理(夜)
        /// </summary>
        public virtual void NightProcess() { }
        /// <summary>
        /// 時間設定後処理(朝)
        /// </summary>
        public virtual void MorningProcess() { }
        /// <summary>
        /// 時間設定後処理(昼)
        /// </summary>
        public virtual void NoonProcess()
        {
            // Emptying the used list makes UnexecutedAbilityList equal to RequiredAbilityList
            // again, with duplicates removed. This happens each time ProgressProcess runs while
            // Time is 昼. An override of NoonProcess that does not call base keeps the old list,
            // and the job will look as if it has already acted.
            UsedAbilityList.Clear();
        }
        /// <summary>
        /// 時間設定後処理(投票)
        /// </summary>
        public virtual void VoteProcess() { }
        /// <summary>
        /// 時間設定後処理(開票)
        /// </summary>
        public virtual void VoteCountingProcess() { }
        /// <summary>
        /// 時間設定後処理(廃村)
        /// </summary>
        public virtual void ForcedAbandonedProcess() { }
        /// <summary>
        /// 時間設定後処理(終了)
        /// </summary>
        public virtual void EndProcess() { }
        /// <summary>
        /// 時間設定後処理(感想戦)
        /// </summary>
        public virtual void ImpressionProcess() { }
        #endregion
        #region Discord処理
        /// <summary>
        /// メッセージ送信後処理(時間による)
        /// </summary>
        /// <returns></returns>
        public async Task ProgressDiscord()
        {
            // Dispatches the Discord hooks for the current Time and awaits each one. Like the
            // other dispatchers, it is not virtual, so per-time Discord behaviour belongs in the
            // hooks below.
            switch (Time)
            {
                case Time.開始前:
                    await BeforeGameDiscord();
                    break;
                case Time.配布:
                    await DistributionDiscord();
                    break;
                case Time.夜:
                    await NightDiscord();
                    break;
                case Time.朝:
                    await MorningDiscord();
                    break;
                case Time.昼:
                    await NoonDiscord();
                    break;
                case Time.投票:
                    await VoteDiscord();
                    break;
                case Time.開票:
                    await VoteCountingDiscord();
                    break;
                case Time.廃村:
                    await ForcedAbandonedDiscord();
                    break;
                case Time.終了:
                    await EndDiscord();
                    break;
                case Time.感想戦:
                    await ImpressionDiscord();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// メッセージ送信後処理(開始前)
        /// </summary>
        /// <returns></returns>
        public virtual async Task BeforeGameDiscord() { await Task.Run(() => { }); }
        /// <summary>
        /// メッセージ送信後処理(配布)
        /// </summary>
        /// <returns></returns>
        public virtual async Task DistributionDiscord() { await Task.Run(() => { }); }
        /// <summary>
        /// メッセージ送信後処理(夜)
        /// </summary>
        /// <returns></returns>
        public virtual async Task NightDiscord() { await Task.Run(() => { }); }
        /// <summary>
        /// メッセージ送信後処理(朝)
        /// </summary>
        /// <returns></returns>
        public virtual async Task MorningDiscord() { await Task.Run(() => { }); }
        /// <summary>
        /// メッセージ送信後処理(昼)
        /// </summary>
        /// <returns></returns>
        public virtual async Task NoonDiscord() { await Task.Run(() => { }); }
        /// <summary>
        /// メッセージ送信後処理(投票)
        /// </summary>
        /// <returns></returns>
        public virtual async Task VoteDiscord() { await Task.Run(() => { }); }
        /// <summary>
        /// メッセージ送信後処理(開票)
        /// </summary>
        /// <returns></returns>
        public virtual async Task VoteCountingDiscord() { await Task.Run(() => { }); }
        /// <summary>
        /// メッセージ送信後処理(廃村)
        /// </summary>
        /// <returns></returns>
        public virtual async Task ForcedAbandonedDiscord() { await Task.Run(() => { }); }
        /// <summary>
        /// メッセージ送信後処理(終了)
        /// </summary>
        /// <returns></returns>
        public virtual async Task EndDiscord() { await Task.Run(() => { }); }
        /// <summary>
        /// メッセージ送信後処理(感想戦)
        /// </summary>
        /// <returns></returns>
        public virtual async Task ImpressionDiscord() { await Task.Run(() => { }); }
        #endregion
        #region プロパティ
        #region アプリケーション設定ごった煮
        /// <summary>
        /// Each settings property returns the shared Default instance of its settings class rather
        /// than a copy held by this job. A value changed through one job is therefore seen by every
        /// other job and by the rest of the program.
        /// </summary>
        internal Properties.DiscordJinroFormSettings Settings
        {
            get { return Properties.DiscordJinroFormSettings.Default; }
        }
        internal Properties.Define Define
        {
            get { return Properties.Define.Default; }
        }
        internal Properties.ApplicationSettings ApplicationSettings
        {
            get { return Properties.ApplicationSettings.Default; }
        }
        internal Properties.GameSettings GameSettings
        {
            get { return Properties.GameSettings.Default; }
        }
        internal Properties.ServerSettings ServerSettings
        {
            get { return Properties.ServerSettings.Default; }
        }
        internal Properties.StartSettings StartSettings
        {
            get { return Properties.StartSettings.Default; }
        }
        internal Properties.VerificationSettings VerificationSettings
        {
            get { return Properties.VerificationSettings.Default; }
        }
        #endregion
        #region 人狼ゲーム
        /// <summary>
        /// Every game property below goes through this singleton on each access. Setting JinroGame
        /// therefore replaces the game for every job at once. Reading Day, Time or the lists
        /// requires Jinro.Instance.Game to be set.
        /// </summary>
        private Jinro Jinro
        {
            get { return Jinro.Instance; }
        }
        /// <summary>
        /// ゲーム情報
        /// </summary>
        protected JinroGame JinroGame { get => Jinro.Game; set => Jinro.Game = value; }
        /// <summary>
        /// 現在日付
        /// </summary>
        protected decimal Day { get => JinroGame.Day; }
        /// <summary>
        /// 開始日付
        /// </summary>
        protected decimal StartDay { get => JinroGame.StartDay; }
        /// <summary>
        /// 現在時間
        /// </summary>
        protected Time Time { get => JinroGame.Time; }
        /// <summary>
        /// ジョブ処理プレイヤーリスト
        /// </summary>
        protected List<JinroJob> JobPlayerList { get => JinroGame.JobPlayerList; }
        /// <summary>
        /// GMのSocketID
        /// </summary>
        protected ulong GmId { get => JinroGame.GmId; }
        /// <summary>
        /// GMプレイヤー
        /// </summary>
        protected JinroPlayer Gm { get => JinroGame.Gm; }
        /// <summary>
        /// 参加者リスト
        /// </summary>
        protected List<JinroPlayer> PlayerList { get => JinroGame.PlayerList; }
        /// <summary>
        /// 生存プレイヤーリスト
        /// </summary>
        protected List<JinroPlayer> AlivePlayerList { get => JinroGame.AlivePlayerList; }
        /// <summary>
        /// 投票数
        /// </summary>
        protected int Vote { get => JinroGame.VoteCount; }
        /// <summary>
        /// 投票リスト
        /// </summary>
        protected List<JinroPlayer> VoteList { get => JinroGame.VoteList; }
        /// <summary>
        /// 処刑者
        /// </summary>
        protected JinroPlayer HungPlayer { get => JinroGame.HungPlayer; }
        /// <summary>
        /// GMからのリクエストかどうか
        /// </summary>
        protected bool IsRequest { get => JinroGame.IsRequest; }
        /// <summary>
        /// 役職リスト
        /// </summary>
        protected List<Job> JobList { get => JinroGame.JobList; }
        /// <summary>
        /// 連続進行状態
        /// </summary>
        protected bool IsProgressLoop { get => JinroGame.IsProgressLoop; set => JinroGame.IsProgressLoop = value; }
        /// <summary>
        /// プレイヤーループ状態
        /// </summary>
        protected bool IsPlayerLoop { get => JinroGame.IsPlayerLoop; set => JinroGame.IsPlayerLoop = value; }
        /// <summary>
        /// 離席状態(プレイヤー)
        /// </summary>
        protected bool IsAwayAny { get => JinroGame.IsAway; }
        /// <summary>
        /// 離席状態(プレイヤー人数)
        /// </summary>
        protected int AwayCount { get => JinroGame.AwayCount; }
        /// <summary>
        /// 全員の能力行使
        /// </summary>
        protected bool IsCommandEndAll { get => JinroGame.IsAbilityEndAll; }
        /// <summary>
        /// 使用中かどうか
        /// </summary>
        protected bool IsTick { get => JinroGame.Tick; }
        /// <summary>
        /// 時間終了かどうか
        /// </summary>
        protected bool IsTimerEnd { get => JinroGame.IsTimerEnd; }
        /// <summary>
        /// メッセージ送信予定バッファ情報
        /// </summary>
        protected List<string> MessageBufferList { get => JinroGame.MessageBufferList; }
        /// <summary>
        /// メッセージ送信予定バッファ情報(後)
        /// </summary>
        protected List<string> MessageBufferExtList { get => JinroGame.MessageBufferExtList; }
        #endregion
        #region Discordクライアント
        /// <summary>
        /// The client is resolved on each access, like Jinro. DiscordClient and every Message
        /// helper use whatever client the Client singleton holds at send time.
        /// </summary>
        private Client Client
        {
            get { return Client.Instance; }
        }
        /// <summary>
        /// Discordクライアント
        /// </summary>
        protected DiscordClient DiscordClient { get => Client.DiscordClient; }
        #endregion
        #region コマンド情報
        /// <summary>
        /// コマンドチャンネル
        /// </summary>
        public SocketTextChannel Channel { get; set; }
        #endregion
        #region ジョブ
        /// <summary>
        /// Backing fields for Job and JobFriend. FriendList is rebuilt from PlayerList on every
        /// read by comparing each player's Job to jobFriend with ==, and AliveFriendList filters
        /// that result by IsAlive. IsAlive is true as soon as one such player is alive, so it
        /// describes the friends, not this job. No list is cached, so changes to the shared player
        /// list show up immediately.
        /// </summary>
        private Job job;
        /// <summary>
        /// UnexecutedAbilityList is RequiredAbilityList minus UsedAbilityList, computed with
        /// Except. For example, required [A, B, A] and used [A] yield [B], because Except also
        /// drops duplicates. The public ability lists and AbilityLogList are plain fields created
        /// per instance, and callers modify them directly.
        /// </summary>
        private Job jobFriend;
        /// <summary>
        /// ジョブ役職
        /// </summary>
        public Job Job { get => job; set => job = value; }
        /// <summary>
        /// ジョブ仲間役職
        /// </summary>
        public Job JobFriend { get => jobFriend; set => jobFriend = value; }
        /// <summary>
        /// 仲間リスト
        /// </summary>
        public List<JinroPlayer> FriendList { get { return PlayerList.Where(x => x.Job == jobFriend).ToList(); } }
        /// <summary>
        /// 生存している仲間リスト
        /// </summary>
        public List<JinroPlayer> AliveFriendList { get { return FriendList.Where(x => x.IsAlive).ToList(); } }
        /// <summary>
        /// 仲間が生存しているかどうか
        /// </summary>
        public bool IsAlive { get { return AliveFriendList.Any(); } }
        /// <summary>
        /// 使ってないジョブ能力リスト
        /// </summary>
        public List<Ability> UnexecutedAbilityList { get { return RequiredAbilityList.Except(UsedAbilityList).ToList(); } }
        /// <summary>
        /// 対象者リスト
        /// </summary>
        public List<JinroPlayer> AbilityTargetPlayerList = new List<JinroPlayer>();
        /// <summary>
        /// 必須ジョブ能力リスト
        /// </summary>
        public List<Ability> RequiredAbilityList = new List<Ability>();
        /// <summary>
        /// 使用済み能力リスト
        /// </summary>
        public List<Ability> UsedAbilityList = new List<Ability>();
        /// <summary>
        /// ジョブ能力ログリスト
        /// </summary>
        public Dictionary<Ability, List<JinroPlayer>> AbilityLogList = new Dictionary<Ability, List<JinroPlayer>>();
        #endregion
        #endregion
        #region メソッド
        /// <summary>
        /// 時間切れ
        /// </summary>
        /// <returns></returns>
        public virtual async Task TimeIsUp() { await Task.Run(() => { }); }
        #region メッセージ送信
        /// <summary>
        /// 個人宛メッセージ送信
        /// </summary>
        /// <param name="player"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        public async Task Message(JinroPlayer player, string text) { await DiscordClient.SendMessage(player.Channel, text); }
        /// <summary>
        /// 指定チャンネルメッセージ送信
        /// </summary>
        /// <param name="channel"></param>
        /// <param name="text"></param>
        /// <returns></returns>
        public async Task Message(SocketTextChannel channel, string text) { await DiscordClient.SendMessage(channel, text); }
        /// <summary>
        /// 全体宛メッセージ送信
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public async Task MessageGeneral(string text)
        {
            // Only this helper writes a log entry. The entry goes to LogData.全体 before the send,
            // so the log records the text even if the send then fails.
            Log(LogData.全体, text);
            // TextGeneral is read from the client at send time, just as the other helpers read
            // TextLog, TextGm and TextSpirit.
            await DiscordClient.SendMessage(DiscordClient.TextGeneral, text);
        }
        /// <summary>
        /// 投票先メッセージ送信
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public async Task MessageVote(string text) { await DiscordClient.SendMessage(DiscordClient.TextLog, text); }
        /// <summary>
        /// GM宛メッセージ送信
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public async Task MessageGm(string text) { await DiscordClient.SendMessage(DiscordClient.TextGm, text); }
        /// <summary>
        /// 墓宛メッセージ送信
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public async Task MessageSpirit(string text) { await DiscordClient.SendMessage(DiscordClient.TextSpirit, text); }
        /// <summary>
        /// コマンドされたチャンネルにメッセージ送信
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public async Task Message(string text) { await DiscordClient.SendMessage(Channel, text); }
        #endregion


        /// <summary>
        /// ゲーム開始前
        /// </summary>
        /// <returns></returns>
        public bool BeforeGame() { return true; }
        /// <summary>
        /// 配布
        /// </summary>
        /// <returns></returns>
        public bool 配布() { return true; }
        /// <summary>
        /// 夜
        /// </summary>
        /// <returns></returns>
        public bool 夜() { return true; }
        /// <summary>
        /// 朝
        /// </summary>
        /// <returns></returns>
        public bool 朝() { return true; }
        /// <summary>
        /// 昼
        /// </summary>
        /// <returns></returns>
        public bool 昼() { return true; }
        /// <summary>
        /// 投票
        /// </summary>
        /// <returns></returns>
        public bool 投票() { return true; }
        /// <summary>
        /// 開票
        /// </summary>
        /// <returns></returns>
        public bool 開票() { return true; }
        /// <summary>
        /// 廃村
        /// </summary>
        /// <returns></returns>
        public bool 廃村() { return true; }
        /// <summary>
        /// 終了
        /// </summary>
        /// <returns></returns>
        public bool 終了() { return true; }
        /// <summary>
        /// 感想戦
        /// </summary>
        /// <returns></returns>
        public bool 感想戦() { return true; }
        #endregion
    }
}
