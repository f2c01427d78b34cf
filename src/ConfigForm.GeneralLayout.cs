using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DiscordJinro
{
    public partial class ConfigForm : Form
    {

        /// <summary>
        /// このフォームを初期化
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PanelDefault = new System.Windows.Forms.Panel();
            this.TcDefault = new System.Windows.Forms.TabControl();
            this.TpGeneral = new System.Windows.Forms.TabPage();
            this.FlpApplicationDefault = new System.Windows.Forms.FlowLayoutPanel();
            this.ButtonApplicationDefault = new System.Windows.Forms.Button();
            this.PanelApplicationProgress = new System.Windows.Forms.Panel();
            this.GbApplicationProgress = new System.Windows.Forms.GroupBox();
            this.TlpApplicationProgress = new System.Windows.Forms.TableLayoutPanel();
            this.ChbApplicationProgressMorning = new System.Windows.Forms.CheckBox();
            this.ChbApplicationProgressNight = new System.Windows.Forms.CheckBox();
            this.ChbApplicationProgressConfirm = new System.Windows.Forms.CheckBox();
            this.ChbApplicationProgressRevote = new System.Windows.Forms.CheckBox();
            this.ChbApplicationProgressVoteOpen = new System.Windows.Forms.CheckBox();
            this.ChbApplicationProgressVote = new System.Windows.Forms.CheckBox();
            this.ChbApplicationProgressNoon = new System.Windows.Forms.CheckBox();
            this.PanelApplicationClipboard = new System.Windows.Forms.Panel();
            this.GbApplicationClipboard = new System.Windows.Forms.GroupBox();
            this.FlpApplicationClipboard = new System.Windows.Forms.FlowLayoutPanel();
            this.ChbApplicationClipboardPlayers = new System.Windows.Forms.CheckBox();
            this.ChbApplicationClipboardVote = new System.Windows.Forms.CheckBox();
            this.PanelApplicationLoad = new System.Windows.Forms.Panel();
            this.GbApplicationAuto = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.FlpApplicationAutoPcPlayer = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelApplicationAutoPcPlayer = new System.Windows.Forms.Label();
            this.RbApplicationAutoPcPlayerSend = new System.Windows.Forms.RadioButton();
            this.RbApplicationAutoPcPlayerNoSend = new System.Windows.Forms.RadioButton();
            this.FlpApplicationAutoPcGm = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelApplicationAutoPcGm = new System.Windows.Forms.Label();
            this.RbApplicationAutoPcGmSend = new System.Windows.Forms.RadioButton();
            this.RbApplicationAutoPcGmConfirm = new System.Windows.Forms.RadioButton();
            this.RbApplicationAutoPcGmNoSend = new System.Windows.Forms.RadioButton();
            this.FlpApplicationAuto = new System.Windows.Forms.FlowLayoutPanel();
            this.ChbApplicationAutoConnect = new System.Windows.Forms.CheckBox();
            this.ChbApplicationAutoReception = new System.Windows.Forms.CheckBox();
            this.TpGeneral2 = new System.Windows.Forms.TabPage();
            this.FlpApplicationDefault2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ButtonApplicationDefault2 = new System.Windows.Forms.Button();
            this.PanelApplicationChat = new System.Windows.Forms.Panel();
            this.GbApplicationChat = new System.Windows.Forms.GroupBox();
            this.FlpApplicationChat = new System.Windows.Forms.FlowLayoutPanel();
            this.ChbApplicationChat = new System.Windows.Forms.CheckBox();
            this.PanelApplicationVoice = new System.Windows.Forms.Panel();
            this.GbApplicationVoice = new System.Windows.Forms.GroupBox();
            this.PanelApplicationVoiceDead = new System.Windows.Forms.Panel();
            this.GbApplicationVoiceDead = new System.Windows.Forms.GroupBox();
            this.FlpApplicationVoiceOption = new System.Windows.Forms.FlowLayoutPanel();
            this.ChbApplicationVoiceRadio = new System.Windows.Forms.CheckBox();
            this.ChbApplicationVoiceWill = new System.Windows.Forms.CheckBox();
            this.FlpApplicationVoiceMorning = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelApplicationVoiceMorning = new System.Windows.Forms.Label();
            this.RbApplicationVoiceMorningImmediately = new System.Windows.Forms.RadioButton();
            this.RbApplicationVoiceMorningLater = new System.Windows.Forms.RadioButton();
            this.FlpApplicationVoiceMove = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelApplicationVoiceMove = new System.Windows.Forms.Label();
            this.RbApplicationVoiceMoveOn = new System.Windows.Forms.RadioButton();
            this.RbApplicationVoiceMoveOff = new System.Windows.Forms.RadioButton();
            this.PanelApplicationVoiceAlive = new System.Windows.Forms.Panel();
            this.GbApplicationVoiceAlive = new System.Windows.Forms.GroupBox();
            this.FlpApplicationVoiceMute = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelApplicationVoiceMute = new System.Windows.Forms.Label();
            this.RbApplicationVoiceMuteMorning = new System.Windows.Forms.RadioButton();
            this.RbApplicationVoiceMuteNoon = new System.Windows.Forms.RadioButton();
            this.TpServer = new System.Windows.Forms.TabPage();
            this.PanelServerRole = new System.Windows.Forms.Panel();
            this.GbServerRole = new System.Windows.Forms.GroupBox();
            this.FlpServerRole = new System.Windows.Forms.FlowLayoutPanel();
            this.FlpServerRoleAlive = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelServerRoleAlive = new System.Windows.Forms.Label();
            this.LabelServerRoleAliveColon = new System.Windows.Forms.Label();
            this.TbServerRoleAlive = new System.Windows.Forms.TextBox();
            this.FlpServerRoleDead = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelServerRoleDead = new System.Windows.Forms.Label();
            this.LabelServerRoleDeadColon = new System.Windows.Forms.Label();
            this.TbServerRoleDead = new System.Windows.Forms.TextBox();
            this.FlpServerDefault = new System.Windows.Forms.FlowLayoutPanel();
            this.ButtonServerDefault = new System.Windows.Forms.Button();
            this.LabelServer = new System.Windows.Forms.Label();
            this.PanelServerChannel = new System.Windows.Forms.Panel();
            this.GbServerChannel = new System.Windows.Forms.GroupBox();
            this.PanelServerChannelVoice = new System.Windows.Forms.Panel();
            this.GbServerChannelVoice = new System.Windows.Forms.GroupBox();
            this.FlpServerChannelVoice = new System.Windows.Forms.FlowLayoutPanel();
            this.FlpServerChannelAlive = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelServerChannelAlive = new System.Windows.Forms.Label();
            this.LabelServerChannelAliveColon = new System.Windows.Forms.Label();
            this.TbServerChannelAlive = new System.Windows.Forms.TextBox();
            this.FlpServerChannelDead = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelServerChannelDead = new System.Windows.Forms.Label();
            this.LabelServerChannelDeadColon = new System.Windows.Forms.Label();
            this.TbServerChannelDead = new System.Windows.Forms.TextBox();
            this.PanelServerChannelText2 = new System.Windows.Forms.Panel();
            this.GbServerChannelText2 = new System.Windows.Forms.GroupBox();
            this.FlpServerChannelText3 = new System.Windows.Forms.FlowLayoutPanel();
            this.FlpServerChannelWerewolf = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelServerChannelWerewolf = new System.Windows.Forms.Label();
            this.LabelServerChannelWerewolfColon = new System.Windows.Forms.Label();
            this.LabelLabelServerChannelWerewolfSharp = new System.Windows.Forms.Label();
            this.TbServerChannelWerewolf = new System.Windows.Forms.TextBox();
            this.FlpServerChannelSharer = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelServerChannelSharer = new System.Windows.Forms.Label();
            this.LabelServerChannelSharerColon = new System.Windows.Forms.Label();
            this.LabelServerChannelSharerSharp = new System.Windows.Forms.Label();
            this.TbServerChannelSharer = new System.Windows.Forms.TextBox();
            this.FlpServerChannelFox = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelServerChannelFox = new System.Windows.Forms.Label();
            this.LabelServerChannelFoxColon = new System.Windows.Forms.Label();
            this.LabelServerChannelFoxSharp = new System.Windows.Forms.Label();
            this.TbServerChannelFox = new System.Windows.Forms.TextBox();
            this.PanelServerChannelText1 = new System.Windows.Forms.Panel();
            this.GbServerChannelText1 = new System.Windows.Forms.GroupBox();
            this.FlpServerChannelText2 = new System.Windows.Forms.FlowLayoutPanel();
            this.FlpServerChannelPlayer = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelServerChannelPlayer = new System.Windows.Forms.Label();
            this.LabelServerChannelPlayerColon = new System.Windows.Forms.Label();
            this.TbServerChannelPlayer = new System.Windows.Forms.TextBox();
            this.LabelServerChannelPlayerCaption = new System.Windows.Forms.Label();
            this.FlpServerChannelText1 = new System.Windows.Forms.FlowLayoutPanel();
            this.FlpServerChannelGeneral = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelServerChannelGeneral = new System.Windows.Forms.Label();
            this.LabelServerChannelGeneralColon = new System.Windows.Forms.Label();
            this.TbServerChannelGeneral = new System.Windows.Forms.TextBox();
            this.FlpServerChannelLog = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelServerChannelLog = new System.Windows.Forms.Label();
            this.LabelServerChannelLogColon = new System.Windows.Forms.Label();
            this.TbServerChannelLog = new System.Windows.Forms.TextBox();
            this.FlpServerChannelGm = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelServerChannelGm = new System.Windows.Forms.Label();
            this.LabelServerChannelGmColon = new System.Windows.Forms.Label();
            this.TbServerChannelGm = new System.Windows.Forms.TextBox();
            this.FlpServerChannelSpirit = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelServerChannelSpirit = new System.Windows.Forms.Label();
            this.LabelServerChannelSpiritColon = new System.Windows.Forms.Label();
            this.TbServerChannelSpirit = new System.Windows.Forms.TextBox();
            this.PanelServerInfo = new System.Windows.Forms.Panel();
            this.GbServerInfo = new System.Windows.Forms.GroupBox();
            this.FlpServerName = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelServerName = new System.Windows.Forms.Label();
            this.LabelServerNameColon = new System.Windows.Forms.Label();
            this.TbServerName = new System.Windows.Forms.TextBox();
            this.FlpServerToken = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelServerToken = new System.Windows.Forms.Label();
            this.LabelServerTokenColon = new System.Windows.Forms.Label();
            this.TbServerToken = new System.Windows.Forms.TextBox();
            this.TpGame = new System.Windows.Forms.TabPage();
            this.PanelGameJinrosatsu = new System.Windows.Forms.Panel();
            this.GbGameJinrosatsu = new System.Windows.Forms.GroupBox();
            this.FlpGameJinrosatsuTime = new System.Windows.Forms.FlowLayoutPanel();
            this.FlpGameJinrosatsuTimeAll = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelGameJinrosatsuTimeAll = new System.Windows.Forms.Label();
            this.NudGameJinrosatsuTimeAll = new System.Windows.Forms.NumericUpDown();
            this.LabelGameJinrosatsuTimeAllUnit = new System.Windows.Forms.Label();
            this.FlpGameJinrosatsuTimeOne = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelGameJinrosatsuTimeOne = new System.Windows.Forms.Label();
            this.NudGameJinrosatsuTimeOne = new System.Windows.Forms.NumericUpDown();
            this.LabelGameJinrosatsuTimeOneUnit = new System.Windows.Forms.Label();
            this.FlpGameJinrosatsu = new System.Windows.Forms.FlowLayoutPanel();
            this.ChbGameJinrosatsu = new System.Windows.Forms.CheckBox();
            this.PanelGameRevote = new System.Windows.Forms.Panel();
            this.GbGameRevote = new System.Windows.Forms.GroupBox();
            this.FlpGameRevote = new System.Windows.Forms.FlowLayoutPanel();
            this.RbGameRevote = new System.Windows.Forms.RadioButton();
            this.RbGameRevoteRandom = new System.Windows.Forms.RadioButton();
            this.RbGameRevoteRunoff = new System.Windows.Forms.RadioButton();
            this.NudGameRevoteCount = new System.Windows.Forms.NumericUpDown();
            this.LabelGameRevoteCount = new System.Windows.Forms.Label();
            this.PanelGameTime = new System.Windows.Forms.Panel();
            this.GbGameTime = new System.Windows.Forms.GroupBox();
            this.FlpGameMeeting = new System.Windows.Forms.FlowLayoutPanel();
            this.FlpGameMeetingTime = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelGameMeeting = new System.Windows.Forms.Label();
            this.NudGameMeetingMinute = new System.Windows.Forms.NumericUpDown();
            this.LabelGameMeetingMinute = new System.Windows.Forms.Label();
            this.NudGameMeetingSecond = new System.Windows.Forms.NumericUpDown();
            this.LabelGameMeetingSecond = new System.Windows.Forms.Label();
            this.FlpGameVote = new System.Windows.Forms.FlowLayoutPanel();
            this.FlpGameVoteTime = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelGameVote = new System.Windows.Forms.Label();
            this.NudGameVoteMinute = new System.Windows.Forms.NumericUpDown();
            this.LabelGameVoteMinute = new System.Windows.Forms.Label();
            this.NudGameVoteSecond = new System.Windows.Forms.NumericUpDown();
            this.LabelGameVoteSecond = new System.Windows.Forms.Label();
            this.FlpGameVoteMinus = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelGameVoteMinus = new System.Windows.Forms.Label();
            this.NudGameVoteMinus = new System.Windows.Forms.NumericUpDown();
            this.LabelGameVoteMinusSecond = new System.Windows.Forms.Label();
            this.FlpGameVoteMinimum = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelGameVoteMinimum = new System.Windows.Forms.Label();
            this.NudGameVoteMinimumMinute = new System.Windows.Forms.NumericUpDown();
            this.LabelGameVoteMinimumMinute = new System.Windows.Forms.Label();
            this.NudGameVoteMinimumSecond = new System.Windows.Forms.NumericUpDown();
            this.LabelGameVoteMinimumSecond = new System.Windows.Forms.Label();
            this.FlpGameNoon = new System.Windows.Forms.FlowLayoutPanel();
            this.FlpGameNoonTime = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelGameNoon = new System.Windows.Forms.Label();
            this.NudGameNoonMinute = new System.Windows.Forms.NumericUpDown();
            this.LabelGameNoonMinute = new System.Windows.Forms.Label();
            this.NudGameNoonSecond = new System.Windows.Forms.NumericUpDown();
            this.LabelGameNoonSecond = new System.Windows.Forms.Label();
            this.FlpGameNoonMinus = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelGameNoonMinus = new System.Windows.Forms.Label();
            this.NudGameNoonMinus = new System.Windows.Forms.NumericUpDown();
            this.LabelGameNoonMinusSecond = new System.Windows.Forms.Label();
            this.FlpGameNoonMinimum = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelGameNoonMinimum = new System.Windows.Forms.Label();
            this.NudGameNoonMinimumMinute = new System.Windows.Forms.NumericUpDown();
            this.LabelGameNoonMinimumMinute = new System.Windows.Forms.Label();
            this.NudGameNoonMinimumSecond = new System.Windows.Forms.NumericUpDown();
            this.LabelGameNoonMinimumSecond = new System.Windows.Forms.Label();
            this.FlpGameNight = new System.Windows.Forms.FlowLayoutPanel();
            this.FlpGameNightTime = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelGameNight = new System.Windows.Forms.Label();
            this.NudGameNightMinute = new System.Windows.Forms.NumericUpDown();
            this.LabelGameNightMinute = new System.Windows.Forms.Label();
            this.NudGameNightSecond = new System.Windows.Forms.NumericUpDown();
            this.LabelGameNightSecond = new System.Windows.Forms.Label();
            this.FlpGameNightMinus = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelGameNightMinus = new System.Windows.Forms.Label();
            this.NudGameNightMinus = new System.Windows.Forms.NumericUpDown();
            this.LabelGameNightMinusSecond = new System.Windows.Forms.Label();
            this.FlpGameNightMinimum = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelGameNightMinimum = new System.Windows.Forms.Label();
            this.NudGameNightMinimumMinute = new System.Windows.Forms.NumericUpDown();
            this.LabelGameNightMinimumMinute = new System.Windows.Forms.Label();
            this.NudGameNightMinimumSecond = new System.Windows.Forms.NumericUpDown();
            this.LabelGameNightMinimumSecond = new System.Windows.Forms.Label();
            this.FlpGameDefault = new System.Windows.Forms.FlowLayoutPanel();
            this.ButtonGameDefault = new System.Windows.Forms.Button();
            this.LabelGame = new System.Windows.Forms.Label();
            this.PanelGameDay = new System.Windows.Forms.Panel();
            this.GbGameDay = new System.Windows.Forms.GroupBox();
            this.FlpGameDay = new System.Windows.Forms.FlowLayoutPanel();
            this.NudGameStartDay = new System.Windows.Forms.NumericUpDown();
            this.LabelGameDaySuffix = new System.Windows.Forms.Label();
            this.TpView = new System.Windows.Forms.TabPage();
            this.FlpViewDefault = new System.Windows.Forms.FlowLayoutPanel();
            this.ButtonViewDefault = new System.Windows.Forms.Button();
            this.PanelViewTimer = new System.Windows.Forms.Panel();
            this.GbViewTimer = new System.Windows.Forms.GroupBox();
            this.FlpViewTimer2 = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelViewTimerNight = new System.Windows.Forms.Label();
            this.ButtonViewTimerNightBack = new System.Windows.Forms.Button();
            this.ButtonViewTimerNightFore = new System.Windows.Forms.Button();
            this.LabelViewTimerNoon = new System.Windows.Forms.Label();
            this.ButtonViewTimerNoonBack = new System.Windows.Forms.Button();
            this.ButtonViewTimerNoonFore = new System.Windows.Forms.Button();
            this.LabelViewTimerStop = new System.Windows.Forms.Label();
            this.ButtonViewTimerStop = new System.Windows.Forms.Button();
            this.FlpViewTimer1 = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelViewTimerFormat = new System.Windows.Forms.Label();
            this.TbViewTimerFormat = new System.Windows.Forms.TextBox();
            this.LabelViewTimerJinrosatsuFormat = new System.Windows.Forms.Label();
            this.TbViewTimerJinrosatsuFormat = new System.Windows.Forms.TextBox();
            this.LabelViewTimerFont = new System.Windows.Forms.Label();
            this.TbViewTimerFont = new System.Windows.Forms.TextBox();
            this.ButtonViewTimerFont = new System.Windows.Forms.Button();
            this.PanelViewLog = new System.Windows.Forms.Panel();
            this.GbViewLog = new System.Windows.Forms.GroupBox();
            this.FlpViewLog = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelViewLogSuccess = new System.Windows.Forms.Label();
            this.ButtonViewLogSuccess = new System.Windows.Forms.Button();
            this.LabelViewLogFailed = new System.Windows.Forms.Label();
            this.ButtonViewLogFailed = new System.Windows.Forms.Button();
            this.LabelViewLogWarning = new System.Windows.Forms.Label();
            this.ButtonViewLogWarning = new System.Windows.Forms.Button();
            this.LabelViewLogInformation = new System.Windows.Forms.Label();
            this.ButtonViewLogInformation = new System.Windows.Forms.Button();
            this.PanelViewPlayer = new System.Windows.Forms.Panel();
            this.GbViewPlayer = new System.Windows.Forms.GroupBox();
            this.FlpViewPlayerJinrosatsu = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelViewPlayerJinrosatsuSpeaking = new System.Windows.Forms.Label();
            this.ButtonViewPlayerJinrosatsuSpeaking = new System.Windows.Forms.Button();
            this.LabelViewPlayerJinrosatsuSpeaked1 = new System.Windows.Forms.Label();
            this.ButtonViewPlayerJinrosatsuSpeaked1 = new System.Windows.Forms.Button();
            this.LabelViewPlayerJinrosatsuSpeaked2 = new System.Windows.Forms.Label();
            this.ButtonViewPlayerJinrosatsuSpeaked2 = new System.Windows.Forms.Button();
            this.FlpViewPlayer = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelViewPlayerVote = new System.Windows.Forms.Label();
            this.ButtonViewPlayerVote = new System.Windows.Forms.Button();
            this.LabelViewPlayerDead = new System.Windows.Forms.Label();
            this.ButtonViewPlayerDead = new System.Windows.Forms.Button();
            this.LabelViewPlayerConfirm = new System.Windows.Forms.Label();
            this.ButtonViewPlayerConfirm = new System.Windows.Forms.Button();
            this.TpVerification = new System.Windows.Forms.TabPage();
            this.PanelVerification = new System.Windows.Forms.Panel();
            this.PanelVerificationRight = new System.Windows.Forms.Panel();
            this.FlpVerificationRight = new System.Windows.Forms.FlowLayoutPanel();
            this.ChbVerificationNoDialog = new System.Windows.Forms.CheckBox();
            this.ChbVerificationNoDiscordProcess = new System.Windows.Forms.CheckBox();
            this.ChbVerificationNoDiscordMessage = new System.Windows.Forms.CheckBox();
            this.PanelVerificationLeft = new System.Windows.Forms.Panel();
            this.GbVerificationNPC = new System.Windows.Forms.GroupBox();
            this.FlpVerificationNPC2 = new System.Windows.Forms.FlowLayoutPanel();
            this.TbVerificationNPC = new System.Windows.Forms.TextBox();
            this.FlpVerificationDefault = new System.Windows.Forms.FlowLayoutPanel();
            this.ButtonVerificationDefault = new System.Windows.Forms.Button();
            this.PanelVerificationEnabled = new System.Windows.Forms.Panel();
            this.GbVerificationEnabled = new System.Windows.Forms.GroupBox();
            this.FlpVerificationEnabled = new System.Windows.Forms.FlowLayoutPanel();
            this.ChbVerificationEnabled = new System.Windows.Forms.CheckBox();
            this.FlpButton = new System.Windows.Forms.FlowLayoutPanel();
            this.ButtonApply = new System.Windows.Forms.Button();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.ButtonOk = new System.Windows.Forms.Button();
            this.ToolTipDefault = new System.Windows.Forms.ToolTip(this.components);
            this.FdViewTimerFont = new System.Windows.Forms.FontDialog();
            this.CdDefault = new System.Windows.Forms.ColorDialog();
            this.ChbApplicationAutoAdmin = new System.Windows.Forms.CheckBox();
            this.PanelDefault.SuspendLayout();
            this.TcDefault.SuspendLayout();
            this.TpGeneral.SuspendLayout();
            this.FlpApplicationDefault.SuspendLayout();
            this.PanelApplicationProgress.SuspendLayout();
            this.GbApplicationProgress.SuspendLayout();
            this.TlpApplicationProgress.SuspendLayout();
            this.PanelApplicationClipboard.SuspendLayout();
            this.GbApplicationClipboard.SuspendLayout();
            this.FlpApplicationClipboard.SuspendLayout();
            this.PanelApplicationLoad.SuspendLayout();
            this.GbApplicationAuto.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.FlpApplicationAutoPcPlayer.SuspendLayout();
            this.FlpApplicationAutoPcGm.SuspendLayout();
            this.FlpApplicationAuto.SuspendLayout();
            this.TpGeneral2.SuspendLayout();
            this.FlpApplicationDefault2.SuspendLayout();
            this.PanelApplicationChat.SuspendLayout();
            this.GbApplicationChat.SuspendLayout();
            this.FlpApplicationChat.SuspendLayout();
            this.PanelApplicationVoice.SuspendLayout();
            this.GbApplicationVoice.SuspendLayout();
            this.PanelApplicationVoiceDead.SuspendLayout();
            this.GbApplicationVoiceDead.SuspendLayout();
            this.FlpApplicationVoiceOption.SuspendLayout();
            this.FlpApplicationVoiceMorning.SuspendLayout();
            this.FlpApplicationVoiceMove.SuspendLayout();
            this.PanelApplicationVoiceAlive.SuspendLayout();
            this.GbApplicationVoiceAlive.SuspendLayout();
            this.FlpApplicationVoiceMute.SuspendLayout();
            this.TpServer.SuspendLayout();
            this.PanelServerRole.SuspendLayout();
            this.GbServerRole.SuspendLayout();
            this.FlpServerRole.SuspendLayout();
            this.FlpServerRoleAlive.SuspendLayout();
            this.FlpServerRoleDead.SuspendLayout();
            this.FlpServerDefault.SuspendLayout();
            this.PanelServerChannel.SuspendLayout();
            this.GbServerChannel.SuspendLayout();
            this.PanelServerChannelVoice.SuspendLayout();
            this.GbServerChannelVoice.SuspendLayout();
            this.FlpServerChannelVoice.SuspendLayout();
            this.FlpServerChannelAlive.SuspendLayout();
            this.FlpServerChannelDead.SuspendLayout();
            this.PanelServerChannelText2.SuspendLayout();
            this.GbServerChannelText2.SuspendLayout();
            this.FlpServerChannelText3.SuspendLayout();
            this.FlpServerChannelWerewolf.SuspendLayout();
            this.FlpServerChannelSharer.SuspendLayout();
            this.FlpServerChannelFox.SuspendLayout();
            this.PanelServerChannelText1.SuspendLayout();
            this.GbServerChannelText1.SuspendLayout();
            this.FlpServerChannelText2.SuspendLayout();
            this.FlpServerChannelPlayer.SuspendLayout();
            this.FlpServerChannelText1.SuspendLayout();
            this.FlpServerChannelGeneral.SuspendLayout();
            this.FlpServerChannelLog.SuspendLayout();
            this.FlpServerChannelGm.SuspendLayout();
            this.FlpServerChannelSpirit.SuspendLayout();
            this.PanelServerInfo.SuspendLayout();
            this.GbServerInfo.SuspendLayout();
            this.FlpServerName.SuspendLayout();
            this.FlpServerToken.SuspendLayout();
            this.TpGame.SuspendLayout();
            this.PanelGameJinrosatsu.SuspendLayout();
            this.GbGameJinrosatsu.SuspendLayout();
            this.FlpGameJinrosatsuTime.SuspendLayout();
            this.FlpGameJinrosatsuTimeAll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NudGameJinrosatsuTimeAll)).BeginInit();
            this.FlpGameJinrosatsuTimeOne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NudGameJinrosatsuTimeOne)).BeginInit();
            this.FlpGameJinrosatsu.SuspendLayout();
            this.PanelGameRevote.SuspendLayout();
            this.GbGameRevote.SuspendLayout();
            this.FlpGameRevote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NudGameRevoteCount)).BeginInit();
            this.PanelGameTime.SuspendLayout();
            this.GbGameTime.SuspendLayout();
            this.FlpGameMeeting.SuspendLayout();
            this.FlpGameMeetingTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NudGameMeetingMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudGameMeetingSecond)).BeginInit();
            this.FlpGameVote.SuspendLayout();
            this.FlpGameVoteTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NudGameVoteMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudGameVoteSecond)).BeginInit();
            this.FlpGameVoteMinus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NudGameVoteMinus)).BeginInit();
            this.FlpGameVoteMinimum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NudGameVoteMinimumMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudGameVoteMinimumSecond)).BeginInit();
            this.FlpGameNoon.SuspendLayout();
            this.FlpGameNoonTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NudGameNoonMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudGameNoonSecond)).BeginInit();
            this.FlpGameNoonMinus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NudGameNoonMinus)).BeginInit();
            this.FlpGameNoonMinimum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NudGameNoonMinimumMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudGameNoonMinimumSecond)).BeginInit();
            this.FlpGameNight.SuspendLayout();
            this.FlpGameNightTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NudGameNightMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudGameNightSecond)).BeginInit();
            this.FlpGameNightMinus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NudGameNightMinus)).BeginInit();
            this.FlpGameNightMinimum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NudGameNightMinimumMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudGameNightMinimumSecond)).BeginInit();
            this.FlpGameDefault.SuspendLayout();
            this.PanelGameDay.SuspendLayout();
            this.GbGameDay.SuspendLayout();
            this.FlpGameDay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NudGameStartDay)).BeginInit();
            this.TpView.SuspendLayout();
            this.FlpViewDefault.SuspendLayout();
            this.PanelViewTimer.SuspendLayout();
            this.GbViewTimer.SuspendLayout();
            this.FlpViewTimer2.SuspendLayout();
            this.FlpViewTimer1.SuspendLayout();
            this.PanelViewLog.SuspendLayout();
            this.GbViewLog.SuspendLayout();
            this.FlpViewLog.SuspendLayout();
            this.PanelViewPlayer.SuspendLayout();
            this.GbViewPlayer.SuspendLayout();
            this.FlpViewPlayerJinrosatsu.SuspendLayout();
            this.FlpViewPlayer.SuspendLayout();
            this.TpVerification.SuspendLayout();
            this.PanelVerification.SuspendLayout();
            this.PanelVerificationRight.SuspendLayout();
            this.FlpVerificationRight.SuspendLayout();
            this.PanelVerificationLeft.SuspendLayout();
            this.GbVerificationNPC.SuspendLayout();
            this.FlpVerificationNPC2.SuspendLayout();
            this.FlpVerificationDefault.SuspendLayout();
            this.PanelVerificationEnabled.SuspendLayout();
            this.GbVerificationEnabled.SuspendLayout();
            this.FlpVerificationEnabled.SuspendLayout();
            this.FlpButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelDefault
            // 
            this.PanelDefault.Controls.Add(this.TcDefault);
            this.PanelDefault.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelDefault.Location = new System.Drawing.Point(0, 0);
            this.PanelDefault.Name = "PanelDefault";
            this.PanelDefault.Padding = new System.Windows.Forms.Padding(5);
            this.PanelDefault.Size = new System.Drawing.Size(584, 432);
            this.PanelDefault.TabIndex = 0;
            // 
            // TcDefault
            // 
            this.TcDefault.Controls.Add(this.TpGeneral);
            this.TcDefault.Controls.Add(this.TpGeneral2);
            this.TcDefault.Controls.Add(this.TpServer);
            this.TcDefault.Controls.Add(this.TpGame);
            this.TcDefault.Controls.Add(this.TpView);
            this.TcDefault.Controls.Add(this.TpVerification);
            this.TcDefault.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TcDefault.Location = new System.Drawing.Point(5, 5);
            this.TcDefault.Name = "TcDefault";
            this.TcDefault.SelectedIndex = 0;
            this.TcDefault.Size = new System.Drawing.Size(574, 422);
            this.TcDefault.TabIndex = 0;
            // 
            // TpGeneral
            // 
            this.TpGeneral.Controls.Add(this.FlpApplicationDefault);
            this.TpGeneral.Controls.Add(this.PanelApplicationProgress);
            this.TpGeneral.Controls.Add(this.PanelApplicationClipboard);
            this.TpGeneral.Controls.Add(this.PanelApplicationLoad);
            this.TpGeneral.Location = new System.Drawing.Point(4, 22);
            this.TpGeneral.Name = "TpGeneral";
            this.TpGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.TpGeneral.Size = new System.Drawing.Size(566, 396);
            this.TpGeneral.TabIndex = 0;
            this.TpGeneral.Text = "全般";
            this.TpGeneral.UseVisualStyleBackColor = true;
            // 
            // FlpApplicationDefault
            // 
            this.FlpApplicationDefault.AutoSize = true;
            this.FlpApplicationDefault.Controls.Add(this.ButtonApplicationDefault);
            this.FlpApplicationDefault.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.FlpApplicationDefault.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.FlpApplicationDefault.Location = new System.Drawing.Point(3, 364);
            this.FlpApplicationDefault.Margin = new System.Windows.Forms.Padding(0);
            this.FlpApplicationDefault.Name = "FlpApplicationDefault";
            this.FlpApplicationDefault.Padding = new System.Windows.Forms.Padding(3);
            this.FlpApplicationDefault.Size = new System.Drawing.Size(560, 29);
            this.FlpApplicationDefault.TabIndex = 5;
            // 
            // ButtonApplicationDefault
            // 
            this.ButtonApplicationDefault.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ButtonApplicationDefault.Location = new System.Drawing.Point(479, 3);
            this.ButtonApplicationDefault.Margin = new System.Windows.Forms.Padding(0);
            this.ButtonApplicationDefault.Name = "ButtonApplicationDefault";
            this.ButtonApplicationDefault.Size = new System.Drawing.Size(75, 23);
            this.ButtonApplicationDefault.TabIndex = 0;
            this.ButtonApplicationDefault.Text = "標準設定";
            this.ButtonApplicationDefault.UseVisualStyleBackColor = true;
            this.ButtonApplicationDefault.Click += new System.EventHandler(this.ButtonApplicationDefault_Click);
            // 
            // PanelApplicationProgress
            // 
            this.PanelApplicationProgress.AutoSize = true;
            this.PanelApplicationProgress.Controls.Add(this.GbApplicationProgress);
            this.PanelApplicationProgress.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelApplicationProgress.Location = new System.Drawing.Point(3, 179);
            this.PanelApplicationProgress.Name = "PanelApplicationProgress";
            this.PanelApplicationProgress.Padding = new System.Windows.Forms.Padding(3);
            this.PanelApplicationProgress.Size = new System.Drawing.Size(560, 78);
            this.PanelApplicationProgress.TabIndex = 2;
            // 
            // GbApplicationProgress
            // 
            this.GbApplicationProgress.AutoSize = true;
            this.GbApplicationProgress.Controls.Add(this.TlpApplicationProgress);
            this.GbApplicationProgress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GbApplicationProgress.Location = new System.Drawing.Point(3, 3);
            this.GbApplicationProgress.Name = "GbApplicationProgress";
            this.GbApplicationProgress.Size = new System.Drawing.Size(554, 72);
            this.GbApplicationProgress.TabIndex = 0;
            this.GbApplicationProgress.TabStop = false;
            this.GbApplicationProgress.Text = "自動で次の時間帯にゲーム進行";
            // 
            // TlpApplicationProgress
            // 
            this.TlpApplicationProgress.AutoSize = true;
            this.TlpApplicationProgress.ColumnCount = 3;
            this.TlpApplicationProgress.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TlpApplicationProgress.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TlpApplicationProgress.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TlpApplicationProgress.Controls.Add(this.ChbApplicationProgressMorning, 2, 0);
            this.TlpApplicationProgress.Controls.Add(this.ChbApplicationProgressNight, 1, 0);
            this.TlpApplicationProgress.Controls.Add(this.ChbApplicationProgressConfirm, 0, 0);
            this.TlpApplicationProgress.Controls.Add(this.ChbApplicationProgressRevote, 0, 2);
            this.TlpApplicationProgress.Controls.Add(this.ChbApplicationProgressVoteOpen, 1, 2);
            this.TlpApplicationProgress.Controls.Add(this.ChbApplicationProgressVote, 1, 1);
            this.TlpApplicationProgress.Controls.Add(this.ChbApplicationProgressNoon, 0, 1);
            this.TlpApplicationProgress.Dock = System.Windows.Forms.DockStyle.Top;
            this.TlpApplicationProgress.Location = new System.Drawing.Point(3, 15);
            this.TlpApplicationProgress.Name = "TlpApplicationProgress";
            this.TlpApplicationProgress.Padding = new System.Windows.Forms.Padding(3);
            this.TlpApplicationProgress.RowCount = 3;
            this.TlpApplicationProgress.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TlpApplicationProgress.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TlpApplicationProgress.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TlpApplicationProgress.Size = new System.Drawing.Size(548, 54);
            this.TlpApplicationProgress.TabIndex = 0;
            // 
            // ChbApplicationProgressMorning
            // 
            this.ChbApplicationProgressMorning.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ChbApplicationProgressMorning.AutoSize = true;
            this.ChbApplicationProgressMorning.Location = new System.Drawing.Point(355, 3);
            this.ChbApplicationProgressMorning.Margin = new System.Windows.Forms.Padding(0);
            this.ChbApplicationProgressMorning.Name = "ChbApplicationProgressMorning";
            this.ChbApplicationProgressMorning.Size = new System.Drawing.Size(60, 16);
            this.ChbApplicationProgressMorning.TabIndex = 2;
            this.ChbApplicationProgressMorning.Text = "朝→昼";
            this.ChbApplicationProgressMorning.UseVisualStyleBackColor = true;
            // 
            // ChbApplicationProgressNight
            // 
            this.ChbApplicationProgressNight.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ChbApplicationProgressNight.AutoSize = true;
            this.ChbApplicationProgressNight.Location = new System.Drawing.Point(143, 3);
            this.ChbApplicationProgressNight.Margin = new System.Windows.Forms.Padding(0);
            this.ChbApplicationProgressNight.Name = "ChbApplicationProgressNight";
            this.ChbApplicationProgressNight.Size = new System.Drawing.Size(212, 16);
            this.ChbApplicationProgressNight.TabIndex = 1;
            this.ChbApplicationProgressNight.Text = "夜(時間終了＆全員役職実行後)→朝";
            this.ChbApplicationProgressNight.UseVisualStyleBackColor = true;
            // 
            // ChbApplicationProgressConfirm
            // 
            this.ChbApplicationProgressConfirm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ChbApplicationProgressConfirm.AutoSize = true;
            this.ChbApplicationProgressConfirm.Location = new System.Drawing.Point(3, 3);
            this.ChbApplicationProgressConfirm.Margin = new System.Windows.Forms.Padding(0);
            this.ChbApplicationProgressConfirm.Name = "ChbApplicationProgressConfirm";
            this.ChbApplicationProgressConfirm.Size = new System.Drawing.Size(120, 16);
            this.ChbApplicationProgressConfirm.TabIndex = 0;
            this.ChbApplicationProgressConfirm.Text = "全員役職確認→夜";
            this.ChbApplicationProgressConfirm.UseVisualStyleBackColor = true;
            // 
            // ChbApplicationProgressRevote
            // 
            this.ChbApplicationProgressRevote.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ChbApplicationProgressRevote.AutoSize = true;
            this.ChbApplicationProgressRevote.Location = new System.Drawing.Point(3, 35);
            this.ChbApplicationProgressRevote.Margin = new System.Windows.Forms.Padding(0);
            this.ChbApplicationProgressRevote.Name = "ChbApplicationProgressRevote";
            this.ChbApplicationProgressRevote.Size = new System.Drawing.Size(128, 16);
            this.ChbApplicationProgressRevote.TabIndex = 5;
            this.ChbApplicationProgressRevote.Text = "開票(同票)→再投票";
            this.ChbApplicationProgressRevote.UseVisualStyleBackColor = true;
            // 
            // ChbApplicationProgressVoteOpen
            // 
            this.ChbApplicationProgressVoteOpen.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ChbApplicationProgressVoteOpen.AutoSize = true;
            this.ChbApplicationProgressVoteOpen.Location = new System.Drawing.Point(143, 35);
            this.ChbApplicationProgressVoteOpen.Margin = new System.Windows.Forms.Padding(0);
            this.ChbApplicationProgressVoteOpen.Name = "ChbApplicationProgressVoteOpen";
            this.ChbApplicationProgressVoteOpen.Size = new System.Drawing.Size(104, 16);
            this.ChbApplicationProgressVoteOpen.TabIndex = 6;
            this.ChbApplicationProgressVoteOpen.Text = "開票(処刑)→夜";
            this.ChbApplicationProgressVoteOpen.UseVisualStyleBackColor = true;
            // 
            // ChbApplicationProgressVote
            // 
            this.ChbApplicationProgressVote.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ChbApplicationProgressVote.AutoSize = true;
            this.ChbApplicationProgressVote.Location = new System.Drawing.Point(143, 19);
            this.ChbApplicationProgressVote.Margin = new System.Windows.Forms.Padding(0);
            this.ChbApplicationProgressVote.Name = "ChbApplicationProgressVote";
            this.ChbApplicationProgressVote.Size = new System.Drawing.Size(176, 16);
            this.ChbApplicationProgressVote.TabIndex = 4;
            this.ChbApplicationProgressVote.Text = "投票(全員投票終了後)→開票";
            this.ChbApplicationProgressVote.UseVisualStyleBackColor = true;
            // 
            // ChbApplicationProgressNoon
            // 
            this.ChbApplicationProgressNoon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ChbApplicationProgressNoon.AutoSize = true;
            this.ChbApplicationProgressNoon.Checked = true;
            this.ChbApplicationProgressNoon.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChbApplicationProgressNoon.Location = new System.Drawing.Point(3, 19);
            this.ChbApplicationProgressNoon.Margin = new System.Windows.Forms.Padding(0);
            this.ChbApplicationProgressNoon.Name = "ChbApplicationProgressNoon";
            this.ChbApplicationProgressNoon.Size = new System.Drawing.Size(140, 16);
            this.ChbApplicationProgressNoon.TabIndex = 3;
            this.ChbApplicationProgressNoon.Text = "昼(時間終了後)→投票";
            this.ChbApplicationProgressNoon.UseVisualStyleBackColor = true;
            // 
            // PanelApplicationClipboard
            // 
            this.PanelApplicationClipboard.AutoSize = true;
            this.PanelApplicationClipboard.Controls.Add(this.GbApplicationClipboard);
            this.PanelApplicationClipboard.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelApplicationClipboard.Location = new System.Drawing.Point(3, 133);
            this.PanelApplicationClipboard.Name = "PanelApplicationClipboard";
            this.PanelApplicationClipboard.Padding = new System.Windows.Forms.Padding(3);
            this.PanelApplicationClipboard.Size = new System.Drawing.Size(560, 46);
            this.PanelApplicationClipboard.TabIndex = 1;
            // 
            // GbApplicationClipboard
            // 
            this.GbApplicationClipboard.AutoSize = true;
            this.GbApplicationClipboard.Controls.Add(this.FlpApplicationClipboard);
            this.GbApplicationClipboard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GbApplicationClipboard.Location = new System.Drawing.Point(3, 3);
            this.GbApplicationClipboard.Name = "GbApplicationClipboard";
            this.GbApplicationClipboard.Size = new System.Drawing.Size(554, 40);
            this.GbApplicationClipboard.TabIndex = 0;
            this.GbApplicationClipboard.TabStop = false;
            this.GbApplicationClipboard.Text = "自動クリップボードコピー";
            // 
            // FlpApplicationClipboard
            // 
            this.FlpApplicationClipboard.AutoSize = true;
            this.FlpApplicationClipboard.Controls.Add(this.ChbApplicationClipboardPlayers);
            this.FlpApplicationClipboard.Controls.Add(this.ChbApplicationClipboardVote);
            this.FlpApplicationClipboard.Dock = System.Windows.Forms.DockStyle.Top;
            this.FlpApplicationClipboard.Location = new System.Drawing.Point(3, 15);
            this.FlpApplicationClipboard.Margin = new System.Windows.Forms.Padding(0);
            this.FlpApplicationClipboard.Name = "FlpApplicationClipboard";
            this.FlpApplicationClipboard.Padding = new System.Windows.Forms.Padding(3);
            this.FlpApplicationClipboard.Size = new System.Drawing.Size(548, 22);
            this.FlpApplicationClipboard.TabIndex = 0;
            // 
            // ChbApplicationClipboardPlayers
            // 
            this.ChbApplicationClipboardPlayers.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ChbApplicationClipboardPlayers.AutoSize = true;
            this.ChbApplicationClipboardPlayers.Checked = true;
            this.ChbApplicationClipboardPlayers.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChbApplicationClipboardPlayers.Location = new System.Drawing.Point(3, 3);
            this.ChbApplicationClipboardPlayers.Margin = new System.Windows.Forms.Padding(0);
            this.ChbApplicationClipboardPlayers.Name = "ChbApplicationClipboardPlayers";
            this.ChbApplicationClipboardPlayers.Size = new System.Drawing.Size(84, 16);
            this.ChbApplicationClipboardPlayers.TabIndex = 0;
            this.ChbApplicationClipboardPlayers.Text = "参加者一覧";
            this.ChbApplicationClipboardPlayers.UseVisualStyleBackColor = true;
            // 
            // ChbApplicationClipboardVote
            // 
            this.ChbApplicationClipboardVote.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ChbApplicationClipboardVote.AutoSize = true;
            this.ChbApplicationClipboardVote.Checked = true;
            this.ChbApplicationClipboardVote.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChbApplicationClipboardVote.Location = new System.Drawing.Point(87, 3);
            this.ChbApplicationClipboardVote.Margin = new System.Windows.Forms.Padding(0);
            this.ChbApplicationClipboardVote.Name = "ChbApplicationClipboardVote";
            this.ChbApplicationClipboardVote.Size = new System.Drawing.Size(72, 16);
            this.ChbApplicationClipboardVote.TabIndex = 1;
            this.ChbApplicationClipboardVote.Text = "投票結果";
            this.ChbApplicationClipboardVote.UseVisualStyleBackColor = true;
            // 
            // PanelApplicationLoad
            // 
            this.PanelApplicationLoad.AutoSize = true;
            this.PanelApplicationLoad.Controls.Add(this.GbApplicationAuto);
            this.PanelApplicationLoad.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelApplicationLoad.Location = new System.Drawing.Point(3, 3);
            this.PanelApplicationLoad.Name = "PanelApplicationLoad";
            this.PanelApplicationLoad.Padding = new System.Windows.Forms.Padding(3);
            this.PanelApplicationLoad.Size = new System.Drawing.Size(560, 130);
            this.PanelApplicationLoad.TabIndex = 0;
            // 
            // GbApplicationAuto
            // 
            this.GbApplicationAuto.AutoSize = true;
            this.GbApplicationAuto.Controls.Add(this.panel1);
            this.GbApplicationAuto.Controls.Add(this.FlpApplicationAuto);
            this.GbApplicationAuto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GbApplicationAuto.Location = new System.Drawing.Point(3, 3);
            this.GbApplicationAuto.Name = "GbApplicationAuto";
            this.GbApplicationAuto.Size = new System.Drawing.Size(554, 124);
            this.GbApplicationAuto.TabIndex = 0;
            this.GbApplicationAuto.TabStop = false;
            this.GbApplicationAuto.Text = "自動動作";
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 53);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(548, 68);
            this.panel1.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.FlpApplicationAutoPcPlayer);
            this.groupBox1.Controls.Add(this.FlpApplicationAutoPcGm);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(542, 62);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "プレイヤーチャンネル作成時の周知メッセージ";
            // 
            // FlpApplicationAutoPcPlayer
            // 
            this.FlpApplicationAutoPcPlayer.AutoSize = true;
            this.FlpApplicationAutoPcPlayer.Controls.Add(this.LabelApplicationAutoPcPlayer);
            this.FlpApplicationAutoPcPlayer.Controls.Add(this.RbApplicationAutoPcPlayerSend);
            this.FlpApplicationAutoPcPlayer.Controls.Add(this.RbApplicationAutoPcPlayerNoSend);
            this.FlpApplicationAutoPcPlayer.Dock = System.Windows.Forms.DockStyle.Top;
            this.FlpApplicationAutoPcPlayer.Location = new System.Drawing.Point(3, 37);
            this.FlpApplicationAutoPcPlayer.Margin = new System.Windows.Forms.Padding(0);
            this.FlpApplicationAutoPcPlayer.Name = "FlpApplicationAutoPcPlayer";
            this.FlpApplicationAutoPcPlayer.Padding = new System.Windows.Forms.Padding(3);
            this.FlpApplicationAutoPcPlayer.Size = new System.Drawing.Size(536, 22);
            this.FlpApplicationAutoPcPlayer.TabIndex = 1;
            // 
            // LabelApplicationAutoPcPlayer
            // 
            this.LabelApplicationAutoPcPlayer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelApplicationAutoPcPlayer.AutoSize = true;
            this.LabelApplicationAutoPcPlayer.Location = new System.Drawing.Point(6, 5);
            this.LabelApplicationAutoPcPlayer.Name = "LabelApplicationAutoPcPlayer";
            this.LabelApplicationAutoPcPlayer.Size = new System.Drawing.Size(82, 12);
            this.LabelApplicationAutoPcPlayer.TabIndex = 0;
            this.LabelApplicationAutoPcPlayer.Text = "プレイヤー操作 :";
            // 
            // RbApplicationAutoPcPlayerSend
            // 
            this.RbApplicationAutoPcPlayerSend.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.RbApplicationAutoPcPlayerSend.AutoSize = true;
            this.RbApplicationAutoPcPlayerSend.Checked = true;
            this.RbApplicationAutoPcPlayerSend.Location = new System.Drawing.Point(91, 3);
            this.RbApplicationAutoPcPlayerSend.Margin = new System.Windows.Forms.Padding(0);
            this.RbApplicationAutoPcPlayerSend.Name = "RbApplicationAutoPcPlayerSend";
            this.RbApplicationAutoPcPlayerSend.Size = new System.Drawing.Size(68, 16);
            this.RbApplicationAutoPcPlayerSend.TabIndex = 1;
            this.RbApplicationAutoPcPlayerSend.TabStop = true;
            this.RbApplicationAutoPcPlayerSend.Text = "常に送信";
            this.RbApplicationAutoPcPlayerSend.UseVisualStyleBackColor = true;
            // 
            // RbApplicationAutoPcPlayerNoSend
            // 
            this.RbApplicationAutoPcPlayerNoSend.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.RbApplicationAutoPcPlayerNoSend.AutoSize = true;
            this.RbApplicationAutoPcPlayerNoSend.Location = new System.Drawing.Point(159, 3);
            this.RbApplicationAutoPcPlayerNoSend.Margin = new System.Windows.Forms.Padding(0);
            this.RbApplicationAutoPcPlayerNoSend.Name = "RbApplicationAutoPcPlayerNoSend";
            this.RbApplicationAutoPcPlayerNoSend.Size = new System.Drawing.Size(76, 16);
            this.RbApplicationAutoPcPlayerNoSend.TabIndex = 3;
            this.RbApplicationAutoPcPlayerNoSend.Text = "送信しない";
            this.RbApplicationAutoPcPlayerNoSend.UseVisualStyleBackColor = true;
            // 
            // FlpApplicationAutoPcGm
            // 
            this.FlpApplicationAutoPcGm.AutoSize = true;
            this.FlpApplicationAutoPcGm.Controls.Add(this.LabelApplicationAutoPcGm);
            this.FlpApplicationAutoPcGm.Controls.Add(this.RbApplicationAutoPcGmSend);
            this.FlpApplicationAutoPcGm.Controls.Add(this.RbApplicationAutoPcGmConfirm);
            this.FlpApplicationAutoPcGm.Controls.Add(this.RbApplicationAutoPcGmNoSend);
            this.FlpApplicationAutoPcGm.Dock = System.Windows.Forms.DockStyle.Top;
            this.FlpApplicationAutoPcGm.Location = new System.Drawing.Point(3, 15);
            this.FlpApplicationAutoPcGm.Margin = new System.Windows.Forms.Padding(0);
            this.FlpApplicationAutoPcGm.Name = "FlpApplicationAutoPcGm";
            this.FlpApplicationAutoPcGm.Padding = new System.Windows.Forms.Padding(3);
            this.FlpApplicationAutoPcGm.Size = new System.Drawing.Size(536, 22);
            this.FlpApplicationAutoPcGm.TabIndex = 0;
            // 
            // LabelApplicationAutoPcGm
            // 
            this.LabelApplicationAutoPcGm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelApplicationAutoPcGm.AutoSize = true;
            this.LabelApplicationAutoPcGm.Location = new System.Drawing.Point(6, 5);
            this.LabelApplicationAutoPcGm.Name = "LabelApplicationAutoPcGm";
            this.LabelApplicationAutoPcGm.Size = new System.Drawing.Size(52, 12);
            this.LabelApplicationAutoPcGm.TabIndex = 0;
            this.LabelApplicationAutoPcGm.Text = "GM操作 :";
            // 
            // RbApplicationAutoPcGmSend
            // 
            this.RbApplicationAutoPcGmSend.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.RbApplicationAutoPcGmSend.AutoSize = true;
            this.RbApplicationAutoPcGmSend.Checked = true;
            this.RbApplicationAutoPcGmSend.Location = new System.Drawing.Point(61, 3);
            this.RbApplicationAutoPcGmSend.Margin = new System.Windows.Forms.Padding(0);
            this.RbApplicationAutoPcGmSend.Name = "RbApplicationAutoPcGmSend";
            this.RbApplicationAutoPcGmSend.Size = new System.Drawing.Size(68, 16);
            this.RbApplicationAutoPcGmSend.TabIndex = 1;
            this.RbApplicationAutoPcGmSend.TabStop = true;
            this.RbApplicationAutoPcGmSend.Text = "常に送信";
            this.RbApplicationAutoPcGmSend.UseVisualStyleBackColor = true;
            // 
            // RbApplicationAutoPcGmConfirm
            // 
            this.RbApplicationAutoPcGmConfirm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.RbApplicationAutoPcGmConfirm.AutoSize = true;
            this.RbApplicationAutoPcGmConfirm.Location = new System.Drawing.Point(129, 3);
            this.RbApplicationAutoPcGmConfirm.Margin = new System.Windows.Forms.Padding(0);
            this.RbApplicationAutoPcGmConfirm.Name = "RbApplicationAutoPcGmConfirm";
            this.RbApplicationAutoPcGmConfirm.Size = new System.Drawing.Size(116, 16);
            this.RbApplicationAutoPcGmConfirm.TabIndex = 2;
            this.RbApplicationAutoPcGmConfirm.Text = "確認ダイアログ表示";
            this.RbApplicationAutoPcGmConfirm.UseVisualStyleBackColor = true;
            // 
            // RbApplicationAutoPcGmNoSend
            // 
            this.RbApplicationAutoPcGmNoSend.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.RbApplicationAutoPcGmNoSend.AutoSize = true;
            this.RbApplicationAutoPcGmNoSend.Location = new System.Drawing.Point(245, 3);
            this.RbApplicationAutoPcGmNoSend.Margin = new System.Windows.Forms.Padding(0);
            this.RbApplicationAutoPcGmNoSend.Name = "RbApplicationAutoPcGmNoSend";
            this.RbApplicationAutoPcGmNoSend.Size = new System.Drawing.Size(76, 16);
            this.RbApplicationAutoPcGmNoSend.TabIndex = 3;
            this.RbApplicationAutoPcGmNoSend.Text = "送信しない";
            this.RbApplicationAutoPcGmNoSend.UseVisualStyleBackColor = true;
            // 
            // FlpApplicationAuto
            // 
            this.FlpApplicationAuto.AutoSize = true;
            this.FlpApplicationAuto.Controls.Add(this.ChbApplicationAutoConnect);
            this.FlpApplicationAuto.Controls.Add(this.ChbApplicationAutoReception);
            this.FlpApplicationAuto.Controls.Add(this.ChbApplicationAutoAdmin);
            this.FlpApplicationAuto.Dock = System.Windows.Forms.DockStyle.Top;
            this.FlpApplicationAuto.Location = new System.Drawing.Point(3, 15);
            this.FlpApplicationAuto.Margin = new System.Windows.Forms.Padding(0);
            this.FlpApplicationAuto.Name = "FlpApplicationAuto";
            this.FlpApplicationAuto.Padding = new System.Windows.Forms.Padding(3);
            this.FlpApplicationAuto.Size = new System.Drawing.Size(548, 38);
            this.FlpApplicationAuto.TabIndex = 0;
            // 
            // ChbApplicationAutoConnect
            // 
            this.ChbApplicationAutoConnect.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ChbApplicationAutoConnect.AutoSize = true;
            this.ChbApplicationAutoConnect.Location = new System.Drawing.Point(3, 3);
            this.ChbApplicationAutoConnect.Margin = new System.Windows.Forms.Padding(0);
            this.ChbApplicationAutoConnect.Name = "ChbApplicationAutoConnect";
            this.ChbApplicationAutoConnect.Size = new System.Drawing.Size(247, 16);
            this.ChbApplicationAutoConnect.TabIndex = 0;
            this.ChbApplicationAutoConnect.Text = "アプリケーション起動後すぐにDiscord接続をする";
            this.ChbApplicationAutoConnect.UseVisualStyleBackColor = true;
            // 
            // ChbApplicationAutoReception
            // 
            this.ChbApplicationAutoReception.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ChbApplicationAutoReception.AutoSize = true;
            this.ChbApplicationAutoReception.Location = new System.Drawing.Point(250, 3);
            this.ChbApplicationAutoReception.Margin = new System.Windows.Forms.Padding(0);
            this.ChbApplicationAutoReception.Name = "ChbApplicationAutoReception";
            this.ChbApplicationAutoReception.Size = new System.Drawing.Size(245, 16);
            this.ChbApplicationAutoReception.TabIndex = 1;
            this.ChbApplicationAutoReception.Text = "Discord接続後すぐにプレイヤー操作受付開始";
            this.ChbApplicationAutoReception.UseVisualStyleBackColor = true;
            // 
            // TpGeneral2
            // 
            this.TpGeneral2.Controls.Add(this.FlpApplicationDefault2);
            this.TpGeneral2.Controls.Add(this.PanelApplicationChat);
            this.TpGeneral2.Controls.Add(this.PanelApplicationVoice);
            this.TpGeneral2.Location = new System.Drawing.Point(4, 22);
            this.TpGeneral2.Name = "TpGeneral2";
            this.TpGeneral2.Padding = new System.Windows.Forms.Padding(3);
            this.TpGeneral2.Size = new System.Drawing.Size(566, 396);
            this.TpGeneral2.TabIndex = 5;
            this.TpGeneral2.Text = "全般2";
            this.TpGeneral2.UseVisualStyleBackColor = true;
            // 
            // FlpApplicationDefault2
            // 
            this.FlpApplicationDefault2.AutoSize = true;
            this.FlpApplicationDefault2.Controls.Add(this.ButtonApplicationDefault2);
            this.FlpApplicationDefault2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.FlpApplicationDefault2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.FlpApplicationDefault2.Location = new System.Drawing.Point(3, 364);
            this.FlpApplicationDefault2.Margin = new System.Windows.Forms.Padding(0);
            this.FlpApplicationDefault2.Name = "FlpApplicationDefault2";
            this.FlpApplicationDefault2.Padding = new System.Windows.Forms.Padding(3);
            this.FlpApplicationDefault2.Size = new System.Drawing.Size(560, 29);
            this.FlpApplicationDefault2.TabIndex = 6;
            // 
            // ButtonApplicationDefault2
            // 
            this.ButtonApplicationDefault2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ButtonApplicationDefault2.Location = new System.Drawing.Point(479, 3);
            this.ButtonApplicationDefault2.Margin = new System.Windows.Forms.Padding(0);
            this.ButtonApplicationDefault2.Name = "ButtonApplicationDefault2";
            this.ButtonApplicationDefault2.Size = new System.Drawing.Size(75, 23);
            this.ButtonApplicationDefault2.TabIndex = 0;
            this.ButtonApplicationDefault2.Text = "標準設定";
            this.ButtonApplicationDefault2.UseVisualStyleBackColor = true;
            this.ButtonApplicationDefault2.Click += new System.EventHandler(this.ButtonApplicationDefault2_Click);
            // 
            // PanelApplicationChat
            // 
            this.PanelApplicationChat.AutoSize = true;
            this.PanelApplicationChat.Controls.Add(this.GbApplicationChat);
            this.PanelApplicationChat.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelApplicationChat.Location = new System.Drawing.Point(3, 163);
            this.PanelApplicationChat.Name = "PanelApplicationChat";
            this.PanelApplicationChat.Padding = new System.Windows.Forms.Padding(3);
            this.PanelApplicationChat.Size = new System.Drawing.Size(560, 46);
            this.PanelApplicationChat.TabIndex = 5;
            // 
            // GbApplicationChat
            // 
            this.GbApplicationChat.AutoSize = true;
            this.GbApplicationChat.Controls.Add(this.FlpApplicationChat);
            this.GbApplicationChat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GbApplicationChat.Location = new System.Drawing.Point(3, 3);
            this.GbApplicationChat.Name = "GbApplicationChat";
            this.GbApplicationChat.Size = new System.Drawing.Size(554, 40);
            this.GbApplicationChat.TabIndex = 0;
            this.GbApplicationChat.TabStop = false;
            this.GbApplicationChat.Text = "チャット人狼モード";
            // 
            // FlpApplicationChat
            // 
            this.FlpApplicationChat.AutoSize = true;
            this.FlpApplicationChat.Controls.Add(this.ChbApplicationChat);
            this.FlpApplicationChat.Dock = System.Windows.Forms.DockStyle.Top;
            this.FlpApplicationChat.Location = new System.Drawing.Point(3, 15);
            this.FlpApplicationChat.Margin = new System.Windows.Forms.Padding(0);
            this.FlpApplicationChat.Name = "FlpApplicationChat";
            this.FlpApplicationChat.Padding = new System.Windows.Forms.Padding(3);
            this.FlpApplicationChat.Size = new System.Drawing.Size(548, 22);
            this.FlpApplicationChat.TabIndex = 0;
            // 
            // ChbApplicationChat
            // 
            this.ChbApplicationChat.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ChbApplicationChat.AutoSize = true;
            this.ChbApplicationChat.Location = new System.Drawing.Point(3, 3);
            this.ChbApplicationChat.Margin = new System.Windows.Forms.Padding(0);
            this.ChbApplicationChat.Name = "ChbApplicationChat";
            this.ChbApplicationChat.Size = new System.Drawing.Size(286, 16);
            this.ChbApplicationChat.TabIndex = 0;
            this.ChbApplicationChat.Text = "昼時間に全体テキストチャンネルの書き込み権限を解除";
            this.ChbApplicationChat.UseVisualStyleBackColor = true;
            // 
            // PanelApplicationVoice
            // 
            this.PanelApplicationVoice.AutoSize = true;
            this.PanelApplicationVoice.Controls.Add(this.GbApplicationVoice);
            this.PanelApplicationVoice.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelApplicationVoice.Location = new System.Drawing.Point(3, 3);
            this.PanelApplicationVoice.Name = "PanelApplicationVoice";
            this.PanelApplicationVoice.Padding = new System.Windows.Forms.Padding(3);
            this.PanelApplicationVoice.Size = new System.Drawing.Size(560, 160);
            this.PanelApplicationVoice.TabIndex = 4;
            // 
            // GbApplicationVoice
            // 
            this.GbApplicationVoice.AutoSize = true;
            this.GbApplicationVoice.Controls.Add(this.PanelApplicationVoiceDead);
            this.GbApplicationVoice.Controls.Add(this.PanelApplicationVoiceAlive);
            this.GbApplicationVoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GbApplicationVoice.Location = new System.Drawing.Point(3, 3);
            this.GbApplicationVoice.Name = "GbApplicationVoice";
            InitializeServerLayout();
            InitializeGameLayout();
            InitializeViewLayout();
        }
    }
}
