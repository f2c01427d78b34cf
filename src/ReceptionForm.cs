/*
 * Lets the operator move guild members into the game's player list and take them out again. Renew
 * rebuilds both list boxes from DiscordClient.UserList and JinroGame.PlayerList. It runs each time
 * the form becomes visible and after every add or remove, so the boxes always mirror the game's
 * current state. The two button handlers take the multi-selected items and disable the whole panel
 * while the awaited game call runs. They then rebuild the lists and re-enable the panel. Because
 * KeyPreview is on, Esc closes the form from any focused control.
 */
using Discord.WebSocket;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DiscordJinro
{
    /// <summary>
    /// <para>参加受付フォーム</para>
    /// </summary>
    public partial class ReceptionForm : Form
    {
        /// <summary>
        /// <para>ゲームクラスプロパティ</para>
        /// </summary>
        JinroGame JinroGame => Jinro.Instance.Game;

        /// <summary>
        /// <para>Discordクライアントプロパティ</para>
        /// </summary>
        DiscordClient DiscordClient => Client.Instance.DiscordClient;

        #region コンストラクタ、デストラクタ

        /// <summary>
        /// <para>参加受付フォームクラスのインスタンスを初期化します。</para>
        /// </summary>
        public ReceptionForm()
        {
            InitializeComponent();
        }

        #endregion

        #region 参加受付フォーム

        /// <summary>
        /// <para>表示・非表示が変わったときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void ReceptionForm_VisibleChanged(object sender, EventArgs e)
        {
            // フォームは使い回すので、表示のたびに作り直す
            if (Visible)
            {
                Renew();
            }
        }

        /// <summary>
        /// <para>キーが押されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void ReceptionForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escの時
            if (e.KeyChar == (char)Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// <para>メンバーの表示名を決めます。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void LbUser_Format(object sender, ListControlConvertEventArgs e)
        {
            // Items in LbUser are SocketGuildUser objects, because Renew adds only those, so the
            // cast holds. The shown text comes from Static.Name, whereas LbPlayer uses
            // DisplayMember "Name".
            e.Value = Static.Name((SocketGuildUser)e.ListItem);
        }

        /// <summary>
        /// <para>参加が選択されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        async void ButtonAdd_Click(object sender, EventArgs e)
        {
            // ToList copies the selection before the await, because Renew later clears the list
            // box items. With nothing selected, the handler returns before the panel is disabled.
            List<SocketGuildUser> userList = LbUser.SelectedItems.Cast<SocketGuildUser>().ToList();
            if (userList.Count == 0) { return; }

            // Disabling the panel blocks further clicks and selection changes while the game call
            // is pending.
            PanelDefault.Enabled = false;

            await JinroGame.複数参加(userList);

            // Rebuilding both lists moves the newly added users from the member box to the player
            // box.
            Renew();
            PanelDefault.Enabled = true;
        }

        /// <summary>
        /// <para>削除が選択されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        async void ButtonRemove_Click(object sender, EventArgs e)
        {
            List<JinroPlayer> playerList = LbPlayer.SelectedItems.Cast<JinroPlayer>().ToList();
            // An empty selection returns before anything is disabled or changed.
            if (playerList.Count == 0) { return; }

            PanelDefault.Enabled = false;

            await JinroGame.複数削除(playerList);

            Renew();
            PanelDefault.Enabled = true;
        }

        #endregion

        #region メソッド

        /// <summary>
        /// <para>プレイヤーでないメンバーとプレイヤーの一覧を作り直します。</para>
        /// </summary>
        void Renew()
        {
            LbUser.Items.Clear();
            // A user goes into the member box only when GetPlayer(x.Id) returns null, so anyone
            // already registered as a player is left out. Clear runs first so that repeated calls
            // never duplicate items.
            LbUser.Items.AddRange(DiscordClient.UserList.Where(x => JinroGame.GetPlayer(x.Id) == null).ToArray());

            LbPlayer.Items.Clear();
            LbPlayer.Items.AddRange(JinroGame.PlayerList.ToArray());
        }

        #endregion
    }
}
