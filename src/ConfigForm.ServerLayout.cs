/*
 * Sets layout, text and default state for two sets of ConfigForm controls: the voice and mute
 * options for living and dead players, and the server tab's connection, channel-name and role-name
 * fields. Every page is a tree of a padded Panel holding a GroupBox that fills it, and inside
 * that, top-docked FlowLayoutPanels of labels, text boxes and radio buttons laid end to end with
 * zero margins. Each Location and Size is a running sum of the siblings before it, so resizing one
 * control shifts the numbers after it. Every control field used here must already be constructed
 * before this runs, or the first property assignment throws NullReferenceException.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DiscordJinro
{
    /// <summary>
    /// 設定フォーム クラス
    /// </summary>
    public partial class ConfigForm : Form
    {
        /// <summary>
        /// Lays out the voice and server pages; docked children are added bottom-first, because
        /// WinForms docks the last-added control at the top.
        /// </summary>
        private void InitializeServerLayout()
        {
            // ********************************
            // ゲーム設定部
            // ********************************

            // GbApplicationVoice
            //
            this.GbApplicationVoice.Size = new System.Drawing.Size(554, 154);
            // The frame only groups its children, so TabStop is off and Tab moves straight into
            // the radio buttons inside. Its 154 px height covers the alive panel at y 15, 46 tall,
            // then the dead panel at y 61, 90 tall: 61 + 90 = 151, plus 3 px at the bottom.
            this.GbApplicationVoice.TabIndex = 0;
            this.GbApplicationVoice.TabStop = false;
            // The caption takes the first 15 px of the frame, which is why both docked panels
            // below start at y 15 rather than 0.
            this.GbApplicationVoice.Text = "ボイスチャンネル、ミュート処理";

            // PanelApplicationVoiceDead
            //
            this.PanelApplicationVoiceDead.AutoSize = true;
            // The Panel is here only to give the group box a 3 px padding ring; the group box
            // itself is docked Fill inside it.
            this.PanelApplicationVoiceDead.Controls.Add(this.GbApplicationVoiceDead);
            this.PanelApplicationVoiceDead.Dock = System.Windows.Forms.DockStyle.Top;
            // The y of 61 is the alive panel's top of 15 plus its height of 46. Docking
            // recalculates this on layout, so the value only matches what the stacking produces.
            this.PanelApplicationVoiceDead.Location = new System.Drawing.Point(3, 61);
            this.PanelApplicationVoiceDead.Name = "PanelApplicationVoiceDead";
            this.PanelApplicationVoiceDead.Padding = new System.Windows.Forms.Padding(3);
            // 90 = the inner group box's 84 plus 3 px of padding above and below; the width 548 is
            // the docked width of the outer frame's client area.
            this.PanelApplicationVoiceDead.Size = new System.Drawing.Size(548, 90);
            this.PanelApplicationVoiceDead.TabIndex = 1;

            // GbApplicationVoiceDead
            //
            this.GbApplicationVoiceDead.AutoSize = true;
            // Rows are added Option, Morning, Move, so Move ends up on top at y 15, Morning below
            // it at 37 and Option last at 59, each 22 px below the previous one. To reorder the
            // rows, change the Add order, not the Location values.
            this.GbApplicationVoiceDead.Controls.Add(this.FlpApplicationVoiceOption);
            this.GbApplicationVoiceDead.Controls.Add(this.FlpApplicationVoiceMorning);
            this.GbApplicationVoiceDead.Controls.Add(this.FlpApplicationVoiceMove);
            // Fill makes the frame take the panel's whole padded interior: 548 − 3 − 3 = 542 wide.
            this.GbApplicationVoiceDead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GbApplicationVoiceDead.Location = new System.Drawing.Point(3, 3);
            this.GbApplicationVoiceDead.Name = "GbApplicationVoiceDead";
            // 84 = the last row's top of 59 + its height of 22 + 3 px of bottom margin inside the
            // frame.
            this.GbApplicationVoiceDead.Size = new System.Drawing.Size(542, 84);
            this.GbApplicationVoiceDead.TabIndex = 0;
            this.GbApplicationVoiceDead.TabStop = false;
            // The caption means "the dead". Its three rows control whether dead players move voice
            // channel, when that happens, and the two mute options.
            this.GbApplicationVoiceDead.Text = "死亡者";

            // FlpApplicationVoiceOption
            //
            this.FlpApplicationVoiceOption.AutoSize = true;
            // The flow runs left to right in Add order, so the radio-mode checkbox comes first at
            // x 3 and the will checkbox follows at 3 + 103 = 106.
            this.FlpApplicationVoiceOption.Controls.Add(this.ChbApplicationVoiceRadio);
            this.FlpApplicationVoiceOption.Controls.Add(this.ChbApplicationVoiceWill);
            this.FlpApplicationVoiceOption.Dock = System.Windows.Forms.DockStyle.Top;
            this.FlpApplicationVoiceOption.Location = new System.Drawing.Point(3, 59);
            // A zero margin makes the row sit flush against its docked neighbours. The 3 px
            // Padding supplies the inset instead, which is why the first child of every row starts
            // at (3, 3).
            this.FlpApplicationVoiceOption.Margin = new System.Windows.Forms.Padding(0);
            this.FlpApplicationVoiceOption.Name = "FlpApplicationVoiceOption";
            this.FlpApplicationVoiceOption.Padding = new System.Windows.Forms.Padding(3);
            // 22 = the 16 px checkbox height plus 3 px of padding above and below; all three rows
            // in this frame share that height.
            this.FlpApplicationVoiceOption.Size = new System.Drawing.Size(536, 22);
            this.FlpApplicationVoiceOption.TabIndex = 2;

            // ChbApplicationVoiceRadio
            //
            this.ChbApplicationVoiceRadio.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ChbApplicationVoiceRadio.AutoSize = true;
            this.ChbApplicationVoiceRadio.Location = new System.Drawing.Point(3, 3);
            this.ChbApplicationVoiceRadio.Margin = new System.Windows.Forms.Padding(0);
            this.ChbApplicationVoiceRadio.Name = "ChbApplicationVoiceRadio";
            this.ChbApplicationVoiceRadio.Size = new System.Drawing.Size(103, 16);
            this.ChbApplicationVoiceRadio.TabIndex = 0;
            // The caption means "spirit-world radio mode".
            this.ChbApplicationVoiceRadio.Text = "霊界ラジオモード";
            // The shared ToolTipDefault shows this text on hover. It says the mode matters only
            // when "do not move" to the dead voice channel is chosen, in which case dead players
            // are unmuted during the night. The checkbox's meaning therefore depends on the
            // RbApplicationVoiceMoveOff choice two rows above.
            this.ToolTipDefault.SetToolTip(this.ChbApplicationVoiceRadio, "【霊界ラジオモード】\r\n" +
                    "※死亡者のボイスチャンネルに移動「しない」選択時\r\n夜時間に死亡者のミュートが解除されます\r\n");
            this.ChbApplicationVoiceRadio.UseVisualStyleBackColor = true;

            // ChbApplicationVoiceWill
            //
            this.ChbApplicationVoiceWill.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ChbApplicationVoiceWill.AutoSize = true;
            // x 106 is the radio-mode checkbox's x of 3 plus its width of 103; with zero margins
            // the two boxes touch.
            this.ChbApplicationVoiceWill.Location = new System.Drawing.Point(106, 3);
            this.ChbApplicationVoiceWill.Margin = new System.Windows.Forms.Padding(0);
            this.ChbApplicationVoiceWill.Name = "ChbApplicationVoiceWill";
            this.ChbApplicationVoiceWill.Size = new System.Drawing.Size(60, 16);
            this.ChbApplicationVoiceWill.TabIndex = 1;
            this.ChbApplicationVoiceWill.Text = "遺言制";
            // The tooltip says that under the will rule, the executed player is unmuted when the
            // votes are counted.
            this.ToolTipDefault.SetToolTip(this.ChbApplicationVoiceWill, "【遺言制】\r\n開票時に処刑者のミュートが解除されます");
            this.ChbApplicationVoiceWill.UseVisualStyleBackColor = true;

            // FlpApplicationVoiceMorning
            //
            this.FlpApplicationVoiceMorning.AutoSize = true;
            // The label is added first so it sits at the left, followed by the two radio buttons
            // in reading order.
            this.FlpApplicationVoiceMorning.Controls.Add(this.LabelApplicationVoiceMorning);
            this.FlpApplicationVoiceMorning.Controls.Add(this.RbApplicationVoiceMorningImmediately);
            this.FlpApplicationVoiceMorning.Controls.Add(this.RbApplicationVoiceMorningLater);
            this.FlpApplicationVoiceMorning.Dock = System.Windows.Forms.DockStyle.Top;
            this.FlpApplicationVoiceMorning.Location = new System.Drawing.Point(3, 37);
            this.FlpApplicationVoiceMorning.Margin = new System.Windows.Forms.Padding(0);
            this.FlpApplicationVoiceMorning.Name = "FlpApplicationVoiceMorning";
            this.FlpApplicationVoiceMorning.Padding = new System.Windows.Forms.Padding(3);
            this.FlpApplicationVoiceMorning.Size = new System.Drawing.Size(536, 22);
            this.FlpApplicationVoiceMorning.TabIndex = 1;

            // LabelApplicationVoiceMorning
            //
            this.LabelApplicationVoiceMorning.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelApplicationVoiceMorning.AutoSize = true;
            // The label's y of 5 centres its 12 px text in the 16 px row that the radio buttons
            // set: 3 + (16 − 12) / 2 = 5.
            this.LabelApplicationVoiceMorning.Location = new System.Drawing.Point(3, 5);
            this.LabelApplicationVoiceMorning.Margin = new System.Windows.Forms.Padding(0);
            this.LabelApplicationVoiceMorning.Name = "LabelApplicationVoiceMorning";
            this.LabelApplicationVoiceMorning.Size = new System.Drawing.Size(171, 12);
            this.LabelApplicationVoiceMorning.TabIndex = 0;
            this.LabelApplicationVoiceMorning.Text = "朝の死亡者のボイスチャンネル移動";

            // RbApplicationVoiceMorningImmediately
            //
            this.RbApplicationVoiceMorningImmediately.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.RbApplicationVoiceMorningImmediately.AutoSize = true;
            // x 174 = 3 + the label's width of 171. If the label text changes length, AutoSize
            // changes its width and the flow shifts both radios.
            this.RbApplicationVoiceMorningImmediately.Location = new System.Drawing.Point(174, 3);
            this.RbApplicationVoiceMorningImmediately.Margin = new System.Windows.Forms.Padding(0);
            this.RbApplicationVoiceMorningImmediately.Name = "RbApplicationVoiceMorningImmediately";
            this.RbApplicationVoiceMorningImmediately.Size = new System.Drawing.Size(59, 16);
            this.RbApplicationVoiceMorningImmediately.TabIndex = 1;
            // "Move immediately": dead players are moved as soon as the morning comes.
            this.RbApplicationVoiceMorningImmediately.Text = "即移動";
            this.RbApplicationVoiceMorningImmediately.UseVisualStyleBackColor = true;

            // RbApplicationVoiceMorningLater
            //
            this.RbApplicationVoiceMorningLater.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.RbApplicationVoiceMorningLater.AutoSize = true;
            // This pair sits in its own FlowLayoutPanel, so WinForms treats Immediately and Later
            // as one exclusive group, separate from the Move and Mute pairs. Later starts
            // selected.
            this.RbApplicationVoiceMorningLater.Checked = true;
            // x 233 = 174 + the Immediately button's width of 59.
            this.RbApplicationVoiceMorningLater.Location = new System.Drawing.Point(233, 3);
            this.RbApplicationVoiceMorningLater.Margin = new System.Windows.Forms.Padding(0);
            this.RbApplicationVoiceMorningLater.Name = "RbApplicationVoiceMorningLater";
            this.RbApplicationVoiceMorningLater.Size = new System.Drawing.Size(113, 16);
            this.RbApplicationVoiceMorningLater.TabIndex = 2;
            // In each radio pair, TabStop is set true only on the button that starts checked
            // (Later here, Off and Noon below).
            this.RbApplicationVoiceMorningLater.TabStop = true;
            // The caption means "after daytime begins"; it is the deferred alternative to the
            // immediate move.
            this.RbApplicationVoiceMorningLater.Text = "昼時間になってから";
            this.RbApplicationVoiceMorningLater.UseVisualStyleBackColor = true;

            // FlpApplicationVoiceMove
            //
            this.FlpApplicationVoiceMove.AutoSize = true;
            // This row is added last to the frame, so it shows at the top. It holds the yes/no
            // choice that decides whether the other dead-player options apply.
            this.FlpApplicationVoiceMove.Controls.Add(this.LabelApplicationVoiceMove);
            this.FlpApplicationVoiceMove.Controls.Add(this.RbApplicationVoiceMoveOn);
            this.FlpApplicationVoiceMove.Controls.Add(this.RbApplicationVoiceMoveOff);
            this.FlpApplicationVoiceMove.Dock = System.Windows.Forms.DockStyle.Top;
            this.FlpApplicationVoiceMove.Location = new System.Drawing.Point(3, 15);
            this.FlpApplicationVoiceMove.Margin = new System.Windows.Forms.Padding(0);
            this.FlpApplicationVoiceMove.Name = "FlpApplicationVoiceMove";
            this.FlpApplicationVoiceMove.Padding = new System.Windows.Forms.Padding(3);
            this.FlpApplicationVoiceMove.Size = new System.Drawing.Size(536, 22);
            this.FlpApplicationVoiceMove.TabIndex = 0;

            // LabelApplicationVoiceMove
            //
            this.LabelApplicationVoiceMove.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelApplicationVoiceMove.AutoSize = true;
            // y 5 centres the 12 px label in the 16 px row, the same as the morning label.
            this.LabelApplicationVoiceMove.Location = new System.Drawing.Point(3, 5);
            this.LabelApplicationVoiceMove.Margin = new System.Windows.Forms.Padding(0);
            this.LabelApplicationVoiceMove.Name = "LabelApplicationVoiceMove";
            this.LabelApplicationVoiceMove.Size = new System.Drawing.Size(170, 12);
            this.LabelApplicationVoiceMove.TabIndex = 0;
            // The caption means "move to the 'dead' voice channel". That channel's name is entered
            // in TbServerChannelDead on the server tab.
            this.LabelApplicationVoiceMove.Text = "「死亡者」のボイスチャンネルに移動";

            // RbApplicationVoiceMoveOn
            //
            this.RbApplicationVoiceMoveOn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.RbApplicationVoiceMoveOn.AutoSize = true;
            // x 173 = 3 + the label's width of 170, one pixel left of the morning row's radios
            // because this label is one pixel narrower.
            this.RbApplicationVoiceMoveOn.Location = new System.Drawing.Point(173, 3);
            this.RbApplicationVoiceMoveOn.Margin = new System.Windows.Forms.Padding(0);
            this.RbApplicationVoiceMoveOn.Name = "RbApplicationVoiceMoveOn";
            this.RbApplicationVoiceMoveOn.Size = new System.Drawing.Size(42, 16);
            this.RbApplicationVoiceMoveOn.TabIndex = 1;
            this.RbApplicationVoiceMoveOn.Text = "する";
            this.RbApplicationVoiceMoveOn.UseVisualStyleBackColor = true;
            // The handler runs on every Checked change of the "yes" button, both when it becomes
            // checked and when it is cleared. Because Off and On share a parent, picking Off
            // clears On and raises this event too. On starts unchecked and nothing here checks it,
            // so the handler is not triggered during layout.
            this.RbApplicationVoiceMoveOn.CheckedChanged += RbApplicationVoiceMoveOn_CheckedChanged;

            // RbApplicationVoiceMoveOff
            //
            this.RbApplicationVoiceMoveOff.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.RbApplicationVoiceMoveOff.AutoSize = true;
            // Off starts selected, so dead players stay in their current voice channel unless the
            // user chooses otherwise. This is also the case the radio-mode tooltip refers to.
            this.RbApplicationVoiceMoveOff.Checked = true;
            // x 215 = 173 + the On button's width of 42.
            this.RbApplicationVoiceMoveOff.Location = new System.Drawing.Point(215, 3);
            this.RbApplicationVoiceMoveOff.Margin = new System.Windows.Forms.Padding(0);
            this.RbApplicationVoiceMoveOff.Name = "RbApplicationVoiceMoveOff";
            this.RbApplicationVoiceMoveOff.Size = new System.Drawing.Size(52, 16);
            this.RbApplicationVoiceMoveOff.TabIndex = 2;
            this.RbApplicationVoiceMoveOff.TabStop = true;
            this.RbApplicationVoiceMoveOff.Text = "しない";
            this.RbApplicationVoiceMoveOff.UseVisualStyleBackColor = true;

            // PanelApplicationVoiceAlive
            //
            this.PanelApplicationVoiceAlive.AutoSize = true;
            // A single padded frame holding one row for living players, built the same way as the
            // dead-player section.
            this.PanelApplicationVoiceAlive.Controls.Add(this.GbApplicationVoiceAlive);
            this.PanelApplicationVoiceAlive.Dock = System.Windows.Forms.DockStyle.Top;
            // y 15 is the first slot under the outer frame's caption; the dead panel stacks
            // directly below at 15 + 46 = 61.
            this.PanelApplicationVoiceAlive.Location = new System.Drawing.Point(3, 15);
            this.PanelApplicationVoiceAlive.Name = "PanelApplicationVoiceAlive";
            this.PanelApplicationVoiceAlive.Padding = new System.Windows.Forms.Padding(3);
            // 46 = the inner frame's 40 plus 3 px of padding at top and bottom.
            this.PanelApplicationVoiceAlive.Size = new System.Drawing.Size(548, 46);
            this.PanelApplicationVoiceAlive.TabIndex = 0;

            // GbApplicationVoiceAlive
            //
            this.GbApplicationVoiceAlive.AutoSize = true;
            // The frame has only one docked row, so that row takes the top slot at y 15 with no
            // ordering concerns.
            this.GbApplicationVoiceAlive.Controls.Add(this.FlpApplicationVoiceMute);
            this.GbApplicationVoiceAlive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GbApplicationVoiceAlive.Location = new System.Drawing.Point(3, 3);
            this.GbApplicationVoiceAlive.Name = "GbApplicationVoiceAlive";
            // 40 = 15 caption offset + the 22 px row + 3 px of bottom margin.
            this.GbApplicationVoiceAlive.Size = new System.Drawing.Size(542, 40);
            this.GbApplicationVoiceAlive.TabIndex = 0;
            this.GbApplicationVoiceAlive.TabStop = false;
            this.GbApplicationVoiceAlive.Text = "生存者";

            // FlpApplicationVoiceMute
            //
            this.FlpApplicationVoiceMute.AutoSize = true;
            // Label first, then the two timing choices from left to right.
            this.FlpApplicationVoiceMute.Controls.Add(this.LabelApplicationVoiceMute);
            this.FlpApplicationVoiceMute.Controls.Add(this.RbApplicationVoiceMuteMorning);
            this.FlpApplicationVoiceMute.Controls.Add(this.RbApplicationVoiceMuteNoon);
            this.FlpApplicationVoiceMute.Dock = System.Windows.Forms.DockStyle.Top;
            this.FlpApplicationVoiceMute.Location = new System.Drawing.Point(3, 15);
            this.FlpApplicationVoiceMute.Margin = new System.Windows.Forms.Padding(0);
            this.FlpApplicationVoiceMute.Name = "FlpApplicationVoiceMute";
            this.FlpApplicationVoiceMute.Padding = new System.Windows.Forms.Padding(3);
            this.FlpApplicationVoiceMute.Size = new System.Drawing.Size(536, 22);
            this.FlpApplicationVoiceMute.TabIndex = 0;

            // LabelApplicationVoiceMute
            //
            this.LabelApplicationVoiceMute.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelApplicationVoiceMute.AutoSize = true;
            this.LabelApplicationVoiceMute.Location = new System.Drawing.Point(3, 5);
            this.LabelApplicationVoiceMute.Margin = new System.Windows.Forms.Padding(0);
            this.LabelApplicationVoiceMute.Name = "LabelApplicationVoiceMute";
            this.LabelApplicationVoiceMute.Size = new System.Drawing.Size(104, 12);
            this.LabelApplicationVoiceMute.TabIndex = 0;
            // The caption means "unmute timing"; the two radios below choose morning or daytime.
            this.LabelApplicationVoiceMute.Text = "ミュート解除タイミング";

            // RbApplicationVoiceMuteMorning
            //
            this.RbApplicationVoiceMuteMorning.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.RbApplicationVoiceMuteMorning.AutoSize = true;
            // x 107 = 3 + the label's width of 104.
            this.RbApplicationVoiceMuteMorning.Location = new System.Drawing.Point(107, 3);
            this.RbApplicationVoiceMuteMorning.Margin = new System.Windows.Forms.Padding(0);
            this.RbApplicationVoiceMuteMorning.Name = "RbApplicationVoiceMuteMorning";
            this.RbApplicationVoiceMuteMorning.Size = new System.Drawing.Size(35, 16);
            this.RbApplicationVoiceMuteMorning.TabIndex = 1;
            this.RbApplicationVoiceMuteMorning.Text = "朝";
            // "Morning": one of the two exclusive timing choices in this row.
            this.RbApplicationVoiceMuteMorning.UseVisualStyleBackColor = true;

            // RbApplicationVoiceMuteNoon
            //
            this.RbApplicationVoiceMuteNoon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.RbApplicationVoiceMuteNoon.AutoSize = true;
            // Daytime ("昼") starts selected; it shares the row's parent with Morning, so only one
            // of the two is ever checked.
            this.RbApplicationVoiceMuteNoon.Checked = true;
            // x 142 = 107 + the Morning button's width of 35.
            this.RbApplicationVoiceMuteNoon.Location = new System.Drawing.Point(142, 3);
            this.RbApplicationVoiceMuteNoon.Margin = new System.Windows.Forms.Padding(0);
            this.RbApplicationVoiceMuteNoon.Name = "RbApplicationVoiceMuteNoon";
            this.RbApplicationVoiceMuteNoon.Size = new System.Drawing.Size(35, 16);
            this.RbApplicationVoiceMuteNoon.TabIndex = 2;
            this.RbApplicationVoiceMuteNoon.TabStop = true;
            this.RbApplicationVoiceMuteNoon.Text = "昼";
            this.RbApplicationVoiceMuteNoon.UseVisualStyleBackColor = true;

            // ********************************
            // サーバー設定部
            // ********************************
            // TpServer
            //
            this.TpServer.Controls.Add(this.PanelServerRole);
            // The Add order is Role, Default, Channel, Info, so Info docks at the top at y 3,
            // Channel below at 3 + 74 = 77, and Role at 77 + 220 = 297. FlpServerDefault is docked
            // Bottom, so it sits against the bottom edge wherever it falls in this order.
            this.TpServer.Controls.Add(this.FlpServerDefault);
            this.TpServer.Controls.Add(this.PanelServerChannel);
            this.TpServer.Controls.Add(this.PanelServerInfo);
            // The page sits at (4, 22) inside its TabControl, below the tab headers; the 566 × 396
            // size is the page area those headers leave.
            this.TpServer.Location = new System.Drawing.Point(4, 22);
            this.TpServer.Name = "TpServer";
            // The 3 px Padding is why the first top-docked child starts at y 3 and every docked
            // child is 566 − 6 = 560 wide.
            this.TpServer.Padding = new System.Windows.Forms.Padding(3);
            this.TpServer.Size = new System.Drawing.Size(566, 396);
            this.TpServer.TabIndex = 1;
            this.TpServer.Text = "サーバー";
            this.TpServer.UseVisualStyleBackColor = true;

            // PanelServerRole
            //
            this.PanelServerRole.AutoSize = true;
            // Same padded-panel-plus-filling-frame pattern as the other sections; this one holds
            // the role names for living and dead players.
            this.PanelServerRole.Controls.Add(this.GbServerRole);
            this.PanelServerRole.Dock = System.Windows.Forms.DockStyle.Top;
            // y 297 = the channel panel's top of 77 + its height of 220.
            this.PanelServerRole.Location = new System.Drawing.Point(3, 297);
            this.PanelServerRole.Name = "PanelServerRole";
            this.PanelServerRole.Padding = new System.Windows.Forms.Padding(3);
            // 55 = the frame's 49 + 3 px of padding above and below.
            this.PanelServerRole.Size = new System.Drawing.Size(560, 55);
            this.PanelServerRole.TabIndex = 2;

            // GbServerRole
            //
            this.GbServerRole.AutoSize = true;
            // One docked flow row holds both role fields side by side.
            this.GbServerRole.Controls.Add(this.FlpServerRole);
            this.GbServerRole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GbServerRole.Location = new System.Drawing.Point(3, 3);
            this.GbServerRole.Name = "GbServerRole";
            // 49 = 15 caption offset + the 31 px row + 3 px of bottom margin.
            this.GbServerRole.Size = new System.Drawing.Size(554, 49);
            this.GbServerRole.TabIndex = 0;
            this.GbServerRole.TabStop = false;
            this.GbServerRole.Text = "役割(ロール)";

            // FlpServerRole
            //
            this.FlpServerRole.AutoSize = true;
            // The children are themselves FlowLayoutPanels with no Dock, so this row places them
            // left to right: Alive, then Dead.
            this.FlpServerRole.Controls.Add(this.FlpServerRoleAlive);
            this.FlpServerRole.Controls.Add(this.FlpServerRoleDead);
            this.FlpServerRole.Dock = System.Windows.Forms.DockStyle.Top;
            this.FlpServerRole.Location = new System.Drawing.Point(3, 15);
            this.FlpServerRole.Margin = new System.Windows.Forms.Padding(0);
            this.FlpServerRole.Name = "FlpServerRole";
            this.FlpServerRole.Padding = new System.Windows.Forms.Padding(3);
            // 31 = the 25 px child panels + 3 px of padding above and below.
            this.FlpServerRole.Size = new System.Drawing.Size(548, 31);
            this.FlpServerRole.TabIndex = 0;

            // FlpServerRoleAlive
            //
            this.FlpServerRoleAlive.AutoSize = true;
            // Each field is a three-part group (caption, colon, text box), wrapped in its own flow
            // panel so the parts stay together when the outer row wraps.
            this.FlpServerRoleAlive.Controls.Add(this.LabelServerRoleAlive);
            this.FlpServerRoleAlive.Controls.Add(this.LabelServerRoleAliveColon);
            this.FlpServerRoleAlive.Controls.Add(this.TbServerRoleAlive);
            // With no Dock, the flow places this group by order alone; (3, 3) is the outer row's
            // padding corner.
            this.FlpServerRoleAlive.Location = new System.Drawing.Point(3, 3);
            this.FlpServerRoleAlive.Margin = new System.Windows.Forms.Padding(0);
            this.FlpServerRoleAlive.Name = "FlpServerRoleAlive";
            this.FlpServerRoleAlive.Padding = new System.Windows.Forms.Padding(3);
            // Width 112 = 3 + label 29 + colon 7 + text box 70 + 3; height 25 = the 19 px text box
            // + 6 px of padding.
            this.FlpServerRoleAlive.Size = new System.Drawing.Size(112, 25);
            this.FlpServerRoleAlive.TabIndex = 0;

            // LabelServerRoleAlive
            //
            this.LabelServerRoleAlive.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelServerRoleAlive.AutoSize = true;
            // y 6 centres the 12 px label in the 19 px row set by the text box: 3 + (19 − 12) / 2,
            // rounded down to 3, gives 6. The same offset recurs for every label next to a text
            // box.
            this.LabelServerRoleAlive.Location = new System.Drawing.Point(3, 6);
            this.LabelServerRoleAlive.Margin = new System.Windows.Forms.Padding(0);
            this.LabelServerRoleAlive.Name = "LabelServerRoleAlive";
            this.LabelServerRoleAlive.Size = new System.Drawing.Size(29, 12);
            this.LabelServerRoleAlive.TabIndex = 0;
            // The caption means "alive"; the text box beside it takes the role name used for
            // living players.
            this.LabelServerRoleAlive.Text = "生存";

            // LabelServerRoleAliveColon
            //
            this.LabelServerRoleAliveColon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelServerRoleAliveColon.AutoSize = true;
            this.LabelServerRoleAliveColon.Location = new System.Drawing.Point(32, 6);
            this.LabelServerRoleAliveColon.Margin = new System.Windows.Forms.Padding(0);
            this.LabelServerRoleAliveColon.Name = "LabelServerRoleAliveColon";
            this.LabelServerRoleAliveColon.Size = new System.Drawing.Size(7, 12);
            this.LabelServerRoleAliveColon.TabIndex = 1;
            // The colon is a separate 7 px label, not part of the caption text. Renaming the
            // caption therefore never shifts the colon except through the caption's own AutoSize
            // width.
            this.LabelServerRoleAliveColon.Text = ":";

            // TbServerRoleAlive
            //
            this.TbServerRoleAlive.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // x 39 = 3 + label 29 + colon 7.
            this.TbServerRoleAlive.Location = new System.Drawing.Point(39, 3);
            this.TbServerRoleAlive.Margin = new System.Windows.Forms.Padding(0);
            this.TbServerRoleAlive.Name = "TbServerRoleAlive";
            this.TbServerRoleAlive.Size = new System.Drawing.Size(70, 19);
            // The text box has TabIndex 3 although its siblings use 0 and 1. Tab order only
            // compares values within the same parent, so it still comes last in its group.
            this.TbServerRoleAlive.TabIndex = 3;

            // FlpServerRoleDead
            //
            this.FlpServerRoleDead.AutoSize = true;
            this.FlpServerRoleDead.Controls.Add(this.LabelServerRoleDead);
            this.FlpServerRoleDead.Controls.Add(this.LabelServerRoleDeadColon);
            this.FlpServerRoleDead.Controls.Add(this.TbServerRoleDead);
            // x 115 = 3 + the Alive group's width of 112, with zero margins between the groups.
            this.FlpServerRoleDead.Location = new System.Drawing.Point(115, 3);
            this.FlpServerRoleDead.Margin = new System.Windows.Forms.Padding(0);
            this.FlpServerRoleDead.Name = "FlpServerRoleDead";
            this.FlpServerRoleDead.Padding = new System.Windows.Forms.Padding(3);
            // Same 112 × 25 size as the Alive group, because the labels have the same width and
            // the text boxes are the same size.
            this.FlpServerRoleDead.Size = new System.Drawing.Size(112, 25);
            this.FlpServerRoleDead.TabIndex = 1;

            // LabelServerRoleDead
            //
            this.LabelServerRoleDead.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelServerRoleDead.AutoSize = true;
            this.LabelServerRoleDead.Location = new System.Drawing.Point(3, 6);
            this.LabelServerRoleDead.Margin = new System.Windows.Forms.Padding(0);
            this.LabelServerRoleDead.Name = "LabelServerRoleDead";
            this.LabelServerRoleDead.Size = new System.Drawing.Size(29, 12);
            this.LabelServerRoleDead.TabIndex = 0;
            // The caption means "dead"; the text box beside it takes the role name for dead
            // players.
            this.LabelServerRoleDead.Text = "死亡";

            // LabelServerRoleDeadColon
            //
            this.LabelServerRoleDeadColon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelServerRoleDeadColon.AutoSize = true;
            this.LabelServerRoleDeadColon.Location = new System.Drawing.Point(32, 6);
            this.LabelServerRoleDeadColon.Margin = new System.Windows.Forms.Padding(0);
            this.LabelServerRoleDeadColon.Name = "LabelServerRoleDeadColon";
            this.LabelServerRoleDeadColon.Size = new System.Drawing.Size(7, 12);
            this.LabelServerRoleDeadColon.TabIndex = 1;
            this.LabelServerRoleDeadColon.Text = ":";

            // TbServerRoleDead
            //
            this.TbServerRoleDead.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // Same x of 39 as the Alive text box, since this group's caption and colon have
            // identical widths.
            this.TbServerRoleDead.Location = new System.Drawing.Point(39, 3);
            this.TbServerRoleDead.Margin = new System.Windows.Forms.Padding(0);
            this.TbServerRoleDead.Name = "TbServerRoleDead";
            this.TbServerRoleDead.Size = new System.Drawing.Size(70, 19);
            this.TbServerRoleDead.TabIndex = 3;

            // FlpServerDefault
            //
            this.FlpServerDefault.AutoSize = true;
            // With RightToLeft flow the first child added is placed rightmost, so the button sits
            // at the right edge and the label lies to its left.
            this.FlpServerDefault.Controls.Add(this.ButtonServerDefault);
            this.FlpServerDefault.Controls.Add(this.LabelServer);
            // Docked Bottom, the panel sits at y 364 = page height 396 − 3 px padding − its own
            // height of 29.
            this.FlpServerDefault.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.FlpServerDefault.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.FlpServerDefault.Location = new System.Drawing.Point(3, 364);
            this.FlpServerDefault.Margin = new System.Windows.Forms.Padding(0);
            this.FlpServerDefault.Name = "FlpServerDefault";
            this.FlpServerDefault.Padding = new System.Windows.Forms.Padding(3);
            // 29 = the 23 px button + 3 px of padding above and below.
            this.FlpServerDefault.Size = new System.Drawing.Size(560, 29);
            this.FlpServerDefault.TabIndex = 3;

            // ButtonServerDefault
            //
            this.ButtonServerDefault.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // The button's x of 479 is what the right-to-left flow produces; it is not a fixed
            // setting, and changing the panel width moves it.
            this.ButtonServerDefault.Location = new System.Drawing.Point(479, 3);
            this.ButtonServerDefault.Margin = new System.Windows.Forms.Padding(0);
            this.ButtonServerDefault.Name = "ButtonServerDefault";
            this.ButtonServerDefault.Size = new System.Drawing.Size(75, 23);
            this.ButtonServerDefault.TabIndex = 0;
            // The caption means "default settings".
            this.ButtonServerDefault.Text = "標準設定";
            this.ButtonServerDefault.UseVisualStyleBackColor = true;
            // A click runs ButtonServerDefault_Click on this form.
            this.ButtonServerDefault.Click += new System.EventHandler(this.ButtonServerDefault_Click);

            // LabelServer
            //
            this.LabelServer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelServer.AutoSize = true;
            // Unlike most controls here, the label's margin is not zeroed, so it keeps the default
            // 3 px. Its right edge at 279 + 197 = 476, plus that margin, reaches the button at
            // 479. Its y of 8 centres 12 px of text in the 23 px button row: 3 + 5 = 8.
            this.LabelServer.ForeColor = System.Drawing.Color.Red;
            this.LabelServer.Location = new System.Drawing.Point(279, 8);
            this.LabelServer.Name = "LabelServer";
            this.LabelServer.Size = new System.Drawing.Size(197, 12);
            this.LabelServer.TabIndex = 1;
            // The text warns that settings cannot be changed after connecting to the server.
            this.LabelServer.Text = "サーバー接続後は設定変更ができません";
            // The label starts hidden, and nothing in this method makes it visible.
            this.LabelServer.Visible = false;

            // PanelServerChannel
            //
            this.PanelServerChannel.AutoSize = true;
            // Holds the three channel-name frames for the server tab.
            this.PanelServerChannel.Controls.Add(this.GbServerChannel);
            this.PanelServerChannel.Dock = System.Windows.Forms.DockStyle.Top;
            // y 77 = 3 + the info panel's height of 74.
            this.PanelServerChannel.Location = new System.Drawing.Point(3, 77);
            this.PanelServerChannel.Name = "PanelServerChannel";
            this.PanelServerChannel.Padding = new System.Windows.Forms.Padding(3);
            // 220 = the frame's 214 + 6 px of padding.
            this.PanelServerChannel.Size = new System.Drawing.Size(560, 220);
            this.PanelServerChannel.TabIndex = 1;

            // GbServerChannel
            //
            this.GbServerChannel.AutoSize = true;
            // The Add order is Voice, Text2, Text1, so Text1 docks on top at y 15, Text2 at 15 +
            // 86 = 101 and Voice at 101 + 55 = 156.
            this.GbServerChannel.Controls.Add(this.PanelServerChannelVoice);
            this.GbServerChannel.Controls.Add(this.PanelServerChannelText2);
            this.GbServerChannel.Controls.Add(this.PanelServerChannelText1);
            this.GbServerChannel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GbServerChannel.Location = new System.Drawing.Point(3, 3);
            this.GbServerChannel.Name = "GbServerChannel";
            // 214 = 156 + the voice panel's 55 + 3 px of bottom margin.
            this.GbServerChannel.Size = new System.Drawing.Size(554, 214);
            this.GbServerChannel.TabIndex = 0;
            this.GbServerChannel.TabStop = false;
            this.GbServerChannel.Text = "チャンネル情報";

            // PanelServerChannelVoice
            //
            this.PanelServerChannelVoice.AutoSize = true;
            this.PanelServerChannelVoice.Controls.Add(this.GbServerChannelVoice);
            this.PanelServerChannelVoice.Dock = System.Windows.Forms.DockStyle.Top;
            // y 156 is where the two text-channel panels above it end: 101 + 55.
            this.PanelServerChannelVoice.Location = new System.Drawing.Point(3, 156);
            this.PanelServerChannelVoice.Name = "PanelServerChannelVoice";
            this.PanelServerChannelVoice.Padding = new System.Windows.Forms.Padding(3);
            this.PanelServerChannelVoice.Size = new System.Drawing.Size(548, 55);
            this.PanelServerChannelVoice.TabIndex = 2;

            // GbServerChannelVoice
            //
            this.GbServerChannelVoice.AutoSize = true;
            // One docked flow row holds the living and dead voice-channel fields.
            this.GbServerChannelVoice.Controls.Add(this.FlpServerChannelVoice);
            this.GbServerChannelVoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GbServerChannelVoice.Location = new System.Drawing.Point(3, 3);
            this.GbServerChannelVoice.Name = "GbServerChannelVoice";
            this.GbServerChannelVoice.Size = new System.Drawing.Size(542, 49);
            this.GbServerChannelVoice.TabIndex = 0;
            this.GbServerChannelVoice.TabStop = false;
            // The caption says Japanese may be used. Unlike the text-channel rows, these fields
            // have no '#' label in front of the text box.
            this.GbServerChannelVoice.Text = "ボイス(日本語使用可)";

            // FlpServerChannelVoice
            //
            this.FlpServerChannelVoice.AutoSize = true;
            // Alive is added first, so it appears at the left.
            this.FlpServerChannelVoice.Controls.Add(this.FlpServerChannelAlive);
            this.FlpServerChannelVoice.Controls.Add(this.FlpServerChannelDead);
            this.FlpServerChannelVoice.Dock = System.Windows.Forms.DockStyle.Top;
            this.FlpServerChannelVoice.Location = new System.Drawing.Point(3, 15);
            this.FlpServerChannelVoice.Margin = new System.Windows.Forms.Padding(0);
            this.FlpServerChannelVoice.Name = "FlpServerChannelVoice";
            this.FlpServerChannelVoice.Padding = new System.Windows.Forms.Padding(3);
            this.FlpServerChannelVoice.Size = new System.Drawing.Size(536, 31);
            this.FlpServerChannelVoice.TabIndex = 0;

            // FlpServerChannelAlive
            //
            this.FlpServerChannelAlive.AutoSize = true;
            this.FlpServerChannelAlive.Controls.Add(this.LabelServerChannelAlive);
            this.FlpServerChannelAlive.Controls.Add(this.LabelServerChannelAliveColon);
            this.FlpServerChannelAlive.Controls.Add(this.TbServerChannelAlive);
            // (3, 3) is the padding corner of the enclosing flow row.
            this.FlpServerChannelAlive.Location = new System.Drawing.Point(3, 3);
            this.FlpServerChannelAlive.Margin = new System.Windows.Forms.Padding(0);
            this.FlpServerChannelAlive.Name = "FlpServerChannelAlive";
            this.FlpServerChannelAlive.Padding = new System.Windows.Forms.Padding(3);
            // Width 124 = 3 + label 41 + colon 7 + text box 70 + 3, one pixel wider than the
            // role-channel groups because the caption is three characters long.
            this.FlpServerChannelAlive.Size = new System.Drawing.Size(124, 25);
            this.FlpServerChannelAlive.TabIndex = 0;

            // LabelServerChannelAlive
            //
            this.LabelServerChannelAlive.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelServerChannelAlive.AutoSize = true;
            this.LabelServerChannelAlive.Location = new System.Drawing.Point(3, 6);
            this.LabelServerChannelAlive.Margin = new System.Windows.Forms.Padding(0);
            this.LabelServerChannelAlive.Name = "LabelServerChannelAlive";
            this.LabelServerChannelAlive.Size = new System.Drawing.Size(41, 12);
            this.LabelServerChannelAlive.TabIndex = 0;
            // The caption means "the living"; the text box holds the living players' voice channel
            // name.
            this.LabelServerChannelAlive.Text = "生存者";

            // LabelServerChannelAliveColon
            //
            this.LabelServerChannelAliveColon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelServerChannelAliveColon.AutoSize = true;
            // x 44 = 3 + label width 41.
            this.LabelServerChannelAliveColon.Location = new System.Drawing.Point(44, 6);
            this.LabelServerChannelAliveColon.Margin = new System.Windows.Forms.Padding(0);
            this.LabelServerChannelAliveColon.Name = "LabelServerChannelAliveColon";
            this.LabelServerChannelAliveColon.Size = new System.Drawing.Size(7, 12);
            this.LabelServerChannelAliveColon.TabIndex = 1;
            this.LabelServerChannelAliveColon.Text = ":";

            // TbServerChannelAlive
            //
            this.TbServerChannelAlive.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // x 51 = 44 + colon 7.
            this.TbServerChannelAlive.Location = new System.Drawing.Point(51, 3);
            this.TbServerChannelAlive.Margin = new System.Windows.Forms.Padding(0);
            this.TbServerChannelAlive.Name = "TbServerChannelAlive";
            this.TbServerChannelAlive.Size = new System.Drawing.Size(70, 19);
            this.TbServerChannelAlive.TabIndex = 3;

            // FlpServerChannelDead
            //
            this.FlpServerChannelDead.AutoSize = true;
            this.FlpServerChannelDead.Controls.Add(this.LabelServerChannelDead);
            this.FlpServerChannelDead.Controls.Add(this.LabelServerChannelDeadColon);
            this.FlpServerChannelDead.Controls.Add(this.TbServerChannelDead);
            // x 127 = 3 + the Alive group's width of 124.
            this.FlpServerChannelDead.Location = new System.Drawing.Point(127, 3);
            this.FlpServerChannelDead.Margin = new System.Windows.Forms.Padding(0);
            this.FlpServerChannelDead.Name = "FlpServerChannelDead";
            this.FlpServerChannelDead.Padding = new System.Windows.Forms.Padding(3);
            this.FlpServerChannelDead.Size = new System.Drawing.Size(124, 25);
            this.FlpServerChannelDead.TabIndex = 1;

            // LabelServerChannelDead
            //
            this.LabelServerChannelDead.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelServerChannelDead.AutoSize = true;
            this.LabelServerChannelDead.Location = new System.Drawing.Point(3, 6);
            this.LabelServerChannelDead.Margin = new System.Windows.Forms.Padding(0);
            this.LabelServerChannelDead.Name = "LabelServerChannelDead";
            this.LabelServerChannelDead.Size = new System.Drawing.Size(41, 12);
            this.LabelServerChannelDead.TabIndex = 0;
            // The caption means "the dead"; this channel is the move target chosen by the
            // RbApplicationVoiceMoveOn/Off pair on the other page.
            this.LabelServerChannelDead.Text = "死亡者";

            // LabelServerChannelDeadColon
            //
            this.LabelServerChannelDeadColon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelServerChannelDeadColon.AutoSize = true;
            this.LabelServerChannelDeadColon.Location = new System.Drawing.Point(44, 6);
            this.LabelServerChannelDeadColon.Margin = new System.Windows.Forms.Padding(0);
            this.LabelServerChannelDeadColon.Name = "LabelServerChannelDeadColon";
            this.LabelServerChannelDeadColon.Size = new System.Drawing.Size(7, 12);
            this.LabelServerChannelDeadColon.TabIndex = 1;
            this.LabelServerChannelDeadColon.Text = ":";

            // TbServerChannelDead
            //
            this.TbServerChannelDead.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // Same x of 51 as the Alive box, since the caption and colon widths match.
            this.TbServerChannelDead.Location = new System.Drawing.Point(51, 3);
            this.TbServerChannelDead.Margin = new System.Windows.Forms.Padding(0);
            this.TbServerChannelDead.Name = "TbServerChannelDead";
            this.TbServerChannelDead.Size = new System.Drawing.Size(70, 19);
            this.TbServerChannelDead.TabIndex = 3;

            // PanelServerChannelText2
            //
            this.PanelServerChannelText2.AutoSize = true;
            // This frame holds the role text channels; its inner flow row is the field named
            // FlpServerChannelText3.
            this.PanelServerChannelText2.Controls.Add(this.GbServerChannelText2);
            this.PanelServerChannelText2.Dock = System.Windows.Forms.DockStyle.Top;
            // y 101 = 15 + the Text1 panel's height of 86.
            this.PanelServerChannelText2.Location = new System.Drawing.Point(3, 101);
            this.PanelServerChannelText2.Name = "PanelServerChannelText2";
            this.PanelServerChannelText2.Padding = new System.Windows.Forms.Padding(3);
            // 55 = the frame's 49 + 6 px of padding.
            this.PanelServerChannelText2.Size = new System.Drawing.Size(548, 55);
            this.PanelServerChannelText2.TabIndex = 1;

            // GbServerChannelText2
            //
            this.GbServerChannelText2.AutoSize = true;
            // The frame's single row is named FlpServerChannelText3, although its frame is named
            // Text2; the numbers in these names do not match between frame and row.
            this.GbServerChannelText2.Controls.Add(this.FlpServerChannelText3);
            this.GbServerChannelText2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GbServerChannelText2.Location = new System.Drawing.Point(3, 3);
            this.GbServerChannelText2.Name = "GbServerChannelText2";
            this.GbServerChannelText2.Size = new System.Drawing.Size(542, 49);
            this.GbServerChannelText2.TabIndex = 0;
            this.GbServerChannelText2.TabStop = false;
            // The caption says role channel names may use Japanese and that Latin letters must be
            // lowercase. Nothing in this method enforces that rule on the text boxes.
            this.GbServerChannelText2.Text = "テキスト(役職：日本語使用可、英字は小文字のみ)";

            // FlpServerChannelText3
            //
            this.FlpServerChannelText3.AutoSize = true;
            // Werewolf, Sharer and Fox groups flow left to right in this order.
            this.FlpServerChannelText3.Controls.Add(this.FlpServerChannelWerewolf);
            this.FlpServerChannelText3.Controls.Add(this.FlpServerChannelSharer);
            this.FlpServerChannelText3.Controls.Add(this.FlpServerChannelFox);
            this.FlpServerChannelText3.Dock = System.Windows.Forms.DockStyle.Top;
            this.FlpServerChannelText3.Location = new System.Drawing.Point(3, 15);
            this.FlpServerChannelText3.Margin = new System.Windows.Forms.Padding(0);
            this.FlpServerChannelText3.Name = "FlpServerChannelText3";
            this.FlpServerChannelText3.Padding = new System.Windows.Forms.Padding(3);
            this.FlpServerChannelText3.Size = new System.Drawing.Size(536, 31);
            // 31 = the 25 px groups + 6 px of padding.
            this.FlpServerChannelText3.TabIndex = 0;

            // FlpServerChannelWerewolf
            //
            this.FlpServerChannelWerewolf.AutoSize = true;
            this.FlpServerChannelWerewolf.Controls.Add(this.LabelServerChannelWerewolf);
            this.FlpServerChannelWerewolf.Controls.Add(this.LabelServerChannelWerewolfColon);
            // These rows have a separate '#' label between the colon and the text box, so the user
            // types only the name without the hash. The field name
            // LabelLabelServerChannelWerewolfSharp differs in pattern from the Sharer and Fox
            // counterparts and must be used exactly as spelled.
            this.FlpServerChannelWerewolf.Controls.Add(this.LabelLabelServerChannelWerewolfSharp);
            this.FlpServerChannelWerewolf.Controls.Add(this.TbServerChannelWerewolf);
            this.FlpServerChannelWerewolf.Location = new System.Drawing.Point(3, 3);
            this.FlpServerChannelWerewolf.Margin = new System.Windows.Forms.Padding(0);
            this.FlpServerChannelWerewolf.Name = "FlpServerChannelWerewolf";
            this.FlpServerChannelWerewolf.Padding = new System.Windows.Forms.Padding(3);
            // Width 123 = 3 + label 29 + colon 7 + hash 11 + text box 70 + 3.
            this.FlpServerChannelWerewolf.Size = new System.Drawing.Size(123, 25);
            this.FlpServerChannelWerewolf.TabIndex = 0;

            // LabelServerChannelWerewolf
            //
            this.LabelServerChannelWerewolf.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelServerChannelWerewolf.AutoSize = true;
            this.LabelServerChannelWerewolf.Location = new System.Drawing.Point(3, 6);
            this.LabelServerChannelWerewolf.Margin = new System.Windows.Forms.Padding(0);
            this.LabelServerChannelWerewolf.Name = "LabelServerChannelWerewolf";
            this.LabelServerChannelWerewolf.Size = new System.Drawing.Size(29, 12);
            this.LabelServerChannelWerewolf.TabIndex = 0;
            // The caption is the werewolf role; its text box names that role's channel.
            this.LabelServerChannelWerewolf.Text = "人狼";

            // LabelServerChannelWerewolfColon
            //
            this.LabelServerChannelWerewolfColon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelServerChannelWerewolfColon.AutoSize = true;
            this.LabelServerChannelWerewolfColon.Location = new System.Drawing.Point(32, 6);
            this.LabelServerChannelWerewolfColon.Margin = new System.Windows.Forms.Padding(0);
            this.LabelServerChannelWerewolfColon.Name = "LabelServerChannelWerewolfColon";
            this.LabelServerChannelWerewolfColon.Size = new System.Drawing.Size(7, 12);
            this.LabelServerChannelWerewolfColon.TabIndex = 1;
            this.LabelServerChannelWerewolfColon.Text = ":";

            // LabelLabelServerChannelWerewolfSharp
            //
            this.LabelLabelServerChannelWerewolfSharp.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelLabelServerChannelWerewolfSharp.AutoSize = true;
            // x 39 = 3 + 29 + 7.
            this.LabelLabelServerChannelWerewolfSharp.Location = new System.Drawing.Point(39, 6);
            this.LabelLabelServerChannelWerewolfSharp.Margin = new System.Windows.Forms.Padding(0);
            this.LabelLabelServerChannelWerewolfSharp.Name = "LabelLabelServerChannelWerewolfSharp";
            this.LabelLabelServerChannelWerewolfSharp.Size = new System.Drawing.Size(11, 12);
            this.LabelLabelServerChannelWerewolfSharp.TabIndex = 2;
            this.LabelLabelServerChannelWerewolfSharp.Text = "#";

            // TbServerChannelWerewolf
            //
            this.TbServerChannelWerewolf.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // x 50 = 39 + the hash label's width of 11.
            this.TbServerChannelWerewolf.Location = new System.Drawing.Point(50, 3);
            this.TbServerChannelWerewolf.Margin = new System.Windows.Forms.Padding(0);
            this.TbServerChannelWerewolf.Name = "TbServerChannelWerewolf";
            this.TbServerChannelWerewolf.Size = new System.Drawing.Size(70, 19);
            this.TbServerChannelWerewolf.TabIndex = 3;

            // FlpServerChannelSharer
            //
            this.FlpServerChannelSharer.AutoSize = true;
            this.FlpServerChannelSharer.Controls.Add(this.LabelServerChannelSharer);
            this.FlpServerChannelSharer.Controls.Add(this.LabelServerChannelSharerColon);
            this.FlpServerChannelSharer.Controls.Add(this.LabelServerChannelSharerSharp);
            this.FlpServerChannelSharer.Controls.Add(this.TbServerChannelSharer);
            // x 126 = 3 + the Werewolf group's width of 123.
            this.FlpServerChannelSharer.Location = new System.Drawing.Point(126, 3);
            this.FlpServerChannelSharer.Margin = new System.Windows.Forms.Padding(0);
            this.FlpServerChannelSharer.Name = "FlpServerChannelSharer";
            this.FlpServerChannelSharer.Padding = new System.Windows.Forms.Padding(3);
            this.FlpServerChannelSharer.Size = new System.Drawing.Size(123, 25);
            this.FlpServerChannelSharer.TabIndex = 1;

            // LabelServerChannelSharer
            //
            this.LabelServerChannelSharer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelServerChannelSharer.AutoSize = true;
            this.LabelServerChannelSharer.Location = new System.Drawing.Point(3, 6);
            this.LabelServerChannelSharer.Margin = new System.Windows.Forms.Padding(0);
            this.LabelServerChannelSharer.Name = "LabelServerChannelSharer";
            this.LabelServerChannelSharer.Size = new System.Drawing.Size(29, 12);
            this.LabelServerChannelSharer.TabIndex = 0;
            // The caption is the sharer role; this row follows the same four-part pattern as the
            // Werewolf row.
            this.LabelServerChannelSharer.Text = "共有";

            // LabelServerChannelSharerColon
            //
            this.LabelServerChannelSharerColon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelServerChannelSharerColon.AutoSize = true;
            this.LabelServerChannelSharerColon.Location = new System.Drawing.Point(32, 6);
            this.LabelServerChannelSharerColon.Margin = new System.Windows.Forms.Padding(0);
            this.LabelServerChannelSharerColon.Name = "LabelServerChannelSharerColon";
            this.LabelServerChannelSharerColon.Size = new System.Drawing.Size(7, 12);
            this.LabelServerChannelSharerColon.TabIndex = 1;
            this.LabelServerChannelSharerColon.Text = ":";

            // LabelServerChannelSharerSharp
            //
            this.LabelServerChannelSharerSharp.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelServerChannelSharerSharp.AutoSize = true;
            this.LabelServerChannelSharerSharp.Location = new System.Drawing.Point(39, 6);
            this.LabelServerChannelSharerSharp.Margin = new System.Windows.Forms.Padding(0);
            this.LabelServerChannelSharerSharp.Name = "LabelServerChannelSharerSharp";
            this.LabelServerChannelSharerSharp.Size = new System.Drawing.Size(11, 12);
            this.LabelServerChannelSharerSharp.TabIndex = 2;
            this.LabelServerChannelSharerSharp.Text = "#";

            // TbServerChannelSharer
            //
            this.TbServerChannelSharer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // Same x of 50 as the Werewolf text box, since the preceding labels have identical
            // widths.
            this.TbServerChannelSharer.Location = new System.Drawing.Point(50, 3);
            this.TbServerChannelSharer.Margin = new System.Windows.Forms.Padding(0);
            this.TbServerChannelSharer.Name = "TbServerChannelSharer";
            this.TbServerChannelSharer.Size = new System.Drawing.Size(70, 19);
            this.TbServerChannelSharer.TabIndex = 3;

            // FlpServerChannelFox
            //
            this.FlpServerChannelFox.AutoSize = true;
            this.FlpServerChannelFox.Controls.Add(this.LabelServerChannelFox);
            this.FlpServerChannelFox.Controls.Add(this.LabelServerChannelFoxColon);
            this.FlpServerChannelFox.Controls.Add(this.LabelServerChannelFoxSharp);
            this.FlpServerChannelFox.Controls.Add(this.TbServerChannelFox);
            // x 249 = 126 + 123. The group ends at 372, well inside the 536 px row, so the three
            // groups stay on one line.
            this.FlpServerChannelFox.Location = new System.Drawing.Point(249, 3);
            this.FlpServerChannelFox.Margin = new System.Windows.Forms.Padding(0);
            this.FlpServerChannelFox.Name = "FlpServerChannelFox";
            this.FlpServerChannelFox.Padding = new System.Windows.Forms.Padding(3);
            this.FlpServerChannelFox.Size = new System.Drawing.Size(123, 25);
            this.FlpServerChannelFox.TabIndex = 2;

            // LabelServerChannelFox
            //
            this.LabelServerChannelFox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelServerChannelFox.AutoSize = true;
            this.LabelServerChannelFox.Location = new System.Drawing.Point(3, 6);
            this.LabelServerChannelFox.Margin = new System.Windows.Forms.Padding(0);
            this.LabelServerChannelFox.Name = "LabelServerChannelFox";
            this.LabelServerChannelFox.Size = new System.Drawing.Size(29, 12);
            this.LabelServerChannelFox.TabIndex = 0;
            // The caption is the fox role; its text box names that role's channel.
            this.LabelServerChannelFox.Text = "妖狐";

            // LabelServerChannelFoxColon
            //
            this.LabelServerChannelFoxColon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelServerChannelFoxColon.AutoSize = true;
            this.LabelServerChannelFoxColon.Location = new System.Drawing.Point(32, 6);
            this.LabelServerChannelFoxColon.Margin = new System.Windows.Forms.Padding(0);
            this.LabelServerChannelFoxColon.Name = "LabelServerChannelFoxColon";
            this.LabelServerChannelFoxColon.Size = new System.Drawing.Size(7, 12);
            this.LabelServerChannelFoxColon.TabIndex = 1;
            this.LabelServerChannelFoxColon.Text = ":";

            // LabelServerChannelFoxSharp
            //
            this.LabelServerChannelFoxSharp.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelServerChannelFoxSharp.AutoSize = true;
            this.LabelServerChannelFoxSharp.Location = new System.Drawing.Point(39, 6);
            this.LabelServerChannelFoxSharp.Margin = new System.Windows.Forms.Padding(0);
            this.LabelServerChannelFoxSharp.Name = "LabelServerChannelFoxSharp";
            this.LabelServerChannelFoxSharp.Size = new System.Drawing.Size(11, 12);
            this.LabelServerChannelFoxSharp.TabIndex = 2;
            this.LabelServerChannelFoxSharp.Text = "#";

            // TbServerChannelFox
            //
            this.TbServerChannelFox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // The text box is 70 px wide like every channel field here, so long names scroll
            // inside it rather than widening the row.
            this.TbServerChannelFox.Location = new System.Drawing.Point(50, 3);
            this.TbServerChannelFox.Margin = new System.Windows.Forms.Padding(0);
            this.TbServerChannelFox.Name = "TbServerChannelFox";
            this.TbServerChannelFox.Size = new System.Drawing.Size(70, 19);
            this.TbServerChannelFox.TabIndex = 3;

            // PanelServerChannelText1
            //
            this.PanelServerChannelText1.AutoSize = true;
            // This frame holds the basic text channels in two rows.
            this.PanelServerChannelText1.Controls.Add(this.GbServerChannelText1);
            this.PanelServerChannelText1.Dock = System.Windows.Forms.DockStyle.Top;
            // y 15 is the top slot under the outer channel frame's caption.
            this.PanelServerChannelText1.Location = new System.Drawing.Point(3, 15);
            this.PanelServerChannelText1.Name = "PanelServerChannelText1";
            this.PanelServerChannelText1.Padding = new System.Windows.Forms.Padding(3);
            // 86 = the frame's 80 + 6 px of padding.
            this.PanelServerChannelText1.Size = new System.Drawing.Size(548, 86);
            this.PanelServerChannelText1.TabIndex = 0;

            // GbServerChannelText1
            //
            this.GbServerChannelText1.AutoSize = true;
            // FlpServerChannelText2 is added before FlpServerChannelText1, so Text1 (General, Log,
            // GM, Spirit) docks on top and the player row sits below it.
            this.GbServerChannelText1.Controls.Add(this.FlpServerChannelText2);
            this.GbServerChannelText1.Controls.Add(this.FlpServerChannelText1);
            this.GbServerChannelText1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GbServerChannelText1.Location = new System.Drawing.Point(3, 3);
            this.GbServerChannelText1.Name = "GbServerChannelText1";
            // 80 = 46 + the 31 px player row + 3 px of bottom margin.
            this.GbServerChannelText1.Size = new System.Drawing.Size(542, 80);
            this.GbServerChannelText1.TabIndex = 0;
            this.GbServerChannelText1.TabStop = false;
            // The caption gives the same rules as the role frame: Japanese allowed, Latin letters
            // lowercase only.
            this.GbServerChannelText1.Text = "テキスト(基本：日本語使用可、英字は小文字のみ)";

            // FlpServerChannelText2
            //
            this.FlpServerChannelText2.AutoSize = true;
            this.FlpServerChannelText2.Controls.Add(this.FlpServerChannelPlayer);
            this.FlpServerChannelText2.Dock = System.Windows.Forms.DockStyle.Top;
            // y 46 = 15 + the Text1 row's height of 31.
            this.FlpServerChannelText2.Location = new System.Drawing.Point(3, 46);
            this.FlpServerChannelText2.Margin = new System.Windows.Forms.Padding(0);
            this.FlpServerChannelText2.Name = "FlpServerChannelText2";
            this.FlpServerChannelText2.Padding = new System.Windows.Forms.Padding(3);
            this.FlpServerChannelText2.Size = new System.Drawing.Size(536, 31);
            this.FlpServerChannelText2.TabIndex = 2;

            // FlpServerChannelPlayer
            //
            this.FlpServerChannelPlayer.AutoSize = true;
            // Four parts: caption, a combined ": #" label, the text box, and an explanatory note
            // to its right.
            this.FlpServerChannelPlayer.Controls.Add(this.LabelServerChannelPlayer);
            this.FlpServerChannelPlayer.Controls.Add(this.LabelServerChannelPlayerColon);
            this.FlpServerChannelPlayer.Controls.Add(this.TbServerChannelPlayer);
            this.FlpServerChannelPlayer.Controls.Add(this.LabelServerChannelPlayerCaption);
            this.FlpServerChannelPlayer.Location = new System.Drawing.Point(3, 3);
            this.FlpServerChannelPlayer.Margin = new System.Windows.Forms.Padding(0);
            this.FlpServerChannelPlayer.Name = "FlpServerChannelPlayer";
            this.FlpServerChannelPlayer.Padding = new System.Windows.Forms.Padding(3);
            // Width 432 = 3 + 52 + 17 + 70 + 287 + 3. The note makes this group far wider than the
            // others, so it gets a row to itself.
            this.FlpServerChannelPlayer.Size = new System.Drawing.Size(432, 25);
            this.FlpServerChannelPlayer.TabIndex = 3;

            // LabelServerChannelPlayer
            //
            this.LabelServerChannelPlayer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelServerChannelPlayer.AutoSize = true;
            this.LabelServerChannelPlayer.Location = new System.Drawing.Point(3, 6);
            this.LabelServerChannelPlayer.Margin = new System.Windows.Forms.Padding(0);
            this.LabelServerChannelPlayer.Name = "LabelServerChannelPlayer";
            this.LabelServerChannelPlayer.Size = new System.Drawing.Size(52, 12);
            this.LabelServerChannelPlayer.TabIndex = 0;
            // The caption means "player"; the text box holds the prefix for per-player channels.
            this.LabelServerChannelPlayer.Text = "プレイヤー";

            // LabelServerChannelPlayerColon
            //
            this.LabelServerChannelPlayerColon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelServerChannelPlayerColon.AutoSize = true;
            // x 55 = 3 + label width 52.
            this.LabelServerChannelPlayerColon.Location = new System.Drawing.Point(55, 6);
            this.LabelServerChannelPlayerColon.Margin = new System.Windows.Forms.Padding(0);
            this.LabelServerChannelPlayerColon.Name = "LabelServerChannelPlayerColon";
            this.LabelServerChannelPlayerColon.Size = new System.Drawing.Size(17, 12);
            this.LabelServerChannelPlayerColon.TabIndex = 1;
            // Here the colon and hash share one 17 px label, where the role rows split them into 7
            // px and 11 px labels. Both layouts put the text box directly after the '#'.
            this.LabelServerChannelPlayerColon.Text = ": #";

            // TbServerChannelPlayer
            //
            this.TbServerChannelPlayer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // x 72 = 55 + 17.
            this.TbServerChannelPlayer.Location = new System.Drawing.Point(72, 3);
            this.TbServerChannelPlayer.Margin = new System.Windows.Forms.Padding(0);
            this.TbServerChannelPlayer.Name = "TbServerChannelPlayer";
            this.TbServerChannelPlayer.Size = new System.Drawing.Size(70, 19);
            this.TbServerChannelPlayer.TabIndex = 3;

            // LabelServerChannelPlayerCaption
            //
            this.LabelServerChannelPlayerCaption.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelServerChannelPlayerCaption.AutoSize = true;
            // x 142 = 72 + the text box's width of 70.
            this.LabelServerChannelPlayerCaption.Location = new System.Drawing.Point(142, 6);
            this.LabelServerChannelPlayerCaption.Margin = new System.Windows.Forms.Padding(0);
            this.LabelServerChannelPlayerCaption.Name = "LabelServerChannelPlayerCaption";
            this.LabelServerChannelPlayerCaption.Size = new System.Drawing.Size(287, 12);
            this.LabelServerChannelPlayerCaption.TabIndex = 4;
            // The note says a hyphen and the player name are appended to the value entered. So the
            // text box holds a prefix: a value of "player" produces a channel named "player-"
            // followed by the player's name.
            this.LabelServerChannelPlayerCaption.Text = "※左記設定値の末尾にハイフン(-)とプレイヤー名が付きます";

            // FlpServerChannelText1
            //
            this.FlpServerChannelText1.AutoSize = true;
            // General, Log, GM and Spirit flow left to right in this order.
            this.FlpServerChannelText1.Controls.Add(this.FlpServerChannelGeneral);
            this.FlpServerChannelText1.Controls.Add(this.FlpServerChannelLog);
            this.FlpServerChannelText1.Controls.Add(this.FlpServerChannelGm);
            this.FlpServerChannelText1.Controls.Add(this.FlpServerChannelSpirit);
            this.FlpServerChannelText1.Dock = System.Windows.Forms.DockStyle.Top;
            this.FlpServerChannelText1.Location = new System.Drawing.Point(3, 15);
            this.FlpServerChannelText1.Margin = new System.Windows.Forms.Padding(0);
            this.FlpServerChannelText1.Name = "FlpServerChannelText1";
            this.FlpServerChannelText1.Padding = new System.Windows.Forms.Padding(3);
            // 31 = the 25 px groups + 6 px of padding.
            this.FlpServerChannelText1.Size = new System.Drawing.Size(536, 31);
            this.FlpServerChannelText1.TabIndex = 0;

            // FlpServerChannelGeneral
            //
            this.FlpServerChannelGeneral.AutoSize = true;
            this.FlpServerChannelGeneral.Controls.Add(this.LabelServerChannelGeneral);
            this.FlpServerChannelGeneral.Controls.Add(this.LabelServerChannelGeneralColon);
            this.FlpServerChannelGeneral.Controls.Add(this.TbServerChannelGeneral);
            // (3, 3) is the row's padding corner.
            this.FlpServerChannelGeneral.Location = new System.Drawing.Point(3, 3);
            this.FlpServerChannelGeneral.Margin = new System.Windows.Forms.Padding(0);
            this.FlpServerChannelGeneral.Name = "FlpServerChannelGeneral";
            this.FlpServerChannelGeneral.Padding = new System.Windows.Forms.Padding(3);
            // Width 122 = 3 + label 29 + ": #" 17 + text box 70 + 3.
            this.FlpServerChannelGeneral.Size = new System.Drawing.Size(122, 25);
            this.FlpServerChannelGeneral.TabIndex = 0;

            // LabelServerChannelGeneral
            //
            this.LabelServerChannelGeneral.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelServerChannelGeneral.AutoSize = true;
            this.LabelServerChannelGeneral.Location = new System.Drawing.Point(3, 6);
            this.LabelServerChannelGeneral.Margin = new System.Windows.Forms.Padding(0);
            this.LabelServerChannelGeneral.Name = "LabelServerChannelGeneral";
            this.LabelServerChannelGeneral.Size = new System.Drawing.Size(29, 12);
            this.LabelServerChannelGeneral.TabIndex = 0;
            // The caption means "all"; the field holds the channel shared by everyone.
            this.LabelServerChannelGeneral.Text = "全体";

            // LabelServerChannelGeneralColon
            //
            this.LabelServerChannelGeneralColon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelServerChannelGeneralColon.AutoSize = true;
            this.LabelServerChannelGeneralColon.Location = new System.Drawing.Point(32, 6);
            this.LabelServerChannelGeneralColon.Margin = new System.Windows.Forms.Padding(0);
            this.LabelServerChannelGeneralColon.Name = "LabelServerChannelGeneralColon";
            this.LabelServerChannelGeneralColon.Size = new System.Drawing.Size(17, 12);
            this.LabelServerChannelGeneralColon.TabIndex = 1;
            this.LabelServerChannelGeneralColon.Text = ": #";

            // TbServerChannelGeneral
            //
            this.TbServerChannelGeneral.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // x 49 = 3 + 29 + 17.
            this.TbServerChannelGeneral.Location = new System.Drawing.Point(49, 3);
            this.TbServerChannelGeneral.Margin = new System.Windows.Forms.Padding(0);
            this.TbServerChannelGeneral.Name = "TbServerChannelGeneral";
            this.TbServerChannelGeneral.Size = new System.Drawing.Size(70, 19);
            this.TbServerChannelGeneral.TabIndex = 3;

            // FlpServerChannelLog
            //
            this.FlpServerChannelLog.AutoSize = true;
            this.FlpServerChannelLog.Controls.Add(this.LabelServerChannelLog);
            this.FlpServerChannelLog.Controls.Add(this.LabelServerChannelLogColon);
            this.FlpServerChannelLog.Controls.Add(this.TbServerChannelLog);
            // x 125 = 3 + the General group's width of 122.
            this.FlpServerChannelLog.Location = new System.Drawing.Point(125, 3);
            this.FlpServerChannelLog.Margin = new System.Windows.Forms.Padding(0);
            this.FlpServerChannelLog.Name = "FlpServerChannelLog";
            this.FlpServerChannelLog.Padding = new System.Windows.Forms.Padding(3);
            // Width 116 = 3 + 23 + 17 + 70 + 3; the shorter caption makes this group 6 px narrower
            // than General.
            this.FlpServerChannelLog.Size = new System.Drawing.Size(116, 25);
            this.FlpServerChannelLog.TabIndex = 1;

            // LabelServerChannelLog
            //
            this.LabelServerChannelLog.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelServerChannelLog.AutoSize = true;
            this.LabelServerChannelLog.Location = new System.Drawing.Point(3, 6);
            this.LabelServerChannelLog.Margin = new System.Windows.Forms.Padding(0);
            this.LabelServerChannelLog.Name = "LabelServerChannelLog";
            this.LabelServerChannelLog.Size = new System.Drawing.Size(23, 12);
            this.LabelServerChannelLog.TabIndex = 0;
            // The caption means "log".
            this.LabelServerChannelLog.Text = "ログ";

            // LabelServerChannelLogColon
            //
            this.LabelServerChannelLogColon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelServerChannelLogColon.AutoSize = true;
            this.LabelServerChannelLogColon.Location = new System.Drawing.Point(26, 6);
            this.LabelServerChannelLogColon.Margin = new System.Windows.Forms.Padding(0);
            this.LabelServerChannelLogColon.Name = "LabelServerChannelLogColon";
            this.LabelServerChannelLogColon.Size = new System.Drawing.Size(17, 12);
            this.LabelServerChannelLogColon.TabIndex = 1;
            this.LabelServerChannelLogColon.Text = ": #";

            // TbServerChannelLog
            //
            this.TbServerChannelLog.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // x 43 = 3 + 23 + 17.
            this.TbServerChannelLog.Location = new System.Drawing.Point(43, 3);
            this.TbServerChannelLog.Margin = new System.Windows.Forms.Padding(0);
            this.TbServerChannelLog.Name = "TbServerChannelLog";
            this.TbServerChannelLog.Size = new System.Drawing.Size(70, 19);
            this.TbServerChannelLog.TabIndex = 3;

            // FlpServerChannelGm
            //
            this.FlpServerChannelGm.AutoSize = true;
            this.FlpServerChannelGm.Controls.Add(this.LabelServerChannelGm);
            this.FlpServerChannelGm.Controls.Add(this.LabelServerChannelGmColon);
            this.FlpServerChannelGm.Controls.Add(this.TbServerChannelGm);
            // x 241 = 125 + the Log group's width of 116.
            this.FlpServerChannelGm.Location = new System.Drawing.Point(241, 3);
            this.FlpServerChannelGm.Margin = new System.Windows.Forms.Padding(0);
            this.FlpServerChannelGm.Name = "FlpServerChannelGm";
            this.FlpServerChannelGm.Padding = new System.Windows.Forms.Padding(3);
            // Width 115 = 3 + 22 + 17 + 70 + 3.
            this.FlpServerChannelGm.Size = new System.Drawing.Size(115, 25);
            this.FlpServerChannelGm.TabIndex = 2;

            // LabelServerChannelGm
            //
            this.LabelServerChannelGm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelServerChannelGm.AutoSize = true;
            this.LabelServerChannelGm.Location = new System.Drawing.Point(3, 6);
            this.LabelServerChannelGm.Margin = new System.Windows.Forms.Padding(0);
            this.LabelServerChannelGm.Name = "LabelServerChannelGm";
            this.LabelServerChannelGm.Size = new System.Drawing.Size(22, 12);
            this.LabelServerChannelGm.TabIndex = 0;
            this.LabelServerChannelGm.Text = "GM";

            // LabelServerChannelGmColon
            //
            this.LabelServerChannelGmColon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelServerChannelGmColon.AutoSize = true;
            this.LabelServerChannelGmColon.Location = new System.Drawing.Point(25, 6);
            this.LabelServerChannelGmColon.Margin = new System.Windows.Forms.Padding(0);
            this.LabelServerChannelGmColon.Name = "LabelServerChannelGmColon";
            this.LabelServerChannelGmColon.Size = new System.Drawing.Size(17, 12);
            this.LabelServerChannelGmColon.TabIndex = 1;
            this.LabelServerChannelGmColon.Text = ": #";

            // TbServerChannelGm
            //
            this.TbServerChannelGm.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // x 42 = 3 + 22 + 17.
            this.TbServerChannelGm.Location = new System.Drawing.Point(42, 3);
            this.TbServerChannelGm.Margin = new System.Windows.Forms.Padding(0);
            this.TbServerChannelGm.Name = "TbServerChannelGm";
            this.TbServerChannelGm.Size = new System.Drawing.Size(70, 19);
            this.TbServerChannelGm.TabIndex = 3;

            // FlpServerChannelSpirit
            //
            this.FlpServerChannelSpirit.AutoSize = true;
            this.FlpServerChannelSpirit.Controls.Add(this.LabelServerChannelSpirit);
            this.FlpServerChannelSpirit.Controls.Add(this.LabelServerChannelSpiritColon);
            this.FlpServerChannelSpirit.Controls.Add(this.TbServerChannelSpirit);
            // x 356 = 241 + 115. The group ends at 478, inside the 536 px row. Wider captions
            // could push it past the edge, and the flow would then wrap it onto a second line.
            this.FlpServerChannelSpirit.Location = new System.Drawing.Point(356, 3);
            this.FlpServerChannelSpirit.Margin = new System.Windows.Forms.Padding(0);
            this.FlpServerChannelSpirit.Name = "FlpServerChannelSpirit";
            this.FlpServerChannelSpirit.Padding = new System.Windows.Forms.Padding(3);
            // Width 122, the same as General, because both captions are two characters and 29 px
            // wide.
            this.FlpServerChannelSpirit.Size = new System.Drawing.Size(122, 25);
            this.FlpServerChannelSpirit.TabIndex = 3;

            // LabelServerChannelSpirit
            //
            this.LabelServerChannelSpirit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelServerChannelSpirit.AutoSize = true;
            this.LabelServerChannelSpirit.Location = new System.Drawing.Point(3, 6);
            this.LabelServerChannelSpirit.Margin = new System.Windows.Forms.Padding(0);
            this.LabelServerChannelSpirit.Name = "LabelServerChannelSpirit";
            this.LabelServerChannelSpirit.Size = new System.Drawing.Size(29, 12);
            this.LabelServerChannelSpirit.TabIndex = 0;
            // The caption means "spirit world", matching the radio-mode option on the voice page.
            this.LabelServerChannelSpirit.Text = "霊界";

            // LabelServerChannelSpiritColon
            //
            this.LabelServerChannelSpiritColon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelServerChannelSpiritColon.AutoSize = true;
            this.LabelServerChannelSpiritColon.Location = new System.Drawing.Point(32, 6);
            this.LabelServerChannelSpiritColon.Margin = new System.Windows.Forms.Padding(0);
            this.LabelServerChannelSpiritColon.Name = "LabelServerChannelSpiritColon";
            this.LabelServerChannelSpiritColon.Size = new System.Drawing.Size(17, 12);
            this.LabelServerChannelSpiritColon.TabIndex = 1;
            this.LabelServerChannelSpiritColon.Text = ": #";

            // TbServerChannelSpirit
            //
            this.TbServerChannelSpirit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // x 49 = 3 + 29 + 17, identical to the General text box.
            this.TbServerChannelSpirit.Location = new System.Drawing.Point(49, 3);
            this.TbServerChannelSpirit.Margin = new System.Windows.Forms.Padding(0);
            this.TbServerChannelSpirit.Name = "TbServerChannelSpirit";
            this.TbServerChannelSpirit.Size = new System.Drawing.Size(70, 19);
            this.TbServerChannelSpirit.TabIndex = 3;

            // PanelServerInfo
            //
            this.PanelServerInfo.AutoSize = true;
            // The top section of the server tab holds the server token and name.
            this.PanelServerInfo.Controls.Add(this.GbServerInfo);
            this.PanelServerInfo.Dock = System.Windows.Forms.DockStyle.Top;
            // Added last to the page, this panel is docked at the top, starting at the page's
            // padding edge, y 3.
            this.PanelServerInfo.Location = new System.Drawing.Point(3, 3);
            this.PanelServerInfo.Name = "PanelServerInfo";
            this.PanelServerInfo.Padding = new System.Windows.Forms.Padding(3);
            // 74 = the frame's 68 + 6 px of padding.
            this.PanelServerInfo.Size = new System.Drawing.Size(560, 74);
            this.PanelServerInfo.TabIndex = 0;

            // GbServerInfo
            //
            this.GbServerInfo.AutoSize = true;
            // Name is added before Token, so Token docks on top at y 15 and Name sits below at 15
            // + 25 = 40.
            this.GbServerInfo.Controls.Add(this.FlpServerName);
            this.GbServerInfo.Controls.Add(this.FlpServerToken);
            this.GbServerInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GbServerInfo.Location = new System.Drawing.Point(3, 3);
            this.GbServerInfo.Name = "GbServerInfo";
            // 68 = 40 + the 25 px name row + 3 px of bottom margin.
            this.GbServerInfo.Size = new System.Drawing.Size(554, 68);
            this.GbServerInfo.TabIndex = 0;
            this.GbServerInfo.TabStop = false;
            this.GbServerInfo.Text = "サーバー情報";

            // FlpServerName
            //
            this.FlpServerName.AutoSize = true;
            this.FlpServerName.Controls.Add(this.LabelServerName);
            this.FlpServerName.Controls.Add(this.LabelServerNameColon);
            this.FlpServerName.Controls.Add(this.TbServerName);
            this.FlpServerName.Dock = System.Windows.Forms.DockStyle.Top;
            // y 40 = 15 + the token row's height of 25.
            this.FlpServerName.Location = new System.Drawing.Point(3, 40);
            this.FlpServerName.Margin = new System.Windows.Forms.Padding(0);
            this.FlpServerName.Name = "FlpServerName";
            this.FlpServerName.Padding = new System.Windows.Forms.Padding(3);
            // 25 = the 19 px text box + 6 px of padding; the row spans the frame's full inner
            // width of 548.
            this.FlpServerName.Size = new System.Drawing.Size(548, 25);
            this.FlpServerName.TabIndex = 1;

            // LabelServerName
            //
            this.LabelServerName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // This label has no AutoSize setting and keeps a fixed 60 px width, so the colon stays
            // at x 63 and the text box at 70 however long the caption is.
            this.LabelServerName.Location = new System.Drawing.Point(3, 6);
            this.LabelServerName.Margin = new System.Windows.Forms.Padding(0);
            this.LabelServerName.Name = "LabelServerName";
            this.LabelServerName.Size = new System.Drawing.Size(60, 12);
            this.LabelServerName.TabIndex = 0;
            this.LabelServerName.Text = "サーバー名";

            // LabelServerNameColon
            //
            this.LabelServerNameColon.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelServerNameColon.AutoSize = true;
            // x 63 = 3 + the label's fixed width of 60.
            this.LabelServerNameColon.Location = new System.Drawing.Point(63, 6);
            this.LabelServerNameColon.Margin = new System.Windows.Forms.Padding(0);
            this.LabelServerNameColon.Name = "LabelServerNameColon";
            this.LabelServerNameColon.Size = new System.Drawing.Size(7, 12);
            this.LabelServerNameColon.TabIndex = 1;
            this.LabelServerNameColon.Text = ":";

            // TbServerName
            //
            this.TbServerName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // The name box is 150 px wide, more than double the 70 px channel boxes, and starts at
            // x 70 = 63 + colon 7.
            this.TbServerName.Location = new System.Drawing.Point(70, 3);
            this.TbServerName.Margin = new System.Windows.Forms.Padding(0);
            this.TbServerName.Name = "TbServerName";
            this.TbServerName.Size = new System.Drawing.Size(150, 19);
            this.TbServerName.TabIndex = 2;

            // FlpServerToken
            //
            this.FlpServerToken.AutoSize = true;
            this.FlpServerToken.Controls.Add(this.LabelServerToken);
            this.FlpServerToken.Controls.Add(this.LabelServerTokenColon);
            this.FlpServerToken.Controls.Add(this.TbServerToken);
            this.FlpServerToken.Dock = System.Windows.Forms.DockStyle.Top;
            // Docked as the first row under the caption, at y 15.
            this.FlpServerToken.Location = new System.Drawing.Point(3, 15);
            this.FlpServerToken.Margin = new System.Windows.Forms.Padding(0);
            this.FlpServerToken.Name = "FlpServerToken";
            this.FlpServerToken.Padding = new System.Windows.Forms.Padding(3);
            this.FlpServerToken.Size = new System.Drawing.Size(548, 25);
            this.FlpServerToken.TabIndex = 0;

            // LabelServerToken
            //
            this.LabelServerToken.Anchor = System.Windows.Forms.AnchorStyles.Left;
            // Like the server-name label, this one sets no AutoSize, so it holds the size assigned
            // to it; its (3, 6) position matches the name row's label.
            this.LabelServerToken.Location = new System.Drawing.Point(3, 6);
            this.LabelServerToken.Margin = new System.Windows.Forms.Padding(0);
        }
    }
}
