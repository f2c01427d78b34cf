/*
 * Runs the game-start dialog, where the host sets how many players get each job in a grid with one
 * row per job, can fill the grid from a preset, and sets options for some jobs in side panels. The
 * constructor builds the rows by reflection. Load wires up the settings, the GM list and the
 * starting counts. Every count change ends by recomputing the villager row as the player count
 * minus all other rows. The start button turns the grid into a job list and a no-lack list, checks
 * and confirms them, and writes them to the shared game object; a failed check sets a flag that
 * FormClosing uses to keep the dialog open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Configuration;
using DiscordJinro.Properties;

namespace DiscordJinro
{
    public class StartForm : Form
    {
        // 設定
        private Settings Settings
        {
            get { return Settings.Default; }
        }

        // 設定
        private StartSettings StartSettings
        {
            get { return StartSettings.Default; }
        }

        // 人狼ゲーム
        private Jinro Jinro
        {
            get { return Jinro.Instance; }
        }

        // 人狼ゲーム
        protected JinroGame JinroGame
        {
            set { Jinro.Game = value; }
            get { return Jinro.Game; }
        }

        /**
         * 役職の列
         */
        private int colJob;

        /**
         * -の列
         */
        private int colMinus = 1;

        /**
         * 値の列
         */
        private int colValue = 2;

        /**
         * +の列
         */
        private int colPlus = 3;

        /**
         * 欠け無しの列
         */
        private int colLack = 4;

        /**
         * キャンセルしたかどうか
         */
        private bool Cancel = false;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public StartForm()
        {
            // The column index fields still hold their initializers (1 to 4) here, because Load
            // has not yet copied the real indexes, so the row setup below depends on those
            // defaults matching the designer column order.
            InitializeComponent();
            // Giving the lack column plain bool values lets ButtonStart_Click cast each lack cell
            // with (bool) directly.
            ColumnLack.TrueValue = true;
            ColumnLack.FalseValue = false;

            try
            {
                // 値の生成
                foreach (Job job in Enum.GetValues(typeof(Job)))
                {
                    // Each enum name is looked up as a class in the DiscordJinro namespace, and a
                    // job without such a class gets no row.
                    Type objType = Type.GetType($"DiscordJinro.{job}");

                    if (objType != null)
                    {
                        // A null member name with CreateInstance runs the parameterless
                        // constructor; the instance is only read for Job and IsLack.
                        JinroPlayer jinroPlayer = (JinroPlayer) objType.InvokeMember(null,
                            System.Reflection.BindingFlags.CreateInstance, null, null, null);

                        // A new row holds the job name, a minus button, a count of 0, a plus
                        // button and an unchecked lack box. Elsewhere row index r is read as the
                        // job with enum value r+1, and row 0 as the villager row, so the rows must
                        // line up with the enum.
                        DataGridViewRow row = DgvStart.Rows[DgvStart.Rows.Add(job, Properties.Resources.Minus, 0, Properties.Resources.Plus, false)];

                        if (jinroPlayer.Job == Job.村人)
                        {
                            // 村人の人数は管理人で設定するため、DataGridViewCellをTextBoxにして変更できないようにして、色も変える
                            // RemoveAt then Insert replaces the cell; Mono's indexer setter inserts instead, shifting the lack cell.
                            row.Cells.RemoveAt(colMinus);
                            row.Cells.Insert(colMinus, new DataGridViewTextBoxCell());
                            row.Cells[colMinus].Style.BackColor = Color.White;
                            row.Cells.RemoveAt(colPlus);
                            row.Cells.Insert(colPlus, new DataGridViewTextBoxCell());
                            row.Cells[colPlus].Style.BackColor = Color.White;
                        }
                        else if (!jinroPlayer.IsLack)
                        {
                            // Jobs that cannot be missing are locked as checked and greyed out, so
                            // ButtonStart_Click puts them in the no-lack list and never counts
                            // them as lackable.
                            DataGridViewCheckBoxCell check = (DataGridViewCheckBoxCell)row.Cells[colLack];
                            check.ReadOnly = true;
                            check.Value = true;
                            check.Style.BackColor = SystemColors.ControlDark;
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
        /// 設定の値が変更される前に呼び出されるイベントの処理
        /// </summary>
        private void SettingChanging(object sender, SettingChangingEventArgs e)
        {
            // 通常状態以外の時
            if (WindowState != FormWindowState.Normal)
            {
                // クライアントサイズまたは位置の場合
                if (e.SettingName == $"{Name}ClientSize" || e.SettingName == $"{Name}Location")
                {
                    // 変更をキャンセルする
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// 開始フォーム起動時イベントの処理
        /// </summary>
        private void StartForm_Load(object sender, EventArgs e)
        {
            // 設定が変更された
            this.Settings.SettingChanging += SettingChanging;

            // Replace the constructor-time defaults with the real designer column indexes; every
            // later handler reads these fields.
            colJob = ColumnJob.Index;
            colMinus = ColumnMinus.Index;
            colValue = ColumnValue.Index;
            colPlus = ColumnPlus.Index;
            colLack = ColumnLack.Index;

            // Each option control is passed along with the StartSettings object, its current value
            // and the setting name; StartSettings.Save runs only after a confirmed start.
            Static.Bind(Rb02FirstPlayerManual, Rb02FirstPlayerRandom, this.StartSettings, this.StartSettings.Job02FirstPlayer, "Job02FirstPlayer");
            Static.Bind(Rb02FirstGmNothing, Rb02FirstGmRandom, this.StartSettings, this.StartSettings.Job02FirstGm, "Job02FirstGm");
            Static.Bind(Chb02RandomExcluded01, this.StartSettings, this.StartSettings.Job02RandomExclude01, "Job02RandomExclude01");
            Static.Bind(Chb02RandomExcluded07, this.StartSettings, this.StartSettings.Job02RandomExclude07, "Job02RandomExclude07");
            Static.Bind(Chb04Hear, this.StartSettings, this.StartSettings.Job04Hear, "Job04Hear");
            Static.Bind(Chb05Renzoku, this.StartSettings, this.StartSettings.Job05Renzoku, "Job05Renzoku");

            // GMコンボボックス
            DataTable gm = new DataTable();
            // The GM table holds every player's Id and Name, and ButtonStart_Click parses the
            // selected Id back into a ulong for GmId.
            gm.Columns.Add("Id");
            gm.Columns.Add("Name");
            foreach (JinroPlayer item in JinroGame.PlayerList)
            {
                gm.Rows.Add(item.Id, item.Name);
            }
            CobGm.DataSource = gm;
            CobGm.ValueMember = "Id";
            CobGm.DisplayMember = "Name";

            // 人数0人に合わせる
            Job01_ValueChanged();

            // Selecting the first header item raises CobAuto_SelectedIndexChanged; no preset
            // matches it, so only the villager count is recomputed.
            CobAuto.SelectedIndex = 0;
        }

        /// <summary>
        /// 開始フォーム KeyPress イベントの処理
        /// </summary>
        private void StartForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escの時
            if (e.KeyChar == (char)Keys.Escape)
            {
                // フォームを閉じる
                Close();
            }
        }

        /// <summary>
        /// 開始フォーム FormClosing イベントの処理
        /// </summary>
        private void StartForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // キャンセルする場合
            if (Cancel)
            {
                // Set by ButtonStart_Click when a check fails or the user declines; because
                // ButtonStart has DialogResult OK, the form would otherwise close. Resetting the
                // flag lets a later Esc or Cancel close the form normally.
                e.Cancel = true;
                Cancel = false;
            }
        }

        /// <summary>
        /// データグリッドビュー CellContentClick イベントの処理
        /// </summary>
        private void DgvStart_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DgvStart_CellContentClick(e.ColumnIndex, e.RowIndex);
        }

        /// <summary>
        /// データグリッドビュー CellContentClick イベントの処理
        /// </summary>
        private void DgvStart_CellContentClick(int columnIndex, int rowIndex)
        {
            // プラスとマイナス以外の時
            if (rowIndex < 0 || (columnIndex != colMinus && columnIndex != colPlus))
            {
                // Header clicks (row -1) and clicks on the job, count or lack columns are ignored.
                return;
            }

            DataGridViewButtonCell cell = (DataGridViewButtonCell)DgvStart[columnIndex, rowIndex];
            // The current count is read back through the cell's text, so this works whether the
            // cell holds an int or a string.
            int value = int.Parse(((DataGridViewTextBoxCell)DgvStart[colValue, rowIndex]).Value.ToString());

            // マイナスの時
            if (columnIndex == colMinus)
            {
                // Row index r maps to the job with enum value r+1, following the order in which
                // the constructor added the rows.
                Job job = (Job) Enum.ToObject(typeof(Job), rowIndex + 1);

                // The final true makes ValueChanged recompute the villager row after this single
                // change.
                ValueChanged(job, value, -1, true);
            }
            // プラスの時
            else if (columnIndex == colPlus)
            {
                Job job = (Job)Enum.ToObject(typeof(Job), rowIndex + 1);

                ValueChanged(job, value, +1, true);
            }
        }

        /// <summary>
        /// 人数が変更された場合
        /// </summary>
        private void ValueChanged(Job job, int value, int delta, bool job01 = false)
        {
            // The row is found as the enum value minus one, which is the inverse of the mapping in
            // DgvStart_CellContentClick.
            DataGridViewTextBoxCell cell = (DataGridViewTextBoxCell)DgvStart[colValue, (int)job - 1];

            if (job == Job.共有)
            {
                // 共有 jumps directly between 0 and 2: from 0, +1 gives 2, and from 2, -1 gives 0.
                // From 2, +1 gives 3, and from 3, -1 gives 2 through the else branch.
                if (value == 0 && delta == +1)
                {
                    cell.Value = 2;
                }
                else if (value == 2 && delta == -1)
                {
                    cell.Value = 0;
                }
                else
                {
                    cell.Value = Math.Max(0, value + delta);
                }
            }
            else if (job == Job.猫又)
            {
                // 猫又 is clamped to 0 or 1; for example, a preset value of 2 with delta 0 becomes
                // 1.
                cell.Value = Math.Max(0, Math.Min(1, value + delta));
            }
            else
            {
                cell.Value = Math.Max(0, value + delta);
            }

            // Preset calls pass false so that the villager row is recomputed only once, after all
            // rows are set.
            if (job01)
            {
                Job01_ValueChanged();
            }
        }

        /// <summary>
        /// 人数が変更された場合
        /// </summary>
        private void ValueChanged(params int[] values)
        {
            // Values start at enum value 2, so the villager row is never set directly; ten values
            // cover enum values 2 through 11.
            int i = 2;

            foreach (int value in values)
            {
                Job job = (Job) Enum.ToObject(typeof(Job), i);

                // Delta 0 still runs the per-job rules, so a preset value outside a job's range is
                // clamped.
                ValueChanged(job, value, 0);

                i++;
            }

            Job01_ValueChanged();
        }

        /// <summary>
        /// 村人の人数に人数が変更された場合
        /// </summary>
        private void Job01_ValueChanged()
        {
            int value = 0;

            foreach (DataGridViewRow row in DgvStart.Rows)
            {
                // Row 0 is skipped because it is the value being computed, and the cast relies on
                // every count cell holding an int.
                value += (row.Index == 0) ? 0 : (int)row.Cells[colValue].Value;
            }

            // The villager count can go negative when the other jobs exceed the players. For
            // example, 5 players with the first preset, which sums 2+1+1+1+1 = 6, gives -1, and
            // ButtonStart_Click rejects that.
            DgvStart[colValue, 0].Value = JinroGame.PlayerList.Count - value;
        }

        /// <summary>
        /// データグリッドビュー CellContentDoubleClick イベントの処理
        /// </summary>
        private void DgvStart_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click goes through the same plus/minus path as a single click.
            DgvStart_CellContentClick(e.ColumnIndex, e.RowIndex);
        }

        /// <summary>
        /// データグリッドビュー RowsAdded イベントの処理
        /// </summary>
        private void DgvStart_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Clearing the current cell removes the selection highlight from the grid.
            DgvStart.CurrentCell = null;
        }

        /// <summary>
        /// データグリッドビュー MouseLeave イベントの処理
        /// </summary>
        private void DgvStart_MouseLeave(object sender, EventArgs e)
        {
            // Same as on RowsAdded: no cell stays current once the mouse leaves the grid.
            DgvStart.CurrentCell = null;
        }

        /// <summary>
        /// 自動ボタンコンボボックス　SelectedIndexChanged イベントの処理
        /// </summary>
        private void CobAuto_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Header entries starting with ▼ match no branch and leave the counts unchanged.
            string value = CobAuto.SelectedItem.ToString();

            if (value == "11A/12A")
            {
                // Each preset lists the counts for enum values 2 to 11 in order, and the villager
                // row takes whatever players remain.
                ValueChanged(2, 1, 1, 1, 1, 0, 0, 0, 0, 0);
            }
            else if (value == "16A/17A")
            {
                ValueChanged(3, 1, 1, 1, 1, 2, 1, 0, 0, 0);
            }
            else if (value == "12A猫")
            {
                ValueChanged(3, 1, 1, 1, 1, 0, 0, 0, 0, 1);
            }
            else if (value == "12B")
            {
                ValueChanged(2, 1, 1, 1, 1, 0, 1, 0, 0, 0);
            }
            else if (value == "14D猫")
            {
                ValueChanged(3, 1, 1, 0, 1, 2, 1, 1, 1, 1);
            }
            else if (value == "18A猫")
            {
                ValueChanged(4, 1, 1, 1, 1, 2, 1, 0, 0, 1);
            }
            else if (value == "19D猫")
            {
                ValueChanged(4, 1, 1, 0, 1, 2, 1, 1, 1, 1);
            }
            else if (value == "30C猫")
            {
                ValueChanged(8, 2, 2, 3, 1, 3, 3, 0, 0, 1);
            }
            else if (value == "6B")
            {
                ValueChanged(1, 1, 0, 0, 0, 0, 1, 0, 0, 0);
            }
            else if (value == "8C")
            {
                ValueChanged(2, 1, 1, 1, 0, 2, 0, 0, 0, 0);
            }
            else if (value == "9D")
            {
                ValueChanged(1, 1, 0, 0, 0, 0, 1, 0, 2, 0);
            }
            else if (value == "10C猫/11C猫")
            {
                ValueChanged(3, 2, 1, 1, 1, 0, 1, 0, 0, 1);
            }

            Job01_ValueChanged();
        }

        /// <summary>
        /// ゲーム開始ボタン　Clickイベントの処理
        /// </summary>
        private void ButtonStart_Click(object sender, EventArgs e)
        {
            List<Job> jobList = new List<Job>();
            List<Job> jobLackList = new List<Job>();
            // Total players in rows whose no-lack box is unchecked; at least one is required.
            int lackableCount = 0;
            bool minus = false;

            try
            {
                // 役職一覧をセットする
                foreach (DataGridViewRow row in DgvStart.Rows)
                {
                    // The job text is parsed back into the enum case-insensitively, and only for
                    // rows with a positive count.
                    string jobName = row.Cells[colJob].Value.ToString();
                    int value = (int) row.Cells[colValue].Value;

                    if (value > 0)
                    {
                        Job job = (Job) Enum.Parse(typeof(Job), jobName, true);

                        for (int i = 0; i < value; i++)
                        {
                            // The job list holds one entry per player; for example, a count of 3
                            // adds the job three times.
                            jobList.Add(job);
                        }

                        // A checked no-lack box adds the job once to the no-lack list; otherwise
                        // its count is added to lackableCount.
                        if ((bool) row.Cells[colLack].Value)
                        {
                            jobLackList.Add(job);
                        }
                        else
                        {
                            lackableCount += value;
                        }
                    }
                    else if (value < 0)
                    {
                        // Only the villager row can be negative, since ValueChanged keeps the
                        // other rows at 0 or more.
                        minus = true;
                    }
                }
            }
            catch (IndexOutOfRangeException ex)
            {
                Dialog.Error(ex.Message);
                return;
            }

            // The checks do not stop at the first failure; each failing check shows its own dialog
            // and sets Cancel.
            if (CobGm.SelectedIndex < 0)
            {
                Dialog.Error(Properties.DialogMessages.StartGmError);
                Cancel = true;
            }
            if (minus)
            {
                Dialog.Error(Properties.DialogMessages.StartMinusError);
                Cancel = true;
            }
            if (lackableCount < 1)
            {
                Dialog.Error(Properties.DialogMessages.StartLackError);
                Cancel = true;
            }
            if (jobList.Contains(Job.占い師))
            {
                if (Rb02FirstPlayerRandom.Checked || Rb02FirstGmRandom.Checked)
                {
                    // For random first-day divination, someone other than one 占い師 and the excluded
                    // jobs must remain as a possible target. For example, one 占い師 and two 人狼 with
                    // 人狼 excluded leaves no one.
                    List<Job> tempJobList = new List<Job>(jobList);
                    tempJobList.Remove(Job.占い師);
                    if (Chb02RandomExcluded01.Checked)
                    {
                        tempJobList.RemoveAll(x => x == Job.人狼);
                    }
                    if (Chb02RandomExcluded07.Checked)
                    {
                        tempJobList.RemoveAll(x => x == Job.妖狐);
                    }

                    if (tempJobList.Count == 0)
                    {
                        Dialog.Error(Properties.DialogMessages.StartRandomError);
                        Cancel = true;
                    }
                }
            }
            if (!Cancel)
            {
                // JobLackList is set before IsContinue is called, and set again below together
                // with the job list only after confirmation.
                JinroGame.JobLackList = jobLackList;
                // IsContinue decides which prompt appears: a Yes/No confirmation or a warning that
                // must be answered with OK.
                if (JinroGame.IsContinue(jobList))
                {
                    if (Dialog.Confirm(Properties.DialogMessages.StartConfirm) != DialogResult.Yes)
                    {
                        // キャンセルにする
                        Cancel = true;
                    }
                }
                else
                {
                    if (Dialog.Warning(Properties.DialogMessages.StartOffhandWarning) != DialogResult.OK)
                    {
                        // キャンセルにする
                        Cancel = true;
                    }
                }
            }

            if (!this.Cancel)
            {
                // Settings are saved and the game is filled in only when every check passed and
                // the prompt was accepted; the form then closes with DialogResult OK.
                StartSettings.Save();
                // SelectedValue is the Id column of the GM table, parsed as a ulong.
                JinroGame.GmId = ulong.Parse(CobGm.SelectedValue.ToString());
                JinroGame.JobList = jobList;
                JinroGame.JobLackList = jobLackList;
            }
        }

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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.FlpWhole = new System.Windows.Forms.FlowLayoutPanel();
            this.LabelGM = new System.Windows.Forms.Label();
            this.CobGm = new System.Windows.Forms.ComboBox();
            this.DgvStart = new System.Windows.Forms.DataGridView();
            this.ColumnJob = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnMinus = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ColumnValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnPlus = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ColumnLack = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.FlpButton = new System.Windows.Forms.FlowLayoutPanel();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.ButtonStart = new System.Windows.Forms.Button();
            this.CobAuto = new System.Windows.Forms.ComboBox();
            this.ScDefault = new System.Windows.Forms.SplitContainer();
            this.Panel04 = new System.Windows.Forms.Panel();
            this.Gb04 = new System.Windows.Forms.GroupBox();
            this.Flp04Hear = new System.Windows.Forms.FlowLayoutPanel();
            this.Chb04Hear = new System.Windows.Forms.CheckBox();
            this.Panel02 = new System.Windows.Forms.Panel();
            this.Gb02 = new System.Windows.Forms.GroupBox();
            this.Flp02RandomExcluded = new System.Windows.Forms.FlowLayoutPanel();
            this.Label02RandomExcluded = new System.Windows.Forms.Label();
            this.Chb02RandomExcluded01 = new System.Windows.Forms.CheckBox();
            this.Chb02RandomExcluded07 = new System.Windows.Forms.CheckBox();
            this.Flp02FirstGm = new System.Windows.Forms.FlowLayoutPanel();
            this.Label02FirstGM = new System.Windows.Forms.Label();
            this.Rb02FirstGmNothing = new System.Windows.Forms.RadioButton();
            this.Rb02FirstGmRandom = new System.Windows.Forms.RadioButton();
            this.Flp02FirstPlayer = new System.Windows.Forms.FlowLayoutPanel();
            this.Label02FirstPlayer = new System.Windows.Forms.Label();
            this.Rb02FirstPlayerManual = new System.Windows.Forms.RadioButton();
            this.Rb02FirstPlayerRandom = new System.Windows.Forms.RadioButton();
            this.PanelWhole = new System.Windows.Forms.Panel();
            this.GbWhole = new System.Windows.Forms.GroupBox();
            this.Panel05 = new System.Windows.Forms.Panel();
            this.Gb05 = new System.Windows.Forms.GroupBox();
            this.Flp05Renzoku = new System.Windows.Forms.FlowLayoutPanel();
            this.Chb05Renzoku = new System.Windows.Forms.CheckBox();
            this.FlpWhole.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvStart)).BeginInit();
            this.FlpButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ScDefault)).BeginInit();
            this.ScDefault.Panel1.SuspendLayout();
            this.ScDefault.Panel2.SuspendLayout();
            this.ScDefault.SuspendLayout();
            this.Panel04.SuspendLayout();
            this.Gb04.SuspendLayout();
            this.Flp04Hear.SuspendLayout();
            this.Panel02.SuspendLayout();
            this.Gb02.SuspendLayout();
            this.Flp02RandomExcluded.SuspendLayout();
            this.Flp02FirstGm.SuspendLayout();
            this.Flp02FirstPlayer.SuspendLayout();
            this.PanelWhole.SuspendLayout();
            this.GbWhole.SuspendLayout();
            this.Panel05.SuspendLayout();
            this.Gb05.SuspendLayout();
            this.Flp05Renzoku.SuspendLayout();
            this.SuspendLayout();
            // 
            // FlpWhole
            // 
            this.FlpWhole.AutoSize = true;
            this.FlpWhole.Controls.Add(this.LabelGM);
            this.FlpWhole.Controls.Add(this.CobGm);
            this.FlpWhole.Dock = System.Windows.Forms.DockStyle.Top;
            this.FlpWhole.Location = new System.Drawing.Point(3, 15);
            this.FlpWhole.Name = "FlpWhole";
            this.FlpWhole.Padding = new System.Windows.Forms.Padding(3);
            this.FlpWhole.Size = new System.Drawing.Size(268, 26);
            this.FlpWhole.TabIndex = 0;
            // 
            // LabelGM
            // 
            this.LabelGM.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelGM.AutoSize = true;
            this.LabelGM.Location = new System.Drawing.Point(3, 7);
            this.LabelGM.Margin = new System.Windows.Forms.Padding(0);
            this.LabelGM.Name = "LabelGM";
            this.LabelGM.Size = new System.Drawing.Size(90, 12);
            this.LabelGM.TabIndex = 0;
            this.LabelGM.Text = "GM(第一犠牲者)";
            // 
            // CobGm
            // 
            this.CobGm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CobGm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CobGm.FormattingEnabled = true;
            this.CobGm.Location = new System.Drawing.Point(93, 3);
            this.CobGm.Margin = new System.Windows.Forms.Padding(0);
            this.CobGm.Name = "CobGm";
            this.CobGm.Size = new System.Drawing.Size(100, 20);
            this.CobGm.TabIndex = 1;
            // 
            // DgvStart
            // 
            this.DgvStart.AllowUserToAddRows = false;
            this.DgvStart.AllowUserToDeleteRows = false;
            this.DgvStart.AllowUserToResizeRows = false;
            this.DgvStart.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DgvStart.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnJob,
            this.ColumnMinus,
            this.ColumnValue,
            this.ColumnPlus,
            this.ColumnLack});
            this.DgvStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DgvStart.Location = new System.Drawing.Point(0, 0);
            this.DgvStart.Name = "DgvStart";
            this.DgvStart.RowHeadersVisible = false;
            this.DgvStart.RowTemplate.Height = 21;
            this.DgvStart.Size = new System.Drawing.Size(243, 312);
            this.DgvStart.TabIndex = 0;
            this.DgvStart.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvStart_CellContentClick);
            this.DgvStart.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvStart_CellContentDoubleClick);
            this.DgvStart.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.DgvStart_RowsAdded);
            this.DgvStart.MouseLeave += new System.EventHandler(this.DgvStart_MouseLeave);
            // 
            // ColumnJob
            // 
            this.ColumnJob.HeaderText = "役職";
            this.ColumnJob.Name = "ColumnJob";
            this.ColumnJob.ReadOnly = true;
            this.ColumnJob.Width = 80;
            // 
            // ColumnMinus
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Red;
            this.ColumnMinus.DefaultCellStyle = dataGridViewCellStyle1;
            this.ColumnMinus.HeaderText = "-";
            this.ColumnMinus.Name = "ColumnMinus";
            this.ColumnMinus.Width = 30;
            // 
            // ColumnValue
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColumnValue.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColumnValue.HeaderText = "人数";
            this.ColumnValue.Name = "ColumnValue";
            this.ColumnValue.ReadOnly = true;
            this.ColumnValue.Width = 40;
            // 
            // ColumnPlus
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.LimeGreen;
            this.ColumnPlus.DefaultCellStyle = dataGridViewCellStyle3;
            this.ColumnPlus.HeaderText = "+";
            this.ColumnPlus.Name = "ColumnPlus";
            this.ColumnPlus.Width = 30;
            // 
            // ColumnLack
            // 
            this.ColumnLack.HeaderText = "欠け無し";
            this.ColumnLack.Name = "ColumnLack";
            this.ColumnLack.Width = 60;
            // 
            // FlpButton
            // 
            this.FlpButton.AutoSize = true;
            this.FlpButton.Controls.Add(this.ButtonCancel);
            this.FlpButton.Controls.Add(this.ButtonStart);
            this.FlpButton.Controls.Add(this.CobAuto);
            this.FlpButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.FlpButton.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.FlpButton.Location = new System.Drawing.Point(0, 312);
            this.FlpButton.Name = "FlpButton";
            this.FlpButton.Size = new System.Drawing.Size(524, 29);
            this.FlpButton.TabIndex = 1;
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ButtonCancel.Location = new System.Drawing.Point(446, 3);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.ButtonCancel.TabIndex = 1;
            this.ButtonCancel.Text = "キャンセル";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // ButtonStart
            // 
            this.ButtonStart.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ButtonStart.Location = new System.Drawing.Point(365, 3);
            this.ButtonStart.Name = "ButtonStart";
            this.ButtonStart.Size = new System.Drawing.Size(75, 23);
            this.ButtonStart.TabIndex = 0;
            this.ButtonStart.Text = "ゲーム開始";
            this.ButtonStart.UseVisualStyleBackColor = true;
            this.ButtonStart.Click += new System.EventHandler(this.ButtonStart_Click);
            // 
            // CobAuto
            // 
            this.CobAuto.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CobAuto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CobAuto.FormattingEnabled = true;
            this.CobAuto.Items.AddRange(new object[] {
            "▼自動配役",
            "▼---通常---",
            "11A/12A",
            "16A/17A",
            "▼---チャット---",
            "12A猫",
            "12B",
            "14D猫",
            "18A猫",
            "19D猫",
            "30C猫",
            "▼---特殊---",
            "6B",
            "8C",
            "9D",
            "10C猫/11C猫"});
            this.CobAuto.Location = new System.Drawing.Point(259, 4);
            this.CobAuto.Name = "CobAuto";
            this.CobAuto.Size = new System.Drawing.Size(100, 20);
            this.CobAuto.TabIndex = 2;
            this.CobAuto.SelectedIndexChanged += new System.EventHandler(this.CobAuto_SelectedIndexChanged);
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
            this.ScDefault.Panel1.Controls.Add(this.DgvStart);
            // 
            // ScDefault.Panel2
            // 
            this.ScDefault.Panel2.Controls.Add(this.Panel05);
            this.ScDefault.Panel2.Controls.Add(this.Panel04);
            this.ScDefault.Panel2.Controls.Add(this.Panel02);
            this.ScDefault.Panel2.Controls.Add(this.PanelWhole);
            this.ScDefault.Size = new System.Drawing.Size(524, 312);
            this.ScDefault.SplitterDistance = 243;
            this.ScDefault.SplitterWidth = 1;
            this.ScDefault.TabIndex = 0;
            // 
            // Panel04
            // 
            this.Panel04.AutoSize = true;
            this.Panel04.Controls.Add(this.Gb04);
            this.Panel04.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel04.Location = new System.Drawing.Point(0, 140);
            this.Panel04.Name = "Panel04";
            this.Panel04.Padding = new System.Windows.Forms.Padding(3);
            this.Panel04.Size = new System.Drawing.Size(280, 46);
            this.Panel04.TabIndex = 2;
            // 
            // Gb04
            // 
            this.Gb04.AutoSize = true;
            this.Gb04.Controls.Add(this.Flp04Hear);
            this.Gb04.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Gb04.Location = new System.Drawing.Point(3, 3);
            this.Gb04.Name = "Gb04";
            this.Gb04.Size = new System.Drawing.Size(274, 40);
            this.Gb04.TabIndex = 0;
            this.Gb04.TabStop = false;
            this.Gb04.Text = "狂人、狂信者";
            // 
            // Flp04Hear
            // 
            this.Flp04Hear.AutoSize = true;
            this.Flp04Hear.Controls.Add(this.Chb04Hear);
            this.Flp04Hear.Dock = System.Windows.Forms.DockStyle.Top;
            this.Flp04Hear.Location = new System.Drawing.Point(3, 15);
            this.Flp04Hear.Name = "Flp04Hear";
            this.Flp04Hear.Padding = new System.Windows.Forms.Padding(3);
            this.Flp04Hear.Size = new System.Drawing.Size(268, 22);
            this.Flp04Hear.TabIndex = 0;
            // 
            // Chb04Hear
            // 
            this.Chb04Hear.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Chb04Hear.AutoSize = true;
            this.Chb04Hear.Location = new System.Drawing.Point(3, 3);
            this.Chb04Hear.Margin = new System.Windows.Forms.Padding(0);
            this.Chb04Hear.Name = "Chb04Hear";
            this.Chb04Hear.Size = new System.Drawing.Size(234, 16);
            this.Chb04Hear.TabIndex = 0;
            this.Chb04Hear.Text = "聴狂人(人狼の会話内容を知ることができる)";
            this.Chb04Hear.UseVisualStyleBackColor = true;
            // 
            // Panel02
            // 
            this.Panel02.AutoSize = true;
            this.Panel02.Controls.Add(this.Gb02);
            this.Panel02.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel02.Location = new System.Drawing.Point(0, 50);
            this.Panel02.Name = "Panel02";
            this.Panel02.Padding = new System.Windows.Forms.Padding(3);
            this.Panel02.Size = new System.Drawing.Size(280, 90);
            this.Panel02.TabIndex = 1;
            // 
            // Gb02
            // 
            this.Gb02.AutoSize = true;
            this.Gb02.Controls.Add(this.Flp02RandomExcluded);
            this.Gb02.Controls.Add(this.Flp02FirstGm);
            this.Gb02.Controls.Add(this.Flp02FirstPlayer);
            this.Gb02.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Gb02.Location = new System.Drawing.Point(3, 3);
            this.Gb02.Name = "Gb02";
            this.Gb02.Size = new System.Drawing.Size(274, 84);
            this.Gb02.TabIndex = 0;
            this.Gb02.TabStop = false;
            this.Gb02.Text = "占い師";
            // 
            // Flp02RandomExcluded
            // 
            this.Flp02RandomExcluded.AutoSize = true;
            this.Flp02RandomExcluded.Controls.Add(this.Label02RandomExcluded);
            this.Flp02RandomExcluded.Controls.Add(this.Chb02RandomExcluded01);
            this.Flp02RandomExcluded.Controls.Add(this.Chb02RandomExcluded07);
            this.Flp02RandomExcluded.Dock = System.Windows.Forms.DockStyle.Top;
            this.Flp02RandomExcluded.Location = new System.Drawing.Point(3, 59);
            this.Flp02RandomExcluded.Name = "Flp02RandomExcluded";
            this.Flp02RandomExcluded.Padding = new System.Windows.Forms.Padding(3);
            this.Flp02RandomExcluded.Size = new System.Drawing.Size(268, 22);
            this.Flp02RandomExcluded.TabIndex = 2;
            // 
            // Label02RandomExcluded
            // 
            this.Label02RandomExcluded.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Label02RandomExcluded.Location = new System.Drawing.Point(3, 5);
            this.Label02RandomExcluded.Margin = new System.Windows.Forms.Padding(0);
            this.Label02RandomExcluded.Name = "Label02RandomExcluded";
            this.Label02RandomExcluded.Size = new System.Drawing.Size(110, 12);
            this.Label02RandomExcluded.TabIndex = 0;
            this.Label02RandomExcluded.Text = "ランダム対象外役職";
            // 
            // Chb02RandomExcluded01
            // 
            this.Chb02RandomExcluded01.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Chb02RandomExcluded01.Location = new System.Drawing.Point(113, 3);
            this.Chb02RandomExcluded01.Margin = new System.Windows.Forms.Padding(0);
            this.Chb02RandomExcluded01.Name = "Chb02RandomExcluded01";
            this.Chb02RandomExcluded01.Size = new System.Drawing.Size(50, 16);
            this.Chb02RandomExcluded01.TabIndex = 1;
            this.Chb02RandomExcluded01.Text = "人狼";
            this.Chb02RandomExcluded01.UseVisualStyleBackColor = true;
            // 
            // Chb02RandomExcluded07
            // 
            this.Chb02RandomExcluded07.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Chb02RandomExcluded07.Location = new System.Drawing.Point(163, 3);
            this.Chb02RandomExcluded07.Margin = new System.Windows.Forms.Padding(0);
            this.Chb02RandomExcluded07.Name = "Chb02RandomExcluded07";
            this.Chb02RandomExcluded07.Size = new System.Drawing.Size(50, 16);
            this.Chb02RandomExcluded07.TabIndex = 2;
            this.Chb02RandomExcluded07.Text = "妖狐";
            this.Chb02RandomExcluded07.UseVisualStyleBackColor = true;
            // 
            // Flp02FirstGm
            // 
            this.Flp02FirstGm.Controls.Add(this.Label02FirstGM);
            this.Flp02FirstGm.Controls.Add(this.Rb02FirstGmNothing);
            this.Flp02FirstGm.Controls.Add(this.Rb02FirstGmRandom);
            this.Flp02FirstGm.Dock = System.Windows.Forms.DockStyle.Top;
            this.Flp02FirstGm.Location = new System.Drawing.Point(3, 37);
            this.Flp02FirstGm.Name = "Flp02FirstGm";
            this.Flp02FirstGm.Padding = new System.Windows.Forms.Padding(3);
            this.Flp02FirstGm.Size = new System.Drawing.Size(268, 22);
            this.Flp02FirstGm.TabIndex = 1;
            // 
            // Label02FirstGM
            // 
            this.Label02FirstGM.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Label02FirstGM.Location = new System.Drawing.Point(3, 5);
            this.Label02FirstGM.Margin = new System.Windows.Forms.Padding(0);
            this.Label02FirstGM.Name = "Label02FirstGM";
            this.Label02FirstGM.Size = new System.Drawing.Size(110, 12);
            this.Label02FirstGM.TabIndex = 0;
            this.Label02FirstGM.Text = "初日GM占い";
            // 
            // Rb02FirstGmNothing
            // 
            this.Rb02FirstGmNothing.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Rb02FirstGmNothing.Location = new System.Drawing.Point(113, 3);
            this.Rb02FirstGmNothing.Margin = new System.Windows.Forms.Padding(0);
            this.Rb02FirstGmNothing.Name = "Rb02FirstGmNothing";
            this.Rb02FirstGmNothing.Size = new System.Drawing.Size(50, 16);
            this.Rb02FirstGmNothing.TabIndex = 1;
            this.Rb02FirstGmNothing.TabStop = true;
            this.Rb02FirstGmNothing.Text = "なし";
            this.Rb02FirstGmNothing.UseVisualStyleBackColor = true;
            // 
            // Rb02FirstGmRandom
            // 
            this.Rb02FirstGmRandom.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Rb02FirstGmRandom.AutoSize = true;
            this.Rb02FirstGmRandom.Location = new System.Drawing.Point(163, 3);
            this.Rb02FirstGmRandom.Margin = new System.Windows.Forms.Padding(0);
            this.Rb02FirstGmRandom.Name = "Rb02FirstGmRandom";
            this.Rb02FirstGmRandom.Size = new System.Drawing.Size(59, 16);
            this.Rb02FirstGmRandom.TabIndex = 2;
            this.Rb02FirstGmRandom.TabStop = true;
            this.Rb02FirstGmRandom.Text = "ランダム";
            this.Rb02FirstGmRandom.UseVisualStyleBackColor = true;
            // 
            // Flp02FirstPlayer
            // 
            this.Flp02FirstPlayer.AutoSize = true;
            this.Flp02FirstPlayer.Controls.Add(this.Label02FirstPlayer);
            this.Flp02FirstPlayer.Controls.Add(this.Rb02FirstPlayerManual);
            this.Flp02FirstPlayer.Controls.Add(this.Rb02FirstPlayerRandom);
            this.Flp02FirstPlayer.Dock = System.Windows.Forms.DockStyle.Top;
            this.Flp02FirstPlayer.Location = new System.Drawing.Point(3, 15);
            this.Flp02FirstPlayer.Name = "Flp02FirstPlayer";
            this.Flp02FirstPlayer.Padding = new System.Windows.Forms.Padding(3);
            this.Flp02FirstPlayer.Size = new System.Drawing.Size(268, 22);
            this.Flp02FirstPlayer.TabIndex = 0;
            // 
            // Label02FirstPlayer
            // 
            this.Label02FirstPlayer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Label02FirstPlayer.Location = new System.Drawing.Point(3, 5);
            this.Label02FirstPlayer.Margin = new System.Windows.Forms.Padding(0);
            this.Label02FirstPlayer.Name = "Label02FirstPlayer";
            this.Label02FirstPlayer.Size = new System.Drawing.Size(110, 12);
            this.Label02FirstPlayer.TabIndex = 0;
            this.Label02FirstPlayer.Text = "初日プレイヤー占い";
            // 
            // Rb02FirstPlayerManual
            // 
            this.Rb02FirstPlayerManual.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Rb02FirstPlayerManual.Location = new System.Drawing.Point(113, 3);
            this.Rb02FirstPlayerManual.Margin = new System.Windows.Forms.Padding(0);
            this.Rb02FirstPlayerManual.Name = "Rb02FirstPlayerManual";
            this.Rb02FirstPlayerManual.Size = new System.Drawing.Size(50, 16);
            this.Rb02FirstPlayerManual.TabIndex = 1;
            this.Rb02FirstPlayerManual.TabStop = true;
            this.Rb02FirstPlayerManual.Text = "手動";
            this.Rb02FirstPlayerManual.UseVisualStyleBackColor = true;
            // 
            // Rb02FirstPlayerRandom
            // 
            this.Rb02FirstPlayerRandom.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Rb02FirstPlayerRandom.AutoSize = true;
            this.Rb02FirstPlayerRandom.Location = new System.Drawing.Point(163, 3);
            this.Rb02FirstPlayerRandom.Margin = new System.Windows.Forms.Padding(0);
            this.Rb02FirstPlayerRandom.Name = "Rb02FirstPlayerRandom";
            this.Rb02FirstPlayerRandom.Size = new System.Drawing.Size(59, 16);
            this.Rb02FirstPlayerRandom.TabIndex = 2;
            this.Rb02FirstPlayerRandom.TabStop = true;
            this.Rb02FirstPlayerRandom.Text = "ランダム";
            this.Rb02FirstPlayerRandom.UseVisualStyleBackColor = true;
            // 
            // PanelWhole
            // 
            this.PanelWhole.AutoSize = true;
            this.PanelWhole.Controls.Add(this.GbWhole);
            this.PanelWhole.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelWhole.Location = new System.Drawing.Point(0, 0);
            this.PanelWhole.Name = "PanelWhole";
            this.PanelWhole.Padding = new System.Windows.Forms.Padding(3);
            this.PanelWhole.Size = new System.Drawing.Size(280, 50);
            this.PanelWhole.TabIndex = 0;
            // 
            // GbWhole
            // 
            this.GbWhole.AutoSize = true;
            this.GbWhole.Controls.Add(this.FlpWhole);
            this.GbWhole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GbWhole.Location = new System.Drawing.Point(3, 3);
            this.GbWhole.Name = "GbWhole";
            this.GbWhole.Size = new System.Drawing.Size(274, 44);
            this.GbWhole.TabIndex = 0;
            this.GbWhole.TabStop = false;
            this.GbWhole.Text = "全般";
            // 
            // Panel05
            // 
            this.Panel05.AutoSize = true;
            this.Panel05.Controls.Add(this.Gb05);
            this.Panel05.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel05.Location = new System.Drawing.Point(0, 186);
            this.Panel05.Name = "Panel05";
            this.Panel05.Padding = new System.Windows.Forms.Padding(3);
            this.Panel05.Size = new System.Drawing.Size(280, 46);
            this.Panel05.TabIndex = 3;
            // 
            // Gb05
            // 
            this.Gb05.AutoSize = true;
            this.Gb05.Controls.Add(this.Flp05Renzoku);
            this.Gb05.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Gb05.Location = new System.Drawing.Point(3, 3);
            this.Gb05.Name = "Gb05";
            this.Gb05.Size = new System.Drawing.Size(274, 40);
            this.Gb05.TabIndex = 0;
            this.Gb05.TabStop = false;
            this.Gb05.Text = "狩人";
            // 
            // Flp05Renzoku
            // 
            this.Flp05Renzoku.AutoSize = true;
            this.Flp05Renzoku.Controls.Add(this.Chb05Renzoku);
            this.Flp05Renzoku.Dock = System.Windows.Forms.DockStyle.Top;
            this.Flp05Renzoku.Location = new System.Drawing.Point(3, 15);
            this.Flp05Renzoku.Name = "Flp05Renzoku";
            this.Flp05Renzoku.Padding = new System.Windows.Forms.Padding(3);
            this.Flp05Renzoku.Size = new System.Drawing.Size(268, 22);
            this.Flp05Renzoku.TabIndex = 0;
            // 
            // Chb05Renzoku
            // 
            this.Chb05Renzoku.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Chb05Renzoku.AutoSize = true;
            this.Chb05Renzoku.Location = new System.Drawing.Point(3, 3);
            this.Chb05Renzoku.Margin = new System.Windows.Forms.Padding(0);
            this.Chb05Renzoku.Name = "Chb05Renzoku";
            this.Chb05Renzoku.Size = new System.Drawing.Size(167, 16);
            this.Chb05Renzoku.TabIndex = 0;
            this.Chb05Renzoku.Text = "同じ人の連続護衛を禁止する";
            this.Chb05Renzoku.UseVisualStyleBackColor = true;
            // 
            // StartForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = global::DiscordJinro.Properties.Settings.Default.StartFormClientSize;
            this.Controls.Add(this.ScDefault);
            this.Controls.Add(this.FlpButton);
            this.DataBindings.Add(new System.Windows.Forms.Binding("ClientSize", global::DiscordJinro.Properties.Settings.Default, "StartFormClientSize", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::DiscordJinro.Properties.Settings.Default, "StartFormLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.Location = global::DiscordJinro.Properties.Settings.Default.StartFormLocation;
            this.Name = "StartForm";
            this.Text = "Discord人狼 - ゲーム開始";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StartForm_FormClosing);
            this.Load += new System.EventHandler(this.StartForm_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.StartForm_KeyPress);
            this.FlpWhole.ResumeLayout(false);
            this.FlpWhole.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvStart)).EndInit();
            this.FlpButton.ResumeLayout(false);
            this.ScDefault.Panel1.ResumeLayout(false);
            this.ScDefault.Panel2.ResumeLayout(false);
            this.ScDefault.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ScDefault)).EndInit();
            this.ScDefault.ResumeLayout(false);
            this.Panel04.ResumeLayout(false);
            this.Panel04.PerformLayout();
            this.Gb04.ResumeLayout(false);
            this.Gb04.PerformLayout();
            this.Flp04Hear.ResumeLayout(false);
            this.Flp04Hear.PerformLayout();
            this.Panel02.ResumeLayout(false);
            this.Panel02.PerformLayout();
            this.Gb02.ResumeLayout(false);
            this.Gb02.PerformLayout();
            this.Flp02RandomExcluded.ResumeLayout(false);
            this.Flp02FirstGm.ResumeLayout(false);
            this.Flp02FirstGm.PerformLayout();
            this.Flp02FirstPlayer.ResumeLayout(false);
            this.Flp02FirstPlayer.PerformLayout();
            this.PanelWhole.ResumeLayout(false);
            this.PanelWhole.PerformLayout();
            this.GbWhole.ResumeLayout(false);
            this.GbWhole.PerformLayout();
            this.Panel05.ResumeLayout(false);
            this.Panel05.PerformLayout();
            this.Gb05.ResumeLayout(false);
            this.Gb05.PerformLayout();
            this.Flp05Renzoku.ResumeLayout(false);
            this.Flp05Renzoku.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Never assigned in InitializeComponent, so Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FlowLayoutPanel FlpWhole;
        /// <summary>
        /// The grid column order (job, minus, count, plus, lack) must match the col field
        /// initializers, because the constructor fills the rows before Load reads the real indexes.
        /// </summary>
        private System.Windows.Forms.DataGridView DgvStart;
        private System.Windows.Forms.FlowLayoutPanel FlpButton;
        private System.Windows.Forms.Label LabelGM;
        private System.Windows.Forms.Button ButtonCancel;
        private System.Windows.Forms.Button ButtonStart;
        private System.Windows.Forms.ComboBox CobGm;
        private System.Windows.Forms.ComboBox CobAuto;
        private System.Windows.Forms.SplitContainer ScDefault;
        private System.Windows.Forms.Panel PanelWhole;
        private System.Windows.Forms.GroupBox GbWhole;
        private System.Windows.Forms.Panel Panel02;
        private System.Windows.Forms.GroupBox Gb02;
        private System.Windows.Forms.FlowLayoutPanel Flp02RandomExcluded;
        private System.Windows.Forms.Label Label02RandomExcluded;
        private System.Windows.Forms.FlowLayoutPanel Flp02FirstGm;
        private System.Windows.Forms.Label Label02FirstGM;
        private System.Windows.Forms.RadioButton Rb02FirstGmNothing;
        private System.Windows.Forms.RadioButton Rb02FirstGmRandom;
        private System.Windows.Forms.FlowLayoutPanel Flp02FirstPlayer;
        private System.Windows.Forms.Label Label02FirstPlayer;
        private System.Windows.Forms.RadioButton Rb02FirstPlayerManual;
        private System.Windows.Forms.RadioButton Rb02FirstPlayerRandom;
        private System.Windows.Forms.CheckBox Chb02RandomExcluded01;
        private System.Windows.Forms.CheckBox Chb02RandomExcluded07;
        private System.Windows.Forms.Panel Panel04;
        private System.Windows.Forms.GroupBox Gb04;
        private System.Windows.Forms.FlowLayoutPanel Flp04Hear;
        private System.Windows.Forms.CheckBox Chb04Hear;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnJob;
        private System.Windows.Forms.DataGridViewButtonColumn ColumnMinus;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnValue;
        private System.Windows.Forms.DataGridViewButtonColumn ColumnPlus;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnLack;
        private System.Windows.Forms.Panel Panel05;
        private System.Windows.Forms.GroupBox Gb05;
        private System.Windows.Forms.FlowLayoutPanel Flp05Renzoku;
        private System.Windows.Forms.CheckBox Chb05Renzoku;
    }
}
