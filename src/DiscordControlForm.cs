/*
 * Shows the Discord text channels in a grid sorted by name and lets the user rename them, change
 * their topics, and mark channels for deletion before deleting them in one batch. Each row's
 * hidden ColumnObject cell holds the SocketTextChannel itself, and every handler reads it back to
 * reach Discord. Changes are refused with an error dialog while JinroGame.IsStart is true.
 * PanelControl is disabled around each awaited Discord call so the user cannot start a second edit
 * or deletion meanwhile. The form's size and position are two-way bound to application settings,
 * and SettingChanging filters which values get stored.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using Discord;
using System.Collections.Generic;
using Discord.WebSocket;
using System.Configuration;

namespace DiscordJinro {
    public class DiscordControlForm : Form {
        private Properties.Settings Settings {
            get { return Properties.Settings.Default; }
        }

        private Client Client {
            get { return Client.Instance; }
        }

        private DiscordClient DiscordClient {
            get { return Client.DiscordClient; }
        }

        private Jinro Jinro {
            get { return Jinro.Instance; }
        }

        private JinroGame JinroGame {
            get { return Jinro.Game; }
        }

        private string Circle = Properties.Resources.Circle;
        /// <summary>
        /// Cached in Load and compared against in the click handlers; it stays 0 until Load runs.
        /// </summary>
        private int ColumnDeleteIndex;

        private System.ComponentModel.IContainer components;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button ButtonDelete;
        private Button ButtonRenew;
        private DataGridView DgvControl;
        private Panel PanelControl;
        private DataGridViewTextBoxColumn ColumnObject;
        private DataGridViewTextBoxColumn ColumnId;
        private DataGridViewTextBoxColumn ColumnName;
        private DataGridViewTextBoxColumn ColumnTopic;
        private DataGridViewButtonColumn ColumnDelete;

        public DiscordControlForm() {
            InitializeComponent();
        }

        /// <summary>
        /// The bindings write ClientSize and Location into settings on every change, so a minimized
        /// or maximized window would overwrite the stored normal bounds; cancelling those two
        /// settings while not Normal keeps the last normal size and position.
        /// </summary>
        private void SettingChanging(object sender, SettingChangingEventArgs e) {
            if (WindowState != FormWindowState.Normal &&
                (e.SettingName == this.Name + "ClientSize" ||
                e.SettingName == this.Name + "Location")) {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The handler added here is removed again in Dispose.
        /// </summary>
        private void DiscordControlForm_Load(object sender, EventArgs e) {
            Settings.SettingChanging += SettingChanging;
            ColumnDeleteIndex = this.ColumnDelete.Index;
            ButtonRenew_Click();
        }

        private void DiscordControlForm_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == (char)Keys.Escape) {
                Close();
            }
        }

        private void DgvControl_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.F2) {
                DgvControl.BeginEdit(false);
            }
        }

        private void ButtonRenew_Click(object sender, EventArgs e) {
            ButtonRenew_Click();
        }

        /// <summary>
        /// Rebuilds every row from DiscordClient.TextChannelList. The cells are channel object, Id,
        /// Name, Topic and an empty delete mark, so any marks set earlier are cleared.
        /// </summary>
        private void ButtonRenew_Click() {
            DgvControl.Rows.Clear();

            foreach (var x in DiscordClient.TextChannelList
                    .OrderBy(x => x.Name)) {
                DgvControl.Rows.Add(x, x.Id, x.Name, x.Topic, "");
            }
        }

        /// <summary>
        /// Marked rows are gathered first because removing rows from DgvControl.Rows while
        /// enumerating it would change the collection. Only cells whose text equals Circle count as
        /// marked.
        /// </summary>
        private async void ButtonDelete_Click(object sender, EventArgs e) {
            if (JinroGame.IsStart) {
                Dialog.Error(Properties.DialogMessages.DiscordControlError);
                return;
            }

            PanelControl.Enabled = false;

            var rowChannelList = new List<RowChannel>();
            foreach (DataGridViewRow row in DgvControl.Rows) {
                var deleteCell = (DataGridViewButtonCell)row.Cells[ColumnDelete.Index];
                if (deleteCell.Value.ToString() == Circle) {
                    rowChannelList.Add(new RowChannel(row, (SocketTextChannel)row.Cells[ColumnObject.Index].Value));
                }
            }

            // Channels are removed one at a time, and each row leaves the grid right after its own
            // deletion completes.
            foreach (var rowChannel in rowChannelList) {
                await DiscordClient.RemoveChannel(rowChannel.Channel);
                DgvControl.Rows.Remove(rowChannel.Row);
            }
            ButtonRenew_Click();

            PanelControl.Enabled = true;
        }

        /// <summary>
        /// The edited cell already holds the user's text, so on refusal or failure it is reset from
        /// the channel's current Name or Topic. Discord is only contacted when the value actually
        /// differs.
        /// </summary>
        private async void DgvControl_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
            int rowIndex = e.RowIndex;
            int columnIndex = e.ColumnIndex;

            var cell = DgvControl[columnIndex, rowIndex];
            object newValue = cell.Value;
            SocketTextChannel channel =
                (SocketTextChannel)DgvControl[ColumnObject.Index, rowIndex].Value;

            if (JinroGame.IsStart) {
                Dialog.Error(Properties.DialogMessages.DiscordControlError);
                if (columnIndex == ColumnName.Index) {
                    cell.Value = channel.Name;
                } else if (columnIndex == ColumnTopic.Index) {
                    cell.Value = channel.Topic;
                }
                return;
            }

            PanelControl.Enabled = false;

            if (columnIndex == ColumnName.Index) {
                try {
                    // An emptied name cell has a null Value, so ToString throws here inside the
                    // try, and the name is restored by the catch.
                    string name = newValue.ToString();
                    if (channel.Name != name) {
                        await channel.ModifyAsync(x => x.Name = name);
                    }
                } catch (Exception ex) {
                    Dialog.Error(Static.Rep(Properties.DialogMessages.TextChannelNameError,
                        channel.Name, ex.Message));
                    cell.Value = channel.Name;
                }
            } else if (columnIndex == ColumnTopic.Index) {
                try {
                    // A cleared topic cell is null and is treated as "", which lets the user
                    // remove a topic.
                    string topic = newValue == null ? "" : newValue.ToString();
                    if (channel.Topic != topic) {
                        await channel.ModifyAsync(x => x.Topic = topic);
                    }
                } catch (Exception ex) {
                    Dialog.Error(Static.Rep(Properties.DialogMessages.TextChannelTopicError,
                        channel.Name, ex.Message));
                    cell.Value = channel.Topic;
                }
            }

            PanelControl.Enabled = true;
        }

        /// <summary>
        /// Clicks on the header row arrive with RowIndex -1 and are ignored, as are clicks outside
        /// the delete column.
        /// </summary>
        private void DgvControl_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            int columnIndex = e.ColumnIndex;
            int rowIndex = e.RowIndex;
            if (columnIndex != ColumnDeleteIndex || rowIndex < 0) {
                return;
            }

            try {
                DgvControl_CellContentClick(DgvControl.Rows[rowIndex], columnIndex);
            } catch (IndexOutOfRangeException ex) {
                Dialog.Error(ex.Message);
            }
        }

        /// <summary>
        /// Toggles the delete mark. For example, "" becomes Circle, and a second click turns it
        /// back into "".
        /// </summary>
        private void DgvControl_CellContentClick(DataGridViewRow row, int column) {
            try {
                var cell = row.Cells[ColumnDeleteIndex];
                if (cell.Value.ToString() == Circle) {
                    cell.Value = "";
                } else {
                    cell.Value = Circle;
                }
            } catch (IndexOutOfRangeException ex) {
                Dialog.Error(ex.Message);
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            if (disposing) {
                // The handler hooked in Load leaves the settings, which outlive this form.
                Settings.SettingChanging -= SettingChanging;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ClientSize and Location are first loaded from settings and then bound with
        /// OnPropertyChanged, so each move or resize immediately updates the settings. KeyPreview
        /// lets the form's KeyPress see Escape even while the grid has focus.
        /// </summary>
        private void InitializeComponent() {
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.ButtonDelete = new Button();
            this.ButtonRenew = new Button();
            this.DgvControl = new DataGridView();
            this.ColumnObject = new DataGridViewTextBoxColumn();
            this.ColumnId = new DataGridViewTextBoxColumn();
            this.ColumnName = new DataGridViewTextBoxColumn();
            this.ColumnTopic = new DataGridViewTextBoxColumn();
            this.ColumnDelete = new DataGridViewButtonColumn();
            this.PanelControl = new Panel();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvControl)).BeginInit();
            this.PanelControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.ButtonDelete);
            this.flowLayoutPanel1.Controls.Add(this.ButtonRenew);
            this.flowLayoutPanel1.Dock = DockStyle.Bottom;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 412);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(624, 29);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // ButtonDelete
            // 
            this.ButtonDelete.Anchor = AnchorStyles.Left;
            this.ButtonDelete.Location = new System.Drawing.Point(546, 3);
            this.ButtonDelete.Name = "ButtonDelete";
            this.ButtonDelete.Size = new System.Drawing.Size(75, 23);
            this.ButtonDelete.TabIndex = 1;
            this.ButtonDelete.Text = "削除";
            this.ButtonDelete.UseVisualStyleBackColor = true;
            this.ButtonDelete.Click += new EventHandler(this.ButtonDelete_Click);
            // 
            // ButtonRenew
            // 
            this.ButtonRenew.Anchor = AnchorStyles.Left;
            this.ButtonRenew.Location = new System.Drawing.Point(465, 3);
            this.ButtonRenew.Name = "ButtonRenew";
            this.ButtonRenew.Size = new System.Drawing.Size(75, 23);
            this.ButtonRenew.TabIndex = 0;
            this.ButtonRenew.Text = "更新";
            this.ButtonRenew.UseVisualStyleBackColor = true;
            this.ButtonRenew.Click += new EventHandler(this.ButtonRenew_Click);
            // 
            // DgvControl
            // 
            this.DgvControl.AllowUserToAddRows = false;
            this.DgvControl.AllowUserToDeleteRows = false;
            this.DgvControl.AllowUserToResizeRows = false;
            this.DgvControl.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvControl.Columns.AddRange(new DataGridViewColumn[] {
            this.ColumnObject,
            this.ColumnId,
            this.ColumnName,
            this.ColumnTopic,
            this.ColumnDelete});
            this.DgvControl.Dock = DockStyle.Fill;
            this.DgvControl.Location = new System.Drawing.Point(0, 0);
            this.DgvControl.Name = "DgvControl";
            this.DgvControl.RowHeadersVisible = false;
            this.DgvControl.RowTemplate.Height = 21;
            this.DgvControl.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.DgvControl.Size = new System.Drawing.Size(624, 412);
            this.DgvControl.TabIndex = 0;
            this.DgvControl.CellContentClick += new DataGridViewCellEventHandler(this.DgvControl_CellContentClick);
            this.DgvControl.CellEndEdit += new DataGridViewCellEventHandler(this.DgvControl_CellEndEdit);
            this.DgvControl.KeyDown += new KeyEventHandler(this.DgvControl_KeyDown);
            // 
            // ColumnObject
            // 
            this.ColumnObject.HeaderText = "オブジェクト";
            this.ColumnObject.Name = "ColumnObject";
            this.ColumnObject.ReadOnly = true;
            this.ColumnObject.Visible = false;
            // 
            // ColumnId
            // 
            this.ColumnId.HeaderText = "ID";
            this.ColumnId.Name = "ColumnId";
            this.ColumnId.ReadOnly = true;
            this.ColumnId.Width = 120;
            // 
            // ColumnName
            // 
            this.ColumnName.HeaderText = "チャンネル名";
            this.ColumnName.Name = "ColumnName";
            this.ColumnName.Width = 160;
            // 
            // ColumnTopic
            // 
            this.ColumnTopic.HeaderText = "トピック";
            this.ColumnTopic.Name = "ColumnTopic";
            this.ColumnTopic.Width = 160;
            // 
            // ColumnDelete
            // 
            this.ColumnDelete.HeaderText = "削除";
            this.ColumnDelete.Name = "ColumnDelete";
            this.ColumnDelete.Resizable = DataGridViewTriState.True;
            this.ColumnDelete.Width = 50;
            // 
            // PanelControl
            // 
            this.PanelControl.Controls.Add(this.DgvControl);
            this.PanelControl.Controls.Add(this.flowLayoutPanel1);
            this.PanelControl.Dock = DockStyle.Fill;
            this.PanelControl.Location = new System.Drawing.Point(0, 0);
            this.PanelControl.Name = "PanelControl";
            this.PanelControl.Size = new System.Drawing.Size(624, 441);
            this.PanelControl.TabIndex = 0;
            // 
            // DiscordControlForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = Properties.Settings.Default.DiscordControlFormClientSize;
            this.Controls.Add(this.PanelControl);
            this.DataBindings.Add(new Binding("ClientSize", Properties.Settings.Default, "DiscordControlFormClientSize", true, DataSourceUpdateMode.OnPropertyChanged));
            this.DataBindings.Add(new Binding("Location", Properties.Settings.Default, "DiscordControlFormLocation", true, DataSourceUpdateMode.OnPropertyChanged));
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.Location = Properties.Settings.Default.DiscordControlFormLocation;
            this.Name = "DiscordControlForm";
            this.Text = "Discord人狼 - Discord操作";
            this.Load += new EventHandler(this.DiscordControlForm_Load);
            this.KeyPress += new KeyPressEventHandler(this.DiscordControlForm_KeyPress);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvControl)).EndInit();
            this.PanelControl.ResumeLayout(false);
            this.PanelControl.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Pairs a grid row with its channel, so the deletion loop can remove the right row after
        /// each awaited removal.
        /// </summary>
        private class RowChannel {

            public RowChannel(DataGridViewRow row, SocketTextChannel channel) {
                Row = row;
                Channel = channel;
            }

            public DataGridViewRow Row;
            public SocketTextChannel Channel;
        }
    }
}
