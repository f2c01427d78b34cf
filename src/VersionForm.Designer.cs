namespace DiscordJinro
{
    partial class VersionForm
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
            this.FlpDefault = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelName = new System.Windows.Forms.Label();
            this.LabelVersion = new System.Windows.Forms.Label();
            this.LabelUrl = new System.Windows.Forms.Label();
            this.FlpDefault.SuspendLayout();
            this.SuspendLayout();
            // 
            // FlpDefault
            // 
            this.FlpDefault.AutoSize = true;
            this.FlpDefault.Controls.Add(this.LabelName);
            this.FlpDefault.Controls.Add(this.LabelVersion);
            this.FlpDefault.Controls.Add(this.LabelUrl);
            this.FlpDefault.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.FlpDefault.Location = new System.Drawing.Point(0, 0);
            this.FlpDefault.Name = "FlpDefault";
            this.FlpDefault.Padding = new System.Windows.Forms.Padding(12);
            this.FlpDefault.Size = new System.Drawing.Size(124, 83);
            this.FlpDefault.TabIndex = 0;
            // 
            // LabelName
            // 
            this.LabelName.AutoSize = true;
            this.LabelName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.LabelName.Location = new System.Drawing.Point(15, 12);
            this.LabelName.Name = "LabelName";
            this.LabelName.Size = new System.Drawing.Size(96, 16);
            this.LabelName.TabIndex = 0;
            this.LabelName.Text = "Discord人狼";
            // 
            // LabelVersion
            // 
            this.LabelVersion.AutoSize = true;
            this.LabelVersion.Location = new System.Drawing.Point(15, 37);
            this.LabelVersion.Name = "LabelVersion";
            this.LabelVersion.Size = new System.Drawing.Size(53, 12);
            this.LabelVersion.TabIndex = 1;
            this.LabelVersion.Text = "バージョン";
            // 
            // LabelUrl
            // 
            this.LabelUrl.AutoSize = true;
            this.LabelUrl.Location = new System.Drawing.Point(15, 58);
            this.LabelUrl.Name = "LabelUrl";
            this.LabelUrl.Size = new System.Drawing.Size(22, 12);
            this.LabelUrl.TabIndex = 2;
            this.LabelUrl.Text = "URL";
            // 
            // VersionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(234, 83);
            this.Controls.Add(this.FlpDefault);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "VersionForm";
            this.Text = "Discord人狼 - バージョン情報";
            this.Load += new System.EventHandler(this.VersionForm_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.VersionForm_KeyPress);
            this.FlpDefault.ResumeLayout(false);
            this.FlpDefault.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel FlpDefault;
        private System.Windows.Forms.Label LabelName;
        private System.Windows.Forms.Label LabelVersion;
        private System.Windows.Forms.Label LabelUrl;
    }
}
