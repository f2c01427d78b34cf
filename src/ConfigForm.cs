/*
 * Implements the settings dialog as a Windows Forms form. The constructor builds the control tree,
 * and the long run of fields holds the controls on the form's tab pages. Read-only properties
 * return the shared Default instances of several settings classes and the Client singleton, so
 * anything the form reads or writes goes to the same objects other code reaches through those
 * members. Two public flags both start as true. SettingChanging cancels saves of this form's
 * position and client size while the window is not in its normal state, and lets every other
 * setting through.
 */
using System.ComponentModel;
using System.Configuration;
using System.Windows.Forms;

namespace DiscordJinro
{
    public partial class ConfigForm : Form
    {
        /// <summary>
        /// Beyond building the controls, the constructor does nothing: it loads no settings, fills
        /// no controls and attaches no handlers itself.
        /// </summary>
        public ConfigForm()
        {
            // The control fields below have no initializers, so they hold null until they are
            // assigned; any code that touches a control must run after this call.
            InitializeComponent();
        }

        #region コントロール

        /// <summary>
        /// Public and never assigned in this file, so it is null until other code sets it; check
        /// for null before using it from inside the form.
        /// </summary>
        public TimerForm TimerForm;

        /// <summary>
        /// Follows the Windows Forms designer pattern, where this is the container that non-visual
        /// parts such as the tooltip and the dialogs are attached to so they are disposed with the
        /// form.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Control fields follow a fixed naming scheme: a type prefix (Panel, Gb for GroupBox, Flp
        /// for FlowLayoutPanel, Chb for CheckBox, Rb for RadioButton, Nud for NumericUpDown, Tb for
        /// TextBox, Tp for TabPage, Label, Button), then the tab (Application, Server, Game, View,
        /// Verification), then the item. Keep that scheme when adding controls so related ones can
        /// still be found together.
        /// </summary>
        private Panel PanelDefault;
        /// <summary>
        /// The single tab control; the TabPage fields declared throughout this list, such as
        /// TpGeneral, TpServer, TpGame, TpView, TpVerification and TpGeneral2, are its pages.
        /// </summary>
        private TabControl TcDefault;
        private TabPage TpGeneral;
        private TabPage TpServer;
        private Panel PanelApplicationLoad;
        private GroupBox GbApplicationAuto;
        private FlowLayoutPanel FlpApplicationAuto;
        private CheckBox ChbApplicationAutoConnect;
        private CheckBox ChbApplicationAutoReception;
        private Panel PanelApplicationClipboard;
        private GroupBox GbApplicationClipboard;
        private FlowLayoutPanel FlpApplicationClipboard;
        private CheckBox ChbApplicationClipboardPlayers;
        private CheckBox ChbApplicationClipboardVote;
        /// <summary>
        /// FlpButton and the three buttons after it are separate from every tab page's fields. That
        /// suggests a dialog-wide button row rather than a row owned by one tab.
        /// </summary>
        private FlowLayoutPanel FlpButton;
        private Button ButtonApply;
        private Button ButtonCancel;
        private Button ButtonOk;
        private Panel PanelApplicationProgress;
        private GroupBox GbApplicationProgress;
        private CheckBox ChbApplicationProgressNight;
        private CheckBox ChbApplicationProgressNoon;
        private CheckBox ChbApplicationProgressVote;
        private Panel PanelServerInfo;
        private GroupBox GbServerInfo;
        /// <summary>
        /// Server rows repeat one shape: a FlowLayoutPanel holding a caption Label, a second Label
        /// named with a Colon suffix, and a TextBox for the value. A new server item should copy
        /// all four fields.
        /// </summary>
        private FlowLayoutPanel FlpServerName;
        private Label LabelServerName;
        private Label LabelServerNameColon;
        private TextBox TbServerName;
        private FlowLayoutPanel FlpServerToken;
        private Label LabelServerToken;
        private Label LabelServerTokenColon;
        private TextBox TbServerToken;
        private FlowLayoutPanel FlpServerChannelText1;
        private FlowLayoutPanel FlpServerChannelGeneral;
        private Label LabelServerChannelGeneral;
        private Label LabelServerChannelGeneralColon;
        private TextBox TbServerChannelGeneral;
        private FlowLayoutPanel FlpServerChannelSpirit;
        private Label LabelServerChannelSpirit;
        private Label LabelServerChannelSpiritColon;
        private TextBox TbServerChannelSpirit;
        private Panel PanelServerChannel;
        private GroupBox GbServerChannel;
        private Panel PanelServerChannelText1;
        private GroupBox GbServerChannelText1;
        private Panel PanelServerChannelVoice;
        private GroupBox GbServerChannelVoice;
        private FlowLayoutPanel FlpServerChannelVoice;
        private FlowLayoutPanel FlpServerChannelAlive;
        private Label LabelServerChannelAlive;
        private Label LabelServerChannelAliveColon;
        private TextBox TbServerChannelAlive;
        private FlowLayoutPanel FlpServerChannelDead;
        private Label LabelServerChannelDead;
        private Label LabelServerChannelDeadColon;
        private TextBox TbServerChannelDead;
        private Panel PanelServerChannelText2;
        private GroupBox GbServerChannelText2;
        private FlowLayoutPanel FlpServerChannelText3;
        private FlowLayoutPanel FlpServerChannelWerewolf;
        private Label LabelServerChannelWerewolf;
        private Label LabelServerChannelWerewolfColon;
        /// <summary>
        /// Like the Sharer and Fox rows after it, this row has an extra label whose name ends in
        /// Sharp, which the General, Spirit, Alive and Dead rows lack. Note the doubled Label
        /// prefix in this one name; any code that refers to it must use it exactly as written.
        /// </summary>
        private Label LabelLabelServerChannelWerewolfSharp;
        private TextBox TbServerChannelWerewolf;
        private FlowLayoutPanel FlpServerChannelSharer;
        private Label LabelServerChannelSharer;
        private Label LabelServerChannelSharerColon;
        private Label LabelServerChannelSharerSharp;
        private TextBox TbServerChannelSharer;
        private FlowLayoutPanel FlpServerChannelFox;
        private Label LabelServerChannelFox;
        private Label LabelServerChannelFoxColon;
        private Label LabelServerChannelFoxSharp;
        private TextBox TbServerChannelFox;
        private TabPage TpGame;
        private Panel PanelGameDay;
        private GroupBox GbGameDay;
        private FlowLayoutPanel FlpGameNightTime;
        private Label LabelGameNight;
        /// <summary>
        /// Durations on the game tab are split into a minute NumericUpDown and a second
        /// NumericUpDown, each followed by its unit label. Code that reads or writes one of these
        /// times has to handle both controls of the pair.
        /// </summary>
        private NumericUpDown NudGameNightMinute;
        private Label LabelGameNightMinute;
        private NumericUpDown NudGameNightSecond;
        private Label LabelGameNightSecond;
        private FlowLayoutPanel FlpGameDay;
        private Label LabelGameDaySuffix;
        private FlowLayoutPanel FlpGameMeeting;
        private FlowLayoutPanel FlpGameMeetingTime;
        private Label LabelGameMeeting;
        private NumericUpDown NudGameMeetingMinute;
        private Label LabelGameMeetingMinute;
        private NumericUpDown NudGameMeetingSecond;
        private Label LabelGameMeetingSecond;
        private FlowLayoutPanel FlpGameVote;
        private FlowLayoutPanel FlpGameVoteTime;
        private Label LabelGameVote;
        private NumericUpDown NudGameVoteMinute;
        private Label LabelGameVoteMinute;
        private NumericUpDown NudGameVoteSecond;
        private Label LabelGameVoteSecond;
        /// <summary>
        /// The vote, noon and night groups each add a Minus row, which is a single NumericUpDown
        /// followed by a label named with a Second suffix. Each also adds a Minimum row, which is
        /// another minute-and-second pair.
        /// </summary>
        private FlowLayoutPanel FlpGameVoteMinus;
        private Label LabelGameVoteMinus;
        private NumericUpDown NudGameVoteMinus;
        private Label LabelGameVoteMinusSecond;
        private FlowLayoutPanel FlpGameVoteMinimum;
        private Label LabelGameVoteMinimum;
        private NumericUpDown NudGameVoteMinimumMinute;
        private Label LabelGameVoteMinimumMinute;
        private NumericUpDown NudGameVoteMinimumSecond;
        private Label LabelGameVoteMinimumSecond;
        private FlowLayoutPanel FlpGameNoon;
        private FlowLayoutPanel FlpGameNoonTime;
        private Label LabelGameNoon;
        private NumericUpDown NudGameNoonMinute;
        private Label LabelGameNoonMinute;
        private NumericUpDown NudGameNoonSecond;
        private Label LabelGameNoonSecond;
        private FlowLayoutPanel FlpGameNoonMinus;
        private Label LabelGameNoonMinus;
        private NumericUpDown NudGameNoonMinus;
        private Label LabelGameNoonMinusSecond;
        private FlowLayoutPanel FlpGameNoonMinimum;
        private Label LabelGameNoonMinimum;
        private NumericUpDown NudGameNoonMinimumMinute;
        private Label LabelGameNoonMinimumMinute;
        private NumericUpDown NudGameNoonMinimumSecond;
        private Label LabelGameNoonMinimumSecond;
        private FlowLayoutPanel FlpGameNight;
        private FlowLayoutPanel FlpGameNightMinus;
        private Label LabelGameNightMinus;
        private NumericUpDown NudGameNightMinus;
        private Label LabelGameNightMinusSecond;
        private FlowLayoutPanel FlpGameNightMinimum;
        private Label LabelGameNightMinimum;
        private NumericUpDown NudGameNightMinimumMinute;
        private Label LabelGameNightMinimumMinute;
        private NumericUpDown NudGameNightMinimumSecond;
        private Label LabelGameNightMinimumSecond;
        private FlowLayoutPanel FlpServerChannelPlayer;
        private Label LabelServerChannelPlayer;
        private Label LabelServerChannelPlayerColon;
        private TextBox TbServerChannelPlayer;
        private Panel PanelGameRevote;
        private GroupBox GbGameRevote;
        private FlowLayoutPanel FlpGameRevote;
        private Panel PanelGameTime;
        private GroupBox GbGameTime;
        /// <summary>
        /// Three revote choices held as radio buttons; the setting they map to is read from
        /// whichever one is checked.
        /// </summary>
        private RadioButton RbGameRevote;
        private RadioButton RbGameRevoteRandom;
        private RadioButton RbGameRevoteRunoff;
        /// <summary>
        /// A count input that sits in the revote group, beside the three radio buttons.
        /// </summary>
        private NumericUpDown NudGameRevoteCount;
        private Label LabelGameRevoteCount;
        private FlowLayoutPanel FlpApplicationDefault;
        private Button ButtonApplicationDefault;
        private FlowLayoutPanel FlpServerDefault;
        private Button ButtonServerDefault;
        private FlowLayoutPanel FlpGameDefault;
        private Button ButtonGameDefault;
        /// <summary>
        /// Declared apart from the FlpGameDay fields, although LabelGameDaySuffix at the top of
        /// that group ends in Day as well.
        /// </summary>
        private NumericUpDown NudGameStartDay;
        private TabPage TpView;
        private Panel PanelViewLog;
        private GroupBox GbViewLog;
        private FlowLayoutPanel FlpViewLog;
        private Label LabelViewLogSuccess;
        private Button ButtonViewLogSuccess;
        private Label LabelViewLogFailed;
        private Button ButtonViewLogFailed;
        private Panel PanelViewTimer;
        private GroupBox GbViewTimer;
        private FlowLayoutPanel FlpViewTimer1;
        private Label LabelViewTimerFormat;
        private TextBox TbViewTimerFormat;
        /// <summary>
        /// One tooltip component for the whole form, not one per tab.
        /// </summary>
        private ToolTip ToolTipDefault;
        /// <summary>
        /// The only FontDialog field, named for the timer font. TbViewTimerFont and
        /// ButtonViewTimerFont are declared beside it.
        /// </summary>
        private FontDialog FdViewTimerFont;
        private Label LabelViewTimerFont;
        private TextBox TbViewTimerFont;
        private Button ButtonViewTimerFont;
        private Panel PanelViewPlayer;
        private GroupBox GbViewPlayer;
        private FlowLayoutPanel FlpViewPlayer;
        private Label LabelViewPlayerVote;
        private Button ButtonViewPlayerVote;
        private Label LabelViewPlayerDead;
        private Button ButtonViewPlayerDead;
        private FlowLayoutPanel FlpViewDefault;
        private Button ButtonViewDefault;
        private FlowLayoutPanel FlpViewTimer2;
        private Button ButtonViewTimerNightFore;
        private Label LabelViewTimerStop;
        private Button ButtonViewTimerStop;
        private Label LabelViewTimerNoon;
        private Button ButtonViewTimerNoonBack;
        private Label LabelViewTimerNight;
        private Button ButtonViewTimerNightBack;
        /// <summary>
        /// The only ColorDialog field. The view tab has many Label and Button pairs for log, player
        /// and timer items, and this one dialog is the only color picker declared for all of them.
        /// </summary>
        private ColorDialog CdDefault;
        private Label LabelGame;
        private Label LabelServer;
        private Button ButtonViewTimerNoonFore;
        private FlowLayoutPanel FlpServerChannelGm;
        private Label LabelServerChannelGm;
        private Label LabelServerChannelGmColon;
        private TextBox TbServerChannelGm;
        private Label LabelViewLogWarning;
        private Button ButtonViewLogWarning;
        private Label LabelViewLogInformation;
        private Button ButtonViewLogInformation;
        private FlowLayoutPanel FlpServerChannelText2;
        private FlowLayoutPanel FlpServerChannelLog;
        private Label LabelServerChannelLog;
        private Label LabelServerChannelLogColon;
        private TextBox TbServerChannelLog;
        private Label LabelServerChannelPlayerCaption;
        private CheckBox ChbApplicationProgressConfirm;
        private CheckBox ChbApplicationProgressRevote;
        private CheckBox ChbApplicationProgressVoteOpen;
        /// <summary>
        /// A TableLayoutPanel, where the other groups use FlowLayoutPanels, so the progress check
        /// boxes are placed by row and column rather than in a flowing line.
        /// </summary>
        private TableLayoutPanel TlpApplicationProgress;
        private CheckBox ChbApplicationProgressMorning;
        private Panel PanelServerRole;
        private GroupBox GbServerRole;
        private FlowLayoutPanel FlpServerRole;
        private FlowLayoutPanel FlpServerRoleAlive;
        private Label LabelServerRoleAlive;
        private Label LabelServerRoleAliveColon;
        private TextBox TbServerRoleAlive;
        private FlowLayoutPanel FlpServerRoleDead;
        private Label LabelServerRoleDead;
        private Label LabelServerRoleDeadColon;
        private TextBox TbServerRoleDead;
        private TabPage TpVerification;
        private Panel PanelVerificationEnabled;
        private GroupBox GbVerificationEnabled;
        private FlowLayoutPanel FlpVerificationEnabled;
        /// <summary>
        /// A single check box in its own group, declared before the panels holding the other
        /// verification options.
        /// </summary>
        private CheckBox ChbVerificationEnabled;
        private Panel PanelVerification;
        private Panel PanelVerificationRight;
        private FlowLayoutPanel FlpVerificationRight;
        private CheckBox ChbVerificationNoDialog;
        private CheckBox ChbVerificationNoDiscordProcess;
        private CheckBox ChbVerificationNoDiscordMessage;
        private Panel PanelVerificationLeft;
        private GroupBox GbVerificationNPC;
        private FlowLayoutPanel FlpVerificationNPC2;
        /// <summary>
        /// The only text box on the verification tab, in the group named GbVerificationNPC.
        /// </summary>
        private TextBox TbVerificationNPC;
        private Label LabelViewPlayerConfirm;
        private Button ButtonViewPlayerConfirm;
        private FlowLayoutPanel FlpApplicationAutoPcGm;
        private Label LabelApplicationAutoPcGm;
        /// <summary>
        /// Send, Confirm and NoSend choices for the Gm row. The Player row in groupBox1 below has
        /// only Send and NoSend.
        /// </summary>
        private RadioButton RbApplicationAutoPcGmSend;
        private RadioButton RbApplicationAutoPcGmConfirm;
        private RadioButton RbApplicationAutoPcGmNoSend;
        /// <summary>
        /// Unlike their neighbours these two keep generic names; use panel1 and groupBox1 as
        /// written when locating them.
        /// </summary>
        private Panel panel1;
        private GroupBox groupBox1;
        private FlowLayoutPanel FlpApplicationAutoPcPlayer;
        private Label LabelApplicationAutoPcPlayer;
        private RadioButton RbApplicationAutoPcPlayerSend;
        private RadioButton RbApplicationAutoPcPlayerNoSend;
        private FlowLayoutPanel FlpVerificationDefault;
        private Button ButtonVerificationDefault;
        /// <summary>
        /// A second general tab page, with its own default button row (FlpApplicationDefault2),
        /// separate from the one on TpGeneral.
        /// </summary>
        private TabPage TpGeneral2;
        private Panel PanelApplicationChat;
        private GroupBox GbApplicationChat;
        private FlowLayoutPanel FlpApplicationChat;
        private CheckBox ChbApplicationChat;
        private Panel PanelApplicationVoice;
        private GroupBox GbApplicationVoice;
        private Panel PanelApplicationVoiceDead;
        private GroupBox GbApplicationVoiceDead;
        private FlowLayoutPanel FlpApplicationVoiceOption;
        private CheckBox ChbApplicationVoiceRadio;
        private CheckBox ChbApplicationVoiceWill;
        private FlowLayoutPanel FlpApplicationVoiceMorning;
        private Label LabelApplicationVoiceMorning;
        private RadioButton RbApplicationVoiceMorningImmediately;
        private RadioButton RbApplicationVoiceMorningLater;
        private FlowLayoutPanel FlpApplicationVoiceMove;
        private Label LabelApplicationVoiceMove;
        private RadioButton RbApplicationVoiceMoveOn;
        private RadioButton RbApplicationVoiceMoveOff;
        private Panel PanelApplicationVoiceAlive;
        private GroupBox GbApplicationVoiceAlive;
        private FlowLayoutPanel FlpApplicationVoiceMute;
        private Label LabelApplicationVoiceMute;
        private RadioButton RbApplicationVoiceMuteMorning;
        private RadioButton RbApplicationVoiceMuteNoon;
        private FlowLayoutPanel FlpApplicationDefault2;
        private Button ButtonApplicationDefault2;
        private Panel PanelGameJinrosatsu;
        private GroupBox GbGameJinrosatsu;
        private FlowLayoutPanel FlpGameJinrosatsuTime;
        private FlowLayoutPanel FlpGameJinrosatsuTimeAll;
        private Label LabelGameJinrosatsuTimeAll;
        private NumericUpDown NudGameJinrosatsuTimeAll;
        private Label LabelGameJinrosatsuTimeAllUnit;
        private FlowLayoutPanel FlpGameJinrosatsuTimeOne;
        private Label LabelGameJinrosatsuTimeOne;
        private NumericUpDown NudGameJinrosatsuTimeOne;
        private Label LabelGameJinrosatsuTimeOneUnit;
        private FlowLayoutPanel FlpGameJinrosatsu;
        /// <summary>
        /// The Jinrosatsu group pairs this check box with two single-value NumericUpDowns, TimeAll
        /// and TimeOne, each followed by a unit label. The view tab has its own Jinrosatsu timer
        /// format text box and speaker label and button pairs.
        /// </summary>
        private CheckBox ChbGameJinrosatsu;
        private Label LabelViewTimerJinrosatsuFormat;
        private TextBox TbViewTimerJinrosatsuFormat;
        private FlowLayoutPanel FlpViewPlayerJinrosatsu;
        private Label LabelViewPlayerJinrosatsuSpeaking;
        private Button ButtonViewPlayerJinrosatsuSpeaking;
        private Label LabelViewPlayerJinrosatsuSpeaked1;
        private Button ButtonViewPlayerJinrosatsuSpeaked1;
        private Label LabelViewPlayerJinrosatsuSpeaked2;
        private Button ButtonViewPlayerJinrosatsuSpeaked2;
        private CheckBox ChbApplicationAutoAdmin;

        #endregion

        #region プロパティ

        /// <summary>
        /// The getter returns Properties.Settings.Default on every access instead of caching it.
        /// Reads and writes here therefore reach the same shared instance the rest of the program
        /// uses, and an unsaved change made here is visible there at once.
        /// </summary>
        private Properties.Settings Settings
        {
            get { return Properties.Settings.Default; }
        }
        /// <summary>
        /// The same pass-through pattern is applied to each settings class. Each group of options
        /// has its own class and its own Default instance, so saving or reloading one group does
        /// not touch the others.
        /// </summary>
        private Properties.ApplicationSettings ApplicationSettings
        {
            get { return Properties.ApplicationSettings.Default; }
        }
        private Properties.ApplicationSettings2 ApplicationSettings2
        {
            get { return Properties.ApplicationSettings2.Default; }
        }
        private Properties.ServerSettings ServerSettings
        {
            get { return Properties.ServerSettings.Default; }
        }
        private Properties.GameSettings GameSettings
        {
            get { return Properties.GameSettings.Default; }
        }
        private Properties.ViewSettings ViewSettings
        {
            get { return Properties.ViewSettings.Default; }
        }
        private Properties.VerificationSettings VerificationSettings
        {
            get { return Properties.VerificationSettings.Default; }
        }
        /// <summary>
        /// Forwards to Client.Instance on each read, so the form always sees whichever instance
        /// that member currently returns.
        /// </summary>
        private Client Client
        {
            get { return Client.Instance; }
        }
        /// <summary>
        /// Goes through the Client property above, so it reads Client.Instance.DiscordClient afresh
        /// each time rather than keeping a reference from when the form was created.
        /// </summary>
        private DiscordClient DiscordClient
        {
            get { return Client.DiscordClient; }
        }

        // サーバーに設定項目を反映するなら true。
        public bool ServerEnabled = true;

        // ゲーム設定項目を反映するなら true。
        public bool GameEnabled = true;

        #endregion

        /// <summary>
        /// SettingChangingEventArgs comes before a setting's value changes, and setting Cancel to
        /// true keeps the old value. The keys are built from the form's Name: a form named
        /// ConfigForm matches ConfigFormClientSize and ConfigFormLocation. While minimized or
        /// maximized, Windows reports a placement and size that differ from the normal-state
        /// bounds, so saving them would later restore the form in the wrong place or at the wrong
        /// size. All other settings change as usual, and nothing is cancelled when the state is
        /// Normal.
        /// </summary>
        private void SettingChanging(object sender, SettingChangingEventArgs e)
        {
            // 通常表示以外なら、位置・サイズの保存を取り消す。
            if (WindowState != FormWindowState.Normal)
            {
                // 位置とクライアント領域のサイズなら変更を無視する。
                if (e.SettingName == Name + "ClientSize" || e.SettingName == Name + "Location") { e.Cancel = true; }
            }

        }
    }
}
