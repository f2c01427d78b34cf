namespace DiscordJinro
{
    partial class DiscordJinroForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiscordJinroForm));
            this.ScDefault = new System.Windows.Forms.SplitContainer();
            this.DgvPlayer = new System.Windows.Forms.DataGridView();
            this.ColumnPlayerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPlayerJob = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPlayerStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPlayerRequest = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPlayerAbility = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPlayerAbilityTarget = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPlayerSort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPlayerCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TcDefault = new System.Windows.Forms.TabControl();
            this.TpGm = new System.Windows.Forms.TabPage();
            this.DgvLogGm = new System.Windows.Forms.DataGridView();
            this.ColumnLogGmType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLogGmText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLogGmTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLogGmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TpGeneral = new System.Windows.Forms.TabPage();
            this.DgvLogGeneral = new System.Windows.Forms.DataGridView();
            this.ColumnLogGeneralType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLogGeneralText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLogGeneralTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLogGeneralName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TpSubmit = new System.Windows.Forms.TabPage();
            this.DgvLogSubmit = new System.Windows.Forms.DataGridView();
            this.ColumnLogSubmitType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLogSubmitText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLogSubmitTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLogSubmitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TpDiscord = new System.Windows.Forms.TabPage();
            this.DgvLogDiscord = new System.Windows.Forms.DataGridView();
            this.ColumnLogDiscordType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLogDiscordText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLogDiscordTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLogDiscordName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FlpOperation = new System.Windows.Forms.FlowLayoutPanel();
            this.FlpGameButton = new System.Windows.Forms.FlowLayoutPanel();
            this.ButtonGame = new System.Windows.Forms.Button();
            this.FlpTimerCount = new System.Windows.Forms.FlowLayoutPanel();
            this.NudMinute = new System.Windows.Forms.NumericUpDown();
            this.LabelMinute = new System.Windows.Forms.Label();
            this.NudSecond = new System.Windows.Forms.NumericUpDown();
            this.LabelSecond = new System.Windows.Forms.Label();
            this.FlpJinrosatsu = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelJinrosatsu = new System.Windows.Forms.Label();
            this.NudJinrosatsuTime = new System.Windows.Forms.NumericUpDown();
            this.JinrosatsuTimeUnit = new System.Windows.Forms.Label();
            this.FlpTimerButton = new System.Windows.Forms.FlowLayoutPanel();
            this.ButtonStart = new System.Windows.Forms.Button();
            this.ButtonStop = new System.Windows.Forms.Button();
            this.ChbTimer = new System.Windows.Forms.CheckBox();
            this.TimerDefault = new System.Windows.Forms.Timer(this.components);
            this.FlpInformation = new System.Windows.Forms.FlowLayoutPanel();
            this.FlpDay = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelNumber = new System.Windows.Forms.Label();
            this.TbNumber = new System.Windows.Forms.TextBox();
            this.LabelNumberGame = new System.Windows.Forms.Label();
            this.TbDay = new System.Windows.Forms.TextBox();
            this.LabelDay = new System.Windows.Forms.Label();
            this.TbTime = new System.Windows.Forms.TextBox();
            this.FlpAlive = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelAlive = new System.Windows.Forms.Label();
            this.TbPlayerAlive = new System.Windows.Forms.TextBox();
            this.LabelAliveSlash = new System.Windows.Forms.Label();
            this.TbPlayerMax = new System.Windows.Forms.TextBox();
            this.LabelAliveUnit = new System.Windows.Forms.Label();
            this.FlpVote = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelVote = new System.Windows.Forms.Label();
            this.TbVoteNow = new System.Windows.Forms.TextBox();
            this.LabelVoteSlash = new System.Windows.Forms.Label();
            this.TbVoteMax = new System.Windows.Forms.TextBox();
            this.LabelVoteUnit = new System.Windows.Forms.Label();
            this.PanelDefault = new System.Windows.Forms.Panel();
            this.FlpGm = new System.Windows.Forms.FlowLayoutPanel();
            this.CobGm = new System.Windows.Forms.ComboBox();
            this.CobGmPlayer = new System.Windows.Forms.ComboBox();
            this.CobGmTarget = new System.Windows.Forms.ComboBox();
            this.TbTarget = new System.Windows.Forms.TextBox();
            this.CobGmChannel = new System.Windows.Forms.ComboBox();
            this.CobGmJob = new System.Windows.Forms.ComboBox();
            this.ButtonGm = new System.Windows.Forms.Button();
            this.ToolTipDefault = new System.Windows.Forms.ToolTip(this.components);
            this.MsDefault = new System.Windows.Forms.MenuStrip();
            this.TsmiGame = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiDiscord = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiDiscordConnect = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiDiscordReconnect = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiDiscordDisconnect = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiReception = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiReceptionGM = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiReceptionPlayer = new System.Windows.Forms.ToolStripMenuItem();
            this.TssReception1 = new System.Windows.Forms.ToolStripSeparator();
            this.TsmiReceptionRequest = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiReceptionRequestReset = new System.Windows.Forms.ToolStripMenuItem();
            this.TssGame1 = new System.Windows.Forms.ToolStripSeparator();
            this.TsmiStart = new System.Windows.Forms.ToolStripMenuItem();
            this.TssGame2 = new System.Windows.Forms.ToolStripSeparator();
            this.TsmiForced = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiForcedResult = new System.Windows.Forms.ToolStripMenuItem();
            this.TssForced1 = new System.Windows.Forms.ToolStripSeparator();
            this.TsmiForcedAbandoned = new System.Windows.Forms.ToolStripMenuItem();
            this.TssForced2 = new System.Windows.Forms.ToolStripSeparator();
            this.TsmiForcedVillager = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiForcedWerewolf = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiForcedFox = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiForcedDraw = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiView = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiVisible = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiVisibleName = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiVisibleJob = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiJobOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiVisibleStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiStatusOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiStatusSort = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiVisibleRequest = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiVisibleAbility = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiAbilityConfirm = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiAbilityVote = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiAbilityOther = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiVisibleAbilityTarget = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiVote = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiVoteClose = new System.Windows.Forms.ToolStripMenuItem();
            this.TssVote1 = new System.Windows.Forms.ToolStripSeparator();
            this.TsmiVoteName = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiVoteJob = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiVoteStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiDiscordForm = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiTimer = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiLog = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiTool = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.TssTool1 = new System.Windows.Forms.ToolStripSeparator();
            this.TsmiHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmiVersion = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.ScDefault)).BeginInit();
            this.ScDefault.Panel1.SuspendLayout();
            this.ScDefault.Panel2.SuspendLayout();
            this.ScDefault.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvPlayer)).BeginInit();
            this.TcDefault.SuspendLayout();
            this.TpGm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvLogGm)).BeginInit();
            this.TpGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvLogGeneral)).BeginInit();
            this.TpSubmit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvLogSubmit)).BeginInit();
            this.TpDiscord.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvLogDiscord)).BeginInit();
            this.FlpOperation.SuspendLayout();
            this.FlpGameButton.SuspendLayout();
            this.FlpTimerCount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NudMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudSecond)).BeginInit();
            this.FlpJinrosatsu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NudJinrosatsuTime)).BeginInit();
            this.FlpTimerButton.SuspendLayout();
            this.FlpInformation.SuspendLayout();
            this.FlpDay.SuspendLayout();
            this.FlpAlive.SuspendLayout();
            this.FlpVote.SuspendLayout();
            this.PanelDefault.SuspendLayout();
            this.FlpGm.SuspendLayout();
            this.MsDefault.SuspendLayout();
            this.SuspendLayout();
            // 
            // ScDefault
            // 
            this.ScDefault.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ScDefault.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.ScDefault.Location = new System.Drawing.Point(0, 0);
            this.ScDefault.Name = "ScDefault";
            // 
            // ScDefault.Panel1
            // 
            this.ScDefault.Panel1.Controls.Add(this.DgvPlayer);
            // 
            // ScDefault.Panel2
            // 
            this.ScDefault.Panel2.Controls.Add(this.TcDefault);
            this.ScDefault.Size = new System.Drawing.Size(800, 487);
            this.ScDefault.SplitterDistance = 233;
            this.ScDefault.SplitterWidth = 1;
            this.ScDefault.TabIndex = 0;
            // 
            // DgvPlayer
            // 
            this.DgvPlayer.AllowUserToAddRows = false;
            this.DgvPlayer.AllowUserToDeleteRows = false;
            this.DgvPlayer.AllowUserToResizeRows = false;
            this.DgvPlayer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvPlayer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnPlayerName,
            this.ColumnPlayerJob,
            this.ColumnPlayerStatus,
            this.ColumnPlayerRequest,
            this.ColumnPlayerAbility,
            this.ColumnPlayerAbilityTarget,
            this.ColumnPlayerSort,
            this.ColumnPlayerCount});
            this.DgvPlayer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvPlayer.Location = new System.Drawing.Point(0, 0);
            this.DgvPlayer.Name = "DgvPlayer";
            this.DgvPlayer.ReadOnly = true;
            this.DgvPlayer.RowHeadersVisible = false;
            this.DgvPlayer.RowTemplate.Height = 21;
            this.DgvPlayer.Size = new System.Drawing.Size(233, 487);
            this.DgvPlayer.TabIndex = 0;
            this.DgvPlayer.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DgvPlayer_ColumnHeaderMouseClick);
            this.DgvPlayer.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.DgvPlayer_RowsAdded);
            this.DgvPlayer.MouseLeave += new System.EventHandler(this.DgvPlayer_MouseLeave);
            // 
            // ColumnPlayerName
            // 
            this.ColumnPlayerName.HeaderText = "参加名";
            this.ColumnPlayerName.Name = "ColumnPlayerName";
            this.ColumnPlayerName.ReadOnly = true;
            this.ColumnPlayerName.Width = 90;
            // 
            // ColumnPlayerJob
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnPlayerJob.DefaultCellStyle = dataGridViewCellStyle1;
            this.ColumnPlayerJob.HeaderText = "役職";
            this.ColumnPlayerJob.Name = "ColumnPlayerJob";
            this.ColumnPlayerJob.ReadOnly = true;
            this.ColumnPlayerJob.Width = 60;
            // 
            // ColumnPlayerStatus
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnPlayerStatus.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColumnPlayerStatus.HeaderText = "状態";
            this.ColumnPlayerStatus.Name = "ColumnPlayerStatus";
            this.ColumnPlayerStatus.ReadOnly = true;
            this.ColumnPlayerStatus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ColumnPlayerStatus.Width = 80;
            // 
            // ColumnPlayerRequest
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnPlayerRequest.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColumnPlayerRequest.HeaderText = "希望";
            this.ColumnPlayerRequest.Name = "ColumnPlayerRequest";
            this.ColumnPlayerRequest.ReadOnly = true;
            this.ColumnPlayerRequest.Width = 60;
            // 
            // ColumnPlayerAbility
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColumnPlayerAbility.DefaultCellStyle = dataGridViewCellStyle4;
            this.ColumnPlayerAbility.HeaderText = "能力";
            this.ColumnPlayerAbility.Name = "ColumnPlayerAbility";
            this.ColumnPlayerAbility.ReadOnly = true;
            this.ColumnPlayerAbility.Width = 60;
            // 
            // ColumnPlayerAbilityTarget
            // 
            this.ColumnPlayerAbilityTarget.HeaderText = "能力対象";
            this.ColumnPlayerAbilityTarget.Name = "ColumnPlayerAbilityTarget";
            this.ColumnPlayerAbilityTarget.ReadOnly = true;
            this.ColumnPlayerAbilityTarget.Width = 90;
            // 
            // ColumnPlayerSort
            // 
            this.ColumnPlayerSort.HeaderText = "Sort";
            this.ColumnPlayerSort.Name = "ColumnPlayerSort";
            this.ColumnPlayerSort.ReadOnly = true;
            this.ColumnPlayerSort.Visible = false;
            // 
            // ColumnPlayerCount
            // 
            this.ColumnPlayerCount.HeaderText = "Count";
            this.ColumnPlayerCount.Name = "ColumnPlayerCount";
            this.ColumnPlayerCount.ReadOnly = true;
            this.ColumnPlayerCount.Visible = false;
            // 
            // TcDefault
            // 
            this.TcDefault.Controls.Add(this.TpGm);
            this.TcDefault.Controls.Add(this.TpGeneral);
            this.TcDefault.Controls.Add(this.TpSubmit);
            this.TcDefault.Controls.Add(this.TpDiscord);
            this.TcDefault.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TcDefault.Location = new System.Drawing.Point(0, 0);
            this.TcDefault.Name = "TcDefault";
            this.TcDefault.SelectedIndex = 0;
            this.TcDefault.Size = new System.Drawing.Size(566, 487);
            this.TcDefault.TabIndex = 0;
            // 
            // TpGm
            // 
            this.TpGm.Controls.Add(this.DgvLogGm);
            this.TpGm.Location = new System.Drawing.Point(4, 22);
            this.TpGm.Name = "TpGm";
            this.TpGm.Padding = new System.Windows.Forms.Padding(3);
            this.TpGm.Size = new System.Drawing.Size(558, 461);
            this.TpGm.TabIndex = 0;
            this.TpGm.Text = "GM";
            this.TpGm.UseVisualStyleBackColor = true;
            // 
            // DgvLogGm
            // 
            this.DgvLogGm.AllowUserToAddRows = false;
            this.DgvLogGm.AllowUserToDeleteRows = false;
            this.DgvLogGm.AllowUserToResizeRows = false;
            this.DgvLogGm.BackgroundColor = System.Drawing.SystemColors.Window;
            this.DgvLogGm.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvLogGm.ColumnHeadersVisible = false;
            this.DgvLogGm.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnLogGmType,
            this.ColumnLogGmText,
            this.ColumnLogGmTime,
            this.ColumnLogGmName});
            this.DgvLogGm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvLogGm.GridColor = System.Drawing.SystemColors.ControlLight;
            this.DgvLogGm.Location = new System.Drawing.Point(3, 3);
            this.DgvLogGm.Name = "DgvLogGm";
            this.DgvLogGm.ReadOnly = true;
            this.DgvLogGm.RowHeadersVisible = false;
            this.DgvLogGm.RowTemplate.Height = 21;
            this.DgvLogGm.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvLogGm.Size = new System.Drawing.Size(552, 455);
            this.DgvLogGm.TabIndex = 0;
            this.DgvLogGm.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.DgvLogGm_RowsAdded);
            this.DgvLogGm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgvLogGm_KeyDown);
            this.DgvLogGm.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DgvLogGm_MouseClick);
            // 
            // ColumnLogGmType
            // 
            this.ColumnLogGmType.HeaderText = "種類";
            this.ColumnLogGmType.Name = "ColumnLogGmType";
            this.ColumnLogGmType.ReadOnly = true;
            this.ColumnLogGmType.Visible = false;
            // 
            // ColumnLogGmText
            // 
            this.ColumnLogGmText.HeaderText = "内容";
            this.ColumnLogGmText.Name = "ColumnLogGmText";
            this.ColumnLogGmText.ReadOnly = true;
            // 
            // ColumnLogGmTime
            // 
            this.ColumnLogGmTime.HeaderText = "時間";
            this.ColumnLogGmTime.Name = "ColumnLogGmTime";
            this.ColumnLogGmTime.ReadOnly = true;
            this.ColumnLogGmTime.Width = 60;
            // 
            // ColumnLogGmName
            // 
            this.ColumnLogGmName.HeaderText = "備考";
            this.ColumnLogGmName.Name = "ColumnLogGmName";
            this.ColumnLogGmName.ReadOnly = true;
            this.ColumnLogGmName.Width = 60;
            // 
            // TpGeneral
            // 
            this.TpGeneral.Controls.Add(this.DgvLogGeneral);
            this.TpGeneral.Location = new System.Drawing.Point(4, 22);
            this.TpGeneral.Name = "TpGeneral";
            this.TpGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.TpGeneral.Size = new System.Drawing.Size(558, 461);
            this.TpGeneral.TabIndex = 1;
            this.TpGeneral.Text = "全体";
            this.TpGeneral.UseVisualStyleBackColor = true;
            // 
            // DgvLogGeneral
            // 
            this.DgvLogGeneral.AllowUserToAddRows = false;
            this.DgvLogGeneral.AllowUserToDeleteRows = false;
            this.DgvLogGeneral.AllowUserToResizeRows = false;
            this.DgvLogGeneral.BackgroundColor = System.Drawing.SystemColors.Window;
            this.DgvLogGeneral.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvLogGeneral.ColumnHeadersVisible = false;
            this.DgvLogGeneral.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnLogGeneralType,
            this.ColumnLogGeneralText,
            this.ColumnLogGeneralTime,
            this.ColumnLogGeneralName});
            this.DgvLogGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvLogGeneral.GridColor = System.Drawing.SystemColors.ControlLight;
            this.DgvLogGeneral.Location = new System.Drawing.Point(3, 3);
            this.DgvLogGeneral.Name = "DgvLogGeneral";
            this.DgvLogGeneral.ReadOnly = true;
            this.DgvLogGeneral.RowHeadersVisible = false;
            this.DgvLogGeneral.RowTemplate.Height = 21;
            this.DgvLogGeneral.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvLogGeneral.Size = new System.Drawing.Size(552, 455);
            this.DgvLogGeneral.TabIndex = 1;
            this.DgvLogGeneral.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.DgvLogGeneral_RowsAdded);
            this.DgvLogGeneral.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgvLogGeneral_KeyDown);
            this.DgvLogGeneral.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DgvLogGeneral_MouseClick);
            // 
            // ColumnLogGeneralType
            // 
            this.ColumnLogGeneralType.HeaderText = "種類";
            this.ColumnLogGeneralType.Name = "ColumnLogGeneralType";
            this.ColumnLogGeneralType.ReadOnly = true;
            this.ColumnLogGeneralType.Visible = false;
            // 
            // ColumnLogGeneralText
            // 
            this.ColumnLogGeneralText.HeaderText = "内容";
            this.ColumnLogGeneralText.Name = "ColumnLogGeneralText";
            this.ColumnLogGeneralText.ReadOnly = true;
            // 
            // ColumnLogGeneralTime
            // 
            this.ColumnLogGeneralTime.HeaderText = "時間";
            this.ColumnLogGeneralTime.Name = "ColumnLogGeneralTime";
            this.ColumnLogGeneralTime.ReadOnly = true;
            this.ColumnLogGeneralTime.Width = 60;
            // 
            // ColumnLogGeneralName
            // 
            this.ColumnLogGeneralName.HeaderText = "備考";
            this.ColumnLogGeneralName.Name = "ColumnLogGeneralName";
            this.ColumnLogGeneralName.ReadOnly = true;
            this.ColumnLogGeneralName.Width = 60;
            // 
            // TpSubmit
            // 
            this.TpSubmit.Controls.Add(this.DgvLogSubmit);
            this.TpSubmit.Location = new System.Drawing.Point(4, 22);
            this.TpSubmit.Name = "TpSubmit";
            this.TpSubmit.Padding = new System.Windows.Forms.Padding(3);
            this.TpSubmit.Size = new System.Drawing.Size(558, 461);
            this.TpSubmit.TabIndex = 2;
            this.TpSubmit.Text = "実行";
            this.TpSubmit.UseVisualStyleBackColor = true;
            // 
            // DgvLogSubmit
            // 
            this.DgvLogSubmit.AllowUserToAddRows = false;
            this.DgvLogSubmit.AllowUserToDeleteRows = false;
            this.DgvLogSubmit.AllowUserToResizeRows = false;
            this.DgvLogSubmit.BackgroundColor = System.Drawing.SystemColors.Window;
            this.DgvLogSubmit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvLogSubmit.ColumnHeadersVisible = false;
            this.DgvLogSubmit.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnLogSubmitType,
            this.ColumnLogSubmitText,
            this.ColumnLogSubmitTime,
            this.ColumnLogSubmitName});
            this.DgvLogSubmit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvLogSubmit.GridColor = System.Drawing.SystemColors.ControlLight;
            this.DgvLogSubmit.Location = new System.Drawing.Point(3, 3);
            this.DgvLogSubmit.Name = "DgvLogSubmit";
            this.DgvLogSubmit.ReadOnly = true;
            this.DgvLogSubmit.RowHeadersVisible = false;
            this.DgvLogSubmit.RowTemplate.Height = 21;
            this.DgvLogSubmit.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvLogSubmit.Size = new System.Drawing.Size(552, 455);
            this.DgvLogSubmit.TabIndex = 1;
            this.DgvLogSubmit.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.DgvLogSubmit_RowsAdded);
            this.DgvLogSubmit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgvLogSubmit_KeyDown);
            this.DgvLogSubmit.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DgvLogSubmit_MouseClick);
            // 
            // ColumnLogSubmitType
            // 
            this.ColumnLogSubmitType.HeaderText = "種類";
            this.ColumnLogSubmitType.Name = "ColumnLogSubmitType";
            this.ColumnLogSubmitType.ReadOnly = true;
            this.ColumnLogSubmitType.Visible = false;
            // 
            // ColumnLogSubmitText
            // 
            this.ColumnLogSubmitText.HeaderText = "内容";
            this.ColumnLogSubmitText.Name = "ColumnLogSubmitText";
            this.ColumnLogSubmitText.ReadOnly = true;
            // 
            // ColumnLogSubmitTime
            // 
            this.ColumnLogSubmitTime.HeaderText = "時間";
            this.ColumnLogSubmitTime.Name = "ColumnLogSubmitTime";
            this.ColumnLogSubmitTime.ReadOnly = true;
            this.ColumnLogSubmitTime.Width = 60;
            // 
            // ColumnLogSubmitName
            // 
            this.ColumnLogSubmitName.HeaderText = "備考";
            this.ColumnLogSubmitName.Name = "ColumnLogSubmitName";
            this.ColumnLogSubmitName.ReadOnly = true;
            this.ColumnLogSubmitName.Width = 60;
            // 
            // TpDiscord
            // 
            this.TpDiscord.Controls.Add(this.DgvLogDiscord);
            this.TpDiscord.Location = new System.Drawing.Point(4, 22);
            this.TpDiscord.Name = "TpDiscord";
            this.TpDiscord.Padding = new System.Windows.Forms.Padding(3);
            this.TpDiscord.Size = new System.Drawing.Size(558, 461);
            this.TpDiscord.TabIndex = 4;
            this.TpDiscord.Text = "Discord";
            this.TpDiscord.UseVisualStyleBackColor = true;
            // 
            // DgvLogDiscord
            // 
            this.DgvLogDiscord.AllowUserToAddRows = false;
            this.DgvLogDiscord.AllowUserToDeleteRows = false;
            this.DgvLogDiscord.AllowUserToResizeRows = false;
            this.DgvLogDiscord.BackgroundColor = System.Drawing.SystemColors.Window;
            this.DgvLogDiscord.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvLogDiscord.ColumnHeadersVisible = false;
            this.DgvLogDiscord.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnLogDiscordType,
            this.ColumnLogDiscordText,
            this.ColumnLogDiscordTime,
            this.ColumnLogDiscordName});
            this.DgvLogDiscord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvLogDiscord.GridColor = System.Drawing.SystemColors.ControlLight;
            this.DgvLogDiscord.Location = new System.Drawing.Point(3, 3);
            this.DgvLogDiscord.Name = "DgvLogDiscord";
            this.DgvLogDiscord.ReadOnly = true;
            this.DgvLogDiscord.RowHeadersVisible = false;
            this.DgvLogDiscord.RowTemplate.Height = 21;
            this.DgvLogDiscord.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvLogDiscord.Size = new System.Drawing.Size(552, 455);
            this.DgvLogDiscord.TabIndex = 1;
            this.DgvLogDiscord.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.DgvLogDiscord_RowsAdded);
            this.DgvLogDiscord.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DgvLogDiscord_KeyDown);
            this.DgvLogDiscord.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DgvLogDiscord_MouseClick);
            // 
            // ColumnLogDiscordType
            // 
            this.ColumnLogDiscordType.HeaderText = "種類";
            this.ColumnLogDiscordType.Name = "ColumnLogDiscordType";
            this.ColumnLogDiscordType.ReadOnly = true;
            this.ColumnLogDiscordType.Visible = false;
            // 
            // ColumnLogDiscordText
            // 
            this.ColumnLogDiscordText.HeaderText = "内容";
            this.ColumnLogDiscordText.Name = "ColumnLogDiscordText";
            this.ColumnLogDiscordText.ReadOnly = true;
            // 
            // ColumnLogDiscordTime
            // 
            this.ColumnLogDiscordTime.HeaderText = "時間";
            this.ColumnLogDiscordTime.Name = "ColumnLogDiscordTime";
            this.ColumnLogDiscordTime.ReadOnly = true;
            this.ColumnLogDiscordTime.Width = 60;
            // 
            // ColumnLogDiscordName
            // 
            this.ColumnLogDiscordName.HeaderText = "備考";
            this.ColumnLogDiscordName.Name = "ColumnLogDiscordName";
            this.ColumnLogDiscordName.ReadOnly = true;
            this.ColumnLogDiscordName.Width = 60;
            // 
            // FlpOperation
            // 
            this.FlpOperation.AutoSize = true;
            this.FlpOperation.Controls.Add(this.FlpGameButton);
            this.FlpOperation.Controls.Add(this.FlpTimerCount);
            this.FlpOperation.Controls.Add(this.FlpJinrosatsu);
            this.FlpOperation.Controls.Add(this.FlpTimerButton);
            this.FlpOperation.Dock = System.Windows.Forms.DockStyle.Top;
            this.FlpOperation.Location = new System.Drawing.Point(0, 26);
            this.FlpOperation.Margin = new System.Windows.Forms.Padding(0);
            this.FlpOperation.Name = "FlpOperation";
            this.FlpOperation.Padding = new System.Windows.Forms.Padding(2);
            this.FlpOperation.Size = new System.Drawing.Size(800, 31);
            this.FlpOperation.TabIndex = 1;
            // 
            // FlpGameButton
            // 
            this.FlpGameButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.FlpGameButton.AutoSize = true;
            this.FlpGameButton.Controls.Add(this.ButtonGame);
            this.FlpGameButton.Location = new System.Drawing.Point(2, 2);
            this.FlpGameButton.Margin = new System.Windows.Forms.Padding(0);
            this.FlpGameButton.Name = "FlpGameButton";
            this.FlpGameButton.Padding = new System.Windows.Forms.Padding(2);
            this.FlpGameButton.Size = new System.Drawing.Size(79, 27);
            this.FlpGameButton.TabIndex = 0;
            // 
            // ButtonGame
            // 
            this.ButtonGame.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ButtonGame.Location = new System.Drawing.Point(2, 2);
            this.ButtonGame.Margin = new System.Windows.Forms.Padding(0);
            this.ButtonGame.Name = "ButtonGame";
            this.ButtonGame.Size = new System.Drawing.Size(75, 23);
            this.ButtonGame.TabIndex = 0;
            this.ButtonGame.Text = "ゲーム進行";
            this.ButtonGame.UseVisualStyleBackColor = true;
            this.ButtonGame.Click += new System.EventHandler(this.ButtonGame_Click);
            // 
            // FlpTimerCount
            // 
            this.FlpTimerCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.FlpTimerCount.AutoSize = true;
            this.FlpTimerCount.Controls.Add(this.NudMinute);
            this.FlpTimerCount.Controls.Add(this.LabelMinute);
            this.FlpTimerCount.Controls.Add(this.NudSecond);
            this.FlpTimerCount.Controls.Add(this.LabelSecond);
            this.FlpTimerCount.Location = new System.Drawing.Point(81, 4);
            this.FlpTimerCount.Margin = new System.Windows.Forms.Padding(0);
            this.FlpTimerCount.Name = "FlpTimerCount";
            this.FlpTimerCount.Padding = new System.Windows.Forms.Padding(2);
            this.FlpTimerCount.Size = new System.Drawing.Size(108, 23);
            this.FlpTimerCount.TabIndex = 1;
            // 
            // NudMinute
            // 
            this.NudMinute.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.NudMinute.Location = new System.Drawing.Point(2, 2);
            this.NudMinute.Margin = new System.Windows.Forms.Padding(0);
            this.NudMinute.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.NudMinute.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.NudMinute.Name = "NudMinute";
            this.NudMinute.Size = new System.Drawing.Size(35, 19);
            this.NudMinute.TabIndex = 0;
            this.NudMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.NudMinute.ValueChanged += new System.EventHandler(this.NudMinute_ValueChanged);
            // 
            // LabelMinute
            // 
            this.LabelMinute.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelMinute.AutoSize = true;
            this.LabelMinute.Location = new System.Drawing.Point(37, 5);
            this.LabelMinute.Margin = new System.Windows.Forms.Padding(0);
            this.LabelMinute.Name = "LabelMinute";
            this.LabelMinute.Size = new System.Drawing.Size(17, 12);
            this.LabelMinute.TabIndex = 1;
            this.LabelMinute.Text = "分";
            // 
            // NudSecond
            // 
            this.NudSecond.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.NudSecond.Location = new System.Drawing.Point(54, 2);
            this.NudSecond.Margin = new System.Windows.Forms.Padding(0);
            this.NudSecond.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.NudSecond.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.NudSecond.Name = "NudSecond";
            this.NudSecond.Size = new System.Drawing.Size(35, 19);
            this.NudSecond.TabIndex = 2;
            this.NudSecond.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.NudSecond.ValueChanged += new System.EventHandler(this.NudSecond_ValueChanged);
            // 
            // LabelSecond
            // 
            this.LabelSecond.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelSecond.AutoSize = true;
            this.LabelSecond.Location = new System.Drawing.Point(89, 5);
            this.LabelSecond.Margin = new System.Windows.Forms.Padding(0);
            this.LabelSecond.Name = "LabelSecond";
            this.LabelSecond.Size = new System.Drawing.Size(17, 12);
            this.LabelSecond.TabIndex = 3;
            this.LabelSecond.Text = "秒";
            // 
            // FlpJinrosatsu
            // 
            this.FlpJinrosatsu.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.FlpJinrosatsu.AutoSize = true;
            this.FlpJinrosatsu.Controls.Add(this.LabelJinrosatsu);
            this.FlpJinrosatsu.Controls.Add(this.NudJinrosatsuTime);
            this.FlpJinrosatsu.Controls.Add(this.JinrosatsuTimeUnit);
            this.FlpJinrosatsu.Location = new System.Drawing.Point(189, 4);
            this.FlpJinrosatsu.Margin = new System.Windows.Forms.Padding(0);
            this.FlpJinrosatsu.Name = "FlpJinrosatsu";
            this.FlpJinrosatsu.Padding = new System.Windows.Forms.Padding(2);
            this.FlpJinrosatsu.Size = new System.Drawing.Size(97, 23);
            this.FlpJinrosatsu.TabIndex = 2;
            this.FlpJinrosatsu.Visible = false;
            // 
            // LabelJinrosatsu
            // 
            this.LabelJinrosatsu.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelJinrosatsu.AutoSize = true;
            this.LabelJinrosatsu.Location = new System.Drawing.Point(2, 5);
            this.LabelJinrosatsu.Margin = new System.Windows.Forms.Padding(0);
            this.LabelJinrosatsu.Name = "LabelJinrosatsu";
            this.LabelJinrosatsu.Size = new System.Drawing.Size(41, 12);
            this.LabelJinrosatsu.TabIndex = 1;
            this.LabelJinrosatsu.Text = "人狼殺";
            // 
            // NudJinrosatsuTime
            // 
            this.NudJinrosatsuTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.NudJinrosatsuTime.Location = new System.Drawing.Point(43, 2);
            this.NudJinrosatsuTime.Margin = new System.Windows.Forms.Padding(0);
            this.NudJinrosatsuTime.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.NudJinrosatsuTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.NudJinrosatsuTime.Name = "NudJinrosatsuTime";
            this.NudJinrosatsuTime.Size = new System.Drawing.Size(35, 19);
            this.NudJinrosatsuTime.TabIndex = 2;
            this.NudJinrosatsuTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // JinrosatsuTimeUnit
            // 
            this.JinrosatsuTimeUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.JinrosatsuTimeUnit.AutoSize = true;
            this.JinrosatsuTimeUnit.Location = new System.Drawing.Point(78, 5);
            this.JinrosatsuTimeUnit.Margin = new System.Windows.Forms.Padding(0);
            this.JinrosatsuTimeUnit.Name = "JinrosatsuTimeUnit";
            this.JinrosatsuTimeUnit.Size = new System.Drawing.Size(17, 12);
            this.JinrosatsuTimeUnit.TabIndex = 3;
            this.JinrosatsuTimeUnit.Text = "秒";
            // 
            // FlpTimerButton
            // 
            this.FlpTimerButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.FlpTimerButton.AutoSize = true;
            this.FlpTimerButton.Controls.Add(this.ButtonStart);
            this.FlpTimerButton.Controls.Add(this.ButtonStop);
            this.FlpTimerButton.Controls.Add(this.ChbTimer);
            this.FlpTimerButton.Location = new System.Drawing.Point(286, 2);
            this.FlpTimerButton.Margin = new System.Windows.Forms.Padding(0);
            this.FlpTimerButton.Name = "FlpTimerButton";
            this.FlpTimerButton.Padding = new System.Windows.Forms.Padding(2);
            this.FlpTimerButton.Size = new System.Drawing.Size(115, 27);
            this.FlpTimerButton.TabIndex = 3;
            // 
            // ButtonStart
            // 
            this.ButtonStart.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ButtonStart.Location = new System.Drawing.Point(2, 2);
            this.ButtonStart.Margin = new System.Windows.Forms.Padding(0);
            this.ButtonStart.Name = "ButtonStart";
            this.ButtonStart.Size = new System.Drawing.Size(45, 23);
            this.ButtonStart.TabIndex = 0;
            this.ButtonStart.Text = "再生";
            this.ButtonStart.UseVisualStyleBackColor = true;
            this.ButtonStart.Click += new System.EventHandler(this.ButtonStart_Click);
            // 
            // ButtonStop
            // 
            this.ButtonStop.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ButtonStop.Location = new System.Drawing.Point(47, 2);
            this.ButtonStop.Margin = new System.Windows.Forms.Padding(0);
            this.ButtonStop.Name = "ButtonStop";
            this.ButtonStop.Size = new System.Drawing.Size(45, 23);
            this.ButtonStop.TabIndex = 1;
            this.ButtonStop.Text = "停止";
            this.ButtonStop.UseVisualStyleBackColor = true;
            this.ButtonStop.Click += new System.EventHandler(this.ButtonStop_Click);
            // 
            // ChbTimer
            // 
            this.ChbTimer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ChbTimer.AutoSize = true;
            this.ChbTimer.Location = new System.Drawing.Point(95, 6);
            this.ChbTimer.Name = "ChbTimer";
            this.ChbTimer.Size = new System.Drawing.Size(15, 14);
            this.ChbTimer.TabIndex = 2;
            this.ToolTipDefault.SetToolTip(this.ChbTimer, "チェックONの場合、手動でのタイマー再生時と停止時に\r\nログと全体チャンネルへ通知します");
            this.ChbTimer.UseVisualStyleBackColor = true;
            // 
            // TimerDefault
            // 
            this.TimerDefault.Interval = 1000;
            this.TimerDefault.Tick += new System.EventHandler(this.TimerDefault_Tick);
            // 
            // FlpInformation
            // 
            this.FlpInformation.AutoSize = true;
            this.FlpInformation.Controls.Add(this.FlpDay);
            this.FlpInformation.Controls.Add(this.FlpAlive);
            this.FlpInformation.Controls.Add(this.FlpVote);
            this.FlpInformation.Dock = System.Windows.Forms.DockStyle.Top;
            this.FlpInformation.Location = new System.Drawing.Point(0, 57);
            this.FlpInformation.Margin = new System.Windows.Forms.Padding(0);
            this.FlpInformation.Name = "FlpInformation";
            this.FlpInformation.Padding = new System.Windows.Forms.Padding(2);
            this.FlpInformation.Size = new System.Drawing.Size(800, 27);
            this.FlpInformation.TabIndex = 2;
            // 
            // FlpDay
            // 
            this.FlpDay.AutoSize = true;
            this.FlpDay.Controls.Add(this.LabelNumber);
            this.FlpDay.Controls.Add(this.TbNumber);
            this.FlpDay.Controls.Add(this.LabelNumberGame);
            this.FlpDay.Controls.Add(this.TbDay);
            this.FlpDay.Controls.Add(this.LabelDay);
            this.FlpDay.Controls.Add(this.TbTime);
            this.FlpDay.Location = new System.Drawing.Point(2, 2);
            this.FlpDay.Margin = new System.Windows.Forms.Padding(0);
            this.FlpDay.Name = "FlpDay";
            this.FlpDay.Padding = new System.Windows.Forms.Padding(2);
            this.FlpDay.Size = new System.Drawing.Size(185, 23);
            this.FlpDay.TabIndex = 0;
            // 
            // LabelNumber
            // 
            this.LabelNumber.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelNumber.AutoSize = true;
            this.LabelNumber.Location = new System.Drawing.Point(2, 5);
            this.LabelNumber.Margin = new System.Windows.Forms.Padding(0);
            this.LabelNumber.Name = "LabelNumber";
            this.LabelNumber.Size = new System.Drawing.Size(17, 12);
            this.LabelNumber.TabIndex = 0;
            this.LabelNumber.Text = "第";
            // 
            // TbNumber
            // 
            this.TbNumber.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TbNumber.BackColor = System.Drawing.SystemColors.Window;
            this.TbNumber.Location = new System.Drawing.Point(19, 2);
            this.TbNumber.Margin = new System.Windows.Forms.Padding(0);
            this.TbNumber.Name = "TbNumber";
            this.TbNumber.ReadOnly = true;
            this.TbNumber.Size = new System.Drawing.Size(20, 19);
            this.TbNumber.TabIndex = 1;
            this.TbNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LabelNumberGame
            // 
            this.LabelNumberGame.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelNumberGame.AutoSize = true;
            this.LabelNumberGame.Location = new System.Drawing.Point(39, 5);
            this.LabelNumberGame.Margin = new System.Windows.Forms.Padding(0);
            this.LabelNumberGame.Name = "LabelNumberGame";
            this.LabelNumberGame.Size = new System.Drawing.Size(35, 12);
            this.LabelNumberGame.TabIndex = 2;
            this.LabelNumberGame.Text = "ゲーム";
            // 
            // TbDay
            // 
            this.TbDay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TbDay.BackColor = System.Drawing.SystemColors.Window;
            this.TbDay.Location = new System.Drawing.Point(74, 2);
            this.TbDay.Margin = new System.Windows.Forms.Padding(0);
            this.TbDay.Name = "TbDay";
            this.TbDay.ReadOnly = true;
            this.TbDay.Size = new System.Drawing.Size(20, 19);
            this.TbDay.TabIndex = 3;
            this.TbDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LabelDay
            // 
            this.LabelDay.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelDay.AutoSize = true;
            this.LabelDay.Location = new System.Drawing.Point(94, 5);
            this.LabelDay.Margin = new System.Windows.Forms.Padding(0);
            this.LabelDay.Name = "LabelDay";
            this.LabelDay.Size = new System.Drawing.Size(29, 12);
            this.LabelDay.TabIndex = 4;
            this.LabelDay.Text = "日目";
            // 
            // TbTime
            // 
            this.TbTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TbTime.BackColor = System.Drawing.SystemColors.Window;
            this.TbTime.Location = new System.Drawing.Point(123, 2);
            this.TbTime.Margin = new System.Windows.Forms.Padding(0);
            this.TbTime.Name = "TbTime";
            this.TbTime.ReadOnly = true;
            this.TbTime.Size = new System.Drawing.Size(60, 19);
            this.TbTime.TabIndex = 5;
            this.TbTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // FlpAlive
            // 
            this.FlpAlive.AutoSize = true;
            this.FlpAlive.Controls.Add(this.LabelAlive);
            this.FlpAlive.Controls.Add(this.TbPlayerAlive);
            this.FlpAlive.Controls.Add(this.LabelAliveSlash);
            this.FlpAlive.Controls.Add(this.TbPlayerMax);
            this.FlpAlive.Controls.Add(this.LabelAliveUnit);
            this.FlpAlive.Location = new System.Drawing.Point(187, 2);
            this.FlpAlive.Margin = new System.Windows.Forms.Padding(0);
            this.FlpAlive.Name = "FlpAlive";
            this.FlpAlive.Padding = new System.Windows.Forms.Padding(2);
            this.FlpAlive.Size = new System.Drawing.Size(113, 23);
            this.FlpAlive.TabIndex = 1;
            // 
            // LabelAlive
            // 
            this.LabelAlive.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelAlive.AutoSize = true;
            this.LabelAlive.Location = new System.Drawing.Point(2, 5);
            this.LabelAlive.Margin = new System.Windows.Forms.Padding(0);
            this.LabelAlive.Name = "LabelAlive";
            this.LabelAlive.Size = new System.Drawing.Size(41, 12);
            this.LabelAlive.TabIndex = 0;
            this.LabelAlive.Text = "生存者";
            // 
            // TbPlayerAlive
            // 
            this.TbPlayerAlive.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TbPlayerAlive.BackColor = System.Drawing.SystemColors.Window;
            this.TbPlayerAlive.Location = new System.Drawing.Point(43, 2);
            this.TbPlayerAlive.Margin = new System.Windows.Forms.Padding(0);
            this.TbPlayerAlive.Name = "TbPlayerAlive";
            this.TbPlayerAlive.ReadOnly = true;
            this.TbPlayerAlive.Size = new System.Drawing.Size(20, 19);
            this.TbPlayerAlive.TabIndex = 1;
            this.TbPlayerAlive.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LabelAliveSlash
            // 
            this.LabelAliveSlash.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelAliveSlash.AutoSize = true;
            this.LabelAliveSlash.Location = new System.Drawing.Point(63, 5);
            this.LabelAliveSlash.Margin = new System.Windows.Forms.Padding(0);
            this.LabelAliveSlash.Name = "LabelAliveSlash";
            this.LabelAliveSlash.Size = new System.Drawing.Size(11, 12);
            this.LabelAliveSlash.TabIndex = 2;
            this.LabelAliveSlash.Text = "/";
            // 
            // TbPlayerMax
            // 
            this.TbPlayerMax.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TbPlayerMax.BackColor = System.Drawing.SystemColors.Window;
            this.TbPlayerMax.Location = new System.Drawing.Point(74, 2);
            this.TbPlayerMax.Margin = new System.Windows.Forms.Padding(0);
            this.TbPlayerMax.Name = "TbPlayerMax";
            this.TbPlayerMax.ReadOnly = true;
            this.TbPlayerMax.Size = new System.Drawing.Size(20, 19);
            this.TbPlayerMax.TabIndex = 3;
            this.TbPlayerMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LabelAliveUnit
            // 
            this.LabelAliveUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelAliveUnit.AutoSize = true;
            this.LabelAliveUnit.Location = new System.Drawing.Point(94, 5);
            this.LabelAliveUnit.Margin = new System.Windows.Forms.Padding(0);
            this.LabelAliveUnit.Name = "LabelAliveUnit";
            this.LabelAliveUnit.Size = new System.Drawing.Size(17, 12);
            this.LabelAliveUnit.TabIndex = 4;
            this.LabelAliveUnit.Text = "名";
            // 
            // FlpVote
            // 
            this.FlpVote.AutoSize = true;
            this.FlpVote.Controls.Add(this.LabelVote);
            this.FlpVote.Controls.Add(this.TbVoteNow);
            this.FlpVote.Controls.Add(this.LabelVoteSlash);
            this.FlpVote.Controls.Add(this.TbVoteMax);
            this.FlpVote.Controls.Add(this.LabelVoteUnit);
            this.FlpVote.Location = new System.Drawing.Point(300, 2);
            this.FlpVote.Margin = new System.Windows.Forms.Padding(0);
            this.FlpVote.Name = "FlpVote";
            this.FlpVote.Padding = new System.Windows.Forms.Padding(2);
            this.FlpVote.Size = new System.Drawing.Size(101, 23);
            this.FlpVote.TabIndex = 2;
            // 
            // LabelVote
            // 
            this.LabelVote.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelVote.AutoSize = true;
            this.LabelVote.Location = new System.Drawing.Point(2, 5);
            this.LabelVote.Margin = new System.Windows.Forms.Padding(0);
            this.LabelVote.Name = "LabelVote";
            this.LabelVote.Size = new System.Drawing.Size(29, 12);
            this.LabelVote.TabIndex = 0;
            this.LabelVote.Text = "投票";
            // 
            // TbVoteNow
            // 
            this.TbVoteNow.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TbVoteNow.BackColor = System.Drawing.SystemColors.Window;
            this.TbVoteNow.Location = new System.Drawing.Point(31, 2);
            this.TbVoteNow.Margin = new System.Windows.Forms.Padding(0);
            this.TbVoteNow.Name = "TbVoteNow";
            this.TbVoteNow.ReadOnly = true;
            this.TbVoteNow.Size = new System.Drawing.Size(20, 19);
            this.TbVoteNow.TabIndex = 1;
            this.TbVoteNow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LabelVoteSlash
            // 
            this.LabelVoteSlash.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelVoteSlash.AutoSize = true;
            this.LabelVoteSlash.Location = new System.Drawing.Point(51, 5);
            this.LabelVoteSlash.Margin = new System.Windows.Forms.Padding(0);
            this.LabelVoteSlash.Name = "LabelVoteSlash";
            this.LabelVoteSlash.Size = new System.Drawing.Size(11, 12);
            this.LabelVoteSlash.TabIndex = 2;
            this.LabelVoteSlash.Text = "/";
            // 
            // TbVoteMax
            // 
            this.TbVoteMax.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TbVoteMax.BackColor = System.Drawing.SystemColors.Window;
            this.TbVoteMax.Location = new System.Drawing.Point(62, 2);
            this.TbVoteMax.Margin = new System.Windows.Forms.Padding(0);
            this.TbVoteMax.Name = "TbVoteMax";
            this.TbVoteMax.ReadOnly = true;
            this.TbVoteMax.Size = new System.Drawing.Size(20, 19);
            this.TbVoteMax.TabIndex = 3;
            this.TbVoteMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // LabelVoteUnit
            // 
            this.LabelVoteUnit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelVoteUnit.AutoSize = true;
            this.LabelVoteUnit.Location = new System.Drawing.Point(82, 5);
            this.LabelVoteUnit.Margin = new System.Windows.Forms.Padding(0);
            this.LabelVoteUnit.Name = "LabelVoteUnit";
            this.LabelVoteUnit.Size = new System.Drawing.Size(17, 12);
            this.LabelVoteUnit.TabIndex = 4;
            this.LabelVoteUnit.Text = "回";
            // 
            // PanelDefault
            // 
            this.PanelDefault.Controls.Add(this.ScDefault);
            this.PanelDefault.Controls.Add(this.FlpGm);
            this.PanelDefault.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelDefault.Location = new System.Drawing.Point(0, 84);
            this.PanelDefault.Name = "PanelDefault";
            this.PanelDefault.Size = new System.Drawing.Size(800, 516);
            this.PanelDefault.TabIndex = 3;
            // 
            // FlpGm
            // 
            this.FlpGm.AutoSize = true;
            this.FlpGm.Controls.Add(this.CobGm);
            this.FlpGm.Controls.Add(this.CobGmPlayer);
            this.FlpGm.Controls.Add(this.CobGmTarget);
            this.FlpGm.Controls.Add(this.TbTarget);
            this.FlpGm.Controls.Add(this.CobGmChannel);
            this.FlpGm.Controls.Add(this.CobGmJob);
            this.FlpGm.Controls.Add(this.ButtonGm);
            this.FlpGm.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.FlpGm.Location = new System.Drawing.Point(0, 487);
            this.FlpGm.Name = "FlpGm";
            this.FlpGm.Size = new System.Drawing.Size(800, 29);
            this.FlpGm.TabIndex = 1;
            // 
            // CobGm
            // 
            this.CobGm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CobGm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CobGm.FormattingEnabled = true;
            this.CobGm.Location = new System.Drawing.Point(3, 4);
            this.CobGm.Name = "CobGm";
            this.CobGm.Size = new System.Drawing.Size(160, 20);
            this.CobGm.TabIndex = 0;
            this.CobGm.SelectedIndexChanged += new System.EventHandler(this.CobGm_SelectedIndexChanged);
            // 
            // CobGmPlayer
            // 
            this.CobGmPlayer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CobGmPlayer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CobGmPlayer.FormattingEnabled = true;
            this.CobGmPlayer.Location = new System.Drawing.Point(169, 4);
            this.CobGmPlayer.Name = "CobGmPlayer";
            this.CobGmPlayer.Size = new System.Drawing.Size(100, 20);
            this.CobGmPlayer.TabIndex = 1;
            this.CobGmPlayer.Visible = false;
            this.CobGmPlayer.SelectedIndexChanged += new System.EventHandler(this.CobGmPlayer_SelectedIndexChanged);
            // 
            // CobGmTarget
            // 
            this.CobGmTarget.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CobGmTarget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CobGmTarget.FormattingEnabled = true;
            this.CobGmTarget.Location = new System.Drawing.Point(275, 4);
            this.CobGmTarget.Name = "CobGmTarget";
            this.CobGmTarget.Size = new System.Drawing.Size(100, 20);
            this.CobGmTarget.TabIndex = 2;
            this.CobGmTarget.Visible = false;
            // 
            // TbTarget
            // 
            this.TbTarget.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TbTarget.Location = new System.Drawing.Point(381, 5);
            this.TbTarget.Name = "TbTarget";
            this.TbTarget.Size = new System.Drawing.Size(100, 19);
            this.TbTarget.TabIndex = 3;
            this.TbTarget.Visible = false;
            // 
            // CobGmChannel
            // 
            this.CobGmChannel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CobGmChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CobGmChannel.FormattingEnabled = true;
            this.CobGmChannel.Location = new System.Drawing.Point(487, 4);
            this.CobGmChannel.Name = "CobGmChannel";
            this.CobGmChannel.Size = new System.Drawing.Size(100, 20);
            this.CobGmChannel.TabIndex = 4;
            this.CobGmChannel.Visible = false;
            // 
            // CobGmJob
            // 
            this.CobGmJob.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CobGmJob.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CobGmJob.FormattingEnabled = true;
            this.CobGmJob.Location = new System.Drawing.Point(593, 4);
            this.CobGmJob.Name = "CobGmJob";
            this.CobGmJob.Size = new System.Drawing.Size(100, 20);
            this.CobGmJob.TabIndex = 5;
            this.CobGmJob.Visible = false;
            // 
            // ButtonGm
            // 
            this.ButtonGm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ButtonGm.Location = new System.Drawing.Point(699, 3);
            this.ButtonGm.Name = "ButtonGm";
            this.ButtonGm.Size = new System.Drawing.Size(50, 23);
            this.ButtonGm.TabIndex = 6;
            this.ButtonGm.Text = "実行";
            this.ButtonGm.UseVisualStyleBackColor = true;
            this.ButtonGm.Click += new System.EventHandler(this.ButtonGm_Click);
            // 
            // MsDefault
            // 
            this.MsDefault.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmiGame,
            this.TsmiView,
            this.TsmiWindow,
            this.TsmiTool});
            this.MsDefault.Location = new System.Drawing.Point(0, 0);
            this.MsDefault.Name = "MsDefault";
            this.MsDefault.Size = new System.Drawing.Size(800, 26);
            this.MsDefault.TabIndex = 4;
            this.MsDefault.Text = "menuStrip1";
            // 
            // TsmiGame
            // 
            this.TsmiGame.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmiDiscord,
            this.TsmiReception,
            this.TssGame1,
            this.TsmiStart,
            this.TssGame2,
            this.TsmiForced});
            this.TsmiGame.Name = "TsmiGame";
            this.TsmiGame.Size = new System.Drawing.Size(75, 22);
            this.TsmiGame.Text = "ゲーム(&G)";
            this.TsmiGame.DropDownOpening += new System.EventHandler(this.TsmiGame_DropDownOpening);
            // 
            // TsmiDiscord
            // 
            this.TsmiDiscord.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmiDiscordConnect,
            this.TsmiDiscordReconnect,
            this.TsmiDiscordDisconnect});
            this.TsmiDiscord.Name = "TsmiDiscord";
            this.TsmiDiscord.Size = new System.Drawing.Size(136, 22);
            this.TsmiDiscord.Text = "Discord";
            // 
            // TsmiDiscordConnect
            // 
            this.TsmiDiscordConnect.Name = "TsmiDiscordConnect";
            this.TsmiDiscordConnect.Size = new System.Drawing.Size(112, 22);
            this.TsmiDiscordConnect.Text = "接続";
            this.TsmiDiscordConnect.Click += new System.EventHandler(this.TsmiDiscordConnect_Click);
            // 
            // TsmiDiscordReconnect
            // 
            this.TsmiDiscordReconnect.Name = "TsmiDiscordReconnect";
            this.TsmiDiscordReconnect.Size = new System.Drawing.Size(112, 22);
            this.TsmiDiscordReconnect.Text = "再接続";
            this.TsmiDiscordReconnect.Click += new System.EventHandler(this.TsmiDiscordReconnect_Click);
            // 
            // TsmiDiscordDisconnect
            // 
            this.TsmiDiscordDisconnect.Name = "TsmiDiscordDisconnect";
            this.TsmiDiscordDisconnect.Size = new System.Drawing.Size(112, 22);
            this.TsmiDiscordDisconnect.Text = "切断";
            this.TsmiDiscordDisconnect.Click += new System.EventHandler(this.TsmiDiscordDisconnect_Click);
            // 
            // TsmiReception
            // 
            this.TsmiReception.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmiReceptionGM,
            this.TsmiReceptionPlayer,
            this.TssReception1,
            this.TsmiReceptionRequest,
            this.TsmiReceptionRequestReset});
            this.TsmiReception.Name = "TsmiReception";
            this.TsmiReception.Size = new System.Drawing.Size(136, 22);
            this.TsmiReception.Text = "参加受付";
            // 
            // TsmiReceptionGM
            // 
            this.TsmiReceptionGM.Name = "TsmiReceptionGM";
            this.TsmiReceptionGM.Size = new System.Drawing.Size(172, 22);
            this.TsmiReceptionGM.Text = "GM操作";
            this.TsmiReceptionGM.Click += new System.EventHandler(this.TsmiReceptionGM_Click);
            // 
            // TsmiReceptionPlayer
            // 
            this.TsmiReceptionPlayer.Name = "TsmiReceptionPlayer";
            this.TsmiReceptionPlayer.Size = new System.Drawing.Size(172, 22);
            this.TsmiReceptionPlayer.Text = "プレイヤー操作";
            this.TsmiReceptionPlayer.Click += new System.EventHandler(this.TsmiReceptionPlayer_Click);
            // 
            // TssReception1
            // 
            this.TssReception1.Name = "TssReception1";
            this.TssReception1.Size = new System.Drawing.Size(169, 6);
            // 
            // TsmiReceptionRequest
            // 
            this.TsmiReceptionRequest.Name = "TsmiReceptionRequest";
            this.TsmiReceptionRequest.Size = new System.Drawing.Size(172, 22);
            this.TsmiReceptionRequest.Text = "役職希望受付";
            this.TsmiReceptionRequest.Click += new System.EventHandler(this.TsmiReceptionRequest_Click);
            // 
            // TsmiReceptionRequestReset
            // 
            this.TsmiReceptionRequestReset.Name = "TsmiReceptionRequestReset";
            this.TsmiReceptionRequestReset.Size = new System.Drawing.Size(172, 22);
            this.TsmiReceptionRequestReset.Text = "役職希望リセット";
            this.TsmiReceptionRequestReset.Click += new System.EventHandler(this.TsmiReceptionRequestReset_Click);
            // 
            // TssGame1
            // 
            this.TssGame1.Name = "TssGame1";
            this.TssGame1.Size = new System.Drawing.Size(133, 6);
            // 
            // TsmiStart
            // 
            this.TsmiStart.Name = "TsmiStart";
            this.TsmiStart.Size = new System.Drawing.Size(136, 22);
            this.TsmiStart.Text = "ゲーム開始";
            this.TsmiStart.Click += new System.EventHandler(this.TsmiStart_Click);
            // 
            // TssGame2
            // 
            this.TssGame2.Name = "TssGame2";
            this.TssGame2.Size = new System.Drawing.Size(133, 6);
            // 
            // TsmiForced
            // 
            this.TsmiForced.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmiForcedResult,
            this.TssForced1,
            this.TsmiForcedAbandoned,
            this.TssForced2,
            this.TsmiForcedVillager,
            this.TsmiForcedWerewolf,
            this.TsmiForcedFox,
            this.TsmiForcedDraw});
            this.TsmiForced.Name = "TsmiForced";
            this.TsmiForced.Size = new System.Drawing.Size(136, 22);
            this.TsmiForced.Text = "強制終了";
            // 
            // TsmiForcedResult
            // 
            this.TsmiForcedResult.Name = "TsmiForcedResult";
            this.TsmiForcedResult.Size = new System.Drawing.Size(148, 22);
            this.TsmiForcedResult.Text = "▼結果▼";
            // 
            // TssForced1
            // 
            this.TssForced1.Name = "TssForced1";
            this.TssForced1.Size = new System.Drawing.Size(145, 6);
            // 
            // TsmiForcedAbandoned
            // 
            this.TsmiForcedAbandoned.Name = "TsmiForcedAbandoned";
            this.TsmiForcedAbandoned.Size = new System.Drawing.Size(148, 22);
            this.TsmiForcedAbandoned.Text = "廃村";
            this.TsmiForcedAbandoned.Click += new System.EventHandler(this.TsmiForcedAbandoned_Click);
            // 
            // TssForced2
            // 
            this.TssForced2.Name = "TssForced2";
            this.TssForced2.Size = new System.Drawing.Size(145, 6);
            // 
            // TsmiForcedVillager
            // 
            this.TsmiForcedVillager.Name = "TsmiForcedVillager";
            this.TsmiForcedVillager.Size = new System.Drawing.Size(148, 22);
            this.TsmiForcedVillager.Text = "村人陣営勝利";
            this.TsmiForcedVillager.Click += new System.EventHandler(this.TsmiForcedVillager_Click);
            // 
            // TsmiForcedWerewolf
            // 
            this.TsmiForcedWerewolf.Name = "TsmiForcedWerewolf";
            this.TsmiForcedWerewolf.Size = new System.Drawing.Size(148, 22);
            this.TsmiForcedWerewolf.Text = "人狼陣営勝利";
            this.TsmiForcedWerewolf.Click += new System.EventHandler(this.TsmiForcedWerewolf_Click);
            // 
            // TsmiForcedFox
            // 
            this.TsmiForcedFox.Name = "TsmiForcedFox";
            this.TsmiForcedFox.Size = new System.Drawing.Size(148, 22);
            this.TsmiForcedFox.Text = "妖狐陣営勝利";
            this.TsmiForcedFox.Click += new System.EventHandler(this.TsmiForcedFox_Click);
            // 
            // TsmiForcedDraw
            // 
            this.TsmiForcedDraw.Name = "TsmiForcedDraw";
            this.TsmiForcedDraw.Size = new System.Drawing.Size(148, 22);
            this.TsmiForcedDraw.Text = "引き分け";
            this.TsmiForcedDraw.Click += new System.EventHandler(this.TsmiForcedDraw_Click);
            // 
            // TsmiView
            // 
            this.TsmiView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmiVisible,
            this.TsmiVote});
            this.TsmiView.Name = "TsmiView";
            this.TsmiView.Size = new System.Drawing.Size(62, 22);
            this.TsmiView.Text = "表示(&V)";
            this.TsmiView.DropDownOpening += new System.EventHandler(this.TsmiView_DropDownOpening);
            // 
            // TsmiVisible
            // 
            this.TsmiVisible.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmiVisibleName,
            this.TsmiVisibleJob,
            this.TsmiVisibleStatus,
            this.TsmiVisibleRequest,
            this.TsmiVisibleAbility,
            this.TsmiVisibleAbilityTarget});
            this.TsmiVisible.Name = "TsmiVisible";
            this.TsmiVisible.Size = new System.Drawing.Size(148, 22);
            this.TsmiVisible.Text = "参加者列表示";
            // 
            // TsmiVisibleName
            // 
            this.TsmiVisibleName.CheckOnClick = true;
            this.TsmiVisibleName.Name = "TsmiVisibleName";
            this.TsmiVisibleName.Size = new System.Drawing.Size(124, 22);
            this.TsmiVisibleName.Text = "参加名";
            this.TsmiVisibleName.Click += new System.EventHandler(this.TsmiVisibleName_Click);
            // 
            // TsmiVisibleJob
            // 
            this.TsmiVisibleJob.CheckOnClick = true;
            this.TsmiVisibleJob.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmiJobOpen});
            this.TsmiVisibleJob.Name = "TsmiVisibleJob";
            this.TsmiVisibleJob.Size = new System.Drawing.Size(124, 22);
            this.TsmiVisibleJob.Text = "役職";
            this.TsmiVisibleJob.Click += new System.EventHandler(this.TsmiVisibleJob_Click);
            // 
            // TsmiJobOpen
            // 
            this.TsmiJobOpen.CheckOnClick = true;
            this.TsmiJobOpen.Name = "TsmiJobOpen";
            this.TsmiJobOpen.Size = new System.Drawing.Size(124, 22);
            this.TsmiJobOpen.Text = "開示する";
            this.TsmiJobOpen.Click += new System.EventHandler(this.TsmiJobOpen_Click);
            // 
            // TsmiVisibleStatus
            // 
            this.TsmiVisibleStatus.CheckOnClick = true;
            this.TsmiVisibleStatus.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmiStatusOpen,
            this.TsmiStatusSort});
            this.TsmiVisibleStatus.Name = "TsmiVisibleStatus";
            this.TsmiVisibleStatus.Size = new System.Drawing.Size(124, 22);
            this.TsmiVisibleStatus.Text = "状態";
            this.TsmiVisibleStatus.Click += new System.EventHandler(this.TsmiVisibleStatus_Click);
            // 
            // TsmiStatusOpen
            // 
            this.TsmiStatusOpen.CheckOnClick = true;
            this.TsmiStatusOpen.Name = "TsmiStatusOpen";
            this.TsmiStatusOpen.Size = new System.Drawing.Size(124, 22);
            this.TsmiStatusOpen.Text = "開示する";
            this.TsmiStatusOpen.Click += new System.EventHandler(this.TsmiStatusOpen_Click);
            // 
            // TsmiStatusSort
            // 
            this.TsmiStatusSort.CheckOnClick = true;
            this.TsmiStatusSort.Name = "TsmiStatusSort";
            this.TsmiStatusSort.Size = new System.Drawing.Size(124, 22);
            this.TsmiStatusSort.Text = "自動整列";
            this.TsmiStatusSort.Click += new System.EventHandler(this.TsmiStatusSort_Click);
            // 
            // TsmiVisibleRequest
            // 
            this.TsmiVisibleRequest.CheckOnClick = true;
            this.TsmiVisibleRequest.Name = "TsmiVisibleRequest";
            this.TsmiVisibleRequest.Size = new System.Drawing.Size(124, 22);
            this.TsmiVisibleRequest.Text = "希望";
            this.TsmiVisibleRequest.Click += new System.EventHandler(this.TsmiVisibleRequest_Click);
            // 
            // TsmiVisibleAbility
            // 
            this.TsmiVisibleAbility.CheckOnClick = true;
            this.TsmiVisibleAbility.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmiAbilityConfirm,
            this.TsmiAbilityVote,
            this.TsmiAbilityOther});
            this.TsmiVisibleAbility.Name = "TsmiVisibleAbility";
            this.TsmiVisibleAbility.Size = new System.Drawing.Size(124, 22);
            this.TsmiVisibleAbility.Text = "能力";
            this.TsmiVisibleAbility.Click += new System.EventHandler(this.TsmiVisibleAbility_Click);
            // 
            // TsmiAbilityConfirm
            // 
            this.TsmiAbilityConfirm.CheckOnClick = true;
            this.TsmiAbilityConfirm.Name = "TsmiAbilityConfirm";
            this.TsmiAbilityConfirm.Size = new System.Drawing.Size(148, 22);
            this.TsmiAbilityConfirm.Text = "[確認]を表示";
            this.TsmiAbilityConfirm.Click += new System.EventHandler(this.TsmiAbilityConfirm_Click);
            // 
            // TsmiAbilityVote
            // 
            this.TsmiAbilityVote.CheckOnClick = true;
            this.TsmiAbilityVote.Name = "TsmiAbilityVote";
            this.TsmiAbilityVote.Size = new System.Drawing.Size(148, 22);
            this.TsmiAbilityVote.Text = "[投票]を表示";
            this.TsmiAbilityVote.Click += new System.EventHandler(this.TsmiAbilityVote_Click);
            // 
            // TsmiAbilityOther
            // 
            this.TsmiAbilityOther.CheckOnClick = true;
            this.TsmiAbilityOther.Name = "TsmiAbilityOther";
            this.TsmiAbilityOther.Size = new System.Drawing.Size(148, 22);
            this.TsmiAbilityOther.Text = "他を全て表示";
            this.TsmiAbilityOther.Click += new System.EventHandler(this.TsmiAbilityOther_Click);
            // 
            // TsmiVisibleAbilityTarget
            // 
            this.TsmiVisibleAbilityTarget.CheckOnClick = true;
            this.TsmiVisibleAbilityTarget.Name = "TsmiVisibleAbilityTarget";
            this.TsmiVisibleAbilityTarget.Size = new System.Drawing.Size(124, 22);
            this.TsmiVisibleAbilityTarget.Text = "能力対象";
            this.TsmiVisibleAbilityTarget.Click += new System.EventHandler(this.TsmiVisibleAbilityTarget_Click);
            // 
            // TsmiVote
            // 
            this.TsmiVote.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmiVoteClose,
            this.TssVote1,
            this.TsmiVoteName,
            this.TsmiVoteJob,
            this.TsmiVoteStatus});
            this.TsmiVote.Name = "TsmiVote";
            this.TsmiVote.Size = new System.Drawing.Size(148, 22);
            this.TsmiVote.Text = "投票状況";
            // 
            // TsmiVoteClose
            // 
            this.TsmiVoteClose.Name = "TsmiVoteClose";
            this.TsmiVoteClose.Size = new System.Drawing.Size(170, 22);
            this.TsmiVoteClose.Text = "非開示";
            this.TsmiVoteClose.Click += new System.EventHandler(this.TsmiVoteClose_Click);
            // 
            // TssVote1
            // 
            this.TssVote1.Name = "TssVote1";
            this.TssVote1.Size = new System.Drawing.Size(167, 6);
            // 
            // TsmiVoteName
            // 
            this.TsmiVoteName.Name = "TsmiVoteName";
            this.TsmiVoteName.Size = new System.Drawing.Size(170, 22);
            this.TsmiVoteName.Text = "[参加名]欄に表示";
            this.TsmiVoteName.Click += new System.EventHandler(this.TsmiVoteName_Click);
            // 
            // TsmiVoteJob
            // 
            this.TsmiVoteJob.Name = "TsmiVoteJob";
            this.TsmiVoteJob.Size = new System.Drawing.Size(170, 22);
            this.TsmiVoteJob.Text = "[役職]欄に表示";
            this.TsmiVoteJob.Click += new System.EventHandler(this.TsmiVoteJob_Click);
            // 
            // TsmiVoteStatus
            // 
            this.TsmiVoteStatus.Name = "TsmiVoteStatus";
            this.TsmiVoteStatus.Size = new System.Drawing.Size(170, 22);
            this.TsmiVoteStatus.Text = "[状態]欄に表示";
            this.TsmiVoteStatus.Click += new System.EventHandler(this.TsmiVoteStatus_Click);
            // 
            // TsmiWindow
            // 
            this.TsmiWindow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmiDiscordForm,
            this.TsmiTimer,
            this.TsmiLog});
            this.TsmiWindow.Name = "TsmiWindow";
            this.TsmiWindow.Size = new System.Drawing.Size(102, 22);
            this.TsmiWindow.Text = "ウィンドウ(&W)";
            this.TsmiWindow.DropDownOpening += new System.EventHandler(this.TsmiWindow_DropDownOpening);
            // 
            // TsmiDiscordForm
            // 
            this.TsmiDiscordForm.CheckOnClick = true;
            this.TsmiDiscordForm.Name = "TsmiDiscordForm";
            this.TsmiDiscordForm.Size = new System.Drawing.Size(146, 22);
            this.TsmiDiscordForm.Text = "Discord操作";
            this.TsmiDiscordForm.Click += new System.EventHandler(this.TsmiDiscordForm_Click);
            // 
            // TsmiTimer
            // 
            this.TsmiTimer.CheckOnClick = true;
            this.TsmiTimer.Name = "TsmiTimer";
            this.TsmiTimer.Size = new System.Drawing.Size(146, 22);
            this.TsmiTimer.Text = "タイマー";
            this.TsmiTimer.Click += new System.EventHandler(this.TsmiTimer_Click);
            // 
            // TsmiLog
            // 
            this.TsmiLog.CheckOnClick = true;
            this.TsmiLog.Name = "TsmiLog";
            this.TsmiLog.Size = new System.Drawing.Size(146, 22);
            this.TsmiLog.Text = "ログ(別画面)";
            this.TsmiLog.Click += new System.EventHandler(this.TsmiLog_Click);
            // 
            // TsmiTool
            // 
            this.TsmiTool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmiConfig,
            this.TssTool1,
            this.TsmiHelp,
            this.TsmiVersion});
            this.TsmiTool.Name = "TsmiTool";
            this.TsmiTool.Size = new System.Drawing.Size(74, 22);
            this.TsmiTool.Text = "ツール(&T)";
            // 
            // TsmiConfig
            // 
            this.TsmiConfig.Name = "TsmiConfig";
            this.TsmiConfig.Size = new System.Drawing.Size(160, 22);
            this.TsmiConfig.Text = "設定";
            this.TsmiConfig.Click += new System.EventHandler(this.TsmiConfig_Click);
            // 
            // TssTool1
            // 
            this.TssTool1.Name = "TssTool1";
            this.TssTool1.Size = new System.Drawing.Size(157, 6);
            // 
            // TsmiHelp
            // 
            this.TsmiHelp.Name = "TsmiHelp";
            this.TsmiHelp.Size = new System.Drawing.Size(160, 22);
            this.TsmiHelp.Text = "ヘルプ";
            this.TsmiHelp.Click += new System.EventHandler(this.TsmiHelp_Click);
            // 
            // TsmiVersion
            // 
            this.TsmiVersion.Name = "TsmiVersion";
            this.TsmiVersion.Size = new System.Drawing.Size(160, 22);
            this.TsmiVersion.Text = "バージョン情報";
            this.TsmiVersion.Click += new System.EventHandler(this.TsmiVersion_Click);
            // 
            // DiscordJinroForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = global::DiscordJinro.Properties.Settings.Default.DiscordJinroFormClientSize;
            this.Controls.Add(this.PanelDefault);
            this.Controls.Add(this.FlpInformation);
            this.Controls.Add(this.FlpOperation);
            this.Controls.Add(this.MsDefault);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::DiscordJinro.Properties.Settings.Default, "DiscordJinroFormLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DataBindings.Add(new System.Windows.Forms.Binding("ClientSize", global::DiscordJinro.Properties.Settings.Default, "DiscordJinroFormClientSize", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = global::DiscordJinro.Properties.Settings.Default.DiscordJinroFormLocation;
            this.MinimumSize = new System.Drawing.Size(200, 200);
            this.Name = "DiscordJinroForm";
            this.Text = "Discord人狼";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DiscordJinroForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DiscordJinroForm_FormClosed);
            this.Load += new System.EventHandler(this.DiscordJinroForm_Load);
            this.Shown += new System.EventHandler(this.DiscordJinroForm_Shown);
            this.ScDefault.Panel1.ResumeLayout(false);
            this.ScDefault.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ScDefault)).EndInit();
            this.ScDefault.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvPlayer)).EndInit();
            this.TcDefault.ResumeLayout(false);
            this.TpGm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvLogGm)).EndInit();
            this.TpGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvLogGeneral)).EndInit();
            this.TpSubmit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvLogSubmit)).EndInit();
            this.TpDiscord.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvLogDiscord)).EndInit();
            this.FlpOperation.ResumeLayout(false);
            this.FlpOperation.PerformLayout();
            this.FlpGameButton.ResumeLayout(false);
            this.FlpTimerCount.ResumeLayout(false);
            this.FlpTimerCount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NudMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NudSecond)).EndInit();
            this.FlpJinrosatsu.ResumeLayout(false);
            this.FlpJinrosatsu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NudJinrosatsuTime)).EndInit();
            this.FlpTimerButton.ResumeLayout(false);
            this.FlpTimerButton.PerformLayout();
            this.FlpInformation.ResumeLayout(false);
            this.FlpInformation.PerformLayout();
            this.FlpDay.ResumeLayout(false);
            this.FlpDay.PerformLayout();
            this.FlpAlive.ResumeLayout(false);
            this.FlpAlive.PerformLayout();
            this.FlpVote.ResumeLayout(false);
            this.FlpVote.PerformLayout();
            this.PanelDefault.ResumeLayout(false);
            this.PanelDefault.PerformLayout();
            this.FlpGm.ResumeLayout(false);
            this.FlpGm.PerformLayout();
            this.MsDefault.ResumeLayout(false);
            this.MsDefault.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.SplitContainer ScDefault;
        private System.Windows.Forms.FlowLayoutPanel FlpOperation;
        private System.Windows.Forms.FlowLayoutPanel FlpGameButton;
        private System.Windows.Forms.Button ButtonGame;
        private System.Windows.Forms.FlowLayoutPanel FlpTimerCount;
        private System.Windows.Forms.NumericUpDown NudMinute;
        private System.Windows.Forms.Label LabelMinute;
        private System.Windows.Forms.NumericUpDown NudSecond;
        private System.Windows.Forms.Label LabelSecond;
        private System.Windows.Forms.Timer TimerDefault;
        private System.Windows.Forms.FlowLayoutPanel FlpTimerButton;
        private System.Windows.Forms.Button ButtonStart;
        private System.Windows.Forms.Button ButtonStop;
        private System.Windows.Forms.DataGridView DgvPlayer;
        private System.Windows.Forms.FlowLayoutPanel FlpInformation;
        private System.Windows.Forms.FlowLayoutPanel FlpDay;
        private System.Windows.Forms.TextBox TbDay;
        private System.Windows.Forms.Label LabelDay;
        private System.Windows.Forms.TextBox TbTime;
        private System.Windows.Forms.FlowLayoutPanel FlpAlive;
        private System.Windows.Forms.Label LabelAlive;
        private System.Windows.Forms.TextBox TbPlayerAlive;
        private System.Windows.Forms.Label LabelAliveSlash;
        private System.Windows.Forms.TextBox TbPlayerMax;
        private System.Windows.Forms.Label LabelAliveUnit;
        private System.Windows.Forms.FlowLayoutPanel FlpVote;
        private System.Windows.Forms.Label LabelVote;
        private System.Windows.Forms.TextBox TbVoteNow;
        private System.Windows.Forms.Label LabelVoteSlash;
        private System.Windows.Forms.TextBox TbVoteMax;
        private System.Windows.Forms.Label LabelVoteUnit;
        private System.Windows.Forms.Label LabelNumber;
        private System.Windows.Forms.TextBox TbNumber;
        private System.Windows.Forms.Label LabelNumberGame;
        private System.Windows.Forms.Panel PanelDefault;
        private System.Windows.Forms.CheckBox ChbTimer;
        private System.Windows.Forms.ToolTip ToolTipDefault;
        private System.Windows.Forms.FlowLayoutPanel FlpGm;
        private System.Windows.Forms.ComboBox CobGmTarget;
        private System.Windows.Forms.TextBox TbTarget;
        private System.Windows.Forms.ComboBox CobGm;
        private System.Windows.Forms.Button ButtonGm;
        private System.Windows.Forms.ComboBox CobGmPlayer;
        private System.Windows.Forms.ComboBox CobGmChannel;
        private System.Windows.Forms.TabControl TcDefault;
        private System.Windows.Forms.TabPage TpGm;
        private System.Windows.Forms.DataGridView DgvLogGm;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLogGmType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLogGmText;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLogGmTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLogGmName;
        private System.Windows.Forms.TabPage TpGeneral;
        private System.Windows.Forms.DataGridView DgvLogGeneral;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLogGeneralType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLogGeneralText;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLogGeneralTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLogGeneralName;
        private System.Windows.Forms.TabPage TpSubmit;
        private System.Windows.Forms.DataGridView DgvLogSubmit;
        private System.Windows.Forms.TabPage TpDiscord;
        private System.Windows.Forms.DataGridView DgvLogDiscord;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLogDiscordType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLogDiscordText;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLogDiscordTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLogDiscordName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLogSubmitType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLogSubmitText;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLogSubmitTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLogSubmitName;
        private System.Windows.Forms.ComboBox CobGmJob;
        private System.Windows.Forms.MenuStrip MsDefault;
        private System.Windows.Forms.ToolStripMenuItem TsmiGame;
        private System.Windows.Forms.ToolStripMenuItem TsmiDiscord;
        private System.Windows.Forms.ToolStripMenuItem TsmiDiscordConnect;
        private System.Windows.Forms.ToolStripMenuItem TsmiDiscordReconnect;
        private System.Windows.Forms.ToolStripMenuItem TsmiDiscordDisconnect;
        private System.Windows.Forms.ToolStripMenuItem TsmiReception;
        private System.Windows.Forms.ToolStripMenuItem TsmiReceptionGM;
        private System.Windows.Forms.ToolStripMenuItem TsmiReceptionPlayer;
        private System.Windows.Forms.ToolStripSeparator TssReception1;
        private System.Windows.Forms.ToolStripMenuItem TsmiReceptionRequest;
        private System.Windows.Forms.ToolStripSeparator TssGame1;
        private System.Windows.Forms.ToolStripMenuItem TsmiForced;
        private System.Windows.Forms.ToolStripMenuItem TsmiForcedResult;
        private System.Windows.Forms.ToolStripSeparator TssForced1;
        private System.Windows.Forms.ToolStripMenuItem TsmiForcedAbandoned;
        private System.Windows.Forms.ToolStripSeparator TssForced2;
        private System.Windows.Forms.ToolStripMenuItem TsmiForcedVillager;
        private System.Windows.Forms.ToolStripMenuItem TsmiForcedWerewolf;
        private System.Windows.Forms.ToolStripMenuItem TsmiForcedFox;
        private System.Windows.Forms.ToolStripMenuItem TsmiForcedDraw;
        private System.Windows.Forms.ToolStripMenuItem TsmiView;
        private System.Windows.Forms.ToolStripMenuItem TsmiVote;
        private System.Windows.Forms.ToolStripMenuItem TsmiVoteClose;
        private System.Windows.Forms.ToolStripSeparator TssVote1;
        private System.Windows.Forms.ToolStripMenuItem TsmiVoteName;
        private System.Windows.Forms.ToolStripMenuItem TsmiVoteJob;
        private System.Windows.Forms.ToolStripMenuItem TsmiVoteStatus;
        private System.Windows.Forms.ToolStripMenuItem TsmiTool;
        private System.Windows.Forms.ToolStripMenuItem TsmiConfig;
        private System.Windows.Forms.ToolStripSeparator TssTool1;
        private System.Windows.Forms.ToolStripMenuItem TsmiHelp;
        private System.Windows.Forms.ToolStripMenuItem TsmiVersion;
        private System.Windows.Forms.ToolStripMenuItem TsmiWindow;
        private System.Windows.Forms.ToolStripMenuItem TsmiDiscordForm;
        private System.Windows.Forms.ToolStripMenuItem TsmiTimer;
        private System.Windows.Forms.ToolStripMenuItem TsmiLog;
        private System.Windows.Forms.ToolStripMenuItem TsmiStart;
        private System.Windows.Forms.ToolStripSeparator TssGame2;
        private System.Windows.Forms.ToolStripMenuItem TsmiVisible;
        private System.Windows.Forms.ToolStripMenuItem TsmiVisibleName;
        private System.Windows.Forms.ToolStripMenuItem TsmiVisibleJob;
        private System.Windows.Forms.ToolStripMenuItem TsmiVisibleStatus;
        private System.Windows.Forms.ToolStripMenuItem TsmiVisibleRequest;
        private System.Windows.Forms.ToolStripMenuItem TsmiVisibleAbility;
        private System.Windows.Forms.ToolStripMenuItem TsmiVisibleAbilityTarget;
        private System.Windows.Forms.ToolStripMenuItem TsmiJobOpen;
        private System.Windows.Forms.ToolStripMenuItem TsmiStatusOpen;
        private System.Windows.Forms.ToolStripMenuItem TsmiStatusSort;
        private System.Windows.Forms.ToolStripMenuItem TsmiAbilityVote;
        private System.Windows.Forms.ToolStripMenuItem TsmiAbilityConfirm;
        private System.Windows.Forms.ToolStripMenuItem TsmiAbilityOther;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPlayerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPlayerJob;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPlayerStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPlayerRequest;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPlayerAbility;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPlayerAbilityTarget;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPlayerSort;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnPlayerCount;
        private System.Windows.Forms.ToolStripMenuItem TsmiReceptionRequestReset;
        private System.Windows.Forms.FlowLayoutPanel FlpJinrosatsu;
        private System.Windows.Forms.Label LabelJinrosatsu;
        private System.Windows.Forms.NumericUpDown NudJinrosatsuTime;
        private System.Windows.Forms.Label JinrosatsuTimeUnit;
    }
}
