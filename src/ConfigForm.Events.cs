/*
 * Event handlers for a settings dialog that edits six settings groups (two application groups,
 * server, game, view and verification) through bound controls, then saves or discards them. On
 * load the groups are reloaded from storage, each control is bound with Static.Bind, BindBack or
 * BindFore, and FormEnabledAdjustment sets the Enabled state of controls that depend on other
 * choices. The CheckedChanged handlers and the reset buttons call FormEnabledAdjustment again. OK
 * and Apply share one save path: it writes the AutoPcGm radio choice and the chosen timer font,
 * which have no binding, then saves every group and renews TimerForm. Closing the form any other
 * way reloads the stored values, and each reset button restores one group's defaults and then
 * refreshes the controls that its reset does not update.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace DiscordJinro
{
    public partial class ConfigForm : Form
    {
        /// <summary>
        /// これは、フォームを開き、予め、アプリケーション設定で保存されている値を読み込む記述です。
        /// </summary>
        private void ConfigForm_Load(object sender, EventArgs e)
        {
            // The configuration window's client size in Settings is set to 600 by 500 each time
            // the form loads, replacing whatever value it held before.
            Settings.ConfigFormClientSize = new System.Drawing.Size(600, 500);
            // The class's SettingChanging method is subscribed to Settings.SettingChanging, and
            // this subscription is made every time this load handler runs.
            Settings.SettingChanging += new SettingChangingEventHandler(SettingChanging);

            // Reload runs before any Bind because each Bind call is given the property's current
            // value as an argument. Reloading first means the controls start from the stored
            // values rather than from any value held only in memory.
            ReloadSettings();

            // 「基本」ページ

            // アプリケーション
            Static.Bind(ChbApplicationAutoConnect, ApplicationSettings, ApplicationSettings.AutoConnect, nameof(ApplicationSettings.AutoConnect));
            // Each Bind call passes the control, the settings object, the property's value at this
            // moment and the property name through nameof, so renaming a property changes the
            // string along with it.
            Static.Bind(ChbApplicationAutoReception, ApplicationSettings, ApplicationSettings.AutoReception, nameof(ApplicationSettings.AutoReception));
            Static.Bind(ChbApplicationAutoAdmin, ApplicationSettings, ApplicationSettings.AutoAdmin, nameof(ApplicationSettings.AutoAdmin));
            // This overload takes two radio buttons for the single setting AutoPcPlayer, Send
            // first and NoSend second. The same two-button form is used below for VoiceMute,
            // VoiceMove and VoiceMorning.
            Static.Bind(RbApplicationAutoPcPlayerSend, RbApplicationAutoPcPlayerNoSend, ApplicationSettings, ApplicationSettings.AutoPcPlayer, nameof(ApplicationSettings.AutoPcPlayer));

            Static.Bind(ChbApplicationClipboardPlayers, ApplicationSettings, ApplicationSettings.ClipboardPlayers, nameof(ApplicationSettings.ClipboardPlayers));
            Static.Bind(ChbApplicationClipboardVote, ApplicationSettings, ApplicationSettings.ClipboardVote, nameof(ApplicationSettings.ClipboardVote));

            Static.Bind(ChbApplicationProgressConfirm, ApplicationSettings, ApplicationSettings.ProgressConfirm, nameof(ApplicationSettings.ProgressConfirm));
            Static.Bind(ChbApplicationProgressNight, ApplicationSettings, ApplicationSettings.ProgressNight, nameof(ApplicationSettings.ProgressNight));
            Static.Bind(ChbApplicationProgressMorning, ApplicationSettings, ApplicationSettings.ProgressMorning, nameof(ApplicationSettings.ProgressMorning));
            Static.Bind(ChbApplicationProgressNoon, ApplicationSettings, ApplicationSettings.ProgressNoon, nameof(ApplicationSettings.ProgressNoon));
            Static.Bind(ChbApplicationProgressVote, ApplicationSettings, ApplicationSettings.ProgressVote, nameof(ApplicationSettings.ProgressVote));
            Static.Bind(ChbApplicationProgressRevote, ApplicationSettings, ApplicationSettings.ProgressRevote, nameof(ApplicationSettings.ProgressRevote));
            Static.Bind(ChbApplicationProgressVoteOpen, ApplicationSettings, ApplicationSettings.ProgressVoteOpen, nameof(ApplicationSettings.ProgressVoteOpen));

            // These bindings and the three after them target ApplicationSettings2, which has its
            // own reset button, ButtonApplicationDefault2_Click.
            Static.Bind(RbApplicationVoiceMuteNoon, RbApplicationVoiceMuteMorning, ApplicationSettings2, ApplicationSettings2.VoiceMute, nameof(ApplicationSettings2.VoiceMute));
            Static.Bind(RbApplicationVoiceMoveOn, RbApplicationVoiceMoveOff, ApplicationSettings2, ApplicationSettings2.VoiceMove, nameof(ApplicationSettings2.VoiceMove));
            Static.Bind(RbApplicationVoiceMorningLater, RbApplicationVoiceMorningImmediately, ApplicationSettings2, ApplicationSettings2.VoiceMorning, nameof(ApplicationSettings2.VoiceMorning));
            Static.Bind(ChbApplicationVoiceRadio, ApplicationSettings2, ApplicationSettings2.VoiceRadio, nameof(ApplicationSettings2.VoiceRadio));
            Static.Bind(ChbApplicationVoiceWill, ApplicationSettings2, ApplicationSettings2.VoiceWill, nameof(ApplicationSettings2.VoiceWill));
            Static.Bind(ChbApplicationChat, ApplicationSettings2, ApplicationSettings2.Chat, nameof(ApplicationSettings2.Chat));

            // サーバー

            Static.Bind(TbServerToken, ServerSettings, ServerSettings.Token, nameof(ServerSettings.Token));
            // Token and Name are the two server values that ConfigForm_Shown checks for being
            // empty and that ButtonServerDefault_Click keeps across a reset.
            Static.Bind(TbServerName, ServerSettings, ServerSettings.Name, nameof(ServerSettings.Name));
            Static.Bind(TbServerChannelGeneral, ServerSettings, ServerSettings.TextGeneral, nameof(ServerSettings.TextGeneral));
            Static.Bind(TbServerChannelLog, ServerSettings, ServerSettings.TextLog, nameof(ServerSettings.TextLog));
            Static.Bind(TbServerChannelGm, ServerSettings, ServerSettings.TextGm, nameof(ServerSettings.TextGm));
            Static.Bind(TbServerChannelSpirit, ServerSettings, ServerSettings.TextSpirit, nameof(ServerSettings.TextSpirit));
            Static.Bind(TbServerChannelPlayer, ServerSettings, ServerSettings.TextPlayer, nameof(ServerSettings.TextPlayer));
            Static.Bind(TbServerChannelWerewolf, ServerSettings, ServerSettings.TextWerewolf, nameof(ServerSettings.TextWerewolf));
            Static.Bind(TbServerChannelSharer, ServerSettings, ServerSettings.TextSharer, nameof(ServerSettings.TextSharer));
            Static.Bind(TbServerChannelFox, ServerSettings, ServerSettings.TextFox, nameof(ServerSettings.TextFox));
            Static.Bind(TbServerChannelAlive, ServerSettings, ServerSettings.VoiceAlive, nameof(ServerSettings.VoiceAlive));
            Static.Bind(TbServerChannelDead, ServerSettings, ServerSettings.VoiceDead, nameof(ServerSettings.VoiceDead));
            Static.Bind(TbServerRoleAlive, ServerSettings, ServerSettings.RoleAlive, nameof(ServerSettings.RoleAlive));
            Static.Bind(TbServerRoleDead, ServerSettings, ServerSettings.RoleDead, nameof(ServerSettings.RoleDead));

            // DiscordClient.RenewDataTable is called once, after the server bindings and before
            // the server panels are enabled or disabled.
            DiscordClient.RenewDataTable();

            // ServerEnabled decides once, at load, whether the server panels and the server reset
            // button can be used, and LabelServer is shown in their place when it is false.
            // FormEnabledAdjustment does not touch these controls, so they keep this state while
            // the form is open.
            PanelServerInfo.Enabled = ServerEnabled;
            PanelServerChannel.Enabled = ServerEnabled;
            PanelServerRole.Enabled = ServerEnabled;
            LabelServer.Visible = !ServerEnabled;
            ButtonServerDefault.Enabled = ServerEnabled;

            // ゲーム

            Static.Bind(NudGameStartDay, GameSettings, GameSettings.StartDay, nameof(GameSettings.StartDay));

            // The night, noon and vote phases each have a minute, a second, a Minus value and a
            // minimum minute and second, each bound to its own numeric box. The meeting phase has
            // only a minute and a second.
            Static.Bind(NudGameNightMinute, GameSettings, GameSettings.NightMinute, nameof(GameSettings.NightMinute));
            Static.Bind(NudGameNightSecond, GameSettings, GameSettings.NightSecond, nameof(GameSettings.NightSecond));
            Static.Bind(NudGameNightMinus, GameSettings, GameSettings.NightMinus, nameof(GameSettings.NightMinus));
            Static.Bind(NudGameNightMinimumMinute, GameSettings, GameSettings.NightMinimumMinute, nameof(GameSettings.NightMinimumMinute));
            Static.Bind(NudGameNightMinimumSecond, GameSettings, GameSettings.NightMinimumSecond, nameof(GameSettings.NightMinimumSecond));
            Static.Bind(NudGameNoonMinute, GameSettings, GameSettings.NoonMinute, nameof(GameSettings.NoonMinute));
            Static.Bind(NudGameNoonSecond, GameSettings, GameSettings.NoonSecond, nameof(GameSettings.NoonSecond));
            Static.Bind(NudGameNoonMinus, GameSettings, GameSettings.NoonMinus, nameof(GameSettings.NoonMinus));
            Static.Bind(NudGameNoonMinimumMinute, GameSettings, GameSettings.NoonMinimumMinute, nameof(GameSettings.NoonMinimumMinute));
            Static.Bind(NudGameNoonMinimumSecond, GameSettings, GameSettings.NoonMinimumSecond, nameof(GameSettings.NoonMinimumSecond));
            Static.Bind(NudGameVoteMinute, GameSettings, GameSettings.VoteMinute, nameof(GameSettings.VoteMinute));
            Static.Bind(NudGameVoteSecond, GameSettings, GameSettings.VoteSecond, nameof(GameSettings.VoteSecond));
            Static.Bind(NudGameVoteMinus, GameSettings, GameSettings.VoteMinus, nameof(GameSettings.VoteMinus));
            Static.Bind(NudGameVoteMinimumMinute, GameSettings, GameSettings.VoteMinimumMinute, nameof(GameSettings.VoteMinimumMinute));
            Static.Bind(NudGameVoteMinimumSecond, GameSettings, GameSettings.VoteMinimumSecond, nameof(GameSettings.VoteMinimumSecond));
            Static.Bind(NudGameMeetingMinute, GameSettings, GameSettings.MeetingMinute, nameof(GameSettings.MeetingMinute));
            Static.Bind(NudGameMeetingSecond, GameSettings, GameSettings.MeetingSecond, nameof(GameSettings.MeetingSecond));

            // The three revote radio buttons are bound to three separate boolean settings, not to
            // one index. FormEnabledAdjustment enables NudGameRevoteCount only while Revote or
            // RevoteRunoff is checked.
            Static.Bind(RbGameRevote, GameSettings, GameSettings.Revote, nameof(GameSettings.Revote));
            Static.Bind(RbGameRevoteRandom, GameSettings, GameSettings.RevoteRandom, nameof(GameSettings.RevoteRandom));
            Static.Bind(RbGameRevoteRunoff, GameSettings, GameSettings.RevoteRunoff, nameof(GameSettings.RevoteRunoff));
            Static.Bind(NudGameRevoteCount, GameSettings, GameSettings.RevoteCount, nameof(GameSettings.RevoteCount));
            Static.Bind(ChbGameJinrosatsu, GameSettings, GameSettings.Jinrosatsu, nameof(GameSettings.Jinrosatsu));
            // Both Jinrosatsu time boxes are inside FlpGameJinrosatsuTime, which
            // FormEnabledAdjustment enables only while ChbGameJinrosatsu is checked.
            Static.Bind(NudGameJinrosatsuTimeAll, GameSettings, GameSettings.JinrosatsuTimeAll, nameof(GameSettings.JinrosatsuTimeAll));
            Static.Bind(NudGameJinrosatsuTimeOne, GameSettings, GameSettings.JinrosatsuTimeOne, nameof(GameSettings.JinrosatsuTimeOne));

            // As on the server page, the game page's panels and reset button follow GameEnabled
            // once at load, and LabelGame is shown when it is false.
            PanelGameDay.Enabled = GameEnabled;
            PanelGameTime.Enabled = GameEnabled;
            PanelGameRevote.Enabled = GameEnabled;
            LabelGame.Visible = !GameEnabled;
            ButtonGameDefault.Enabled = GameEnabled;

            // 見え方

            // 色
            Static.BindBack(ButtonViewPlayerVote, ViewSettings, ViewSettings.VoteColor, nameof(ViewSettings.VoteColor));
            // BindBack is used for settings shown as a button's back color and BindFore for those
            // shown as its fore color. The color handlers below change those same button
            // properties, and ButtonOk_Click copies no color itself.
            Static.BindBack(ButtonViewPlayerDead, ViewSettings, ViewSettings.DeadColor, nameof(ViewSettings.DeadColor));
            Static.BindBack(ButtonViewPlayerConfirm, ViewSettings, ViewSettings.ConfirmColor, nameof(ViewSettings.ConfirmColor));
            Static.BindBack(ButtonViewPlayerJinrosatsuSpeaking, ViewSettings, ViewSettings.JinrosatsuSpeakingColor, nameof(ViewSettings.JinrosatsuSpeakingColor));
            Static.BindBack(ButtonViewPlayerJinrosatsuSpeaked1, ViewSettings, ViewSettings.JinrosatsuSpeaked1Color, nameof(ViewSettings.JinrosatsuSpeaked1Color));
            Static.BindBack(ButtonViewPlayerJinrosatsuSpeaked2, ViewSettings, ViewSettings.JinrosatsuSpeaked2Color, nameof(ViewSettings.JinrosatsuSpeaked2Color));

            Static.BindFore(ButtonViewLogSuccess, ViewSettings, ViewSettings.SuccessColor, nameof(ViewSettings.SuccessColor));
            Static.BindFore(ButtonViewLogFailed, ViewSettings, ViewSettings.FailedColor, nameof(ViewSettings.FailedColor));
            Static.BindFore(ButtonViewLogWarning, ViewSettings, ViewSettings.WarningColor, nameof(ViewSettings.WarningColor));
            Static.BindFore(ButtonViewLogInformation, ViewSettings, ViewSettings.InformationColor, nameof(ViewSettings.InformationColor));

            // 時間の表示
            Static.Bind(TbViewTimerFormat, ViewSettings, ViewSettings.Format, nameof(ViewSettings.Format));
            Static.Bind(TbViewTimerJinrosatsuFormat, ViewSettings, ViewSettings.JinrosatsuFormat, nameof(ViewSettings.JinrosatsuFormat));

            // The font has no binding. The font dialog starts from the stored font here, the text
            // box only shows the font's name and size, and ButtonOk_Click copies the dialog's font
            // back into ViewSettings.Font.
            FdViewTimerFont.Font = ViewSettings.Font;
            FontText(TbViewTimerFont, ViewSettings.Font);
            // The night and noon timer colors come in back and fore pairs, while StopColor is a
            // fore color only.
            Static.BindBack(ButtonViewTimerNightBack, ViewSettings, ViewSettings.NightBackColor, nameof(ViewSettings.NightBackColor));
            Static.BindFore(ButtonViewTimerNightFore, ViewSettings, ViewSettings.NightForeColor, nameof(ViewSettings.NightForeColor));
            Static.BindBack(ButtonViewTimerNoonBack, ViewSettings, ViewSettings.NoonBackColor, nameof(ViewSettings.NoonBackColor));
            Static.BindFore(ButtonViewTimerNoonFore, ViewSettings, ViewSettings.NoonForeColor, nameof(ViewSettings.NoonForeColor));
            Static.BindFore(ButtonViewTimerStop, ViewSettings, ViewSettings.StopColor, nameof(ViewSettings.StopColor));

            // 認証
            Static.Bind(ChbVerificationEnabled, VerificationSettings, VerificationSettings.Verification, nameof(VerificationSettings.Verification));
            Static.Bind(TbVerificationNPC, VerificationSettings, VerificationSettings.NPC, nameof(VerificationSettings.NPC));
            Static.Bind(ChbVerificationNoDialog, VerificationSettings, VerificationSettings.NoDialog, nameof(VerificationSettings.NoDialog));
            Static.Bind(ChbVerificationNoDiscordProcess, VerificationSettings, VerificationSettings.NoDiscordProcess, nameof(VerificationSettings.NoDiscordProcess));
            Static.Bind(ChbVerificationNoDiscordMessage, VerificationSettings, VerificationSettings.NoDiscordMessage, nameof(VerificationSettings.NoDiscordMessage));

            // PanelVerification follows the verification check box from the start.
            // FormEnabledAdjustment below sets it the same way again, and
            // ChbVerificationEnabled_CheckedChanged keeps it in step afterwards.
            PanelVerification.Enabled = ChbVerificationEnabled.Checked;

            // The three AutoPcGm buttons are set from the stored AutoPcGm here and after the
            // application page's reset only, so that a choice not yet saved is kept. The order
            // Send, Confirm, NoSend must stay the same as in ButtonOk_Click.
            RadioButtonLoad(ApplicationSettings.AutoPcGm,
                RbApplicationAutoPcGmSend,
                RbApplicationAutoPcGmConfirm,
                RbApplicationAutoPcGmNoSend);

            // This runs after all the bindings, so the dependent Enabled states are computed from
            // the values just put into the check boxes and radio buttons.
            FormEnabledAdjustment();
        }

        /// <summary>
        /// This runs after the form first appears, so the warning shows over a visible form. Token
        /// and name are first tested together and then one at a time to choose which box gets
        /// focus. An empty token focuses TbServerToken even when the name is also empty, and a
        /// filled token with an empty name focuses TbServerName.
        /// </summary>
        private void ConfigForm_Shown(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(ServerSettings.Token) || string.IsNullOrEmpty(ServerSettings.Name))
            {
                Dialog.Warning(Properties.DialogMessages.ServerSettings);

                // The tab index is looked up from TpServer instead of being fixed, so reordering
                // the tab pages still opens the server page.
                TcDefault.SelectedIndex = TcDefault.TabPages.IndexOf(TpServer);

                if (string.IsNullOrEmpty(ServerSettings.Token))
                    TbServerToken.Focus();
                else if (string.IsNullOrEmpty(ServerSettings.Name))
                    TbServerName.Focus();
            }
        }

        /// <summary>
        /// フォームでKeyPressイベントが発生したときに呼び出します。
        /// </summary>
        private void ConfigForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.Escape cast to char is the escape character that KeyPress reports, so pressing
            // Escape closes the form.
            if (e.KeyChar == (char)Keys.Escape)
            {
                // DialogResult is not set to OK here, so ConfigForm_FormClosed reloads the stored
                // values.
                Close();
            }
        }

        /// <summary>
        /// フォームが閉じられたときに呼び出します。
        /// </summary>
        private void ConfigForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The bindings write each edit into the settings at once. Closing without OK (キャンセル
            // or Escape) reloads what is stored, as ConfigForm_Load does, so the edits are dropped.
            if (DialogResult != DialogResult.OK)
            {
                // ButtonApply_Click saves without closing, so a later Cancel drops only the edits
                // made after the last Apply. The applied values are already stored and come back
                // on reload.
                ReloadSettings();
            }
        }

        /// <summary>
        /// 設定の各グループを保存されている値に戻します。
        /// </summary>
        private void ReloadSettings()
        {
            // Reload reads each group back from storage and drops values held only in memory.
            // These are the same six groups that ButtonOk_Click saves.
            ApplicationSettings.Reload();
            ApplicationSettings2.Reload();
            ServerSettings.Reload();
            GameSettings.Reload();
            ViewSettings.Reload();
            VerificationSettings.Reload();
        }

        /// <summary>
        /// 「OK」ボタンのクリックイベントハンドラです。
        /// </summary>
        private void ButtonOk_Click(object sender, EventArgs e)
        {
            // The save path is in the parameterless overload so that ButtonApply_Click can run it
            // too.
            ButtonOk_Click();
        }
        private void ButtonOk_Click()
        {
            // AutoPcGm has no Bind and is written here as a position: 0 for Send, 1 for Confirm, 2
            // for NoSend. The button order must match the RadioButtonLoad calls in
            // ConfigForm_Load and ButtonApplicationDefault_Click, or a saved value reloads onto a
            // different button.
            ApplicationSettings.AutoPcGm = RadioButtonSave(
                RbApplicationAutoPcGmSend,
                RbApplicationAutoPcGmConfirm,
                RbApplicationAutoPcGmNoSend);

            // ダイアログで選択したフォントを格納します。
            ViewSettings.Font = FdViewTimerFont.Font;

            // AutoPcGm and Font are written into their groups before any Save, because otherwise
            // those two values would not reach storage.
            ApplicationSettings.Save();
            ApplicationSettings2.Save();
            ServerSettings.Save();
            GameSettings.Save();
            ViewSettings.Save();
            VerificationSettings.Save();

            // TimerForm.Renew runs last, after every group has been saved.
            TimerForm.Renew();
        }

        /// <summary>
        /// 「適用」ボタンのクリックイベントハンドラです。
        /// </summary>
        private void ButtonApply_Click(object sender, EventArgs e)
        {
            // Apply runs exactly the OK save path. Nothing here closes the form or sets
            // DialogResult.
            ButtonOk_Click();
        }

        /// <summary>
        /// 「基本」「アプリケーション」ページの「リセット」ボタンのクリックイベントハンドラです。
        /// </summary>
        private void ButtonApplicationDefault_Click(object sender, EventArgs e)
        {
            // Reset restores the group's defaults. The AutoPcGm buttons are then set from the
            // default index because no Bind updates them, in the same Send, Confirm, NoSend order
            // used when saving.
            ApplicationSettings.Reset();
            RadioButtonLoad(ApplicationSettings.AutoPcGm,
                RbApplicationAutoPcGmSend,
                RbApplicationAutoPcGmConfirm,
                RbApplicationAutoPcGmNoSend);
            // The dependent Enabled states are rebuilt because the reset may have changed the
            // controls that the enabling rules read.
            FormEnabledAdjustment();
        }

        /// <summary>
        /// 「基本」「アプリケーション」ページの「リセット」ボタンのクリックイベントハンドラです。
        /// </summary>
        private void ButtonApplicationDefault2_Click(object sender, EventArgs e)
        {
            ApplicationSettings2.Reset();
            FormEnabledAdjustment();

            // The Off button is set from the restored VoiceMove: a value of true unchecks Off and
            // false checks it. If this changes the button's state, its CheckedChanged handler runs
            // FormEnabledAdjustment once more, so the dependent controls follow the final state.
            RbApplicationVoiceMoveOff.Checked = !ApplicationSettings2.VoiceMove;
        }

        /// <summary>
        /// 「基本」「サーバー」ページの「リセット」ボタンのクリックイベントハンドラです。
        /// </summary>
        private void ButtonServerDefault_Click(object sender, EventArgs e)
        {
            // Token and name are read before Reset and written back after it, so restoring
            // defaults resets the channel and role names but keeps the connection values the user
            // entered. For example, a token of T and a name of N are still T and N afterwards,
            // while every channel returns to its default.
            var token = ServerSettings.Token;
            var name = ServerSettings.Name;

            ServerSettings.Reset();

            ServerSettings.Token = token;
            ServerSettings.Name = name;

            FormEnabledAdjustment();
        }

        /// <summary>
        /// 「基本」「ゲーム」ページの「リセット」ボタンのクリックイベントハンドラです。
        /// </summary>
        private void ButtonGameDefault_Click(object sender, EventArgs e)
        {
            // After the reset, FormEnabledAdjustment recomputes the Jinrosatsu time panel and the
            // revote count box from the restored values.
            GameSettings.Reset();
            FormEnabledAdjustment();
        }

        /// <summary>
        /// 「見え方」ページの「リセット」ボタンのクリックイベントハンドラです。
        /// </summary>
        private void ButtonViewDefault_Click(object sender, EventArgs e)
        {
            ViewSettings.Reset();
            // The font dialog is set from the restored font too, as in ConfigForm_Load, since
            // ButtonOk_Click copies its font back.
            FdViewTimerFont.Font = ViewSettings.Font;
            // The text box is refreshed as well, because FontText is the only thing that sets its
            // text.
            FontText(TbViewTimerFont, ViewSettings.Font);
            FormEnabledAdjustment();
        }

        /// <summary>
        /// 「認証」ページの「リセット」ボタンのクリックイベントハンドラです。
        /// </summary>
        private void ButtonVerificationDefault_Click(object sender, EventArgs e)
        {
            // After the reset, FormEnabledAdjustment enables or disables PanelVerification from
            // the restored check box.
            VerificationSettings.Reset();
            FormEnabledAdjustment();
        }

        /// <summary>
        /// 特定のコントロールのEnabledをアプリケーション設定の値を反映して変更します。
        /// </summary>
        private void FormEnabledAdjustment()
        {
            // Each rule takes one control's Enabled state from the current state of another
            // control, not from the settings objects, so it must run after the controls hold their
            // values.
            FlpGameJinrosatsuTime.Enabled = ChbGameJinrosatsu.Checked;
            // With VoiceMove on, the morning timing choices can be used and the radio check box is
            // disabled. With it off, the reverse holds.
            FlpApplicationVoiceMorning.Enabled = RbApplicationVoiceMoveOn.Checked;
            ChbApplicationVoiceRadio.Enabled = !RbApplicationVoiceMoveOn.Checked;
            // Choosing RevoteRandom unchecks the other two buttons, giving false | false, so the
            // count box is disabled. Revote or RevoteRunoff enables it.
            NudGameRevoteCount.Enabled = RbGameRevote.Checked | RbGameRevoteRunoff.Checked;
            PanelVerification.Enabled = ChbVerificationEnabled.Checked;
        }

        /// <summary>
        /// ラジオボタン「モードオン」選択と同時に自動的に調整する記述です。
        /// </summary>
        private void RbApplicationVoiceMoveOn_CheckedChanged(object sender, EventArgs e)
        {
            // A radio button raises CheckedChanged both when it gains its check and when it loses
            // it, so switching between On and Off calls FormEnabledAdjustment twice. Both calls
            // give the same result.
            FormEnabledAdjustment();
        }

        /// <summary>
        /// ラジオボタン「モードオフ」選択と同時に自動的に調整する記述です。
        /// </summary>
        private void RbApplicationVoiceMoveOff_CheckedChanged(object sender, EventArgs e)
        {
            FormEnabledAdjustment();
        }

        /// <summary>
        /// ラジオボタン「霊魂を除外して再投票」選択と同時に自動的に調整する記述です。
        /// </summary>
        private void RbGameRevote_CheckedChanged(object sender, EventArgs e)
        {
            // As with the VoiceMove pair, moving between the three revote buttons raises
            // CheckedChanged on both the old and the new button.
            FormEnabledAdjustment();
        }

        /// <summary>
        /// ラジオボタン「翌日要望に従いランダム」選択と同時に自動的に調整する記述です。
        /// </summary>
        private void RbGameRevoteRandom_CheckedChanged(object sender, EventArgs e)
        {
            FormEnabledAdjustment();
        }

        /// <summary>
        /// ラジオボタン「決選投票を実施」選択と同時に自動的に調整する記述です。
        /// </summary>
        private void RbGameRevoteRunoff_CheckedChanged(object sender, EventArgs e)
        {
            FormEnabledAdjustment();
        }

        /// <summary>
        /// The Jinrosatsu time boxes are enabled or disabled as this check box changes.
        /// </summary>
        private void ChbGameJinrosatsu_CheckedChanged(object sender, EventArgs e)
        {
            FormEnabledAdjustment();
        }

        /// <summary>
        /// All dependent Enabled states are recomputed whenever this button changes.
        /// </summary>
        private void RbGameJinrosatsuModeOriginal_CheckedChanged(object sender, EventArgs e)
        {
            FormEnabledAdjustment();
        }

        #region コントロール操作
        /// <summary>
        /// The player buttons edit their back color and the log buttons their fore color, matching
        /// the BindBack and BindFore calls made for them in ConfigForm_Load.
        /// </summary>
        private void ButtonViewPlayerVote_Click(object sender, EventArgs e) { ButtonBackColor(sender); }
        private void ButtonViewPlayerDead_Click(object sender, EventArgs e) { ButtonBackColor(sender); }
        private void ButtonViewPlayerConfirm_Click(object sender, EventArgs e) { ButtonBackColor(sender); }
        private void ButtonViewPlayerJinrosatsuSpeaking_Click(object sender, EventArgs e) { ButtonBackColor(sender); }
        private void ButtonViewPlayerJinrosatsuSpeaked1_Click(object sender, EventArgs e) { ButtonBackColor(sender); }
        private void ButtonViewPlayerJinrosatsuSpeaked2_Click(object sender, EventArgs e) { ButtonBackColor(sender); }
        private void ButtonViewLogSuccess_Click(object sender, EventArgs e) { ButtonForeColor(sender); }
        private void ButtonViewLogFailed_Click(object sender, EventArgs e) { ButtonForeColor(sender); }
        private void ButtonViewLogWarning_Click(object sender, EventArgs e) { ButtonForeColor(sender); }
        private void ButtonViewLogInformation_Click(object sender, EventArgs e) { ButtonForeColor(sender); }

        /// <summary>
        /// 時間の表示-フォント選択ボタンのクリックイベントハンドラです。
        /// </summary>
        private void ButtonViewTimerFont_Click(object sender, EventArgs e)
        {
            // The user edits the dialog's own Font. On OK the text box is refreshed, and on Cancel
            // both stay unchanged. The font reaches ViewSettings only in ButtonOk_Click.
            if (FdViewTimerFont.ShowDialog() == DialogResult.OK)
            {
                ButtonViewTimerFont_Click();
            }
        }
        /// <summary>
        /// This shows the font the dialog now holds, which after OK in the dialog is the user's
        /// choice.
        /// </summary>
        private void ButtonViewTimerFont_Click()
        {
            FontText(TbViewTimerFont, FdViewTimerFont.Font);
        }

        /// <summary>
        /// The night and noon timer buttons come in back and fore pairs, while Stop uses the fore
        /// color only, matching their bindings in ConfigForm_Load.
        /// </summary>
        private void ButtonViewTimerNightBack_Click(object sender, EventArgs e) { ButtonBackColor(sender); }
        private void ButtonViewTimerNightFore_Click(object sender, EventArgs e) { ButtonForeColor(sender); }
        private void ButtonViewTimerNoonBack_Click(object sender, EventArgs e) { ButtonBackColor(sender); }
        private void ButtonViewTimerNoonFore_Click(object sender, EventArgs e) { ButtonForeColor(sender); }
        private void ButtonViewTimerStop_Click(object sender, EventArgs e) { ButtonForeColor(sender); }
        #endregion

        private void ChbVerificationEnabled_CheckedChanged(object sender, EventArgs e)
        {
            // This keeps PanelVerification in step with the check box as the user toggles it.
            FormEnabledAdjustment();
        }

        /// <summary>
        /// フォント名とサイズを整形してTextBoxに設定するメソッドです。
        /// </summary>
        private void FontText(TextBox textBox, System.Drawing.Font font)
        {
            textBox.Text = $"{font.FontFamily.Name}　{font.SizeInPoints}pt";
        }

        #region 色操作
        private void ButtonBackColor(object sender)
        {
            // The cast expects sender to be a Button. Every handler above passes its own sender,
            // and those senders are the color buttons.
            var button = (Button)sender;

            // CdDefault is shared by all the color buttons, so it is set to the clicked button's
            // current color each time. Cancelling leaves the button unchanged, and OK replaces its
            // color.
            CdDefault.Color = button.BackColor;

            if (CdDefault.ShowDialog() == DialogResult.OK)
            {
                button.BackColor = CdDefault.Color;
            }
        }

        private void ButtonForeColor(object sender)
        {
            var button = (Button)sender;

            // This follows the same steps as ButtonBackColor but on the fore color, which is used
            // for the text colors such as the log and stop colors.
            CdDefault.Color = button.ForeColor;

            if (CdDefault.ShowDialog() == DialogResult.OK)
            {
                button.ForeColor = CdDefault.Color;
            }
        }
        #endregion

        #region ユーザー定義メソッド
        /// <summary>
        /// RadioButtonを、特定の状態のラジオボタンを指定して表示させる記述を複数纏めたメソッドです。
        /// </summary>
        public void RadioButtonLoad(int index, params RadioButton[] radioButton)
        {
            // i counts positions in argument order, which is why callers must pass the buttons in
            // the same order when loading and saving.
            int i = 0;
            foreach (var r in radioButton)
            {
                // Exactly one button is checked when index is between 0 and the count minus one.
                // For example, index 1 with three buttons checks only the second. A negative or too
                // large index leaves every button unchecked.
                r.Checked = index == i;
                i++;
            }
        }

        /// <summary>
        /// チェックされているRadioButtonの番号を返すメソッドです。
        /// </summary>
        public int RadioButtonSave(params RadioButton[] radioButton)
        {
            int i = 0;
            foreach (var r in radioButton)
            {
                // The first checked button decides the result: for Send, Confirm, NoSend with
                // Confirm checked, this returns 1.
                if (r.Checked) return i;
                i++;
            }
            // With no button checked the result is 0, the first button's position, so saving and
            // then reloading checks the first button.
            return 0;
        }
        #endregion

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and may be null. They are disposed only
            // on an explicit dispose, when disposing is true, and not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // base.Dispose runs in every case, so the form releases its own resources even when
            // components is null.
            base.Dispose(disposing);
        }
    }
}
