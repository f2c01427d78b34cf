/*
 * Sets the properties of the display-settings controls (timer, log and player colours, timer
 * format and font), the verification tab and the bottom OK/Cancel/Apply row, then configures the
 * dialog itself and ends the layout pass for the whole control tree. Each block places its
 * controls into a parent container with Controls.Add and gives them size, margin, tab order,
 * caption and, for buttons and check boxes, an event handler. Nested containers position their
 * children: flow panels lay them out left to right in the order they were added, and docked panels
 * stack in reverse order of addition. The closing run of ResumeLayout, PerformLayout and EndInit
 * calls turns layout and initialisation back on for every container, so the form is measured once
 * with everything in place.
 */
namespace DiscordJinro
{
    using System.Drawing;
    using System.Windows.Forms;

    public partial class ConfigForm : Form
    {
        /// <summary>
        /// Dereferences every control field directly, so it throws NullReferenceException unless
        /// all of them have already been constructed. It also must finish before the form is shown,
        /// because the Load, Shown, KeyPress and FormClosed handlers, and the settings bindings,
        /// are attached only near its end. Calling it twice would add every Click handler a second
        /// time, so one button press would run its handler twice, and the DataBindings.Add calls
        /// would fail on the duplicate property binding.
        /// </summary>
        private void InitializeViewLayout()
        {
            // The row starts with the night foreground button. Inside a FlowLayoutPanel the order
            // of Controls.Add sets the left-to-right order and overrides the Location values given
            // below. Reordering these lines moves the buttons on screen, and the hand-set X
            // coordinates will not follow.
            FlpViewTimer2.Controls.Add(ButtonViewTimerNightFore);
            FlpViewTimer2.Controls.Add(LabelViewTimerNoon);
            FlpViewTimer2.Controls.Add(ButtonViewTimerNoonBack);
            FlpViewTimer2.Controls.Add(ButtonViewTimerNoonFore);
            FlpViewTimer2.Controls.Add(LabelViewTimerStop);
            FlpViewTimer2.Controls.Add(ButtonViewTimerStop);
            //
            // FlpViewTimer2
            //
            FlpViewTimer2.Dock = DockStyle.Top;
            // The Y of 44 is where the docking puts this row inside its group box: the client area
            // begins at 15 below the caption, and the 29-pixel row above it (FlpViewTimer1, also
            // at Y 15) ends at 15 + 29 = 44. Docking recomputes this value whenever the parent
            // lays out.
            FlpViewTimer2.Location = new Point(3, 44);
            FlpViewTimer2.Margin = new Padding(0);
            FlpViewTimer2.Name = "FlpViewTimer2";
            // Row height 29 is the 23-pixel button height plus 3 pixels of padding above and
            // below. Every flow row in this file uses the same 3-pixel padding, so all rows line
            // up at the same height.
            FlpViewTimer2.Padding = new Padding(3, 3, 3, 3);
            FlpViewTimer2.Size = new Size(548, 29);
            FlpViewTimer2.TabIndex = 1;
            //
            // LabelViewTimerNight
            //
            LabelViewTimerNight.Anchor =  AnchorStyles.Left;
            // AutoSize makes the label measure its own caption, so the Size set a few lines below
            // is only the measured result (41x12 for three characters at the form font) and will
            // change if the text or font changes.
            LabelViewTimerNight.AutoSize = true;
            // Anchor set to Left alone, with neither Top nor Bottom, centres the label vertically
            // in its flow row. In the 23-pixel row that holds the buttons, a 12-pixel label gets
            // (23 - 12) / 2 = 5 pixels of offset plus the 3-pixel padding, which gives Y 8. The
            // buttons have Y 3.
            LabelViewTimerNight.Location = new Point(3, 8);
            LabelViewTimerNight.Margin = new Padding(0);
            LabelViewTimerNight.Name = "LabelViewTimerNight";
            LabelViewTimerNight.Size = new Size(41, 12);
            LabelViewTimerNight.TabIndex = 0;
            LabelViewTimerNight.Text = "夜時間";
            //
            // ButtonViewTimerNightBack
            //
            ButtonViewTimerNightBack.Anchor =  AnchorStyles.Left;
            // X 44 follows from the label: 3 pixels of padding plus the label's 41-pixel width,
            // with zero margin between them.
            ButtonViewTimerNightBack.Location = new Point(44, 3);
            ButtonViewTimerNightBack.Margin = new Padding(0);
            ButtonViewTimerNightBack.Name = "ButtonViewTimerNightBack";
            ButtonViewTimerNightBack.Size = new Size(70, 23);
            ButtonViewTimerNightBack.TabIndex = 1;
            ButtonViewTimerNightBack.Text = "背景色";
            ButtonViewTimerNightBack.UseVisualStyleBackColor = true;
            // The text 背景色 means background colour. Clicking the button runs
            // ButtonViewTimerNightBack_Click. The label and this button form the night-time pair,
            // and the 文字色 (text colour) button beside it has its own handler.
            ButtonViewTimerNightBack.Click += ButtonViewTimerNightBack_Click;
            //
            // ButtonViewTimerNightFore
            //
            ButtonViewTimerNightFore.Anchor =  AnchorStyles.Left;
            // 44 + 70 = 114: the button sits directly against the previous one because both
            // margins are zero.
            ButtonViewTimerNightFore.Location = new Point(114, 3);
            ButtonViewTimerNightFore.Margin = new Padding(0);
            ButtonViewTimerNightFore.Name = "ButtonViewTimerNightFore";
            ButtonViewTimerNightFore.Size = new Size(70, 23);
            ButtonViewTimerNightFore.TabIndex = 2;
            ButtonViewTimerNightFore.Text = "文字色";
            ButtonViewTimerNightFore.UseVisualStyleBackColor = true;
            // Each colour button has a separate Click handler, so adding another colour slot means
            // adding both a control and a matching handler method.
            ButtonViewTimerNightFore.Click += ButtonViewTimerNightFore_Click;
            //
            // LabelViewTimerNoon
            //
            LabelViewTimerNoon.Anchor =  AnchorStyles.Left;
            LabelViewTimerNoon.AutoSize = true;
            // X 194 is 114 + 70 for the previous button plus the 10-pixel left margin set on the
            // next line. That margin is the only gap separating one labelled group from the next.
            LabelViewTimerNoon.Location = new Point(194, 8);
            LabelViewTimerNoon.Margin = new Padding(10, 0, 0, 0);
            LabelViewTimerNoon.Name = "LabelViewTimerNoon";
            LabelViewTimerNoon.Size = new Size(41, 12);
            LabelViewTimerNoon.TabIndex = 3;
            // 夜以外 means "other than night", so the next two buttons choose the background and text
            // colours used whenever the timer is not in the night phase.
            LabelViewTimerNoon.Text = "夜以外";
            //
            // ButtonViewTimerNoonBack
            //
            ButtonViewTimerNoonBack.Anchor =  AnchorStyles.Left;
            ButtonViewTimerNoonBack.Location = new Point(235, 3);
            ButtonViewTimerNoonBack.Margin = new Padding(0);
            ButtonViewTimerNoonBack.Name = "ButtonViewTimerNoonBack";
            ButtonViewTimerNoonBack.Size = new Size(70, 23);
            ButtonViewTimerNoonBack.TabIndex = 4;
            ButtonViewTimerNoonBack.Text = "背景色";
            ButtonViewTimerNoonBack.UseVisualStyleBackColor = true;
            // Background colour for the non-night phase, placed at 194 + 41 = 235.
            ButtonViewTimerNoonBack.Click += ButtonViewTimerNoonBack_Click;
            //
            // ButtonViewTimerNoonFore
            //
            ButtonViewTimerNoonFore.Anchor =  AnchorStyles.Left;
            ButtonViewTimerNoonFore.Location = new Point(305, 3);
            ButtonViewTimerNoonFore.Margin = new Padding(0);
            ButtonViewTimerNoonFore.Name = "ButtonViewTimerNoonFore";
            ButtonViewTimerNoonFore.Size = new Size(70, 23);
            ButtonViewTimerNoonFore.TabIndex = 5;
            ButtonViewTimerNoonFore.Text = "文字色";
            ButtonViewTimerNoonFore.UseVisualStyleBackColor = true;
            // Text colour for the non-night phase, at 235 + 70 = 305.
            ButtonViewTimerNoonFore.Click += ButtonViewTimerNoonFore_Click;
            //
            // LabelViewTimerStop
            //
            LabelViewTimerStop.Anchor =  AnchorStyles.Left;
            LabelViewTimerStop.AutoSize = true;
            LabelViewTimerStop.Location = new Point(385, 8);
            // 305 + 70 + 10 = 385, so the stopped-timer group starts after the same 10-pixel gap
            // used for the other groups.
            LabelViewTimerStop.Margin = new Padding(10, 0, 0, 0);
            LabelViewTimerStop.Name = "LabelViewTimerStop";
            LabelViewTimerStop.Size = new Size(41, 12);
            LabelViewTimerStop.TabIndex = 6;
            LabelViewTimerStop.Text = "停止時";
            //
            // ButtonViewTimerStop
            //
            ButtonViewTimerStop.Anchor =  AnchorStyles.Left;
            ButtonViewTimerStop.Location = new Point(426, 3);
            ButtonViewTimerStop.Margin = new Padding(0);
            ButtonViewTimerStop.Name = "ButtonViewTimerStop";
            ButtonViewTimerStop.Size = new Size(70, 23);
            ButtonViewTimerStop.TabIndex = 7;
            // The stopped state offers only a text colour button and no background button, so this
            // row ends after 426 + 70 = 496 pixels.
            ButtonViewTimerStop.Text = "文字色";
            ButtonViewTimerStop.UseVisualStyleBackColor = true;
            // Wires the stopped-state colour button. Its TabIndex of 7 makes it the last stop in
            // this row.
            ButtonViewTimerStop.Click += ButtonViewTimerStop_Click;
            //
            // FlpViewTimer1
            //
            FlpViewTimer1.AutoSize = true;
            // The visual order is format, 人狼殺 format, then font, but the TabIndex values below are
            // 1, 6 and 3–4. Tab therefore moves from the format box to the font box and button,
            // and only then to the 人狼殺 format box.
            FlpViewTimer1.Controls.Add(LabelViewTimerFormat);
            FlpViewTimer1.Controls.Add(TbViewTimerFormat);
            FlpViewTimer1.Controls.Add(LabelViewTimerJinrosatsuFormat);
            FlpViewTimer1.Controls.Add(TbViewTimerJinrosatsuFormat);
            FlpViewTimer1.Controls.Add(LabelViewTimerFont);
            FlpViewTimer1.Controls.Add(TbViewTimerFont);
            FlpViewTimer1.Controls.Add(ButtonViewTimerFont);
            // Both timer rows dock to the top of the same group box. Docking handles later-added
            // siblings first, so whichever row was added to the group box last ends up at Y 15,
            // and the other row sits below it.
            FlpViewTimer1.Dock = DockStyle.Top;
            FlpViewTimer1.Location = new Point(3, 15);
            FlpViewTimer1.Margin = new Padding(0);
            FlpViewTimer1.Name = "FlpViewTimer1";
            // Like FlpViewTimer2, this row is 29 pixels high: the 23-pixel font button plus 3
            // pixels of padding at the top and bottom.
            FlpViewTimer1.Padding = new Padding(3, 3, 3, 3);
            FlpViewTimer1.Size = new Size(548, 29);
            FlpViewTimer1.TabIndex = 0;
            //
            // LabelViewTimerFormat
            //
            LabelViewTimerFormat.Anchor =  AnchorStyles.Left;
            LabelViewTimerFormat.AutoSize = true;
            // Same vertical centring as in the other rows: the font button is the tallest item at
            // 23 pixels, so the 12-pixel label is offset by 5 pixels plus the 3-pixel padding,
            // giving Y 8.
            LabelViewTimerFormat.Location = new Point(3, 8);
            LabelViewTimerFormat.Margin = new Padding(0);
            LabelViewTimerFormat.Name = "LabelViewTimerFormat";
            LabelViewTimerFormat.Size = new Size(29, 12);
            LabelViewTimerFormat.TabIndex = 0;
            LabelViewTimerFormat.Text = "書式";
            //
            // TbViewTimerFormat
            //
            TbViewTimerFormat.Anchor =  AnchorStyles.Left;
            // The text box is 19 pixels high, so centring it in the 23-pixel row gives (23 - 19) /
            // 2 = 2 plus 3 of padding, which is Y 5. X 32 is 3 + the 29-pixel 書式 label.
            TbViewTimerFormat.Location = new Point(32, 5);
            TbViewTimerFormat.Margin = new Padding(0);
            TbViewTimerFormat.Name = "TbViewTimerFormat";
            TbViewTimerFormat.Size = new Size(50, 19);
            TbViewTimerFormat.TabIndex = 1;
            // The tooltip lists the tokens the user may type: mm for zero-padded minutes, m for
            // minutes and ss for seconds. The same text is attached to the 人狼殺 format box below,
            // so any change to the accepted tokens has to be made in both strings.
            ToolTipDefault.SetToolTip(TbViewTimerFormat, "【書式】mm：分(0埋め)　m：分　ss：秒");
            //
            // LabelViewTimerJinrosatsuFormat
            //
            LabelViewTimerJinrosatsuFormat.Anchor =  AnchorStyles.Left;
            LabelViewTimerJinrosatsuFormat.AutoSize = true;
            // 32 + 50 + 10 = 92: the width of the format box plus the group gap.
            LabelViewTimerJinrosatsuFormat.Location = new Point(92, 8);
            LabelViewTimerJinrosatsuFormat.Margin = new Padding(10, 0, 0, 0);
            LabelViewTimerJinrosatsuFormat.Name = "LabelViewTimerJinrosatsuFormat";
            LabelViewTimerJinrosatsuFormat.Size = new Size(73, 12);
            // TabIndex 5 and 6 put this label/box pair after the font controls (2–4) in the tab
            // order, even though it sits to their left.
            LabelViewTimerJinrosatsuFormat.TabIndex = 5;
            LabelViewTimerJinrosatsuFormat.Text = "書式(人狼殺)";
            //
            // TbViewTimerJinrosatsuFormat
            //
            TbViewTimerJinrosatsuFormat.Anchor =  AnchorStyles.Left;
            TbViewTimerJinrosatsuFormat.Location = new Point(165, 5);
            TbViewTimerJinrosatsuFormat.Margin = new Padding(0);
            TbViewTimerJinrosatsuFormat.Name = "TbViewTimerJinrosatsuFormat";
            TbViewTimerJinrosatsuFormat.Size = new Size(50, 19);
            TbViewTimerJinrosatsuFormat.TabIndex = 6;
            // The 人狼殺 variant has its own box and its own copy of the format tooltip, so the two
            // formats can be set independently.
            ToolTipDefault.SetToolTip(TbViewTimerJinrosatsuFormat, "【書式】mm：分(0埋め)　m：分　ss：秒");
            //
            // LabelViewTimerFont
            //
            LabelViewTimerFont.Anchor =  AnchorStyles.Left;
            LabelViewTimerFont.AutoSize = true;
            LabelViewTimerFont.Location = new Point(225, 8);
            LabelViewTimerFont.Margin = new Padding(10, 0, 0, 0);
            LabelViewTimerFont.Name = "LabelViewTimerFont";
            LabelViewTimerFont.Size = new Size(38, 12);
            LabelViewTimerFont.TabIndex = 2;
            // At X 225 (165 + 50 + 10). The label is 38 pixels wide, so the font box starts at
            // 263.
            LabelViewTimerFont.Text = "フォント";
            //
            // TbViewTimerFont
            //
            TbViewTimerFont.Anchor =  AnchorStyles.Left;
            TbViewTimerFont.Location = new Point(263, 5);
            TbViewTimerFont.Margin = new Padding(0);
            TbViewTimerFont.Name = "TbViewTimerFont";
            // ReadOnly keeps the user from typing a font name. Only code can change the text, and
            // the 変更 button at X 263 + 120 = 383 is the intended way to change it.
            TbViewTimerFont.ReadOnly = true;
            TbViewTimerFont.Size = new Size(120, 19);
            TbViewTimerFont.TabIndex = 3;
            //
            // ButtonViewTimerFont
            //
            ButtonViewTimerFont.Anchor =  AnchorStyles.Left;
            ButtonViewTimerFont.Location = new Point(383, 3);
            ButtonViewTimerFont.Margin = new Padding(0);
            ButtonViewTimerFont.Name = "ButtonViewTimerFont";
            ButtonViewTimerFont.Size = new Size(50, 23);
            ButtonViewTimerFont.TabIndex = 4;
            // 変更 means change. Its Click handler, ButtonViewTimerFont_Click, is the only entry
            // point wired here for choosing the timer font.
            ButtonViewTimerFont.Text = "変更";
            ButtonViewTimerFont.UseVisualStyleBackColor = true;
            ButtonViewTimerFont.Click += ButtonViewTimerFont_Click;
            //
            // PanelViewLog
            //
            PanelViewLog.AutoSize = true;
            // The log section is wrapped in a padded panel holding a group box, which in turn
            // holds a flow row. This is the same three-level nesting the player section uses.
            PanelViewLog.Controls.Add(GbViewLog);
            PanelViewLog.Dock = DockStyle.Top;
            // Y 85 is the 82-pixel player panel plus the 3-pixel top padding of the tab page, so
            // the log section stacks directly under the player section.
            PanelViewLog.Location = new Point(3, 85);
            PanelViewLog.Name = "PanelViewLog";
            PanelViewLog.Padding = new Padding(3, 3, 3, 3);
            // Height 53 is the 47-pixel group box plus 3 pixels of padding on each side. AutoSize
            // lets the panel grow if the group box does.
            PanelViewLog.Size = new Size(560, 53);
            PanelViewLog.TabIndex = 1;
            //
            // GbViewLog
            //
            GbViewLog.AutoSize = true;
            GbViewLog.Controls.Add(FlpViewLog);
            // Fill makes the group box take the panel's whole padded interior, 560 - 6 = 554
            // pixels wide.
            GbViewLog.Dock = DockStyle.Fill;
            GbViewLog.Location = new Point(3, 3);
            GbViewLog.Name = "GbViewLog";
            GbViewLog.Size = new Size(554, 47);
            GbViewLog.TabIndex = 0;
            // TabStop is false because a group box only frames other controls. Tab moves straight
            // to the buttons inside it.
            GbViewLog.TabStop = false;
            GbViewLog.Text = "ログ";
            //
            // FlpViewLog
            //
            FlpViewLog.AutoSize = true;
            // Four label/button pairs in the order success, failure, warning and information. Each
            // pair sets the text colour for one kind of log line.
            FlpViewLog.Controls.Add(LabelViewLogSuccess);
            FlpViewLog.Controls.Add(ButtonViewLogSuccess);
            FlpViewLog.Controls.Add(LabelViewLogFailed);
            FlpViewLog.Controls.Add(ButtonViewLogFailed);
            FlpViewLog.Controls.Add(LabelViewLogWarning);
            FlpViewLog.Controls.Add(ButtonViewLogWarning);
            FlpViewLog.Controls.Add(LabelViewLogInformation);
            FlpViewLog.Controls.Add(ButtonViewLogInformation);
            FlpViewLog.Dock = DockStyle.Top;
            // Y 15 places the row just under the group box caption. The group box height of 47 is
            // 15 + 29 + 3.
            FlpViewLog.Location = new Point(3, 15);
            FlpViewLog.Margin = new Padding(0);
            FlpViewLog.Name = "FlpViewLog";
            FlpViewLog.Padding = new Padding(3, 3, 3, 3);
            FlpViewLog.Size = new Size(548, 29);
            FlpViewLog.TabIndex = 0;
            //
            // LabelViewLogSuccess
            //
            LabelViewLogSuccess.Anchor =  AnchorStyles.Left;
            LabelViewLogSuccess.AutoSize = true;
            LabelViewLogSuccess.Location = new Point(3, 8);
            LabelViewLogSuccess.Margin = new Padding(0);
            LabelViewLogSuccess.Name = "LabelViewLogSuccess";
            LabelViewLogSuccess.Size = new Size(41, 12);
            LabelViewLogSuccess.TabIndex = 0;
            // ■成功 means success. The failure, warning and information labels below use the same ■
            // prefix and the same 41x12 size.
            LabelViewLogSuccess.Text = "■成功";
            //
            // ButtonViewLogSuccess
            //
            ButtonViewLogSuccess.Anchor =  AnchorStyles.Left;
            ButtonViewLogSuccess.Location = new Point(44, 3);
            ButtonViewLogSuccess.Margin = new Padding(0);
            ButtonViewLogSuccess.Name = "ButtonViewLogSuccess";
            ButtonViewLogSuccess.Size = new Size(70, 23);
            ButtonViewLogSuccess.TabIndex = 1;
            ButtonViewLogSuccess.Text = "文字色";
            ButtonViewLogSuccess.UseVisualStyleBackColor = true;
            // Text colour for success lines. There is no background option for log entries.
            ButtonViewLogSuccess.Click += ButtonViewLogSuccess_Click;
            //
            // LabelViewLogFailed
            //
            LabelViewLogFailed.Anchor =  AnchorStyles.Left;
            LabelViewLogFailed.AutoSize = true;
            // 44 + 70 + 10 = 124. Each following group in this row advances by 41 + 70 + 10 = 121
            // pixels: 124, 245, 366.
            LabelViewLogFailed.Location = new Point(124, 8);
            LabelViewLogFailed.Margin = new Padding(10, 0, 0, 0);
            LabelViewLogFailed.Name = "LabelViewLogFailed";
            LabelViewLogFailed.Size = new Size(41, 12);
            LabelViewLogFailed.TabIndex = 2;
            LabelViewLogFailed.Text = "■失敗";
            //
            // ButtonViewLogFailed
            //
            ButtonViewLogFailed.Anchor =  AnchorStyles.Left;
            ButtonViewLogFailed.Location = new Point(165, 3);
            ButtonViewLogFailed.Margin = new Padding(0);
            ButtonViewLogFailed.Name = "ButtonViewLogFailed";
            ButtonViewLogFailed.Size = new Size(70, 23);
            ButtonViewLogFailed.TabIndex = 3;
            ButtonViewLogFailed.Text = "文字色";
            ButtonViewLogFailed.UseVisualStyleBackColor = true;
            // Text colour for failure lines, at 124 + 41 = 165.
            ButtonViewLogFailed.Click += ButtonViewLogFailed_Click;
            //
            // LabelViewLogWarning
            //
            LabelViewLogWarning.Anchor =  AnchorStyles.Left;
            LabelViewLogWarning.AutoSize = true;
            LabelViewLogWarning.Location = new Point(245, 8);
            LabelViewLogWarning.Margin = new Padding(10, 0, 0, 0);
            LabelViewLogWarning.Name = "LabelViewLogWarning";
            LabelViewLogWarning.Size = new Size(41, 12);
            LabelViewLogWarning.TabIndex = 4;
            LabelViewLogWarning.Text = "■注意";
            //
            // ButtonViewLogWarning
            //
            ButtonViewLogWarning.Anchor =  AnchorStyles.Left;
            ButtonViewLogWarning.Location = new Point(286, 3);
            ButtonViewLogWarning.Margin = new Padding(0);
            ButtonViewLogWarning.Name = "ButtonViewLogWarning";
            ButtonViewLogWarning.Size = new Size(70, 23);
            ButtonViewLogWarning.TabIndex = 5;
            ButtonViewLogWarning.Text = "文字色";
            ButtonViewLogWarning.UseVisualStyleBackColor = true;
            // Text colour for warning lines, at 245 + 41 = 286.
            ButtonViewLogWarning.Click += ButtonViewLogWarning_Click;
            //
            // LabelViewLogInformation
            //
            LabelViewLogInformation.Anchor =  AnchorStyles.Left;
            LabelViewLogInformation.AutoSize = true;
            LabelViewLogInformation.Location = new Point(366, 8);
            LabelViewLogInformation.Margin = new Padding(10, 0, 0, 0);
            LabelViewLogInformation.Name = "LabelViewLogInformation";
            LabelViewLogInformation.Size = new Size(41, 12);
            LabelViewLogInformation.TabIndex = 6;
            LabelViewLogInformation.Text = "■情報";
            //
            // ButtonViewLogInformation
            //
            ButtonViewLogInformation.Anchor =  AnchorStyles.Left;
            ButtonViewLogInformation.Location = new Point(407, 3);
            ButtonViewLogInformation.Margin = new Padding(0);
            ButtonViewLogInformation.Name = "ButtonViewLogInformation";
            ButtonViewLogInformation.Size = new Size(70, 23);
            ButtonViewLogInformation.TabIndex = 7;
            ButtonViewLogInformation.Text = "文字色";
            ButtonViewLogInformation.UseVisualStyleBackColor = true;
            // Text colour for information lines, at 366 + 41 = 407. This is the last tab stop in
            // the row (TabIndex 7).
            ButtonViewLogInformation.Click += ButtonViewLogInformation_Click;
            //
            // PanelViewPlayer
            //
            PanelViewPlayer.AutoSize = true;
            // The first section on the view tab. Its panel sits at Y 3 because of the tab page's
            // 3-pixel padding.
            PanelViewPlayer.Controls.Add(GbViewPlayer);
            PanelViewPlayer.Dock = DockStyle.Top;
            PanelViewPlayer.Location = new Point(3, 3);
            PanelViewPlayer.Name = "PanelViewPlayer";
            PanelViewPlayer.Padding = new Padding(3, 3, 3, 3);
            // 82 = the 76-pixel group box plus 3 pixels of padding above and below.
            PanelViewPlayer.Size = new Size(560, 82);
            PanelViewPlayer.TabIndex = 0;
            //
            // GbViewPlayer
            //
            GbViewPlayer.AutoSize = true;
            // FlpViewPlayerJinrosatsu is added before FlpViewPlayer, and both dock Top. Docking
            // processes the later-added FlpViewPlayer first, so FlpViewPlayer sits at Y 15 and the
            // 人狼殺 row sits below it at Y 44.
            GbViewPlayer.Controls.Add(FlpViewPlayerJinrosatsu);
            GbViewPlayer.Controls.Add(FlpViewPlayer);
            GbViewPlayer.Dock = DockStyle.Fill;
            GbViewPlayer.Location = new Point(3, 3);
            GbViewPlayer.Name = "GbViewPlayer";
            // 76 = 15 for the caption + 29 + 29 for the two rows + 3 at the bottom.
            GbViewPlayer.Size = new Size(554, 76);
            GbViewPlayer.TabIndex = 0;
            GbViewPlayer.TabStop = false;
            GbViewPlayer.Text = "プレイヤー";
            //
            // FlpViewPlayerJinrosatsu
            //
            FlpViewPlayerJinrosatsu.AutoSize = true;
            // Three label/button pairs for the 人狼殺 speaking states: currently speaking, spoken in
            // the first round, and spoken in the second round.
            FlpViewPlayerJinrosatsu.Controls.Add(LabelViewPlayerJinrosatsuSpeaking);
            FlpViewPlayerJinrosatsu.Controls.Add(ButtonViewPlayerJinrosatsuSpeaking);
            FlpViewPlayerJinrosatsu.Controls.Add(LabelViewPlayerJinrosatsuSpeaked1);
            FlpViewPlayerJinrosatsu.Controls.Add(ButtonViewPlayerJinrosatsuSpeaked1);
            FlpViewPlayerJinrosatsu.Controls.Add(LabelViewPlayerJinrosatsuSpeaked2);
            FlpViewPlayerJinrosatsu.Controls.Add(ButtonViewPlayerJinrosatsuSpeaked2);
            FlpViewPlayerJinrosatsu.Dock = DockStyle.Top;
            FlpViewPlayerJinrosatsu.Location = new Point(3, 44);
            FlpViewPlayerJinrosatsu.Margin = new Padding(0);
            FlpViewPlayerJinrosatsu.Name = "FlpViewPlayerJinrosatsu";
            FlpViewPlayerJinrosatsu.Padding = new Padding(3, 3, 3, 3);
            FlpViewPlayerJinrosatsu.Size = new Size(548, 29);
            FlpViewPlayerJinrosatsu.TabIndex = 1;
            //
            // LabelViewPlayerJinrosatsuSpeaking
            //
            LabelViewPlayerJinrosatsuSpeaking.Anchor =  AnchorStyles.Left;
            LabelViewPlayerJinrosatsuSpeaking.AutoSize = true;
            LabelViewPlayerJinrosatsuSpeaking.Location = new Point(3, 8);
            LabelViewPlayerJinrosatsuSpeaking.Margin = new Padding(0);
            LabelViewPlayerJinrosatsuSpeaking.Name = "LabelViewPlayerJinrosatsuSpeaking";
            LabelViewPlayerJinrosatsuSpeaking.Size = new Size(41, 12);
            LabelViewPlayerJinrosatsuSpeaking.TabIndex = 0;
            // 発言中 means speaking now. The button beside it sets the background colour for that
            // state.
            LabelViewPlayerJinrosatsuSpeaking.Text = "発言中";
            //
            // ButtonViewPlayerJinrosatsuSpeaking
            //
            ButtonViewPlayerJinrosatsuSpeaking.Anchor =  AnchorStyles.Left;
            ButtonViewPlayerJinrosatsuSpeaking.Location = new Point(44, 3);
            ButtonViewPlayerJinrosatsuSpeaking.Margin = new Padding(0);
            ButtonViewPlayerJinrosatsuSpeaking.Name = "ButtonViewPlayerJinrosatsuSpeaking";
            ButtonViewPlayerJinrosatsuSpeaking.Size = new Size(70, 23);
            ButtonViewPlayerJinrosatsuSpeaking.TabIndex = 1;
            ButtonViewPlayerJinrosatsuSpeaking.Text = "背景色";
            ButtonViewPlayerJinrosatsuSpeaking.UseVisualStyleBackColor = true;
            ButtonViewPlayerJinrosatsuSpeaking.Click += ButtonViewPlayerJinrosatsuSpeaking_Click;
            //
            // LabelViewPlayerJinrosatsuSpeaked1
            //
            LabelViewPlayerJinrosatsuSpeaked1.Anchor =  AnchorStyles.Left;
            LabelViewPlayerJinrosatsuSpeaked1.AutoSize = true;
            LabelViewPlayerJinrosatsuSpeaked1.Location = new Point(124, 8);
            LabelViewPlayerJinrosatsuSpeaked1.Margin = new Padding(10, 0, 0, 0);
            LabelViewPlayerJinrosatsuSpeaked1.Name = "LabelViewPlayerJinrosatsuSpeaked1";
            // The round labels are wider (79 pixels) than the others, so their buttons start at
            // 124 + 79 = 203 and, in the next group, at 283 + 79 = 362.
            LabelViewPlayerJinrosatsuSpeaked1.Size = new Size(79, 12);
            LabelViewPlayerJinrosatsuSpeaked1.TabIndex = 2;
            // 発言済(1周目) means already spoken in the first round. The second-round label below uses
            // 2周目.
            LabelViewPlayerJinrosatsuSpeaked1.Text = "発言済(1周目)";
            //
            // ButtonViewPlayerJinrosatsuSpeaked1
            //
            ButtonViewPlayerJinrosatsuSpeaked1.Anchor =  AnchorStyles.Left;
            ButtonViewPlayerJinrosatsuSpeaked1.Location = new Point(203, 3);
            ButtonViewPlayerJinrosatsuSpeaked1.Margin = new Padding(0);
            ButtonViewPlayerJinrosatsuSpeaked1.Name = "ButtonViewPlayerJinrosatsuSpeaked1";
            ButtonViewPlayerJinrosatsuSpeaked1.Size = new Size(70, 23);
            ButtonViewPlayerJinrosatsuSpeaked1.TabIndex = 3;
            ButtonViewPlayerJinrosatsuSpeaked1.Text = "背景色";
            ButtonViewPlayerJinrosatsuSpeaked1.UseVisualStyleBackColor = true;
            ButtonViewPlayerJinrosatsuSpeaked1.Click += ButtonViewPlayerJinrosatsuSpeaked1_Click;
            //
            // LabelViewPlayerJinrosatsuSpeaked2
            //
            LabelViewPlayerJinrosatsuSpeaked2.Anchor =  AnchorStyles.Left;
            LabelViewPlayerJinrosatsuSpeaked2.AutoSize = true;
            // 203 + 70 + 10 = 283, the same group gap as elsewhere.
            LabelViewPlayerJinrosatsuSpeaked2.Location = new Point(283, 8);
            LabelViewPlayerJinrosatsuSpeaked2.Margin = new Padding(10, 0, 0, 0);
            LabelViewPlayerJinrosatsuSpeaked2.Name = "LabelViewPlayerJinrosatsuSpeaked2";
            LabelViewPlayerJinrosatsuSpeaked2.Size = new Size(79, 12);
            LabelViewPlayerJinrosatsuSpeaked2.TabIndex = 4;
            LabelViewPlayerJinrosatsuSpeaked2.Text = "発言済(2周目)";
            //
            // ButtonViewPlayerJinrosatsuSpeaked2
            //
            ButtonViewPlayerJinrosatsuSpeaked2.Anchor =  AnchorStyles.Left;
            ButtonViewPlayerJinrosatsuSpeaked2.Location = new Point(362, 3);
            ButtonViewPlayerJinrosatsuSpeaked2.Margin = new Padding(0);
            ButtonViewPlayerJinrosatsuSpeaked2.Name = "ButtonViewPlayerJinrosatsuSpeaked2";
            ButtonViewPlayerJinrosatsuSpeaked2.Size = new Size(70, 23);
            ButtonViewPlayerJinrosatsuSpeaked2.TabIndex = 5;
            ButtonViewPlayerJinrosatsuSpeaked2.Text = "背景色";
            ButtonViewPlayerJinrosatsuSpeaked2.UseVisualStyleBackColor = true;
            // The three 人狼殺 colour buttons each call their own handler. None of them offers a text
            // colour.
            ButtonViewPlayerJinrosatsuSpeaked2.Click += ButtonViewPlayerJinrosatsuSpeaked2_Click;
            //
            // FlpViewPlayer
            //
            FlpViewPlayer.AutoSize = true;
            // The general player states: voting (投票中), dead (死亡時) and confirming (確認時). Each has a
            // background colour button.
            FlpViewPlayer.Controls.Add(LabelViewPlayerVote);
            FlpViewPlayer.Controls.Add(ButtonViewPlayerVote);
            FlpViewPlayer.Controls.Add(LabelViewPlayerDead);
            FlpViewPlayer.Controls.Add(ButtonViewPlayerDead);
            FlpViewPlayer.Controls.Add(LabelViewPlayerConfirm);
            FlpViewPlayer.Controls.Add(ButtonViewPlayerConfirm);
            FlpViewPlayer.Dock = DockStyle.Top;
            // At Y 15, directly under the caption. Docking puts this row above the 人狼殺 row because
            // it was added to the group box last.
            FlpViewPlayer.Location = new Point(3, 15);
            FlpViewPlayer.Margin = new Padding(0);
            FlpViewPlayer.Name = "FlpViewPlayer";
            FlpViewPlayer.Padding = new Padding(3, 3, 3, 3);
            FlpViewPlayer.Size = new Size(548, 29);
            FlpViewPlayer.TabIndex = 0;
            //
            // LabelViewPlayerVote
            //
            LabelViewPlayerVote.Anchor =  AnchorStyles.Left;
            LabelViewPlayerVote.AutoSize = true;
            LabelViewPlayerVote.Location = new Point(3, 8);
            LabelViewPlayerVote.Margin = new Padding(0);
            LabelViewPlayerVote.Name = "LabelViewPlayerVote";
            LabelViewPlayerVote.Size = new Size(41, 12);
            LabelViewPlayerVote.TabIndex = 0;
            LabelViewPlayerVote.Text = "投票中";
            //
            // ButtonViewPlayerVote
            //
            ButtonViewPlayerVote.Anchor =  AnchorStyles.Left;
            ButtonViewPlayerVote.Location = new Point(44, 3);
            ButtonViewPlayerVote.Margin = new Padding(0);
            ButtonViewPlayerVote.Name = "ButtonViewPlayerVote";
            ButtonViewPlayerVote.Size = new Size(70, 23);
            ButtonViewPlayerVote.TabIndex = 1;
            ButtonViewPlayerVote.Text = "背景色";
            ButtonViewPlayerVote.UseVisualStyleBackColor = true;
            // Background colour for a player who is voting.
            ButtonViewPlayerVote.Click += ButtonViewPlayerVote_Click;
            //
            // LabelViewPlayerDead
            //
            LabelViewPlayerDead.Anchor =  AnchorStyles.Left;
            LabelViewPlayerDead.AutoSize = true;
            LabelViewPlayerDead.Location = new Point(124, 8);
            LabelViewPlayerDead.Margin = new Padding(10, 0, 0, 0);
            LabelViewPlayerDead.Name = "LabelViewPlayerDead";
            LabelViewPlayerDead.Size = new Size(41, 12);
            LabelViewPlayerDead.TabIndex = 2;
            LabelViewPlayerDead.Text = "死亡時";
            //
            // ButtonViewPlayerDead
            //
            ButtonViewPlayerDead.Anchor =  AnchorStyles.Left;
            ButtonViewPlayerDead.Location = new Point(165, 3);
            ButtonViewPlayerDead.Margin = new Padding(0);
            ButtonViewPlayerDead.Name = "ButtonViewPlayerDead";
            ButtonViewPlayerDead.Size = new Size(70, 23);
            ButtonViewPlayerDead.TabIndex = 3;
            ButtonViewPlayerDead.Text = "背景色";
            ButtonViewPlayerDead.UseVisualStyleBackColor = true;
            // Background colour for a dead player, at 124 + 41 = 165.
            ButtonViewPlayerDead.Click += ButtonViewPlayerDead_Click;
            //
            // LabelViewPlayerConfirm
            //
            LabelViewPlayerConfirm.Anchor =  AnchorStyles.Left;
            LabelViewPlayerConfirm.AutoSize = true;
            LabelViewPlayerConfirm.Location = new Point(245, 8);
            LabelViewPlayerConfirm.Margin = new Padding(10, 0, 0, 0);
            LabelViewPlayerConfirm.Name = "LabelViewPlayerConfirm";
            LabelViewPlayerConfirm.Size = new Size(41, 12);
            LabelViewPlayerConfirm.TabIndex = 4;
            LabelViewPlayerConfirm.Text = "確認時";
            //
            // ButtonViewPlayerConfirm
            //
            ButtonViewPlayerConfirm.Anchor =  AnchorStyles.Left;
            ButtonViewPlayerConfirm.Location = new Point(286, 3);
            ButtonViewPlayerConfirm.Margin = new Padding(0);
            ButtonViewPlayerConfirm.Name = "ButtonViewPlayerConfirm";
            ButtonViewPlayerConfirm.Size = new Size(70, 23);
            ButtonViewPlayerConfirm.TabIndex = 5;
            ButtonViewPlayerConfirm.Text = "背景色";
            ButtonViewPlayerConfirm.UseVisualStyleBackColor = true;
            // Background colour for the confirming state, at 245 + 41 = 286.
            ButtonViewPlayerConfirm.Click += ButtonViewPlayerConfirm_Click;
            //
            // TpVerification
            //
            TpVerification.Controls.Add(PanelVerification);
            TpVerification.Controls.Add(FlpVerificationDefault);
            TpVerification.Controls.Add(PanelVerificationEnabled);
            TpVerification.Location = new Point(4, 22);
            TpVerification.Name = "TpVerification";
            TpVerification.Padding = new Padding(3, 3, 3, 3);
            TpVerification.Size = new Size(566, 396);
            // TabIndex 4 sets where the 検証 (verification) tab page appears among the tabs of its
            // tab control.
            TpVerification.TabIndex = 4;
            TpVerification.Text = "検証";
            TpVerification.UseVisualStyleBackColor = true;
            //
            // PanelVerification
            //
            PanelVerification.Controls.Add(PanelVerificationRight);
            PanelVerification.Controls.Add(PanelVerificationLeft);
            PanelVerification.Dock = DockStyle.Fill;
            PanelVerification.Location = new Point(3, 55);
            PanelVerification.Name = "PanelVerification";
            PanelVerification.Size  = new Size(560, 309);
            PanelVerification.TabIndex = 1;
            //
            // PanelVerificationRight
            //
            PanelVerificationRight.Controls.Add(FlpVerificationRight);
            PanelVerificationRight.Dock = DockStyle.Fill;
            PanelVerificationRight.Location = new Point(120, 0);
            PanelVerificationRight.Name = "PanelVerificationRight";
            PanelVerificationRight.Padding = new Padding(3, 3, 3, 3);
            PanelVerificationRight.Size = new Size(440, 309);
            PanelVerificationRight.TabIndex = 1;
            //
            // FlpVerificationRight
            //
            FlpVerificationRight.Controls.Add(ChbVerificationNoDialog);
            FlpVerificationRight.Controls.Add(ChbVerificationNoDiscordProcess);
            FlpVerificationRight.Controls.Add(ChbVerificationNoDiscordMessage);
            FlpVerificationRight.Dock = DockStyle.Fill;
            // TopDown stacks the check boxes vertically. Each is 16 pixels high with a default
            // 3-pixel margin above and below, so they land at Y 3, 25 and 47.
            FlpVerificationRight.FlowDirection = FlowDirection.TopDown;
            FlpVerificationRight.Location = new Point(3, 3);
            FlpVerificationRight.Name = "FlpVerificationRight";
            FlpVerificationRight.Size = new Size(434, 303);
            FlpVerificationRight.TabIndex = 0;
            //
            // ChbVerificationNoDialog
            //
            ChbVerificationNoDialog.AutoSize = true;
            ChbVerificationNoDialog.Location = new Point(3, 3);
            ChbVerificationNoDialog.Name = "ChbVerificationNoDialog";
            ChbVerificationNoDialog.Size = new Size(377, 16);
            ChbVerificationNoDialog.TabIndex = 0;
            // The caption says that confirmation dialogs are skipped while error dialogs and
            // dialogs that ask for an answer are still shown. Only the caption states this;
            // nothing in this method reads the check box.
            ChbVerificationNoDialog.Text = "確認系のダイアログを省略する(エラーや返答形式のダイアログは表示します)";
            ChbVerificationNoDialog.UseVisualStyleBackColor = true;
            //
            // ChbVerificationNoDiscordProcess
            //
            ChbVerificationNoDiscordProcess.AutoSize = true;
            ChbVerificationNoDiscordProcess.Location = new Point(3, 25);
            ChbVerificationNoDiscordProcess.Name = "ChbVerificationNoDiscordProcess";
            ChbVerificationNoDiscordProcess.Size = new Size(228, 16);
            ChbVerificationNoDiscordProcess.TabIndex = 1;
            // The caption reads: perform no Discord processing other than sending messages.
            ChbVerificationNoDiscordProcess.Text = "メッセージ送信以外のDiscord処理をしない";
            ChbVerificationNoDiscordProcess.UseVisualStyleBackColor = true;
            //
            // ChbVerificationNoDiscordMessage
            //
            ChbVerificationNoDiscordMessage.AutoSize = true;
            ChbVerificationNoDiscordMessage.Location = new Point(3, 47);
            ChbVerificationNoDiscordMessage.Name = "ChbVerificationNoDiscordMessage";
            ChbVerificationNoDiscordMessage.Size = new Size(220, 16);
            ChbVerificationNoDiscordMessage.TabIndex = 2;
            // The caption reads: send no messages through the Discord bot. Together with the
            // previous box, this lets the message path and the other Discord actions be switched
            // off separately.
            ChbVerificationNoDiscordMessage.Text = "DiscordBOTによるメッセージ送信をしない";
            ChbVerificationNoDiscordMessage.UseVisualStyleBackColor = true;
            //
            // PanelVerificationLeft
            //
            PanelVerificationLeft.Controls.Add(GbVerificationNPC);
            // Dock Left with width 120 makes the NPC group a fixed-width column that does not
            // stretch when the dialog is resized. Only the right side grows.
            PanelVerificationLeft.Dock = DockStyle.Left;
            PanelVerificationLeft.Location = new Point(0, 0);
            PanelVerificationLeft.Name = "PanelVerificationLeft";
            PanelVerificationLeft.Padding = new Padding(3, 3, 3, 3);
            PanelVerificationLeft.Size = new Size(120, 309);
            PanelVerificationLeft.TabIndex = 0;
            //
            // GbVerificationNPC
            //
            GbVerificationNPC.AutoSize = true;
            // The NPC-adding group (NPC追加) holds a single text box inside a flow panel.
            GbVerificationNPC.Controls.Add(FlpVerificationNPC2);
            GbVerificationNPC.Dock = DockStyle.Top;
            GbVerificationNPC.Location = new Point(3, 3);
            GbVerificationNPC.Name = "GbVerificationNPC";
            GbVerificationNPC.Size = new Size(114, 264);
            GbVerificationNPC.TabIndex = 0;
            GbVerificationNPC.TabStop = false;
            GbVerificationNPC.Text = "NPC追加";
            //
            // FlpVerificationNPC2
            //
            FlpVerificationNPC2.AutoSize = true;
            FlpVerificationNPC2.Controls.Add(TbVerificationNPC);
            FlpVerificationNPC2.Dock = DockStyle.Top;
            FlpVerificationNPC2.Location = new Point(3, 15);
            FlpVerificationNPC2.Name = "FlpVerificationNPC2";
            FlpVerificationNPC2.Size = new Size(108, 246);
            FlpVerificationNPC2.TabIndex = 1;
            //
            // TbVerificationNPC
            //
            TbVerificationNPC.Location = new Point(3, 3);
            // Multiline lets the box hold several lines of text, for example one entry per line.
            // Nothing here parses or limits what is typed.
            TbVerificationNPC.Multiline = true;
            TbVerificationNPC.Name = "TbVerificationNPC";
            // 100x240 plus the default 3-pixel margins fits the 108x246 flow panel inside the
            // 114-pixel group box.
            TbVerificationNPC.Size = new Size(100, 240);
            TbVerificationNPC.TabIndex = 0;
            //
            // FlpVerificationDefault
            //
            FlpVerificationDefault.AutoSize = true;
            FlpVerificationDefault.Controls.Add(ButtonVerificationDefault);
            FlpVerificationDefault.Dock = DockStyle.Bottom;
            // RightToLeft places the first added control at the right edge: 560 - 3 padding - 75
            // width - 3 = 479, matching the button's X. The 標準設定 button therefore stays
            // right-aligned as the dialog width changes.
            FlpVerificationDefault.FlowDirection = FlowDirection.RightToLeft;
            FlpVerificationDefault.Location = new Point(3, 364);
            FlpVerificationDefault.Margin = new Padding(0);
            FlpVerificationDefault.Name = "FlpVerificationDefault";
            FlpVerificationDefault.Padding = new Padding(3, 3, 3, 3);
            FlpVerificationDefault.Size = new Size(560, 29);
            FlpVerificationDefault.TabIndex = 2;
            //
            // ButtonVerificationDefault
            //
            ButtonVerificationDefault.Anchor =  AnchorStyles.Left;
            ButtonVerificationDefault.Location = new Point(479, 3);
            ButtonVerificationDefault.Margin = new Padding(0);
            ButtonVerificationDefault.Name = "ButtonVerificationDefault";
            ButtonVerificationDefault.Size = new Size(75, 23);
            ButtonVerificationDefault.TabIndex = 0;
            ButtonVerificationDefault.Text = "標準設定";
            ButtonVerificationDefault.UseVisualStyleBackColor = true;
            // 標準設定 means default settings. Its handler, ButtonVerificationDefault_Click, is the
            // only action wired on this tab apart from the enable check box.
            ButtonVerificationDefault.Click += ButtonVerificationDefault_Click;
            //
            // PanelVerificationEnabled
            //
            PanelVerificationEnabled.AutoSize = true;
            PanelVerificationEnabled.Controls.Add(GbVerificationEnabled);
            PanelVerificationEnabled.Dock = DockStyle.Top;
            PanelVerificationEnabled.Location = new Point(3, 3);
            PanelVerificationEnabled.Name = "PanelVerificationEnabled";
            PanelVerificationEnabled.Padding = new Padding(3, 3, 3, 3);
            // 52 = the 46-pixel group box plus 3 pixels of padding on each side. This is the
            // 55-pixel top strip (including the page's 3-pixel padding) that the Fill panel starts
            // below.
            PanelVerificationEnabled.Size = new Size(560, 52);
            PanelVerificationEnabled.TabIndex = 0;
            //
            // GbVerificationEnabled
            //
            GbVerificationEnabled.AutoSize = true;
            GbVerificationEnabled.Controls.Add(FlpVerificationEnabled);
            GbVerificationEnabled.Dock = DockStyle.Fill;
            GbVerificationEnabled.Location = new Point(3, 3);
            GbVerificationEnabled.Name = "GbVerificationEnabled";
            GbVerificationEnabled.Size = new Size(554, 46);
            GbVerificationEnabled.TabIndex = 0;
            GbVerificationEnabled.TabStop = false;
            GbVerificationEnabled.Text = "検証モード";
            //
            // FlpVerificationEnabled
            //
            FlpVerificationEnabled.AutoSize = true;
            FlpVerificationEnabled.Controls.Add(ChbVerificationEnabled);
            FlpVerificationEnabled.Dock = DockStyle.Top;
            FlpVerificationEnabled.Location = new Point(3, 15);
            FlpVerificationEnabled.Margin = new Padding(0);
            FlpVerificationEnabled.Name = "FlpVerificationEnabled";
            FlpVerificationEnabled.Padding = new Padding(3, 3, 3, 3);
            FlpVerificationEnabled.Size = new Size(548, 28);
            FlpVerificationEnabled.TabIndex = 0;
            //
            // ChbVerificationEnabled
            //
            ChbVerificationEnabled.AutoSize = true;
            // 6 = 3 pixels of flow-panel padding + the check box's default 3-pixel margin, in both
            // X and Y.
            ChbVerificationEnabled.Location = new Point(6, 6);
            ChbVerificationEnabled.Name = "ChbVerificationEnabled";
            ChbVerificationEnabled.Size = new Size(445, 16);
            ChbVerificationEnabled.TabIndex = 0;
            // The caption warns that normal game progress is not guaranteed while verification
            // mode is on.
            ChbVerificationEnabled.Text = "検証モードを有効にする(本設定を有効にした状態での正常なゲーム進行は保証しません)";
            ChbVerificationEnabled.UseVisualStyleBackColor = true;
            // CheckedChanged fires on every toggle, including toggles made from code.
            // ChbVerificationEnabled_CheckedChanged runs when the state is set as well as when the
            // user clicks.
            ChbVerificationEnabled.CheckedChanged += ChbVerificationEnabled_CheckedChanged;
            //
            // FlpButton
            //
            FlpButton.AutoSize = true;
            // With RightToLeft the order of these Add calls becomes right-to-left on screen: Apply
            // is rightmost, then Cancel, then OK. Visually the row reads OK, Cancel, Apply from
            // left to right.
            FlpButton.Controls.Add(ButtonApply);
            FlpButton.Controls.Add(ButtonCancel);
            FlpButton.Controls.Add(ButtonOk);
            FlpButton.Dock = DockStyle.Bottom;
            FlpButton.FlowDirection = FlowDirection.RightToLeft;
            // Y 432 is the design-time client height of 461 minus 29. At runtime ClientSize comes
            // from the saved setting, and Dock Bottom keeps the row on the bottom edge whatever
            // that height is.
            FlpButton.Location = new Point(0, 432);
            FlpButton.Margin = new Padding(0);
            FlpButton.Name = "FlpButton";
            FlpButton.Padding = new Padding(3, 3, 3, 3);
            FlpButton.Size = new Size(584, 29);
            FlpButton.TabIndex = 1;
            //
            // ButtonApply
            //
            ButtonApply.Location = new Point(503, 3);
            ButtonApply.Margin = new Padding(0);
            ButtonApply.Name = "ButtonApply";
            ButtonApply.Size = new Size(75, 23);
            ButtonApply.TabIndex = 2;
            ButtonApply.Text = "適用";
            ButtonApply.UseVisualStyleBackColor = true;
            // Apply has no DialogResult, so clicking it runs ButtonApply_Click and leaves the
            // dialog open.
            ButtonApply.Click += ButtonApply_Click;
            //
            // ButtonCancel
            //
            ButtonCancel.Anchor =  AnchorStyles.Left;
            // Setting DialogResult to Cancel closes a modally shown form with that result without
            // any Click handler. Nothing here assigns the form's CancelButton, so Escape is not
            // bound to this button by these lines.
            ButtonCancel.DialogResult = DialogResult.Cancel;
            ButtonCancel.Location = new Point(428, 3);
            ButtonCancel.Margin = new Padding(0);
            ButtonCancel.Name = "ButtonCancel";
            ButtonCancel.Size = new Size(75, 23);
            ButtonCancel.TabIndex = 1;
            ButtonCancel.Text = "キャンセル";
            ButtonCancel.UseVisualStyleBackColor = true;
            //
            // ButtonOk
            //
            ButtonOk.Anchor =  AnchorStyles.Left;
            // When the form is shown modally, clicking OK sets the form's result to OK, but the
            // form closes only after the Click handler returns. ButtonOk_Click therefore runs
            // first and can still change the form's DialogResult before the dialog ends.
            ButtonOk.DialogResult = DialogResult.OK;
            ButtonOk.Location = new Point(353, 3);
            ButtonOk.Margin = new Padding(0);
            ButtonOk.Name = "ButtonOk";
            ButtonOk.Size = new Size(75, 23);
            ButtonOk.TabIndex = 0;
            ButtonOk.Text = "OK";
            ButtonOk.UseVisualStyleBackColor = true;
            // TabIndex 0 makes OK the first tab stop in the row, although it is the leftmost
            // button on screen.
            ButtonOk.Click += ButtonOk_Click;
            //
            // ChbApplicationAutoAdmin
            //
            ChbApplicationAutoAdmin.Anchor =  AnchorStyles.Left;
            // This check box is configured here, but its parent container is not assigned in this
            // method. Where it appears depends on which container adds it.
            ChbApplicationAutoAdmin.AutoSize = true;
            ChbApplicationAutoAdmin.Location = new Point(3, 19);
            ChbApplicationAutoAdmin.Margin = new Padding(0);
            ChbApplicationAutoAdmin.Name = "ChbApplicationAutoAdmin";
            ChbApplicationAutoAdmin.Size = new Size(338, 16);
            ChbApplicationAutoAdmin.TabIndex = 2;
            // The caption reads: add the Discord server administrator to the participants
            // immediately after connecting to Discord.
            ChbApplicationAutoAdmin.Text = "Discord接続後すぐにDiscordサーバー管理者を参加者に追加する";
            ChbApplicationAutoAdmin.UseVisualStyleBackColor = true;
            //
            // ConfigForm
            //
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            // The initial size comes from the application settings. The binding two lines below
            // then keeps that setting in step with later resizes.
            ClientSize = Properties.Settings.Default.ConfigFormClientSize;
            Controls.Add(PanelDefault);
            Controls.Add(FlpButton);
            // The two-way binding with OnPropertyChanged writes every resize straight into
            // Properties.Settings.Default. The value lives only in memory until the settings
            // object is saved.
            DataBindings.Add(new Binding("ClientSize", Properties.Settings.Default, "ConfigFormClientSize", true, DataSourceUpdateMode.OnPropertyChanged));
            // Moving the dialog likewise updates ConfigFormLocation on every change of Location.
            DataBindings.Add(new Binding("Location", Properties.Settings.Default, "ConfigFormLocation", true, DataSourceUpdateMode.OnPropertyChanged));
            // A sizable tool window has a short caption, can be resized, and gets no taskbar
            // button of its own.
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            // KeyPreview makes the form receive key events before the focused child control does,
            // so ConfigForm_KeyPress sees keys typed in any text box or button on every tab.
            KeyPreview = true;
            // Restores the last saved position.
            Location = Properties.Settings.Default.ConfigFormLocation;
            Name = "ConfigForm";
            Text = "DiscordJinro - 設定";
            // Load fires once before the dialog first appears, and Shown fires after the first
            // display. Work that needs the visible window belongs in ConfigForm_Shown.
            Load += ConfigForm_Load;
            Shown += ConfigForm_Shown;
            KeyPress += ConfigForm_KeyPress;
            // FormClosed fires after the dialog has closed, whichever button or close action ended
            // it.
            FormClosed += ConfigForm_FormClosed;
            // ResumeLayout(false) lifts the layout suspension on each container without laying it
            // out yet. Deferring layout this way lets the whole tree be measured once at the end
            // instead of after every property change.
            PanelDefault.ResumeLayout(false);
            TcDefault.ResumeLayout(false);
            TpGeneral.ResumeLayout(false);
            // PerformLayout forces the pending layout of this container so its AutoSize children
            // report their real sizes before the outer containers arrange them.
            TpGeneral.PerformLayout();
            FlpApplicationDefault.ResumeLayout(false);
            PanelApplicationProgress.ResumeLayout(false);
            PanelApplicationProgress.PerformLayout();
            GbApplicationProgress.ResumeLayout(false);
            GbApplicationProgress.PerformLayout();
            TlpApplicationProgress.ResumeLayout(false);
            TlpApplicationProgress.PerformLayout();
            PanelApplicationClipboard.ResumeLayout(false);
            PanelApplicationClipboard.PerformLayout();
            GbApplicationClipboard.ResumeLayout(false);
            GbApplicationClipboard.PerformLayout();
            FlpApplicationClipboard.ResumeLayout(false);
            FlpApplicationClipboard.PerformLayout();
            PanelApplicationLoad.ResumeLayout(false);
            PanelApplicationLoad.PerformLayout();
            GbApplicationAuto.ResumeLayout(false);
            GbApplicationAuto.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            FlpApplicationAutoPcPlayer.ResumeLayout(false);
            FlpApplicationAutoPcPlayer.PerformLayout();
            FlpApplicationAutoPcGm.ResumeLayout(false);
            FlpApplicationAutoPcGm.PerformLayout();
            FlpApplicationAuto.ResumeLayout(false);
            FlpApplicationAuto.PerformLayout();
            TpGeneral2.ResumeLayout(false);
            TpGeneral2.PerformLayout();
            FlpApplicationDefault2.ResumeLayout(false);
            PanelApplicationChat.ResumeLayout(false);
            PanelApplicationChat.PerformLayout();
            GbApplicationChat.ResumeLayout(false);
            GbApplicationChat.PerformLayout();
            FlpApplicationChat.ResumeLayout(false);
            FlpApplicationChat.PerformLayout();
            PanelApplicationVoice.ResumeLayout(false);
            PanelApplicationVoice.PerformLayout();
            GbApplicationVoice.ResumeLayout(false);
            GbApplicationVoice.PerformLayout();
            PanelApplicationVoiceDead.ResumeLayout(false);
            PanelApplicationVoiceDead.PerformLayout();
            GbApplicationVoiceDead.ResumeLayout(false);
            GbApplicationVoiceDead.PerformLayout();
            FlpApplicationVoiceOption.ResumeLayout(false);
            FlpApplicationVoiceOption.PerformLayout();
            FlpApplicationVoiceMorning.ResumeLayout(false);
            FlpApplicationVoiceMorning.PerformLayout();
            FlpApplicationVoiceMove.ResumeLayout(false);
            FlpApplicationVoiceMove.PerformLayout();
            PanelApplicationVoiceAlive.ResumeLayout(false);
            PanelApplicationVoiceAlive.PerformLayout();
            GbApplicationVoiceAlive.ResumeLayout(false);
            GbApplicationVoiceAlive.PerformLayout();
            FlpApplicationVoiceMute.ResumeLayout(false);
            FlpApplicationVoiceMute.PerformLayout();
            TpServer.ResumeLayout(false);
            TpServer.PerformLayout();
            PanelServerRole.ResumeLayout(false);
            PanelServerRole.PerformLayout();
            GbServerRole.ResumeLayout(false);
            GbServerRole.PerformLayout();
            FlpServerRole.ResumeLayout(false);
            FlpServerRole.PerformLayout();
            FlpServerRoleAlive.ResumeLayout(false);
            FlpServerRoleAlive.PerformLayout();
            FlpServerRoleDead.ResumeLayout(false);
            FlpServerRoleDead.PerformLayout();
            FlpServerDefault.ResumeLayout(false);
            FlpServerDefault.PerformLayout();
            PanelServerChannel.ResumeLayout(false);
            PanelServerChannel.PerformLayout();
            GbServerChannel.ResumeLayout(false);
            GbServerChannel.PerformLayout();
            PanelServerChannelVoice.ResumeLayout(false);
            PanelServerChannelVoice.PerformLayout();
            GbServerChannelVoice.ResumeLayout(false);
            GbServerChannelVoice.PerformLayout();
            FlpServerChannelVoice.ResumeLayout(false);
            FlpServerChannelVoice.PerformLayout();
            FlpServerChannelAlive.ResumeLayout(false);
            FlpServerChannelAlive.PerformLayout();
            FlpServerChannelDead.ResumeLayout(false);
            FlpServerChannelDead.PerformLayout();
            PanelServerChannelText2.ResumeLayout(false);
            PanelServerChannelText2.PerformLayout();
            GbServerChannelText2.ResumeLayout(false);
            GbServerChannelText2.PerformLayout();
            FlpServerChannelText3.ResumeLayout(false);
            FlpServerChannelText3.PerformLayout();
            FlpServerChannelWerewolf.ResumeLayout(false);
            FlpServerChannelWerewolf.PerformLayout();
            FlpServerChannelSharer.ResumeLayout(false);
            FlpServerChannelSharer.PerformLayout();
            FlpServerChannelFox.ResumeLayout(false);
            FlpServerChannelFox.PerformLayout();
            PanelServerChannelText1.ResumeLayout(false);
            PanelServerChannelText1.PerformLayout();
            GbServerChannelText1.ResumeLayout(false);
            GbServerChannelText1.PerformLayout();
            FlpServerChannelText2.ResumeLayout(false);
            FlpServerChannelText2.PerformLayout();
            FlpServerChannelPlayer.ResumeLayout(false);
            FlpServerChannelPlayer.PerformLayout();
            FlpServerChannelText1.ResumeLayout(false);
            FlpServerChannelText1.PerformLayout();
            FlpServerChannelGeneral.ResumeLayout(false);
            FlpServerChannelGeneral.PerformLayout();
            FlpServerChannelLog.ResumeLayout(false);
            FlpServerChannelLog.PerformLayout();
            FlpServerChannelGm.ResumeLayout(false);
            FlpServerChannelGm.PerformLayout();
            FlpServerChannelSpirit.ResumeLayout(false);
            FlpServerChannelSpirit.PerformLayout();
            PanelServerInfo.ResumeLayout(false);
            PanelServerInfo.PerformLayout();
            GbServerInfo.ResumeLayout(false);
            GbServerInfo.PerformLayout();
            FlpServerName.ResumeLayout(false);
            FlpServerName.PerformLayout();
            FlpServerToken.ResumeLayout(false);
            FlpServerToken.PerformLayout();
            TpGame.ResumeLayout(false);
            TpGame.PerformLayout();
            PanelGameJinrosatsu.ResumeLayout(false);
            PanelGameJinrosatsu.PerformLayout();
            GbGameJinrosatsu.ResumeLayout(false);
            GbGameJinrosatsu.PerformLayout();
            FlpGameJinrosatsuTime.ResumeLayout(false);
            FlpGameJinrosatsuTime.PerformLayout();
            FlpGameJinrosatsuTimeAll.ResumeLayout(false);
            FlpGameJinrosatsuTimeAll.PerformLayout();
            // EndInit ends the numeric control's batch initialisation. Value is checked against
            // Minimum and Maximum only here, so those properties could be set in any order
            // beforehand without the value being clamped early.
            NudGameJinrosatsuTimeAll.EndInit();
            FlpGameJinrosatsuTimeOne.ResumeLayout(false);
            FlpGameJinrosatsuTimeOne.PerformLayout();
            NudGameJinrosatsuTimeOne.EndInit();
            FlpGameJinrosatsu.ResumeLayout(false);
            FlpGameJinrosatsu.PerformLayout();
            PanelGameRevote.ResumeLayout(false);
            PanelGameRevote.PerformLayout();
            GbGameRevote.ResumeLayout(false);
            GbGameRevote.PerformLayout();
            FlpGameRevote.ResumeLayout(false);
            FlpGameRevote.PerformLayout();
            NudGameRevoteCount.EndInit();
            PanelGameTime.ResumeLayout(false);
            PanelGameTime.PerformLayout();
            GbGameTime.ResumeLayout(false);
            GbGameTime.PerformLayout();
            FlpGameMeeting.ResumeLayout(false);
            FlpGameMeeting.PerformLayout();
            FlpGameMeetingTime.ResumeLayout(false);
            FlpGameMeetingTime.PerformLayout();
            NudGameMeetingMinute.EndInit();
            NudGameMeetingSecond.EndInit();
            FlpGameVote.ResumeLayout(false);
            FlpGameVote.PerformLayout();
            FlpGameVoteTime.ResumeLayout(false);
            FlpGameVoteTime.PerformLayout();
            NudGameVoteMinute.EndInit();
            NudGameVoteSecond.EndInit();
            FlpGameVoteMinus.ResumeLayout(false);
            FlpGameVoteMinus.PerformLayout();
            NudGameVoteMinus.EndInit();
            FlpGameVoteMinimum.ResumeLayout(false);
            FlpGameVoteMinimum.PerformLayout();
            NudGameVoteMinimumMinute.EndInit();
            NudGameVoteMinimumSecond.EndInit();
            FlpGameNoon.ResumeLayout(false);
            FlpGameNoon.PerformLayout();
            FlpGameNoonTime.ResumeLayout(false);
            FlpGameNoonTime.PerformLayout();
            NudGameNoonMinute.EndInit();
            NudGameNoonSecond.EndInit();
            FlpGameNoonMinus.ResumeLayout(false);
            FlpGameNoonMinus.PerformLayout();
            NudGameNoonMinus.EndInit();
            FlpGameNoonMinimum.ResumeLayout(false);
            FlpGameNoonMinimum.PerformLayout();
            NudGameNoonMinimumMinute.EndInit();
            NudGameNoonMinimumSecond.EndInit();
            FlpGameNight.ResumeLayout(false);
            FlpGameNight.PerformLayout();
            FlpGameNightTime.ResumeLayout(false);
            FlpGameNightTime.PerformLayout();
            NudGameNightMinute.EndInit();
            NudGameNightSecond.EndInit();
            FlpGameNightMinus.ResumeLayout(false);
            FlpGameNightMinus.PerformLayout();
            NudGameNightMinus.EndInit();
            FlpGameNightMinimum.ResumeLayout(false);
            FlpGameNightMinimum.PerformLayout();
            NudGameNightMinimumMinute.EndInit();
            NudGameNightMinimumSecond.EndInit();
            FlpGameDefault.ResumeLayout(false);
            FlpGameDefault.PerformLayout();
            PanelGameDay.ResumeLayout(false);
            PanelGameDay.PerformLayout();
            GbGameDay.ResumeLayout(false);
            GbGameDay.PerformLayout();
            FlpGameDay.ResumeLayout(false);
            FlpGameDay.PerformLayout();
            NudGameStartDay.EndInit();
            TpView.ResumeLayout(false);
            TpView.PerformLayout();
            // Some containers, such as this one, PanelVerification and FlpButton, get
            // ResumeLayout(false) without PerformLayout. Their pending layout runs when their
            // parent or the form lays out.
            FlpViewDefault.ResumeLayout(false);
            PanelViewTimer.ResumeLayout(false);
            PanelViewTimer.PerformLayout();
            GbViewTimer.ResumeLayout(false);
            GbViewTimer.PerformLayout();
            // The view rows are resumed child-first within each section, so the group boxes and
            // panels above them measure the finished 29-pixel rows.
            FlpViewTimer2.ResumeLayout(false);
            FlpViewTimer2.PerformLayout();
            FlpViewTimer1.ResumeLayout(false);
            FlpViewTimer1.PerformLayout();
            PanelViewLog.ResumeLayout(false);
            PanelViewLog.PerformLayout();
            GbViewLog.ResumeLayout(false);
            GbViewLog.PerformLayout();
            FlpViewLog.ResumeLayout(false);
            FlpViewLog.PerformLayout();
            PanelViewPlayer.ResumeLayout(false);
            PanelViewPlayer.PerformLayout();
            GbViewPlayer.ResumeLayout(false);
            GbViewPlayer.PerformLayout();
            FlpViewPlayerJinrosatsu.ResumeLayout(false);
            FlpViewPlayerJinrosatsu.PerformLayout();
            FlpViewPlayer.ResumeLayout(false);
            FlpViewPlayer.PerformLayout();
            TpVerification.ResumeLayout(false);
            TpVerification.PerformLayout();
            PanelVerification.ResumeLayout(false);
            // The right verification panel has only ResumeLayout(false). Its Fill layout is
            // computed when PanelVerification itself is laid out.
            PanelVerificationRight.ResumeLayout(false);
            FlpVerificationRight.ResumeLayout(false);
            FlpVerificationRight.PerformLayout();
            PanelVerificationLeft.ResumeLayout(false);
            PanelVerificationLeft.PerformLayout();
            GbVerificationNPC.ResumeLayout(false);
            GbVerificationNPC.PerformLayout();
            FlpVerificationNPC2.ResumeLayout(false);
            FlpVerificationNPC2.PerformLayout();
            // The default-button row needs no PerformLayout of its own because Dock Bottom is
            // resolved by the tab page's layout.
            FlpVerificationDefault.ResumeLayout(false);
            PanelVerificationEnabled.ResumeLayout(false);
            PanelVerificationEnabled.PerformLayout();
            GbVerificationEnabled.ResumeLayout(false);
            GbVerificationEnabled.PerformLayout();
            FlpVerificationEnabled.ResumeLayout(false);
            FlpVerificationEnabled.PerformLayout();
            FlpButton.ResumeLayout(false);
            // Lifts the suspension on the form itself, again without an immediate pass.
            ResumeLayout(false);
            // The single final layout pass for the whole dialog. Docking, flow positions and the
            // font-based scaling all resolve here, so the Location values written above are
            // replaced by the computed ones.
            PerformLayout();
        }
    }
}
