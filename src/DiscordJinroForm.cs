/*
 * Runs the main window of a werewolf game hosted on Discord. Menus and buttons call into the
 * shared game object (Jinro.Instance.Game) and the shared Discord client. Those objects report
 * back through events that Load subscribes to, and each handler hops onto the UI thread with
 * Invoke before it redraws the header boxes, rebuilds the player grid, appends rows to four log
 * grids or refills the GM command combos. A one-second WinForms timer drives the countdown shown
 * in the minute and second spinners. Every await-based action disables the menu, the operation bar
 * and the GM bar until it finishes. Load has to build the data tables and the log-grid lists
 * before the first log or player update arrives.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DiscordJinro
{
    /// <summary>
    /// <para>Discord人狼フォーム</para>
    /// </summary>
    public partial class DiscordJinroForm : Form
    {
        /// <summary>
        /// <para>Settingsプロパティ</para>
        /// </summary>
        Properties.Settings Settings => Properties.Settings.Default;

        /// <summary>
        /// <para>ApplicationSettingsプロパティ</para>
        /// </summary>
        Properties.ApplicationSettings ApplicationSettings => Properties.ApplicationSettings.Default;

        /// <summary>
        /// <para>ApplicationSettings2プロパティ</para>
        /// </summary>
        Properties.ApplicationSettings2 ApplicationSettings2 => Properties.ApplicationSettings2.Default;

        /// <summary>
        /// <para>DiscordJinroFormSettingsプロパティ</para>
        /// </summary>
        Properties.DiscordJinroFormSettings DiscordJinroFormSettings => Properties.DiscordJinroFormSettings.Default;

        /// <summary>
        /// <para>GameSettingsプロパティ</para>
        /// </summary>
        Properties.GameSettings GameSettings => Properties.GameSettings.Default;

        /// <summary>
        /// <para>ServerSettingsプロパティ</para>
        /// </summary>
        Properties.ServerSettings ServerSettings => Properties.ServerSettings.Default;

        /// <summary>
        /// <para>StartSettingsプロパティ</para>
        /// </summary>
        Properties.StartSettings StartSettings => Properties.StartSettings.Default;

        /// <summary>
        /// <para>VerificationSettingsプロパティ</para>
        /// </summary>
        Properties.VerificationSettings VerificationSettings => Properties.VerificationSettings.Default;

        /// <summary>
        /// <para>ViewSettingsプロパティ</para>
        /// </summary>
        Properties.ViewSettings ViewSettings => Properties.ViewSettings.Default;



        /// <summary>
        /// <para>設定フォームプロパティ</para>
        /// </summary>
        public ConfigForm ConfigForm
        {
            get
            {
                // A modeless form is disposed when it is closed, so the getter builds a fresh
                // instance whenever the cached field is null or IsDisposed and otherwise returns
                // the cached one. Callers can always Show or ShowDialog the result without
                // checking its state first.
                if (configForm == null || configForm.IsDisposed)
                {
                    configForm = new ConfigForm();
                }
                return configForm;
            }
        }

        /// <summary>
        /// <para>デフォルト参加受付フォームプロパティ</para>
        /// </summary>
        public ReceptionForm ReceptionForm
        {
            get
            {
                // ReceptionForm is only opened with ShowDialog, and a modal form is not disposed
                // on close, so one instance is normally reused across openings.
                if (receptionForm == null || receptionForm.IsDisposed)
                {
                    receptionForm = new ReceptionForm();
                }
                return receptionForm;
            }
        }

        /// <summary>
        /// <para>始動フォームプロパティ</para>
        /// </summary>
        public StartForm StartForm
        {
            get
            {
                // StartForm is also opened modally from TsmiStart_Click, and its DialogResult
                // decides whether the game is started.
                if (startForm == null || startForm.IsDisposed)
                {
                    startForm = new StartForm();
                }
                return startForm;
            }
        }

        /// <summary>
        /// <para>Discord操作フォームプロパティ</para>
        /// </summary>
        public DiscordControlForm DiscordControlForm
        {
            get
            {
                // DiscordControlForm is shown modelessly and closed on disconnect, so it is the
                // form most likely to be rebuilt by this getter.
                if (discordControlForm == null || discordControlForm.IsDisposed)
                {
                    discordControlForm = new DiscordControlForm();
                }
                return discordControlForm;
            }
        }

        /// <summary>
        /// <para>ログフォームプロパティ</para>
        /// </summary>
        public LogForm LogForm
        {
            get
            {
                // A LogForm rebuilt after disposal starts without the tab control. TsmiLog_Click
                // adds TcDefault to it again each time the logs are detached.
                if (logForm == null || logForm.IsDisposed)
                {
                    logForm = new LogForm();
                }
                return logForm;
            }
        }

        /// <summary>
        /// <para>タイマーフォームプロパティ</para>
        /// </summary>
        public TimerForm TimerForm
        {
            get
            {
                // TimerForm.Renew is called on whatever this returns. After the timer window has
                // been closed, those calls reach a new hidden instance instead of a disposed one.
                if (timerForm == null || timerForm.IsDisposed)
                {
                    timerForm = new TimerForm();
                }
                return timerForm;
            }
        }

        /// <summary>
        /// <para>バージョン情報フォームプロパティ</para>
        /// </summary>
        public VersionForm VersionForm
        {
            get
            {
                // VersionForm is shown modally and only from the tool menu.
                if (versionForm == null || versionForm.IsDisposed)
                {
                    versionForm = new VersionForm();
                }
                return versionForm;
            }
        }

        /// <summary>
        /// <para>人狼クラスプロパティ</para>
        /// </summary>
        Jinro Jinro => Jinro.Instance;

        /// <summary>
        /// <para>ゲームクラスプロパティ</para>
        /// </summary>
        JinroGame JinroGame
        {
            // Both accessors forward to Jinro.Instance.Game, so every handler reads the current
            // game object on each access. The event subscriptions made in Load stay attached to
            // the object that existed at that time.
            get => Jinro.Game;
            set => Jinro.Game = value;
        }

        /// <summary>
        /// <para>クライアントプロパティ</para>
        /// </summary>
        Client Client => Client.Instance;

        /// <summary>
        /// <para>Discordクライアントプロパティ</para>
        /// </summary>
        DiscordClient DiscordClient => Client.DiscordClient;

        /// <summary>
        /// <para>分プロパティ</para>
        /// </summary>
        decimal Minute
        {
            // The spinner is the only store for minutes, and JinroGame receives a copy of it
            // through TimerSet whenever the setter runs.
            get => NudMinute.Value;
            set
            {
                // This is a re-entry guard. Writing NudMinute.Value below raises
                // NudMinute_ValueChanged, which assigns Minute again, and the flag makes that
                // nested call return at once. The flag is cleared only at the end of the setter.
                if (minute) { return; }
                minute = true;

                // The designer gives NudMinute a minimum of -1. Pressing down at 0 lands here and
                // resets the timer to 0:00: the value goes from 0 to -1, then to Minimum + 1 = 0,
                // and the seconds go to 0. Setting NudSecond runs the Second setter, whose own
                // flag is still clear.
                if (value <= NudMinute.Minimum)
                {
                    NudMinute.Value = NudMinute.Minimum + 1;
                    NudSecond.Value = 0;
                }
                else if (value >= NudMinute.Maximum)
                {
                    // At the maximum of 30 the spinner already holds that value, so only the
                    // seconds are cleared. This caps the countdown at exactly 30:00.
                    NudSecond.Value = 0;
                }
                else
                {
                    // An in-range value is written back unchanged. Its only purpose is to reach
                    // the TimerSet and Renew calls below.
                    NudMinute.Value = value;
                }

                // フィールド割り込み設定
                JinroGame.TimerSet(NudMinute.Value, NudSecond.Value);

                // Renew
                TimerForm.Renew();

                // The guard must be released on every path, or later spinner edits would be
                // ignored silently.
                minute = false;
            }
        }

        /// <summary>
        /// <para>秒プロパティ</para>
        /// </summary>
        decimal Second
        {
            // Reads go straight to the spinner. TimerDefault_Tick uses Second-- to step the
            // countdown through the setter below.
            get => NudSecond.Value;
            set
            {
                // This is the same re-entry guard as in Minute. Writing NudSecond.Value raises
                // NudSecond_ValueChanged, which comes back here while the flag is set.
                if (second) { return; }
                second = true;

                // The seconds minimum is -1, reached by the down arrow or by a tick at zero
                // seconds. It means either a borrow from the minutes or the end of the countdown.
                if (value <= NudSecond.Minimum)
                {
                    // At 0:00 nothing is left to borrow, so the seconds stay at 0 and TimerSet and
                    // Renew are skipped.
                    if (NudMinute.Value == 0)
                    {
                        NudSecond.Value = 0;
                        // The flag is deliberately left equal to TimerDefault.Enabled. While the
                        // countdown runs it stays true, and TimerDefault_Tick reads it right after
                        // Second-- as the signal that time is up. When the timer is idle the flag
                        // is cleared at once, so later edits still work.
                        second = TimerDefault.Enabled;
                        return;
                    }
                    else
                    {
                        // This is the borrow. For example, a tick at 2:00 sets the value to -1,
                        // the minutes become 1 (which runs the Minute setter and republishes), and
                        // the seconds become Maximum - 1 = 59, giving 1:59.
                        NudMinute.Value -= 1;
                        NudSecond.Value = NudSecond.Maximum - 1;
                    }
                }
                else if (value >= NudSecond.Maximum)
                {
                    // This is the carry. Pressing up at 59 seconds gives 60, which is the maximum,
                    // so the minutes go up by one and the seconds become Minimum + 1 = 0. For
                    // example, 1:59 becomes 2:00.
                    NudMinute.Value += 1;
                    NudSecond.Value = NudSecond.Minimum + 1;
                }
                else if (NudMinute.Value >= NudMinute.Maximum)
                {
                    // At 30 minutes any seconds value is forced back to 0, so the total never goes
                    // past 30:00.
                    NudSecond.Value = 0;
                }
                else
                {
                    // An ordinary value in 0..59 below the minute cap is stored as is.
                    NudSecond.Value = value;
                }

                // フィールド割り込み設定
                JinroGame.TimerSet(NudMinute.Value, NudSecond.Value);

                // Renew
                TimerForm.Renew();

                // The guard is released here only on the normal paths. The 0:00 path above returns
                // early with its own setting of the flag.
                second = false;
            }
        }

        /// <summary>
        /// <para>人狼殺時間プロパティ</para>
        /// </summary>
        decimal JinrosatsuTime
        {
            // This is a separate countdown in seconds (maximum 90) used only in the daytime
            // Jinrosatsu mode.
            get => NudJinrosatsuTime.Value;
            set
            {
                // NudJinrosatsuTime has no ValueChanged handler, so no re-entry guard is needed.
                // The game always receives 0 minutes plus this count; for example, 45 becomes
                // TimerSet(0, 45).
                NudJinrosatsuTime.Value = value;

                // フィールド割り込み設定
                JinroGame.TimerSet(0, NudJinrosatsuTime.Value);

                // Renew
                TimerForm.Renew();
            }
        }

        /// <summary>
        /// <para>タイマレビュー用フラグ</para>
        /// </summary>
        bool minute;

        /// <summary>
        /// <para>タイマレビュー用フラグ</para>
        /// </summary>
        bool second;

        /// <summary>
        /// <para>設定フォームフィールド</para>
        /// </summary>
        ConfigForm configForm = new ConfigForm();

        /// <summary>
        /// <para>デフォルト参加受付フォームフィールド</para>
        /// </summary>
        ReceptionForm receptionForm = new ReceptionForm();

        /// <summary>
        /// <para>始動フォームフィールド</para>
        /// </summary>
        StartForm startForm = new StartForm();

        /// <summary>
        /// <para>Discord操作フォームフィールド</para>
        /// </summary>
        DiscordControlForm discordControlForm = new DiscordControlForm();

        /// <summary>
        /// <para>ログフォームフィールド</para>
        /// </summary>
        LogForm logForm = new LogForm();

        /// <summary>
        /// <para>タイマーフォームフィールド</para>
        /// </summary>
        TimerForm timerForm = new TimerForm();

        /// <summary>
        /// <para>バージョン情報フォームフィールド</para>
        /// </summary>
        VersionForm versionForm = new VersionForm();

        /// <summary>
        /// <para>ゲーム情報データテーブルフィールド</para>
        /// </summary>
        DataTable DtGame { get; set; } = new DataTable();

        /// <summary>
        /// <para>ゲーム進行シートリストフィールド</para>
        /// </summary>
        List<DataTable> DtPhaseList { get; set; } = new List<DataTable>();

        /// <summary>
        /// <para>プレイヤー情報データテーブルフィールド</para>
        /// </summary>
        DataTable DtPlayer { get; set; } = new DataTable();

        /// <summary>
        /// <para>プレイヤー状態データ列フィールド</para>
        /// </summary>
        DataColumn dataColumn = new DataColumn();

        /// <summary>
        /// <para>GMコンボボックス情報データテーブルフィールド</para>
        /// </summary>
        DataTable DtGm { get; set; } = new DataTable();

        /// <summary>
        /// <para>GMコンボボックスプレイヤー情報データテーブルフィールド</para>
        /// </summary>
        DataTable DtGmPlayer { get; set; } = new DataTable();

        /// <summary>
        /// <para>GMコンボボックスプレイヤー情報データテーブルフィールド</para>
        /// </summary>
        DataTable DtGmTarget { get; set; } = new DataTable();

        /// <summary>
        /// <para>GMコンボボックスプレイヤー情報データテーブルフィールド</para>
        /// </summary>
        DataTable DtGmChannel { get; set; } = new DataTable();

        /// <summary>
        /// <para>GMコンボボックスプレイヤー情報データテーブルフィールド</para>
        /// </summary>
        DataTable DtGmJob { get; set; } = new DataTable();

        /// <summary>
        /// <para>各ログデータグリッドビューリストフィールド</para>
        /// </summary>
        List<DataGridView> DataGridViewList { get; set; } = new List<DataGridView>();

        /// <summary>
        /// <para>各ログデータグリッドビュー列リストフィールド</para>
        /// </summary>
        List<DataGridViewColumn> DataGridViewColumnTextList { get; set; } = new List<DataGridViewColumn>();

        /// <summary>
        /// <para>各ログデータグリッドビュー列リストフィールド</para>
        /// </summary>
        List<DataGridViewColumn> DataGridViewColumnNameList { get; set; } = new List<DataGridViewColumn>();

        /// <summary>
        /// <para>各ログデータグリッドビュー列リストフィールド</para>
        /// </summary>
        int ColumnTypeIndex { get; set; }

        /// <summary>
        /// <para>各ログデータグリッドビュー列リストフィールド</para>
        /// </summary>
        int ColumnTextIndex { get; set; } = 1;

        /// <summary>
        /// <para>各ログデータグリッドビュー列リストフィールド</para>
        /// </summary>
        int ColumnTimeIndex { get; set; } = 2;

        /// <summary>
        /// <para>各ログデータグリッドビュー列リストフィールド</para>
        /// </summary>
        int ColumnNameIndex { get; set; } = 3;

        #region コンストラクタ、デストラクタ

        /// <summary>
        /// <para>Discord人狼フォームクラスのインスタンスを初期化します。</para>
        /// </summary>
        public DiscordJinroForm()
        {
            // Only the designer controls are built here. All game and Discord wiring waits until
            // Load, after the window handle exists.
            InitializeComponent();
        }

        #endregion

        #region Discord人狼フォーム

        /// <summary>
        /// <para>設定保存データ変更イベントハンドラです。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void SettingChanging(object sender, SettingChangingEventArgs e)
        {
            // The designer binds Location and ClientSize to Settings with OnPropertyChanged, so
            // every move or resize writes a setting. While the window is maximized or minimized,
            // those writes are cancelled so that the saved values stay those of the normal window.
            // Name + "ClientSize" gives "DiscordJinroFormClientSize", which matches the bound
            // setting names.
            if (WindowState != FormWindowState.Normal)
            {
                if (e.SettingName == Name + "ClientSize"
                    || e.SettingName == Name + "Location")
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// <para>Discord人狼フォームが初めて表示される直前に発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        async void DiscordJinroForm_Load(object sender, EventArgs e)
        {
            // 設定保存データ変更のイベント登録
            Settings.SettingChanging += SettingChanging;

            // 設定データの引き継ぎ
            if (!ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal).HasFile)
            {
                // Upgrade runs on each settings class only when the per-user configuration has no
                // file yet. Once a save has created that file, later starts skip this block.
                ApplicationSettings.Upgrade();
                DiscordJinroFormSettings.Upgrade();
                GameSettings.Upgrade();
                ServerSettings.Upgrade();
                Settings.Upgrade();
                StartSettings.Upgrade();
                VerificationSettings.Upgrade();
                ViewSettings.Upgrade();
            }

            // バインド
            Static.Bind(ChbTimer, DiscordJinroFormSettings, DiscordJinroFormSettings.ChbTimer, nameof(ChbTimer));

            // タブのマウスホイールのイベント登録
            TcDefault.MouseWheel += TcDefault_MouseWheel;

            // ゲームのイベント登録
            JinroGame.GameInfoEvent += GameInfo;
            // The handlers are subscribed before GameInfo() runs. Each handler checks
            // InvokeRequired, so the game may raise these events from any thread.
            JinroGame.GmCommandEvent += GmCommand;
            JinroGame.GmCommandPlayerEvent += GmCommandPlayer;
            JinroGame.LogEvent += Log;
            JinroGame.PlayerInfoEvent += PlayerInfo;
            JinroGame.TimerEvent += Timer;

            // ゲーム情報バインド
            GameInfo();

            // Discordのイベント登録
            DiscordClient.LogEvent += Log;

            // メニューのオーバーフロー
            MsDefault.CanOverflow = true;

            // GMコンボボックス
            DtGm.Columns.Add("Id", typeof(int));
            // Id orders the commands, ValueMember is the command key handed to JinroGame,
            // DisplayMember is the visible text, and GmForm holds the flags that decide which
            // extra inputs appear. The columns must exist before DataSource is set so that the
            // member names resolve.
            DtGm.Columns.Add("ValueMember", typeof(string));
            DtGm.Columns.Add("DisplayMember", typeof(string));
            DtGm.Columns.Add("GmForm", typeof(GmForm));
            CobGm.DataSource = DtGm;
            CobGm.ValueMember = "ValueMember";
            CobGm.DisplayMember = "DisplayMember";

            // GMコンボボックス(プレイヤー)
            DtGmPlayer.Columns.Add("ValueMember", typeof(JinroPlayer));
            // The value column stores the JinroPlayer object itself. The GM handlers read the
            // object back by row index with Field<JinroPlayer>("ValueMember").
            DtGmPlayer.Columns.Add("DisplayMember", typeof(string));
            CobGmPlayer.DataSource = DtGmPlayer;
            CobGmPlayer.ValueMember = "ValueMember";
            CobGmPlayer.DisplayMember = "DisplayMember";

            // GMコンボボックス(ターゲット)
            DtGmTarget.Columns.Add("ValueMember", typeof(JinroPlayer));
            // The target table has the same shape as the player table but is filled separately, so
            // the target list can differ from the acting player list.
            DtGmTarget.Columns.Add("DisplayMember", typeof(string));
            CobGmTarget.DataSource = DtGmTarget;
            CobGmTarget.ValueMember = "ValueMember";
            CobGmTarget.DisplayMember = "DisplayMember";

            // GMコンボボックス(チャンネル)
            DtGmChannel.Columns.Add("ValueMember", typeof(Discord.WebSocket.SocketTextChannel));
            // The channel rows hold the SocketTextChannel object and show its Name.
            DtGmChannel.Columns.Add("DisplayMember", typeof(string));
            CobGmChannel.DataSource = DtGmChannel;
            CobGmChannel.ValueMember = "ValueMember";
            CobGmChannel.DisplayMember = "DisplayMember";

            // GMコンボボックス(役職)
            DtGmJob.Columns.Add("ValueMember", typeof(Job));
            // The job rows hold the Job value and show job.ToString() as their text.
            DtGmJob.Columns.Add("DisplayMember", typeof(string));
            CobGmJob.DataSource = DtGmJob;
            CobGmJob.ValueMember = "ValueMember";
            CobGmJob.DisplayMember = "DisplayMember";

            // 各ログデータグリッドビュー
            DataGridViewList = new List<DataGridView> { DgvLogGm, DgvLogGeneral, DgvLogSubmit, DgvLogDiscord };
            // These three lists run in parallel, and position i in each means the same tab: GM,
            // General, Submit, Discord. Log turns a flag bit into that position, and
            // DataGridView_RowsAdded uses it to find the grid's text column. The lists must be
            // filled before the startup Log call below.
            DataGridViewColumnTextList = new List<DataGridViewColumn> { ColumnLogGmText, ColumnLogGeneralText, ColumnLogSubmitText, ColumnLogDiscordText };
            DataGridViewColumnNameList = new List<DataGridViewColumn> { ColumnLogGmName, ColumnLogGeneralName, ColumnLogSubmitName, ColumnLogDiscordName };

            // サーバー未設定の場合、設定を開く
            if (string.IsNullOrEmpty(ServerSettings.Token) && string.IsNullOrEmpty(ServerSettings.Name))
            {
                // With neither a token nor a server name stored, the settings dialog opens modally
                // before anything else happens.
                TsmiConfig_Click();
            }

            // 人狼殺が有効な場合、人狼殺の値をフィールドに設定
            Jinrosatsu();

            // 列の表示
            TsmiColumnVisible_Click(false);

            // タイマーの表示
            TsmiTimer_Click(DiscordJinroFormSettings.VisibleTimer, false);

            // ログの表示
            TsmiLog_Click(DiscordJinroFormSettings.VisibleLog, false, false);

            // 自動整列
            DgvPlayerSort();

            // ログ情報バインド
            Log(Static.Rep(Properties.Resources.Start, Assembly.GetExecutingAssembly().GetName().Version), "");

            // 自動接続
            if (ApplicationSettings.AutoConnect)
            {
                // Auto-connect comes last. At this await, Load hands control back to the message
                // loop, so the window appears while the connection is still in progress.
                await TsmiDiscordConnect_Click(true);
            }
        }

        /// <summary>
        /// <para>Discord人狼フォームが最初に表示された直後に発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void DiscordJinroForm_Shown(object sender, EventArgs e)
        {
            // デフォルトのデータカレントセルを解除
            DgvPlayer.CurrentCell = null;
            // The grids select their first cell by default. Clearing the current cell right after
            // the first display removes that highlight from every grid.
            DgvLogGm.CurrentCell = null;
            DgvLogGeneral.CurrentCell = null;
            DgvLogSubmit.CurrentCell = null;
            DgvLogDiscord.CurrentCell = null;
        }

        /// <summary>
        /// <para>Discord人狼フォームが閉じられるとき発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        async void DiscordJinroForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Answering No keeps the window open without touching the connection.
            if (Dialog.Confirm(Properties.DialogMessages.Close) == DialogResult.No)
            {
                e.Cancel = true;
                return;
            }
            // e.Cancel must be set before the await. The handler returns to the closing logic at
            // the first await, and only the flag's value at that moment counts.
            if (DiscordClient.IsConnected)
            {
                // 閉じるのを止めてDiscordの初期化の完了まで待ち、確認せずに閉じ直す
                e.Cancel = true;
                await DiscordClient.InitDiscord();
                // The handler is removed before calling Close again, so the second close skips
                // both the confirmation and this disconnect branch.
                FormClosing -= DiscordJinroForm_FormClosing;
                Close();
            }
        }

        /// <summary>
        /// <para>Discord人狼フォームが閉じられた後発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void DiscordJinroForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Discord操作フォームを閉じる
            if (DiscordControlForm.Visible)
            {
                // Reading Visible through the lazy property may create a new hidden instance after
                // disposal. In that case nothing is closed.
                DiscordControlForm.Close();
            }

            // タイマーフォームを閉じる
            if (TimerForm.Visible)
            {
                TimerForm.Close();
            }

            // 設定ファイルを保存
            bool retry;
            // Both settings stores are saved together. Any exception brings up a retry dialog, and
            // only Retry repeats the loop; any other answer leaves the changes unsaved.
            do
            {
                // 保存
                try
                {
                    // Settings holds the bound window location and size, and
                    // DiscordJinroFormSettings holds the column, view and window choices.
                    Settings.Save();
                    DiscordJinroFormSettings.Save();
                    retry = false;
                }
                catch (Exception)
                {
                    // The loop ends as soon as the user declines, so a failing disk cannot keep
                    // the application from exiting.
                    retry = Dialog.ErrorRetry(Properties.DialogMessages.ConfigSaveError) == DialogResult.Retry;
                }
            } while (retry);

        }

        #endregion

        #region メソッド

        /// <summary>
        /// <para>人狼殺が有効な場合、人狼殺の値をフィールドに設定します。</para>
        /// </summary>
        void Jinrosatsu()
        {
            // 人狼殺が有効な場合、人狼殺の値をフィールドに設定
            FlpJinrosatsu.Visible = GameSettings.Jinrosatsu;
        }

        #endregion

        #region ゲーム

        /// <summary>
        /// <para>表示の直前に発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void TsmiGame_DropDownOpening(object sender, EventArgs e)
        {
            // ゲーム開始前の場合
            if (JinroGame.IsNotStart)
            {
                // Discord
                TsmiDiscord.Checked = DiscordClient.IsConnected;
                // Before a game starts, Connect is offered only while disconnected, and Reconnect
                // and Disconnect only while connected. The checks are recomputed on every opening
                // because the connection can change without any menu action.
                TsmiDiscord.Enabled = true;
                TsmiDiscordConnect.Checked = DiscordClient.IsConnected;
                TsmiDiscordConnect.Enabled = !DiscordClient.IsConnected;
                TsmiDiscordReconnect.Checked = false;
                TsmiDiscordReconnect.Enabled = DiscordClient.IsConnected;
                TsmiDiscordDisconnect.Checked = false;
                TsmiDiscordDisconnect.Enabled = DiscordClient.IsConnected;

                // 参加受付
                TsmiReception.Enabled = DiscordClient.IsConnected;
                TsmiReceptionGM.Enabled = DiscordClient.IsConnected;
                TsmiReceptionPlayer.Enabled = DiscordClient.IsConnected;
                // The check mirrors JinroGame.IsReception, and the click handler inverts it.
                // Clicking while checked stops player reception, and clicking while unchecked
                // starts it.
                TsmiReceptionPlayer.Checked = JinroGame.IsReception;
                TsmiReceptionRequest.Enabled = DiscordClient.IsConnected;
                // Request toggling works the same way through JinroGame.IsRequest.
                TsmiReceptionRequest.Checked = JinroGame.IsRequest;
                TsmiReceptionRequestReset.Enabled = DiscordClient.IsConnected;

                // ゲーム開始
                TsmiStart.Enabled = DiscordClient.IsConnected;
                // Start stays unchecked before the game and becomes checked once the game is under
                // way. Forced end stays disabled until then.
                TsmiStart.Checked = false;
                TsmiForced.Enabled = false;
            }
            else
            {
                // Discord
                TsmiDiscord.Checked = DiscordClient.IsConnected;
                TsmiDiscord.Enabled = true;
                TsmiDiscordConnect.Checked = DiscordClient.IsConnected;
                // During a game, Connect and Disconnect are locked and only Reconnect is allowed,
                // so the session cannot be dropped in the middle of a game.
                TsmiDiscordConnect.Enabled = false;
                TsmiDiscordReconnect.Checked = false;
                TsmiDiscordReconnect.Enabled = DiscordClient.IsConnected;
                TsmiDiscordDisconnect.Checked = false;
                TsmiDiscordDisconnect.Enabled = false;

                // 参加受付
                TsmiReception.Enabled = false;

                // ゲーム開始
                TsmiStart.Enabled = false;
                TsmiStart.Checked = true;
                // The forced-end results are available only while JinroGame.IsPlay is true.
                TsmiForced.Enabled = JinroGame.IsPlay;
            }
        }

        /// <summary>
        /// <para>Discord人狼のサーバーへ接続する要求が入力されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        async void TsmiDiscordConnect_Click(object sender, EventArgs e) => await TsmiDiscordConnect_Click(true);

        /// <summary>
        /// <para>Discord人狼のサーバーへ接続する要求が入力されたときに発生します。</para>
        /// </summary>
        /// <param name="connect">接続</param>
        async Task TsmiDiscordConnect_Click(bool connect)
        {
            // Input is blocked for the whole await, so no second command can start while the
            // connection is pending. A false connect comes from Reconnect, and in that case auto
            // reception is skipped.
            MsDefault_Enabled(false);

            // 接続開始
            await DiscordClient.Connect(connect);

            // 自動参加受付
            if (connect && ApplicationSettings.AutoReception)
            {
                await TsmiReceptionPlayer_Click(true);
            }
            // Input is re-enabled after both the connect and the optional reception have finished.
            MsDefault_Enabled(true);
        }

        /// <summary>
        /// <para>メニューボタンの有効・無効を設定します。</para>
        /// </summary>
        /// <param name="enabled">有効・無効</param>
        void MsDefault_Enabled(bool enabled)
        {
            // Only the menu, the operation bar and the GM bar are toggled. The player grid and the
            // log grids stay usable during long operations.
            MsDefault.Enabled = enabled;
            FlpOperation.Enabled = enabled;
            FlpGm.Enabled = enabled;

        }

        /// <summary>
        /// <para>Discord人狼のサーバーへ再接続する要求が入力されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        async void TsmiDiscordReconnect_Click(object sender, EventArgs e) => await TsmiDiscordConnect_Click(false);

        /// <summary>
        /// <para>Discord人狼のサーバーから切断する要求が入力されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        async void TsmiDiscordDisconnect_Click(object sender, EventArgs e)
        {
            // The Discord control form is closed once the disconnect has finished, because it has
            // nothing to act on without a connection.
            await TsmiDiscordDisconnect_Click();

            // Discord操作フォームを閉じる
            DiscordControlForm.Close();

        }

        /// <summary>
        /// <para>Discord人狼のサーバーから切断する要求が入力されたときに発生します。</para>
        /// </summary>
        async Task TsmiDiscordDisconnect_Click()
        {
            // Disconnect(true) is awaited with input blocked, just like connecting.
            MsDefault_Enabled(false);

            await DiscordClient.Disconnect(true);

            MsDefault_Enabled(true);
        }

        /// <summary>
        /// <para>GM操作からプレイヤー参加受付の要求が入力されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void TsmiReceptionGM_Click(object sender, EventArgs e)
        {
            // CenterParent takes effect because the form is opened with ShowDialog.
            ReceptionForm.StartPosition = FormStartPosition.CenterParent;

            // ダイアログで開く
            ReceptionForm.ShowDialog();
        }

        /// <summary>
        /// <para>プレイヤー操作からプレイヤー参加受付の要求が入力されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        async void TsmiReceptionPlayer_Click(object sender, EventArgs e) => await TsmiReceptionPlayer_Click(!TsmiReceptionPlayer.Checked);

        /// <summary>
        /// <para>プレイヤー操作からプレイヤー参加受付の要求が入力されたときに発生します。</para>
        /// </summary>
        async Task TsmiReceptionPlayer_Click(bool start)
        {
            // start is the inverted menu check when it comes from a click, and true when auto
            // reception follows a connect.
            MsDefault_Enabled(false);

            await JinroGame.Reception(start);

            MsDefault_Enabled(true);
        }

        /// <summary>
        /// <para>プレイヤー操作から役職希望受付の要求が入力されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        async void TsmiReceptionRequest_Click(object sender, EventArgs e)
        {
            // The inverted check turns role-request reception on or off.
            MsDefault_Enabled(false);

            await JinroGame.Request(!TsmiReceptionRequest.Checked);

            MsDefault_Enabled(true);
        }

        /// <summary>
        /// <para>プレイヤー操作から役職希望リセットの要求が入力されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void TsmiReceptionRequestReset_Click(object sender, EventArgs e)
        {
            // 確認
            if (Dialog.Confirm(Properties.DialogMessages.RequestReset) == DialogResult.Yes)
            {
                // 役職希望リセット
                JinroGame.RequestReset();
            }
        }

        /// <summary>
        /// <para>ゲーム開始始動コマンドが入力されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        async void TsmiStart_Click(object sender, EventArgs e) => await TsmiStart_Click();

        /// <summary>
        /// <para>ゲーム開始始動コマンドが入力されたときに発生します。</para>
        /// </summary>
        async Task TsmiStart_Click()
        {
            // Player and role-request reception are both closed first, so the player list and the
            // job list are fixed before StartForm opens.
            MsDefault_Enabled(false);

            // 参加受付終了
            await JinroGame.Reception(false);

            // 役職希望受付終了
            await JinroGame.Request(false);

            StartForm.StartPosition = FormStartPosition.CenterParent;

            // ゲーム開始始動
            if (StartForm.ShowDialog() == DialogResult.OK)
            {
                // The game starts only when every player has exactly one job. For example, 9
                // players and 8 jobs show an error and leave the game unstarted.
                if (JinroGame.PlayerList.Count == JinroGame.JobList.Count)
                {
                    // ゲーム進行
                    await JinroGame.Progress(Time.開始前);
                }
                else
                {
                    Dialog.Error(Properties.DialogMessages.StartPlayerCountError);
                }
            }
            // Input is re-enabled whether the dialog was cancelled, rejected or led to the first
            // progress step.
            MsDefault_Enabled(true);
        }

        /// <summary>
        /// <para>強制終了廃村の要求が入力されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        async void TsmiForcedAbandoned_Click(object sender, EventArgs e) => await JinroGame.Forced(Camp.廃村);

        /// <summary>
        /// <para>強制終了村人陣営勝利の要求が入力されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        async void TsmiForcedVillager_Click(object sender, EventArgs e) => await JinroGame.Forced(Camp.村人);

        /// <summary>
        /// <para>強制終了人狼陣営勝利の要求が入力されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        async void TsmiForcedWerewolf_Click(object sender, EventArgs e) => await JinroGame.Forced(Camp.人狼);

        /// <summary>
        /// <para>強制終了妖狐陣営勝利の要求が入力されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        async void TsmiForcedFox_Click(object sender, EventArgs e) => await JinroGame.Forced(Camp.妖狐);

        /// <summary>
        /// <para>強制終了引き分けの要求が入力されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        async void TsmiForcedDraw_Click(object sender, EventArgs e) => await JinroGame.Forced(Camp.引分);
        
        #endregion

        #region 表示

        /// <summary>
        /// <para>表示の直前に発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void TsmiView_DropDownOpening(object sender, EventArgs e)
        {
            // 設定値
            TsmiVisibleName.CheckState = Static.ToCheckState(ColumnPlayerName.Visible);
            // Each opening refreshes the checks from the real column visibility and the stored
            // settings, so programmatic changes made elsewhere are reflected. The four vote items
            // each pass their own number (-1, 0, 1, 2) with the stored TsmiVote, so they behave as
            // a single choice.
            TsmiVisibleJob.CheckState = Static.ToCheckState(ColumnPlayerJob.Visible);
            TsmiVisibleStatus.CheckState = Static.ToCheckState(ColumnPlayerStatus.Visible);
            TsmiVisibleRequest.CheckState = Static.ToCheckState(ColumnPlayerRequest.Visible);
            TsmiVisibleAbility.CheckState = Static.ToCheckState(ColumnPlayerAbility.Visible);
            TsmiVisibleAbilityTarget.CheckState = Static.ToCheckState(ColumnPlayerAbilityTarget.Visible);
            TsmiJobOpen.CheckState = Static.ToCheckState(DiscordJinroFormSettings.TsmiJobOpen);
            TsmiStatusOpen.CheckState = Static.ToCheckState(DiscordJinroFormSettings.TsmiStatusOpen);
            TsmiStatusSort.CheckState = Static.ToCheckState(DiscordJinroFormSettings.TsmiStatusSort);
            TsmiAbilityConfirm.CheckState = Static.ToCheckState(DiscordJinroFormSettings.TsmiAbilityConfirm);
            TsmiAbilityVote.CheckState = Static.ToCheckState(DiscordJinroFormSettings.TsmiAbilityVote);
            TsmiAbilityOther.CheckState = Static.ToCheckState(DiscordJinroFormSettings.TsmiAbilityOther);
            TsmiVoteClose.CheckState = Static.ToCheckState(DiscordJinroFormSettings.TsmiVote, -1);
            TsmiVoteName.CheckState = Static.ToCheckState(DiscordJinroFormSettings.TsmiVote, 0);
            TsmiVoteJob.CheckState = Static.ToCheckState(DiscordJinroFormSettings.TsmiVote, 1);
            TsmiVoteStatus.CheckState = Static.ToCheckState(DiscordJinroFormSettings.TsmiVote, 2);
        }

        /// <summary>
        /// <para>参加者列の表示が選択されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void TsmiVisibleName_Click(object sender, EventArgs e) => TsmiColumnVisible_Click(true);

        /// <summary>
        /// <para>役職列の表示が選択されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void TsmiVisibleJob_Click(object sender, EventArgs e) => TsmiColumnVisible_Click(true);

        /// <summary>
        /// <para>状態列の表示が選択されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void TsmiVisibleStatus_Click(object sender, EventArgs e) => TsmiColumnVisible_Click(true);

        /// <summary>
        /// <para>希望役職列の表示が選択されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void TsmiVisibleRequest_Click(object sender, EventArgs e) => TsmiColumnVisible_Click(true);

        /// <summary>
        /// <para>能力列の表示が選択されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void TsmiVisibleAbility_Click(object sender, EventArgs e) => TsmiColumnVisible_Click(true);

        /// <summary>
        /// <para>能力対象列の表示が選択されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void TsmiVisibleAbilityTarget_Click(object sender, EventArgs e) => TsmiColumnVisible_Click(true);

        /// <summary>
        /// <para>各列の表示が選択されたときに発生します。</para>
        /// </summary>
        /// <param name="save">保存</param>
        void TsmiColumnVisible_Click(bool save)
        {
            // With save true, the values come from the menu checks, which CheckOnClick has already
            // flipped. With save false (the call from Load), they come from the stored settings.
            bool name = save ? TsmiVisibleName.Checked : DiscordJinroFormSettings.TsmiVisibleName;
            bool job = save ? TsmiVisibleJob.Checked : DiscordJinroFormSettings.TsmiVisibleJob;
            bool status = save ? TsmiVisibleStatus.Checked : DiscordJinroFormSettings.TsmiVisibleStatus;
            bool request = save ? TsmiVisibleRequest.Checked : DiscordJinroFormSettings.TsmiVisibleRequest;
            bool ability = save ? TsmiVisibleAbility.Checked : DiscordJinroFormSettings.TsmiVisibleAbility;
            bool abilityTarget = save ? TsmiVisibleAbilityTarget.Checked : DiscordJinroFormSettings.TsmiVisibleAbilityTarget;

            // At least one player column must stay visible. Unchecking the last one shows an error
            // and changes neither the columns nor the settings, and the next menu opening restores
            // the check from the real columns.
            if (name
                || job
                || status
                || request
                || ability
                || abilityTarget)
            {
                // The hidden Sort and Count columns are never touched here. They stay invisible
                // because the row comparer needs them.
                ColumnPlayerName.Visible = name;
                ColumnPlayerJob.Visible = job;
                ColumnPlayerStatus.Visible = status;
                ColumnPlayerRequest.Visible = request;
                ColumnPlayerAbility.Visible = ability;
                ColumnPlayerAbilityTarget.Visible = abilityTarget;

                // The values are copied into the settings even on the load path, but they are
                // written to disk only when save is true.
                DiscordJinroFormSettings.TsmiVisibleName = name;
                DiscordJinroFormSettings.TsmiVisibleJob = job;
                DiscordJinroFormSettings.TsmiVisibleStatus = status;
                DiscordJinroFormSettings.TsmiVisibleRequest = request;
                DiscordJinroFormSettings.TsmiVisibleAbility = ability;
                DiscordJinroFormSettings.TsmiVisibleAbilityTarget = abilityTarget;

                // 設定保存
                if (save)
                {
                    DiscordJinroFormSettings.Save();
                }
            }
            else
            {
                Dialog.Error(Properties.DialogMessages.ColumnVisibleError);

            }
        }

        /// <summary>
        /// <para>開示する(役職)が選択されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void TsmiJobOpen_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already toggled the item. Its state is stored and saved, and then
            // the grid is rebuilt so that every row's texts are read again.
            DiscordJinroFormSettings.TsmiJobOpen = Static.ToBool(TsmiJobOpen.CheckState);

            // 設定保存
            DiscordJinroFormSettings.Save();

            // プレイヤー情報バインド
            PlayerInfo();
        }

        /// <summary>
        /// <para>開示する(状態)が選択されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void TsmiStatusOpen_Click(object sender, EventArgs e)
        {
            // The status option works the same way. It is saved immediately, and then the rows are
            // rebuilt.
            DiscordJinroFormSettings.TsmiStatusOpen = Static.ToBool(TsmiStatusOpen.CheckState);

            // 設定保存
            DiscordJinroFormSettings.Save();

            // プレイヤー情報バインド
            PlayerInfo();
        }

        /// <summary>
        /// <para>自動整列(状態)が選択されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void TsmiStatusSort_Click(object sender, EventArgs e)
        {
            // Turning auto sort on applies it at once. Turning it off leaves the current order
            // until the next rebuild, which adds rows in PlayerList order and skips sorting.
            DiscordJinroFormSettings.TsmiStatusSort = Static.ToBool(TsmiStatusSort.CheckState);

            // 設定保存
            DiscordJinroFormSettings.Save();

            DgvPlayerSort();
        }

        /// <summary>
        /// <para>[確認]を表示(能力)が選択されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void TsmiAbilityConfirm_Click(object sender, EventArgs e)
        {
            // The ability options each store one flag and trigger a full rebuild of the player
            // rows.
            DiscordJinroFormSettings.TsmiAbilityConfirm = Static.ToBool(TsmiAbilityConfirm.CheckState);

            // 設定保存
            DiscordJinroFormSettings.Save();

            // プレイヤー情報バインド
            PlayerInfo();

        }

        /// <summary>
        /// <para>[投票]を表示(能力)が選択されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void TsmiAbilityVote_Click(object sender, EventArgs e)
        {
            // The [Vote] ability option is stored and saved, then the rows are rebuilt.
            DiscordJinroFormSettings.TsmiAbilityVote = Static.ToBool(TsmiAbilityVote.CheckState);

            // 設定保存
            DiscordJinroFormSettings.Save();

            // プレイヤー情報バインド
            PlayerInfo();
        }

        /// <summary>
        /// <para>他を全て表示(能力)が選択されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void TsmiAbilityOther_Click(object sender, EventArgs e)
        {
            // The "show all others" ability option is stored and saved, then the rows are rebuilt.
            DiscordJinroFormSettings.TsmiAbilityOther = Static.ToBool(TsmiAbilityOther.CheckState);

            // 設定保存
            DiscordJinroFormSettings.Save();

            // プレイヤー情報バインド
            PlayerInfo();
        }

        /// <summary>
        /// <para>投票状況が選択されたときに発生します。</para>
        /// </summary>
        /// <param name="vote">投票</param>
        void TsmiVote_Click(int vote)
        {
            // -1 turns the vote highlight off. 0, 1 and 2 are used directly as cell indexes in
            // DgvPlayer_RowsAdded, meaning the name, job and status columns.
            DiscordJinroFormSettings.TsmiVote = vote;
            // The value is saved at once, and the rebuild below repaints the vote cells with the
            // new column.
            DiscordJinroFormSettings.Save();

            // プレイヤー情報バインド
            PlayerInfo();
        }

        /// <summary>
        /// <para>投票状況(非開示)が選択されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void TsmiVoteClose_Click(object sender, EventArgs e) => TsmiVote_Click(-1);

        /// <summary>
        /// <para>投票状況[参加名]欄に表示が選択されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void TsmiVoteName_Click(object sender, EventArgs e) => TsmiVote_Click(0);

        /// <summary>
        /// <para>投票状況[役職]欄に表示が選択されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void TsmiVoteJob_Click(object sender, EventArgs e) => TsmiVote_Click(1);

        /// <summary>
        /// <para>投票状況[状態]欄に表示が選択されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void TsmiVoteStatus_Click(object sender, EventArgs e) => TsmiVote_Click(2);

        #endregion

        #region ウィンドウ
        /// <summary>
        /// <para>表示の直前に発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void TsmiWindow_DropDownOpening(object sender, EventArgs e)
        {
            // 設定値
            TsmiTimer.CheckState = Static.ToCheckState(TimerForm.Visible);
            // The checks follow the real visibility of the windows. The Discord control form is
            // offered only while connected and before the game starts.
            TsmiLog.CheckState = Static.ToCheckState(LogForm.Visible);
            TsmiDiscordForm.Enabled = DiscordClient.IsConnected && JinroGame.IsNotStart;
            TsmiDiscordForm.CheckState = Static.ToCheckState(DiscordControlForm.Visible);
        }

        /// <summary>
        /// <para>Discord操作フォームが選択されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void TsmiDiscordForm_Click(object sender, EventArgs e)
        {
            // 表示
            if (TsmiDiscordForm.CheckState == CheckState.Checked)
            {
                // The lazy property supplies a new instance if the previous one was closed.
                DiscordControlForm.Show();
            }
            // 非表示
            else
            {
                // Closing disposes the form, and the next Show goes through the getter to a fresh
                // one.
                DiscordControlForm.Close();
            }
        }

        /// <summary>
        /// <para>タイマーが選択されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void TsmiTimer_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already flipped the item, so its new state is the requested
            // visibility.
            TsmiTimer_Click(TsmiTimer.CheckState == CheckState.Checked, true);
        }

        /// <summary>
        /// <para>タイマーが選択されたときに発生します。</para>
        /// </summary>
        /// <param name="visible">表示・非表示</param>
        /// <param name="save">保存</param>
        void TsmiTimer_Click(bool visible, bool save)
        {
            // The choice is stored before showing or closing. Load passes save false to restore
            // the last state without writing the file.
            DiscordJinroFormSettings.VisibleTimer = visible;

            // 表示
            if (visible)
            {
                // Show runs through the lazy getter, so a timer window closed earlier is
                // recreated.
                TimerForm.Show();
            }
            // 非表示
            else
            {
                // Closing disposes the timer window. Renew calls made later go to a new hidden
                // instance.
                TimerForm.Close();
            }

            // 設定保存
            if (save)
            {
                // The settings are saved only for clicks from the menu.
                DiscordJinroFormSettings.Save();
            }
        }

        /// <summary>
        /// <para>ログが選択されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void LogForm_FormClosed(object sender, FormClosedEventArgs e) => TsmiLog_Click(false, true, false);

        /// <summary>
        /// <para>ログが選択されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void TsmiLog_Click(object sender, EventArgs e)
        {
            // close is true here, so unchecking the item also shuts the separate log window.
            TsmiLog_Click(TsmiLog.CheckState == CheckState.Checked, true, true);
        }

        /// <summary>
        /// <para>ログが選択されたときに発生します。</para>
        /// </summary>
        /// <param name="visible">表示・非表示</param>
        /// <param name="save">保存</param>
        /// <param name="close">閉じる</param>
        void TsmiLog_Click(bool visible, bool save, bool close = false)
        {
            // The visibility choice is stored first so that it survives a restart whichever branch
            // runs.
            DiscordJinroFormSettings.VisibleLog = visible;

            // 別画面
            if (visible)
            {
                // This detaches the logs. The split container is hidden, DgvPlayer is added
                // directly to PanelDefault (adding a control to a new parent moves it), and
                // TcDefault is handed to LogForm. Closing that window calls LogForm_FormClosed,
                // which puts everything back.
                ScDefault.Visible = false;

                PanelDefault.Controls.Add(DgvPlayer);
                LogForm.Add(TcDefault);
                LogForm.Show();
                LogForm.FormClosed += LogForm_FormClosed;
            }
            else
            {
                // This reattaches the grids. Adding DgvPlayer and TcDefault back to the split
                // panels removes them from PanelDefault and from the log window.
                ScDefault.Visible = true;

                ScDefault.Panel1.Controls.Add(DgvPlayer);
                ScDefault.Panel2.Controls.Add(TcDefault);

                // When the log window itself is closing, LogForm_FormClosed passes close false, so
                // Close is not called on a form that is already closing.
                if (close)
                {
                    LogForm.Close();
                }
            }

            // 設定保存
            if (save)
            {
                // Closing the log window also saves, through LogForm_FormClosed with save true.
                DiscordJinroFormSettings.Save();
            }
        }
        #endregion

        #region ツール

        /// <summary>
        /// <para>設定が選択されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void TsmiConfig_Click(object sender, EventArgs e) => TsmiConfig_Click();

        /// <summary>
        /// <para>設定が選択されたときに発生します。</para>
        /// </summary>
        void TsmiConfig_Click()
        {
            // サーバー設定
            ConfigForm.ServerEnabled = !DiscordClient.IsConnected;

            // ゲーム設定
            ConfigForm.GameEnabled = JinroGame.IsNotStart;

            // タイマーフォーム設定
            ConfigForm.TimerForm = TimerForm;

            // 設定フォーム表示位置
            ConfigForm.StartPosition = FormStartPosition.CenterParent;

            // 設定フォームを開く
            if (ConfigForm.ShowDialog() == DialogResult.OK)
            {
                // 人狼殺が有効な場合、人狼殺の値をフィールドに設定
                Jinrosatsu();

                // ゲーム設定
                JinroGame.Config();
            }
        }

        /// <summary>
        /// <para>ヘルプが選択されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void TsmiHelp_Click(object sender, EventArgs e)
        {
            if (Dialog.Confirm(Properties.DialogMessages.Help) == DialogResult.Yes)
            {
                // Only after confirmation is the resource address handed to Process.Start, which
                // opens it with the system's default handler.
                Process.Start(Properties.Resources.VersionURL);
            }
        }

        /// <summary>
        /// <para>バージョン情報が選択されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void TsmiVersion_Click(object sender, EventArgs e)
        {
            // The version dialog is centred over this window and shown modally.
            VersionForm.StartPosition = FormStartPosition.CenterParent;
            VersionForm.ShowDialog();
        }

        #endregion

        #region ゲーム進行

        /// <summary>
        /// <para>ゲーム進行が選択されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        async void ButtonGame_Click(object sender, EventArgs e)
        {
            // Discord未接続の場合
            if (DiscordClient.IsConnected == false)
            {
                // Discord接続
                await TsmiDiscordConnect_Click(true);
            }
            // Discord接続済の場合
            // ゲーム開始前の場合
            else if (JinroGame.IsNotStart)
            {
                // ゲーム開始始動
                await TsmiStart_Click();
            }
            // ゲーム進行の場合
            else
            {
                // ゲーム進行
                await ButtonGame_Click();
            }
        }

        /// <summary>
        /// <para>ゲーム進行が選択されたときに発生します。</para>
        /// </summary>
        async Task ButtonGame_Click()
        {
            // The progress button reaches this only when connected and after the game has started.
            // The same Time.開始前 argument is used as on the start path, and input stays blocked
            // until progress finishes.
            MsDefault_Enabled(false);

            await JinroGame.Progress(Time.開始前);

            MsDefault_Enabled(true);
        }
        #endregion

        #region タイマー

        /// <summary>
        /// <para>分の値が変更されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void NudMinute_ValueChanged(object sender, EventArgs e) => Minute = NudMinute.Value;

        /// <summary>
        /// <para>秒の値が変更されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void NudSecond_ValueChanged(object sender, EventArgs e) => Second = NudSecond.Value;

        /// <summary>
        /// <para>再生が選択されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        async void ButtonStart_Click(object sender, EventArgs e) => await ButtonStart_Click(TimerButton.Manual);

        /// <summary>
        /// <para>再生が選択されたときに発生します。</para>
        /// </summary>
        /// <param name="timerButton">タイマーボタンの種類</param>
        async Task ButtonStart_Click(TimerButton timerButton)
        {
            // 進行ボタン無効
            ButtonGame.Enabled = false;

            // 再生ボタン無効
            ButtonStart.Enabled = false;

            // タイマー動作開始
            TimerDefault.Start();

            // タイマー開始
            await JinroGame.TimerStart(timerButton);

            // Renew
            TimerForm.Renew();
        }

        /// <summary>
        /// <para>停止が選択されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        async void ButtonStop_Click(object sender, EventArgs e) => await ButtonStop_Click(TimerButton.Manual);

        /// <summary>
        /// <para>停止が選択されたときに発生します。</para>
        /// </summary>
        /// <param name="timerButton">タイマーボタンの種類</param>
        async Task ButtonStop_Click(TimerButton timerButton)
        {
            // タイマー動作停止
            TimerDefault.Stop();

            // タイマー停止
            await JinroGame.TimerStop(timerButton);

            // Renew
            TimerForm.Renew();

            // 進行ボタン有効
            ButtonGame.Enabled = true;

            // 再生ボタン有効
            ButtonStart.Enabled = true;
        }

        /// <summary>
        /// <para>タイマーのカウントダウンごとに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        async void TimerDefault_Tick(object sender, EventArgs e)
        {
            // 人狼殺
            if (GameSettings.Jinrosatsu && JinroGame.Time == Time.昼)
            {
                // In Jinrosatsu mode during the day, the separate seconds counter counts down
                // instead of the main timer. Each step goes through JinrosatsuTime, which
                // republishes it as TimerSet(0, n); for example, 3 goes to 2, to 1, and at 0 the
                // timer stops.
                JinrosatsuTime--;
                // Reaching 0 stops the countdown with TimerButton.End, which also re-enables the
                // progress and play buttons.
                if (JinrosatsuTime == 0)
                {
                    // 終了
                    await ButtonStop_Click(TimerButton.End);
                }
                else
                {
                    // タイマー更新
                    await JinroGame.TimerTick();

                    // Renew
                    TimerForm.Renew();
                }
            }
            // 通常
            else
            {
                // Second-- runs the setter. It borrows from the minutes, or at 0:00 keeps the
                // seconds at 0 and leaves the second flag true as the end signal.
                Second--;

                // 終了
                if (second)
                {
                    // The flag must be cleared here. Otherwise every later assignment to Second,
                    // including user edits, would return immediately.
                    second = false;
                    await ButtonStop_Click(TimerButton.End);
                }
                // タイマー更新
                else
                {
                    // A normal tick lets the game react to the new time, then the timer window is
                    // redrawn.
                    await JinroGame.TimerTick();

                    // Renew
                    TimerForm.Renew();
                }
            }
        }

        /// <summary>
        /// <para>ゲームからタイマーの通知を受けたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        async void Timer(object sender, TimerEventArgs e)
        {
            // Invoke runs the handler again on the UI thread. Because the handler is async void,
            // Invoke waits only until it reaches its first await.
            if (InvokeRequired)
            {
                Invoke(new TimerDelegate(Timer), sender, e);
            }
            else
            {
                // The game encodes commands in the pair: Jinrosatsu sets that counter, (0,0)
                // resets and stops, any positive part sets the time, (negative,0) starts, and
                // (0,negative) stops.
                decimal timerMinute = e.Minute;
                decimal timerSecond = e.Second;

                // 人狼殺
                if (e.Jinrosatsu)
                {
                    // Only the seconds are used in Jinrosatsu mode, and the minute spinners are
                    // left alone.
                    JinrosatsuTime = timerSecond;
                }
                // 終了
                else if (timerMinute == 0 && timerSecond == 0)
                {
                    // The spinners are reset to 0:00 before stopping. TimerButton.Auto tells the
                    // game that the stop did not come from the manual button.
                    Minute = 0;
                    Second = 0;
                    await ButtonStop_Click(TimerButton.Auto);
                }
                // 時間設定
                else if (timerMinute > 0 || timerSecond > 0)
                {
                    // The minutes are set first so that the seconds setter sees the new minute
                    // cap. For example, (3, 0) gives 3:00, and (30, 15) ends as 30:00.
                    Minute = timerMinute;
                    Second = timerSecond;
                }
                // 再生
                else if (timerMinute < 0 && timerSecond == 0)
                {
                    // This starts the timer with Auto. The start routine disables the progress and
                    // play buttons, starts TimerDefault and notifies the game.
                    await ButtonStart_Click(TimerButton.Auto);
                }
                // 停止
                else if (timerMinute == 0 && timerSecond < 0)
                {
                    // This stops the timer with Auto. TimerDefault stops first, then the game is
                    // notified, and then both buttons are enabled again.
                    await ButtonStop_Click(TimerButton.Auto);
                }
            }
        }

        #endregion

        #region データ表示処理

        /// <summary>
        /// <para>ゲームログを追加します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void GameLog(object sender, GameLogEventArgs e)
        {
            // The call is marshalled to the UI thread and returns right away. The marshalled call
            // then adds the game and its number as one row of DtGame.
            if (InvokeRequired)
            {
                Invoke(new GameLogDelegate(GameLog), sender, e);
                return;
            }

            try
            {
                Game game = e.Game;
                DtGame.Rows.Add(game, game.Number);
            }
            catch (Exception ex)
            {
                // Any failure while adding the row is shown as an error dialog and is not thrown
                // further.
                Dialog.Error(ex.Message);
            }
        }

        /// <summary>
        /// <para>ゲーム情報を表示します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void GameInfo(object sender, EventArgs e)
        {
            // The event overload only marshals. The drawing is done by the parameterless overload,
            // which Load also calls directly.
            if (InvokeRequired)
            {
                Invoke(new EventDelegate(GameInfo), sender, e);
                return;
            }
            GameInfo();
        }

        /// <summary>
        /// <para>ゲーム情報を表示します。</para>
        /// </summary>
        void GameInfo()
        {
            // Every header box takes its text ready-made from JinroGame, and this form does no
            // formatting of its own.
            TbNumber.Text = JinroGame.NumberText;
            TbDay.Text = JinroGame.DayText;
            TbTime.Text = JinroGame.TimeText;
            TbPlayerAlive.Text = JinroGame.AlivePlayerText;
            TbPlayerMax.Text = JinroGame.MaxPlayerText;
            TbVoteNow.Text = JinroGame.VoteText;
            TbVoteMax.Text = JinroGame.VoteMaxText;
        }

        /// <summary>
        /// <para>プレイヤー情報を表示します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void PlayerInfo(object sender, EventArgs e)
        {
            // Player updates may come from a background thread, so they are marshalled before the
            // grid is touched.
            if (InvokeRequired)
            {
                Invoke(new EventDelegate(PlayerInfo), sender, e);
                return;
            }
            PlayerInfo();
        }

        /// <summary>
        /// <para>プレイヤー情報を表示します。</para>
        /// </summary>
        void PlayerInfo()
        {
            // The grid is rebuilt from scratch each time. Rows are added in PlayerList order, and
            // DgvPlayer_RowsAdded relies on this to look up each row's player by the same index.
            DgvPlayer.Rows.Clear();
            foreach (JinroPlayer player in JinroGame.PlayerList)
            {
                // Sort and Count are zero-padded to 10 and 3 digits so that string comparison
                // agrees with numeric order. For example, 42 becomes "0000000042", which sorts
                // before "0000000100".
                DgvPlayer.Rows.Add(player.NameText, player.JobText, player.StatusText, player.RequestJob, player.AbilityText, player.AbilityTargetText, player.Sort.ToString("0000000000"), player.Count.ToString("000"));
            }

            // 自動整列
            DgvPlayerSort();

            // Sorting comes only after all rows are in, so the colouring done at add time is
            // already attached to each row. The current cell is then cleared to remove the
            // selection highlight.
            DgvPlayer.CurrentCell = null;

            // GM操作
            CobGm_SelectedIndexChanged();
        }

        /// <summary>
        /// <para>ログを追加します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void Log(object sender, LogEventArgs e)
        {
            // Discord and the game raise log events from their own threads, so the call is moved
            // to the UI thread first.
            if (InvokeRequired)
            {
                Invoke(new LogDelegate(Log), sender, e);
                return;
            }

            LogData data = e.Data;
            string text = e.Text;
            string time = e.TimeText;
            string name = e.Name;
            LogType type = e.Type;

            // An empty or null text adds nothing to any grid.
            if (string.IsNullOrEmpty(text))
            {
                return;
            }

            try
            {
                // data may combine several flags, and the same lines go to each flagged grid. Zero
                // is skipped. The grid index is log2 of the flag: a flag worth 8 gives
                // (int)Math.Log(8, 2) = 3, the fourth entry in DataGridViewList.
                foreach (LogData logData in Enum.GetValues(typeof(LogData)))
                {
                    if ((int)logData > 0 && data.HasFlag(logData))
                    {
                        int index = (int)Math.Log((int)logData, 2);
                        DataGridView dataGridView = DataGridViewList[index];
                        // Each item from Static.ToList(text) becomes its own row, in the column
                        // order type, text, time, name that the index properties assume.
                        foreach (string line in Static.ToList(text))
                        {
                            dataGridView.Rows.Add(type, line, time, name);
                        }
                        // The layout is adjusted once per grid after all of its rows are in, not
                        // once for each row.
                        DataGridView_RowsAdded(dataGridView);
                    }
                }
            }
            catch (IndexOutOfRangeException ex)
            {
                // An IndexOutOfRangeException here is reported in a dialog, and nothing is
                // rethrown.
                Dialog.Error(ex.Message);
            }
        }

        /// <summary>
        /// <para>ログを追加します。</para>
        /// </summary>
        /// <param name="text">テキスト</param>
        /// <param name="name">名前</param>
        void Log(string text, string name = "") => Log(this, new LogEventArgs(LogData.GM, text, name));

        /// <summary>
        /// <para>ログを追加します。</para>
        /// </summary>
        /// <param name="data">ログの出力先</param>
        /// <param name="text">テキスト</param>
        /// <param name="name">名前</param>
        void Log(LogData data, string text, string name = "") => Log(this, new LogEventArgs(data, text, name));

        /// <summary>
        /// <para>ログを追加します。</para>
        /// </summary>
        /// <param name="data">ログの出力先</param>
        /// <param name="text">テキスト</param>
        /// <param name="type">ログの種類</param>
        void Log(LogData data, string text, LogType type) => Log(this, new LogEventArgs(data, text, type));

        /// <summary>
        /// <para>ログを追加します。</para>
        /// </summary>
        /// <param name="data">ログの出力先</param>
        /// <param name="text">テキスト</param>
        /// <param name="name">名前</param>
        /// <param name="type">ログの種類</param>
        void Log(LogData data, string text, string name, LogType type) => Log(this, new LogEventArgs(data, text, name, type));

        /// <summary>
        /// <para>各ログデータグリッドビューの行追加後の表示を整えます。</para>
        /// </summary>
        /// <param name="dataGridView">データグリッドビュー</param>
        void DataGridView_RowsAdded(DataGridView dataGridView)
        {
            // 最終行までスクロール
            if (dataGridView.Rows.Count > 0)
            {
                // The grid scrolls to the last row so that new log lines stay in view.
                dataGridView.FirstDisplayedScrollingRowIndex = dataGridView.Rows.Count - 1;
            }

            try
            {
                // テキスト列の幅を調整
                int width = dataGridView.Width - dataGridView.Location.X;
                // The grid's position in DataGridViewList picks its text column from the parallel
                // DataGridViewColumnTextList.
                int index = DataGridViewList.IndexOf(dataGridView);
                DataGridViewColumn textColumn = DataGridViewColumnTextList[index];
                foreach (DataGridViewColumn column in dataGridView.Columns)
                {
                    if (textColumn != column && column.Visible)
                    {
                        width -= column.Width;
                    }
                }
                // The width never drops below the column's MinimumWidth, even in a very narrow
                // window.
                textColumn.Width = Math.Max(width - 17, textColumn.MinimumWidth);
            }
            catch (IndexOutOfRangeException ex)
            {
                Dialog.Error(ex.Message);
            }

            // The current cell is cleared after each append, so new rows do not show as selected.
            dataGridView.CurrentCell = null;
        }

        /// <summary>
        /// <para>プレイヤー進行データグリッドビューの列が追加された後に発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void DgvPlayer_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // The row index is also used as the PlayerList index. This holds because PlayerInfo
            // adds rows in list order and sorts only afterwards.
            int rowIndex = e.RowIndex;

            try
            {
                // カレント行を取得
                DataGridViewRow row = DgvPlayer.Rows[rowIndex];
                JinroPlayer player = JinroGame.PlayerList[rowIndex];

                // 行色(優先順位)
                if (player.IsDead)
                {
                    row.DefaultCellStyle.BackColor = ViewSettings.DeadColor;
                }
                else if (player.IsConfirm)
                {
                    row.DefaultCellStyle.BackColor = ViewSettings.ConfirmColor;
                }
                else if (player.JinrosatsuSpeaking)
                {
                    row.DefaultCellStyle.BackColor = ViewSettings.JinrosatsuSpeakingColor;
                }
                else if (player.JinrosatsuSpeaked)
                {
                    // Players who have spoken get a colour for the current Jinrosatsu round, 1 or
                    // 2. For any other count the row keeps its default colour.
                    switch (JinroGame.JinrosatsuCountNow)
                    {
                        case 1:
                            row.DefaultCellStyle.BackColor = ViewSettings.JinrosatsuSpeaked1Color;
                            break;

                        case 2:
                            row.DefaultCellStyle.BackColor = ViewSettings.JinrosatsuSpeaked2Color;
                            break;
                    }
                }
                else if (JinroGame.JinrosatsuCountNow == 2)
                {
                    row.DefaultCellStyle.BackColor = ViewSettings.JinrosatsuSpeaked1Color;
                }
                // The vote highlight goes on a single cell, whose index is the TsmiVote setting (0
                // name, 1 job, 2 status). -1 or any other value leaves the cells unmarked.
                if (player.IsVoted
                    && 0 <= DiscordJinroFormSettings.TsmiVote && DiscordJinroFormSettings.TsmiVote <= 2)
                {
                    row.Cells[DiscordJinroFormSettings.TsmiVote].Style.BackColor = ViewSettings.VoteColor;

                }
            }
            catch (IndexOutOfRangeException ex)
            {
                Dialog.Error(ex.Message);
            }
        }

        /// <summary>
        /// <para>プレイヤー進行データグリッドビューからカーソルが外れたとき発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void DgvPlayer_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the grid clears the current cell, so no stray selection stays highlighted.
            DgvPlayer.CurrentCell = null;
        }

        /// <summary>
        /// <para>列ヘッダーのセルがクリックされたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void DgvPlayer_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only the status column has Programmatic sort mode. Clicking it re-applies the
            // automatic order, which has effect only when auto sort is on. Clicking another header
            // uses the built-in sort, so the status arrow is cleared.
            if (DgvPlayer.Columns[e.ColumnIndex].SortMode == DataGridViewColumnSortMode.Programmatic)
            {
                DgvPlayerSort();
            }
            else
            {
                ColumnPlayerStatus.HeaderCell.SortGlyphDirection = SortOrder.None;
            }
        }

        /// <summary>
        /// <para>プレイヤー進行データグリッドビューを自動整列します。</para>
        /// </summary>
        void DgvPlayerSort()
        {
            // With auto sort on, rows are ordered ascending by the hidden Sort column and then by
            // Count, and the arrow is drawn on the visible status column.
            if (DiscordJinroFormSettings.TsmiStatusSort)
            {
                ColumnPlayerStatus.HeaderCell.SortGlyphDirection = SortOrder.Descending;
                DgvPlayer.Sort(new RowComparer(SortOrder.Ascending, ColumnPlayerSort.Index, ColumnPlayerCount.Index));
            }
        }

        /// <summary>
        /// <para>メニュー座標でマウスホイールが動かされたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void TcDefault_MouseWheel(object sender, MouseEventArgs e)
        {
            // Only wheel movement over the top 25 pixels, the tab header strip, switches tabs.
            // Lower movement is ignored here.
            if (e.Y > 25)
            {
                return;
            }

            int value = TcDefault.SelectedIndex;
            int tabCount = TcDefault.TabCount;
            // Wheeling up moves to the previous tab, and wheeling down to the next one.
            if (e.Delta > 0)
            {
                value--;
            }
            else if (e.Delta < 0)
            {
                value++;
            }

            // Moving past either end wraps around. For example, with 4 tabs, index 0 moved up
            // becomes -1 and selects index 3, and index 3 moved down becomes 4 and selects index
            // 0.
            if (value < 0)
            {
                TcDefault.SelectedIndex = tabCount - 1;
            }
            else if (value >= tabCount)
            {
                TcDefault.SelectedIndex = 0;
            }
            else
            {
                TcDefault.SelectedIndex = value;
            }
        }

        /// <summary>
        /// <para>GMログデータグリッドビューの列が追加された後に発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void DgvLogGm_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Each log grid forwards its RowsAdded event to the shared colouring routine, passing
            // the grid and the new row index.
            DataGridView_RowsAdded((DataGridView)sender, e.RowIndex);
        }

        /// <summary>
        /// <para>全体ログデータグリッドビューの列が追加された後に発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void DgvLogGeneral_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // The General tab log forwards to the shared routine.
            DataGridView_RowsAdded((DataGridView)sender, e.RowIndex);
        }

        /// <summary>
        /// <para>実行ログデータグリッドビューの列が追加された後に発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void DgvLogSubmit_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // The Submit tab log forwards to the shared routine.
            DataGridView_RowsAdded((DataGridView)sender, e.RowIndex);
        }

        /// <summary>
        /// <para>Discordログデータグリッドビューの列が追加された後に発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void DgvLogDiscord_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // The Discord tab log forwards to the shared routine.
            DataGridView_RowsAdded((DataGridView)sender, e.RowIndex);
        }

        /// <summary>
        /// <para>各ログデータグリッドビューの列が追加された後に発生します。</para>
        /// </summary>
        /// <param name="dataGridView">データグリッドビュー</param>
        /// <param name="rowIndex">行インデックス</param>
        void DataGridView_RowsAdded(DataGridView dataGridView, int rowIndex)
        {
            // The grid's position in DataGridViewList picks its entry in the parallel column
            // lists.
            int index = DataGridViewList.IndexOf(dataGridView);
            try
            {
                int columnTextIndex = dataGridView.Columns.IndexOf(DataGridViewColumnNameList[index]);

                // カレント行を取得
                DataGridViewRow row = dataGridView.Rows[rowIndex];

                // 行色(優先順位)
                switch (row.Cells[ColumnTypeIndex].Value)
                {
                    case LogType.Success:
                        row.DefaultCellStyle.ForeColor = ViewSettings.SuccessColor;
                        break;

                    case LogType.Failed:
                        row.DefaultCellStyle.ForeColor = ViewSettings.FailedColor;
                        break;

                    case LogType.Warning:
                        row.DefaultCellStyle.ForeColor = ViewSettings.WarningColor;
                        break;

                    case LogType.Information:
                        row.DefaultCellStyle.ForeColor = ViewSettings.InformationColor;
                        break;
                }
            }
            catch (IndexOutOfRangeException e)
            {
                Dialog.Error(e.Message);
            }
        }

        /// <summary>
        /// <para>ログデータグリッドビュークリップボードを設定します。</para>
        /// </summary>
        void DgvLog_Clipboard(object sender)
        {
            // Only an actual DataGridView is handled. Any other sender returns without touching
            // the clipboard.
            if (sender.GetType() != typeof(DataGridView))
            {
                return;
            }
            DataGridView dataGridView = (DataGridView)sender;

            // SelectedRows is copied into a list and then reversed, so the lines appear in the
            // opposite order to the one the collection gives them.
            List<DataGridViewRow> dataGridViewSelectedRows = new List<DataGridViewRow>();
            foreach (DataGridViewRow row in dataGridView.SelectedRows)
            {
                dataGridViewSelectedRows.Add(row);
            }
            dataGridViewSelectedRows.Reverse();
            string value = string.Empty;

            foreach (DataGridViewRow row in dataGridViewSelectedRows)
            {
                // Each row becomes one line of the form time, tab, name, tab, text, line break.
                // Every index is checked against the cell count, and a missing or null cell
                // becomes empty text.
                int count = row.Cells.Count;

                // 時間
                value += (ColumnTimeIndex < count ? row.Cells[ColumnTimeIndex].Value : "")?.ToString();
                value += Static.tab;

                // 参加名
                value += (ColumnNameIndex < count ? row.Cells[ColumnNameIndex].Value : "")?.ToString();
                value += Static.tab;

                // テキスト
                value += (ColumnTextIndex < count ? row.Cells[ColumnTextIndex].Value : "")?.ToString();
                value += Static.lf;
            }
            // Clipboard.SetText rejects an empty string, so nothing is copied when no row is
            // selected.
            if (!string.IsNullOrEmpty(value))
            {
                Clipboard.SetText(value);
            }
        }

        /// <summary>
        /// <para>ログ系データグリッドビューのセルがクリックされたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void DgvLog_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the right button copies, and left clicks keep their normal role of selecting
            // rows.
            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            // The copy works on the rows already selected in the clicked grid.
            DgvLog_Clipboard(sender);
        }

        /// <summary>
        /// <para>GMログデータグリッドビューのセルがクリックされたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void DgvLogGm_MouseClick(object sender, MouseEventArgs e)
        {
            // The GM log grid's click goes through the shared right-click handler.
            DgvLog_MouseClick(sender, e);
        }

        /// <summary>
        /// <para>全体ログデータグリッドビューのセルがクリックされたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void DgvLogGeneral_MouseClick(object sender, MouseEventArgs e)
        {
            // The General log grid's click goes through the shared right-click handler.
            DgvLog_MouseClick(sender, e);
        }

        /// <summary>
        /// <para>実行ログデータグリッドビューのセルがクリックされたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void DgvLogSubmit_MouseClick(object sender, MouseEventArgs e)
        {
            // The Submit log grid's click goes through the shared right-click handler.
            DgvLog_MouseClick(sender, e);
        }

        /// <summary>
        /// <para>Discordログデータグリッドビューのセルがクリックされたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void DgvLogDiscord_MouseClick(object sender, MouseEventArgs e)
        {
            // The Discord log grid's click goes through the shared right-click handler.
            DgvLog_MouseClick(sender, e);
        }

        /// <summary>
        /// <para>ログ系データグリッドビューでキーが押下されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void DgvLog_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so only a plain Enter copies, and Shift+Enter or
            // Ctrl+Enter does not.
            if (e.KeyData != Keys.Enter)
            {
                return;
            }
            DgvLog_Clipboard(sender);
        }

        /// <summary>
        /// <para>GMログデータグリッドビューでキーが押下されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void DgvLogGm_KeyDown(object sender, KeyEventArgs e)
        {
            // The GM log grid's key presses go through the shared Enter handler.
            DgvLog_KeyDown(sender, e);
        }

        /// <summary>
        /// <para>全体ログデータグリッドビューでキーが押下されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void DgvLogGeneral_KeyDown(object sender, KeyEventArgs e)
        {
            // The General log grid's key presses go through the shared Enter handler.
            DgvLog_KeyDown(sender, e);
        }

        /// <summary>
        /// <para>実行ログデータグリッドビューでキーが押下されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void DgvLogSubmit_KeyDown(object sender, KeyEventArgs e)
        {
            // The Submit log grid's key presses go through the shared Enter handler.
            DgvLog_KeyDown(sender, e);
        }

        /// <summary>
        /// <para>Discordログデータグリッドビューでキーが押下されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void DgvLogDiscord_KeyDown(object sender, KeyEventArgs e)
        {
            // The Discord log grid's key presses go through the shared Enter handler.
            DgvLog_KeyDown(sender, e);
        }

        #endregion

        #region GM操作

        /// <summary>
        /// <para>GMコマンドを追加します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void GmCommand(object sender, GmCommandEventArgs e)
        {
            // GM command updates are marshalled to the UI thread before the table or the combo is
            // touched.
            if (InvokeRequired)
            {
                Invoke(new GmCommandDelegate(GmCommand), sender, e);
                return;
            }

            int id = e.Id;
            string key = e.Key;
            string value = e.Value;
            GmForm gmForm = e.GmForm;

            // クリア
            if (id < 0)
            {
                // A negative id means clear. The command list is emptied and nothing is added.
                DtGm.Rows.Clear();
                return;
            }

            // 追加して並べ替え
            DtGm.Rows.Add(id, key, value, gmForm);
            // After each add, the table is re-sorted by Id into a new table, which replaces DtGm
            // and is rebound. This keeps CobGm.SelectedIndex equal to the DtGm row index that
            // every GM handler uses.
            DataView dataView = new DataView(DtGm);
            dataView.Sort = "Id";
            DtGm = dataView.ToTable();
            CobGm.DataSource = DtGm;
        }

        /// <summary>
        /// <para>GMコマンドのプレイヤー、ターゲット、チャンネル、役職を設定します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void GmCommandPlayer(object sender, GmCommandPlayerEventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke(new GmCommandPlayerDelegate(GmCommandPlayer), sender, e);
                return;
            }

            List<JinroPlayer> playerList = e.PlayerList;
            List<Discord.WebSocket.SocketTextChannel> channelList = e.ChannelList;
            List<Job> jobList = e.JobList;

            // プレイヤー、チャンネル
            if (e.IsPlayer)
            {
                // A player update refills the player and channel lists, and any other update
                // refills the target and job lists. Each row pairs the object with the text that
                // is shown.
                DtGmPlayer.Rows.Clear();
                DtGmChannel.Rows.Clear();
                foreach (JinroPlayer player in playerList)
                {
                    DtGmPlayer.Rows.Add(player, player.Name);
                }
                foreach (Discord.WebSocket.SocketTextChannel channel in channelList)
                {
                    DtGmChannel.Rows.Add(channel, channel.Name);
                }
            }
            // ターゲット、役職
            else
            {
                DtGmTarget.Rows.Clear();
                DtGmJob.Rows.Clear();
                foreach (JinroPlayer player in playerList)
                {
                    DtGmTarget.Rows.Add(player, player.Name);
                }
                foreach (Job job in jobList)
                {
                    DtGmJob.Rows.Add(job, job.ToString());
                }
            }
        }

        /// <summary>
        /// <para>コンボボックスで選択されているインデックスが変更されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void CobGm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selection changes forward to the parameterless method, which PlayerInfo and
            // ButtonGm_Click also call to refresh the bar.
            CobGm_SelectedIndexChanged();
        }

        /// <summary>
        /// <para>コンボボックスで選択されているインデックスが変更されたときに発生します。</para>
        /// </summary>
        void CobGm_SelectedIndexChanged()
        {
            try
            {
                // A negative index means no command is selected, and the bar is left as it is.
                int cobGmIndex = CobGm.SelectedIndex;

                // インデックスあり
                if (cobGmIndex >= 0)
                {
                    // 行を取得
                    DataRow dataRow = DtGm.Rows[cobGmIndex];

                    // 実行フラグ
                    string value = dataRow.Field<string>("ValueMember");

                    // 実行フラグに応じた特殊フォーム
                    GmForm gmForm = dataRow.Field<GmForm>("GmForm");
                    // The player combo appears for the Player, Target and Job flags, because
                    // target and job choices both depend on a chosen acting player.
                    bool player = gmForm.HasFlag(GmForm.Player) || gmForm.HasFlag(GmForm.Target) || gmForm.HasFlag(GmForm.Job);
                    bool target = gmForm.HasFlag(GmForm.Target);
                    bool targetText = gmForm.HasFlag(GmForm.TargetText);
                    bool channel = gmForm.HasFlag(GmForm.Channel);
                    bool job = gmForm.HasFlag(GmForm.Job);

                    // コンボボックスプレイヤー表示
                    CobGmPlayer.Visible = player;

                    // コンボボックスターゲット表示
                    CobGmTarget.Visible = target;

                    // テキストボックスターゲット表示
                    TbTarget.Visible = targetText;

                    // コンボボックスチャンネル表示
                    CobGmChannel.Visible = channel;

                    // コンボボックス役職表示
                    CobGmJob.Visible = job;

                    // プレイヤー表示
                    if (player)
                    {
                        // プレイヤー情報
                        if (JinroGame.GmCommandPlayer(value))
                        {
                            // ターゲット
                            if (target || job)
                            {
                                // The target and job lists are checked only after
                                // JinroGame.GmCommandPlayer(value) succeeds, using whichever
                                // player CobGmPlayer has selected at that moment.
                                int playerIndex = CobGmPlayer.SelectedIndex;
                                // ターゲットがある
                                if (playerIndex >= 0)
                                {
                                    // プレイヤー情報
                                    JinroPlayer cobGmPlayer = DtGmPlayer.Rows[playerIndex].Field<JinroPlayer>("ValueMember");

                                    // ターゲット情報
                                    if (JinroGame.GmCommandTarget(value, cobGmPlayer))
                                    {
                                        // ボタン
                                        ButtonGm.Enabled = JinroGame.GmCommandButton(value);
                                    }
                                    // ターゲットなし
                                    else
                                    {
                                        // ボタン無効
                                        ButtonGm.Enabled = false;
                                        // When there is no target for the chosen player, the
                                        // button is disabled and the target and job lists are
                                        // emptied, so old choices cannot be sent.
                                        DtGmTarget.Rows.Clear();
                                        DtGmJob.Rows.Clear();
                                    }
                                }
                                // ターゲットなし
                                else
                                {
                                    // ボタン無効
                                    ButtonGm.Enabled = false;
                                    // With no player selected, there is nothing to check targets
                                    // against, so the button is disabled and the lists are
                                    // cleared.
                                    DtGmTarget.Rows.Clear();
                                    DtGmJob.Rows.Clear();
                                }
                            }
                            // ボタン
                            else
                            {
                                // ボタン
                                ButtonGm.Enabled = JinroGame.GmCommandButton(value);
                                // A command that needs only a player clears the target and job
                                // lists and lets the game decide whether the button is enabled.
                                DtGmTarget.Rows.Clear();
                                DtGmJob.Rows.Clear();
                            }
                        }
                        // プレイヤーなし
                        else
                        {
                            // ボタン無効
                            ButtonGm.Enabled = false;
                            // When the game reports no player for the command, every dependent
                            // list is emptied and the button is disabled.
                            DtGmPlayer.Rows.Clear();
                            DtGmTarget.Rows.Clear();
                            DtGmJob.Rows.Clear();
                        }
                    }
                    // チャンネル表示
                    else if (channel)
                    {
                        // チャンネル情報
                        if (JinroGame.GmCommandPlayer(value))
                        {
                            // The channel path needs a selected channel. With none selected,
                            // ButtonGm keeps its previous enabled state.
                            int channelIndex = CobGmChannel.SelectedIndex;
                            if (channelIndex >= 0)
                            {
                                // チャンネル情報
                                Discord.WebSocket.SocketTextChannel cobGmChannel = DtGmChannel.Rows[channelIndex].Field<Discord.WebSocket.SocketTextChannel>("ValueMember");

                                // ボタン
                                ButtonGm.Enabled = JinroGame.GmCommandButton(value);
                            }
                        }
                        // チャンネルなし
                        else
                        {
                            // ボタン無効
                            ButtonGm.Enabled = false;
                            // When the game rejects the command, the button is disabled and the
                            // player, target and job lists are emptied. The channel list is kept.
                            DtGmPlayer.Rows.Clear();
                            DtGmTarget.Rows.Clear();
                            DtGmJob.Rows.Clear();
                        }
                    }
                    // ボタン
                    else
                    {
                        // ボタン
                        ButtonGm.Enabled = JinroGame.GmCommandButton(value);
                        // A command with no extra input clears every dependent list and uses only
                        // the game's decision for the button.
                        DtGmPlayer.Rows.Clear();
                        DtGmTarget.Rows.Clear();
                        DtGmJob.Rows.Clear();
                    }
                }
            }
            catch (IndexOutOfRangeException ex)
            {
                Dialog.Error(ex.Message);
            }
        }

        /// <summary>
        /// <para>コンボボックスで選択されているインデックスが変更されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void CobGmPlayer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A change of acting player re-checks only the target and job lists and the button. It
            // does not change which inputs are visible.
            CobGmPlayer_SelectedIndexChanged();
        }

        /// <summary>
        /// <para>コンボボックスで選択されているインデックスが変更されたときに発生します。</para>
        /// </summary>
        void CobGmPlayer_SelectedIndexChanged()
        {
            try
            {
                // The command row is looked up again by index because DtGm may have been replaced
                // since the last selection.
                int cobGmIndex = CobGm.SelectedIndex;

                // インデックスあり
                if (cobGmIndex >= 0)
                {
                    // 行を取得
                    DataRow dataRow = DtGm.Rows[cobGmIndex];

                    // 実行フラグ
                    string value = dataRow.Field<string>("ValueMember");

                    // 実行フラグに応じた特殊フォーム
                    GmForm gmForm = dataRow.Field<GmForm>("GmForm");
                    bool target = gmForm.HasFlag(GmForm.Target);
                    bool job = gmForm.HasFlag(GmForm.Job);

                    // A negative player index leaves the bar as it was.
                    int index = CobGmPlayer.SelectedIndex;

                    // ターゲットがある
                    if (index >= 0)
                    {
                        // プレイヤー情報
                        JinroPlayer cobGmPlayer = DtGmPlayer.Rows[index].Field<JinroPlayer>("ValueMember");

                        // ターゲット
                        if (target || job)
                        {
                            // ターゲット情報
                            if (JinroGame.GmCommandTarget(value, cobGmPlayer))
                            {
                                // ボタン
                                ButtonGm.Enabled = JinroGame.GmCommandButton(value);
                            }
                            // ターゲットなし
                            else
                            {
                                // ボタン無効
                                ButtonGm.Enabled = false;
                                // When no target exists for this player, the stale target and job
                                // lists are cleared and the button is disabled.
                                DtGmTarget.Rows.Clear();
                                DtGmJob.Rows.Clear();
                            }
                        }
                        // ボタン
                        else
                        {
                            // ボタン
                            ButtonGm.Enabled = JinroGame.GmCommandButton(value);
                            // Commands without a target or job flag need only the player, so the
                            // target and job lists are cleared.
                            DtGmTarget.Rows.Clear();
                            DtGmJob.Rows.Clear();
                        }
                    }
                }
            }
            catch (IndexOutOfRangeException ex)
            {
                Dialog.Error(ex.Message);
            }
        }

        /// <summary>
        /// <para>menuボタンが選択されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        async void ButtonGm_Click(object sender, EventArgs e)
        {
            // The bar is disabled while the command runs, so a second click cannot send the same
            // command twice.
            MsDefault_Enabled(false);

            try
            {
                // The same flag decoding as in CobGm_SelectedIndexChanged decides which inputs are
                // read.
                int cobGmIndex = CobGm.SelectedIndex;

                // インデックスあり
                if (cobGmIndex >= 0)
                {
                    DataRow dataRow = DtGm.Rows[cobGmIndex];

                    // 実行フラグ
                    string value = dataRow.Field<string>("ValueMember");

                    // 実行フラグに応じた特殊フォーム
                    GmForm gmForm = dataRow.Field<GmForm>("GmForm");
                    bool player = gmForm.HasFlag(GmForm.Player) || gmForm.HasFlag(GmForm.Target) || gmForm.HasFlag(GmForm.Job);
                    bool target = gmForm.HasFlag(GmForm.Target);
                    bool targetText = gmForm.HasFlag(GmForm.TargetText);
                    bool channel = gmForm.HasFlag(GmForm.Channel);
                    bool job = gmForm.HasFlag(GmForm.Job);

                    // プレイヤー表示
                    if (player)
                    {
                        // Every player-based path needs a selected player. With none selected, the
                        // click does nothing.
                        int index = CobGmPlayer.SelectedIndex;

                        // プレイヤー情報
                        if (index >= 0)
                        {
                            // プレイヤー情報
                            JinroPlayer cobGmPlayer = DtGmPlayer.Rows[index].Field<JinroPlayer>("ValueMember");

                            // ターゲット
                            if (target)
                            {
                                int targetIndex = CobGmTarget.SelectedIndex;

                                // ターゲット情報
                                if (targetIndex >= 0)
                                {
                                    // ターゲット情報
                                    JinroPlayer cobGmTarget = DtGmTarget.Rows[targetIndex].Field<JinroPlayer>("ValueMember");

                                    // 実行フラグ
                                    if (!string.IsNullOrEmpty(value))
                                    {
                                        // After the command, the GM bar is rebuilt and then the
                                        // selection steps back one entry, within the new list. For
                                        // example, index 3 with 3 rows left selects min(2, 2) = 2,
                                        // and index 0 selects 0.
                                        await JinroGame.GmCommand(value, cobGmPlayer, cobGmTarget);

                                        // プレイヤー情報
                                        CobGm_SelectedIndexChanged();
                                        if (DtGmPlayer.Rows.Count > 0)
                                        {
                                            // Setting SelectedIndex raises
                                            // CobGmPlayer_SelectedIndexChanged, which refreshes
                                            // the target list for the newly chosen player before
                                            // the target is reselected.
                                            CobGmPlayer.SelectedIndex = Math.Max(Math.Min(index - 1, DtGmPlayer.Rows.Count - 1), 0);
                                        }

                                        // ターゲット
                                        if (DtGmTarget.Rows.Count > 0)
                                        {
                                            // The target is reselected the same way, one entry
                                            // back and limited to the rows now present.
                                            CobGmTarget.SelectedIndex = Math.Max(Math.Min(targetIndex - 1, DtGmTarget.Rows.Count - 1), 0);
                                        }
                                    }
                                }

                            }
                            // ターゲット
                            else if (job)
                            {
                                // A job command needs a selected job. With none selected, nothing
                                // is sent.
                                int jobIndex = CobGmJob.SelectedIndex;

                                // ターゲット情報
                                if (jobIndex >= 0)
                                {
                                    // ターゲット情報
                                    Job cobGmJob = DtGmJob.Rows[jobIndex].Field<Job>("ValueMember");

                                    // 実行フラグ
                                    if (!string.IsNullOrEmpty(value))
                                    {
                                        await JinroGame.GmCommand(value, cobGmPlayer, cobGmJob);

                                        // プレイヤー情報
                                        CobGm_SelectedIndexChanged();
                                        if (DtGmPlayer.Rows.Count > 0)
                                        {
                                            // Here the player index is only stepped back and kept
                                            // at least 0, with no upper limit from the new row
                                            // count.
                                            CobGmPlayer.SelectedIndex = Math.Max(index - 1, 0);
                                        }

                                        // ターゲット
                                        if (DtGmJob.Rows.Count > 0)
                                        {
                                            // The job selection steps back one entry within the
                                            // new job list.
                                            CobGmJob.SelectedIndex = Math.Max(Math.Min(jobIndex - 1, DtGmJob.Rows.Count - 1), 0);
                                        }
                                    }
                                }
                            }
                            // ボタン
                            else
                            {
                                // 実行フラグ
                                if (!string.IsNullOrEmpty(value))
                                {
                                    // A player-only command sends just the chosen player, then
                                    // restores the player selection one entry back.
                                    await JinroGame.GmCommand(value, cobGmPlayer);

                                    // プレイヤー情報
                                    CobGm_SelectedIndexChanged();
                                    if (DtGmPlayer.Rows.Count > 0)
                                    {
                                        CobGmPlayer.SelectedIndex = Math.Max(Math.Min(index - 1, DtGmPlayer.Rows.Count - 1), 0);
                                    }
                                }
                            }
                        }
                    }
                    // テキストボックスターゲット表示の場合
                    else if (targetText)
                    {
                        // 実行フラグ
                        if (!string.IsNullOrEmpty(value))
                        {
                            // The free text is sent as it stands. The box is cleared afterwards
                            // even when no command key is set.
                            await JinroGame.GmCommand(value, TbTarget.Text);
                        }

                        // テキスト
                        TbTarget.Text = "";
                    }
                    // チャンネル情報
                    else if (channel)
                    {
                        // A channel command needs a selected channel and sends the
                        // SocketTextChannel object itself.
                        int index = CobGmChannel.SelectedIndex;

                        // チャンネル情報
                        if (index >= 0)
                        {
                            // チャンネル情報
                            Discord.WebSocket.SocketTextChannel cobGmChannel = DtGmChannel.Rows[index].Field<Discord.WebSocket.SocketTextChannel>("ValueMember");

                            // 実行フラグ
                            if (!string.IsNullOrEmpty(value))
                            {
                                await JinroGame.GmCommand(value, cobGmChannel);

                                // チャンネル情報
                                CobGm_SelectedIndexChanged();

                                // チャンネル
                                if (DtGmChannel.Rows.Count > 0)
                                {
                                    // After the refresh, the channel selection steps back one
                                    // entry within the new list.
                                    CobGmChannel.SelectedIndex = Math.Max(Math.Min(index - 1, DtGmChannel.Rows.Count - 1), 0);
                                }
                            }
                        }

                    }
                    // 実行フラグ
                    else
                    {
                        // 実行フラグ
                        if (!string.IsNullOrEmpty(value))
                        {
                            // A command with no inputs is sent by its key alone.
                            await JinroGame.GmCommand(value);
                        }
                    }
                }
            }
            catch (IndexOutOfRangeException ex)
            {
                // An IndexOutOfRangeException is reported in a dialog, and the bar is then
                // re-enabled below in every case.
                Dialog.Error(ex.Message);
            }
            MsDefault_Enabled(true);
        }
        #endregion

        #region クラス、デリゲート

        /// <summary>
        /// <para>行比較クラス</para>
        /// </summary>
        class RowComparer : System.Collections.IComparer
        {
            /// <summary>
            /// <para>第一比較列</para>
            /// </summary>
            int columnX;

            /// <summary>
            /// <para>第二比較列</para>
            /// </summary>
            int columnY;

            /// <summary>
            /// <para>並び順係数</para>
            /// </summary>
            static int sortOrderModifier = 1;

            /// <summary>
            /// <para>行比較クラスのインスタンスを初期化します。</para>
            /// </summary>
            /// <param name="sortOrder">並び順</param>
            /// <param name="columnx">第一比較列</param>
            /// <param name="columny">第二比較列</param>
            public RowComparer(SortOrder sortOrder, int columnx, int columny)
            {
                // columnx is the primary key column and columny breaks ties. DgvPlayerSort passes
                // the hidden Sort and Count column indexes.
                columnX = columnx;
                columnY = columny;

                // sortOrderModifier is static, so the order given to the most recent constructor
                // applies to every instance. SortOrder.None keeps the previous value.
                if (sortOrder == SortOrder.Descending)
                {
                    sortOrderModifier = -1;
                }
                else if (sortOrder == SortOrder.Ascending)
                {
                    sortOrderModifier = 1;
                }
            }

            /// <summary>
            /// <para>2つの行を比較します。</para>
            /// </summary>
            /// <param name="x">行1</param>
            /// <param name="y">行2</param>
            /// <returns>比較結果</returns>
            public int Compare(object x, object y)
            {
                DataGridViewRow rowX = (DataGridViewRow)x;
                DataGridViewRow rowY = (DataGridViewRow)y;

                // Cells are compared as strings, which matches numeric order only because
                // PlayerInfo zero-pads both hidden columns. For example, "0000000009" comes before
                // "0000000010".
                int result = string.Compare(rowX.Cells[columnX].Value.ToString(), rowY.Cells[columnX].Value.ToString());
                if (result == 0)
                {
                    result = string.Compare(rowX.Cells[columnY].Value.ToString(), rowY.Cells[columnY].Value.ToString());
                }
                // With Descending stored, the result's sign is flipped, which reverses the order.
                return result * sortOrderModifier;
            }
        }

        /// <summary>
        /// <para>イベントデリゲート</para>
        /// </summary>
        delegate void EventDelegate(object sender, EventArgs e);

        /// <summary>
        /// <para>ゲームログデリゲート</para>
        /// </summary>
        delegate void GameLogDelegate(object sender, GameLogEventArgs e);

        /// <summary>
        /// <para>GMコマンドデリゲート</para>
        /// </summary>
        public delegate void GmCommandDelegate(object sender, GmCommandEventArgs e);

        /// <summary>
        /// <para>GMコマンドプレイヤーデリゲート</para>
        /// </summary>
        public delegate void GmCommandPlayerDelegate(object sender, GmCommandPlayerEventArgs e);

        /// <summary>
        /// <para>ログデリゲート</para>
        /// </summary>
        delegate void LogDelegate(object sender, LogEventArgs e);

        /// <summary>
        /// <para>タイマーデリゲート</para>
        /// </summary>
        public delegate void TimerDelegate(object sender, TimerEventArgs e);

        #endregion
    }
}
