namespace DiscordJinro
{
    partial class ReceptionForm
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
            this.PanelDefault = new System.Windows.Forms.Panel();
            this.GbPlayer = new System.Windows.Forms.GroupBox();
            this.LbPlayer = new System.Windows.Forms.ListBox();
            this.FlpButton = new System.Windows.Forms.FlowLayoutPanel();
            this.ButtonAdd = new System.Windows.Forms.Button();
            this.ButtonRemove = new System.Windows.Forms.Button();
            this.GbUser = new System.Windows.Forms.GroupBox();
            this.LbUser = new System.Windows.Forms.ListBox();
            this.PanelDefault.SuspendLayout();
            this.GbPlayer.SuspendLayout();
            this.FlpButton.SuspendLayout();
            this.GbUser.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelDefault
            // 
            this.PanelDefault.Controls.Add(this.GbPlayer);
            this.PanelDefault.Controls.Add(this.FlpButton);
            this.PanelDefault.Controls.Add(this.GbUser);
            this.PanelDefault.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelDefault.Location = new System.Drawing.Point(0, 0);
            this.PanelDefault.Name = "PanelDefault";
            this.PanelDefault.Size = new System.Drawing.Size(424, 321);
            this.PanelDefault.TabIndex = 0;
            // 
            // GbPlayer
            // 
            this.GbPlayer.Controls.Add(this.LbPlayer);
            this.GbPlayer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GbPlayer.Location = new System.Drawing.Point(254, 0);
            this.GbPlayer.Name = "GbPlayer";
            this.GbPlayer.Size = new System.Drawing.Size(170, 321);
            this.GbPlayer.TabIndex = 2;
            this.GbPlayer.TabStop = false;
            this.GbPlayer.Text = "プレイヤー";
            // 
            // LbPlayer
            // 
            this.LbPlayer.DisplayMember = "Name";
            this.LbPlayer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LbPlayer.FormattingEnabled = true;
            this.LbPlayer.IntegralHeight = false;
            this.LbPlayer.ItemHeight = 12;
            this.LbPlayer.Location = new System.Drawing.Point(3, 15);
            this.LbPlayer.Name = "LbPlayer";
            this.LbPlayer.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.LbPlayer.Size = new System.Drawing.Size(164, 303);
            this.LbPlayer.TabIndex = 0;
            // 
            // FlpButton
            // 
            this.FlpButton.AutoSize = true;
            this.FlpButton.Controls.Add(this.ButtonAdd);
            this.FlpButton.Controls.Add(this.ButtonRemove);
            this.FlpButton.Dock = System.Windows.Forms.DockStyle.Left;
            this.FlpButton.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.FlpButton.Location = new System.Drawing.Point(170, 0);
            this.FlpButton.Name = "FlpButton";
            this.FlpButton.Padding = new System.Windows.Forms.Padding(0, 100, 0, 0);
            this.FlpButton.Size = new System.Drawing.Size(84, 321);
            this.FlpButton.TabIndex = 1;
            // 
            // ButtonAdd
            // 
            this.ButtonAdd.Location = new System.Drawing.Point(3, 103);
            this.ButtonAdd.Name = "ButtonAdd";
            this.ButtonAdd.Size = new System.Drawing.Size(75, 23);
            this.ButtonAdd.TabIndex = 0;
            this.ButtonAdd.Text = "参加 →";
            this.ButtonAdd.UseVisualStyleBackColor = true;
            this.ButtonAdd.Click += new System.EventHandler(this.ButtonAdd_Click);
            // 
            // ButtonRemove
            // 
            this.ButtonRemove.Location = new System.Drawing.Point(3, 132);
            this.ButtonRemove.Name = "ButtonRemove";
            this.ButtonRemove.Size = new System.Drawing.Size(75, 23);
            this.ButtonRemove.TabIndex = 1;
            this.ButtonRemove.Text = "← 削除";
            this.ButtonRemove.UseVisualStyleBackColor = true;
            this.ButtonRemove.Click += new System.EventHandler(this.ButtonRemove_Click);
            // 
            // GbUser
            // 
            this.GbUser.Controls.Add(this.LbUser);
            this.GbUser.Dock = System.Windows.Forms.DockStyle.Left;
            this.GbUser.Location = new System.Drawing.Point(0, 0);
            this.GbUser.Name = "GbUser";
            this.GbUser.Size = new System.Drawing.Size(170, 321);
            this.GbUser.TabIndex = 0;
            this.GbUser.TabStop = false;
            this.GbUser.Text = "メンバー";
            // 
            // LbUser
            // 
            this.LbUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LbUser.FormattingEnabled = true;
            this.LbUser.IntegralHeight = false;
            this.LbUser.ItemHeight = 12;
            this.LbUser.Location = new System.Drawing.Point(3, 15);
            this.LbUser.Name = "LbUser";
            this.LbUser.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.LbUser.Size = new System.Drawing.Size(164, 303);
            this.LbUser.TabIndex = 0;
            this.LbUser.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.LbUser_Format);
            // 
            // ReceptionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 321);
            this.Controls.Add(this.PanelDefault);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.Name = "ReceptionForm";
            this.Text = "Discord人狼 - 参加受付";
            this.VisibleChanged += new System.EventHandler(this.ReceptionForm_VisibleChanged);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ReceptionForm_KeyPress);
            this.PanelDefault.ResumeLayout(false);
            this.PanelDefault.PerformLayout();
            this.GbPlayer.ResumeLayout(false);
            this.FlpButton.ResumeLayout(false);
            this.GbUser.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel PanelDefault;
        private System.Windows.Forms.GroupBox GbUser;
        private System.Windows.Forms.ListBox LbUser;
        private System.Windows.Forms.FlowLayoutPanel FlpButton;
        private System.Windows.Forms.Button ButtonAdd;
        private System.Windows.Forms.Button ButtonRemove;
        private System.Windows.Forms.GroupBox GbPlayer;
        private System.Windows.Forms.ListBox LbPlayer;
    }
}
