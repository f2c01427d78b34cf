/*
 * Handles the pre-game roster: opening and closing joins and job requests, adding users or NPC
 * names, removing players, and the checks a new name must pass. Every change is refused once the
 * game has started, and user joins and removals also need isReception unless the gm flag is set.
 * The single flag chooses between posting a notice to the general channel at once and queueing it
 * in MessageBufferList; the batch methods pass false and flush the buffer once at the end. Every
 * join and every confirmed removal raises GameInfo and PlayerInfo.
 */
using Discord;
using Discord.WebSocket;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DiscordJinro
{
    public partial class JinroGame
    {
        /// <summary>
        /// 参加受付をします。
        /// </summary>
        /// <param name="reception"></param>
        /// <returns></returns>
        public async Task Reception(bool reception)
        {
            if (!IsStart)
            {
                // Nothing happens unless the setting actually changes and the client is connected;
                // only then is the flag written.
                if (isReception != reception)
                {
                    if (DiscordClient.IsConnected)
                    {
                        isReception = reception;

                        string messageGe = "";
                        string message = "";
                        if (isReception)
                        {
                            message = Properties.GameMessages.ReceptionStart;
                            // Opening adds an extra line for the general channel; the log gets
                            // only the short text.
                            messageGe = Static.Add(message, Properties.GameMessages.ReceptionStartGeneral);
                        }
                        else
                        {
                            message = Properties.GameMessages.ReceptionStop;
                            messageGe = message;
                        }

                        await MessageGeneral(messageGe);

                        Log(message);
                    }
                }
            }
        }
        /// <summary>
        /// 参加をします。
        /// </summary>
        public async Task 参加(SocketGuildUser user, bool single, bool gm)
        {
            if (!IsStart)
            {
                // The gm flag admits a join while reception is closed.
                if (isReception || gm)
                {
                    if (user != null)
                    {
                        string name = Static.Name(user);

                        // The checks run in order: the cap, a duplicate name, then forbidden
                        // characters; the first failure ends the join.
                        if (await IsPlayerMax(name, single, user))
                        {
                            return;
                        }
                        if (await IsNameDuplication(name, single, user))
                        {
                            return;
                        }
                        if (await IsNameFormat(name, single, user))
                        {
                            return;
                        }

                        // The seat number comes from the pre-incremented PlayerCount, so the first
                        // join gets 1.
                        JinroPlayer jinroPlayer = new JinroPlayer(user, ++PlayerCount);
                        jinroPlayer.LogEvent += Log;
                        jinroPlayer.PlayerInfoEvent += PlayerInfo;
                        PlayerList.Add(jinroPlayer);

                        if (jinroPlayer != null)
                        {
                            GameInfo();
                            PlayerInfo();

                            string message = Static.Rep(Properties.GameMessages.PlayerAdd, jinroPlayer.Name, PlayerList.Count);

                            // 一つの追加なら
                            if (single)
                            {
                                await MessageGeneral(message);
                            }
                            else
                            {
                                MessageBufferList.Add(message);
                            }

                            Log(message);

                            // The player's own channel is made at once, so that requests can be
                            // typed there before the game. A player's own join posts the caption
                            // as AutoPcPlayer chooses, a join by the GM as AutoPcGm does.
                            await jinroPlayer.CreateChannel(gm || ApplicationSettings.AutoPcPlayer, gm);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// ユーザーから複数参加をします
        /// </summary>
        /// <param name="userList"></param>
        /// <returns></returns>
        public async Task 複数参加(List<SocketGuildUser> userList)
        {
            // Users joined in a batch go in with gm true and buffered notices, which are flushed
            // once at the end.
            foreach (SocketGuildUser user in userList)
            {
                await 参加(user, false, true);
            }

            await MessageGeneral();
        }
        /// <summary>
        /// 参加をします。
        /// </summary>
        public async Task 参加(string name, bool single)
        {
            // NPC joins skip the reception check; an empty name is ignored, which drops blank
            // lines from the verification list.
            if (!IsStart)
            {
                if (!string.IsNullOrEmpty(name))
                {
                    if (await IsPlayerMax(name, single))
                    {
                        return;
                    }
                    if (await IsNameDuplication(name, single))
                    {
                        return;
                    }
                    if (await IsNameFormat(name, single))
                    {
                        return;
                    }

                    // Each NPC also takes the next Npc number.
                    JinroPlayer jinroPlayer = new JinroPlayer(name, ++PlayerCount, ++Npc);
                    jinroPlayer.LogEvent += Log;
                    jinroPlayer.PlayerInfoEvent += PlayerInfo;
                    PlayerList.Add(jinroPlayer);

                    GameInfo();
                    PlayerInfo();

                    string message = Static.Rep(Properties.GameMessages.PlayerAddNPC, jinroPlayer.Name, PlayerList.Count);

                    // 一つの追加なら
                    if (single)
                    {
                        await MessageGeneral(message);
                    }
                    else
                    {
                        MessageBufferList.Add(message);
                    }

                    Log(message);
                }
            }
        }
        /// <summary>
        /// 名前から複数参加をします
        /// </summary>
        /// <param name="nameList"></param>
        /// <returns></returns>
        public async Task 複数参加(List<string> nameList, bool buffer)
        {
            foreach (string name in nameList)
            {
                await 参加(name, false);
            }

            // With buffer false the caller must flush; Connect does so at its end.
            if (buffer)
            {
                await MessageGeneral();
            }
        }
        /// <summary>
        /// ダミープレイヤーから複数参加をします
        /// </summary>
        /// <param name="buffer"></param>
        /// <returns></returns>
        public async Task 複数参加(bool buffer)
        {
            if (Dialog.Confirm(Properties.DialogMessages.NPC) == System.Windows.Forms.DialogResult.Yes)
            {
                List<string> nameList = new List<string>();
                // Names are split on the platform newline with empty entries kept, and 参加 skips
                // the empty ones.
                foreach (string name in VerificationSettings.NPC.Split(new string[] { Environment.NewLine }, StringSplitOptions.None))
                {
                    nameList.Add(name);
                }
                await 複数参加(nameList, buffer);
            }
        }
        /// <summary>
        /// 参加を削除します。
        /// </summary>
        public async Task 削除(JinroPlayer player, bool single, bool gm)
        {
            if (!IsStart)
            {
                if (isReception || gm)
                {
                    // A removal goes ahead only on Yes in the dialog, even inside a batch.
                    if (Dialog.Confirm(Static.Rep(Properties.DialogMessages.PlayerRemove, player.Name)) == System.Windows.Forms.DialogResult.Yes)
                    {
                        PlayerList.Remove(player);

                        GameInfo();
                        PlayerInfo();

                        // ユーザーの削除結果
                        if (player.IsUser)
                        {
                            // A real user gets the user notice and loses the game role; an NPC
                            // gets the NPC notice only.
                            string message = Static.Rep(Properties.GameMessages.PlayerRemove, player.Name, PlayerList.Count);
                            Log(message);

                            // 一つの削除なら
                            if (single)
                            {
                                await MessageGeneral(message);
                            }
                            else
                            {
                                MessageBufferList.Add(message);
                            }

                            // ユーザーからロールを削除
                            await DiscordClient.RemoveUserRole(player.User);
                        }
                        else
                        {
                            string message = Static.Rep(Properties.GameMessages.PlayerRemoveNPC, player.Name, PlayerList.Count);
                            Log(message);

                            // 一つの削除なら
                            if (single)
                            {
                                await MessageGeneral(message);
                            }
                            else
                            {
                                MessageBufferList.Add(message);
                            }
                        }

                        // The player's channel is disposed for users and NPCs alike.
                        await player.DisposeChannel();
                    }
                }
            }
        }
        /// <summary>
        /// 複数削除をします
        /// </summary>
        /// <param name="playerList"></param>
        /// <returns></returns>
        public async Task 複数削除(List<JinroPlayer> playerList)
        {
            // Each removal asks for its own confirmation; the notices are flushed once at the end.
            foreach (JinroPlayer player in playerList)
            {
                await 削除(player, false, true);
            }

            await MessageGeneral();
        }
        /// <summary>
        /// プレイヤー上限のチェックを行ないます。
        /// </summary>
        private async Task<bool> IsPlayerMax(string name, bool single, SocketGuildUser user = null)
        {
            // The cap is the field playerMax, 30 players.
            if (playerMax <= PlayerList.Count)
            {
                // With 29 seated a join goes through and with 30 it is refused. The error is
                // posted only for a user join; an NPC failure is only logged.
                string userName = (user == null ? DiscordJinro.Properties.Resources.NPC : user.Username);
                string error = Static.Rep(Properties.GameMessages.PlayerMaxError, name, userName, playerMax);

                // ユーザーからの参加なら
                if (user != null)
                {
                    // 一つの参加なら
                    if (single)
                    {
                        await MessageGeneral(error);
                    }
                    else
                    {
                        MessageBufferList.Add(error);
                    }
                }

                LogFailed(error);
                return true;
            }

            return false;
        }
        /// <summary>
        /// 参加者名の重複チェックを行ないます。
        /// </summary>
        public async Task<bool> IsNameDuplication(string name, bool single, SocketGuildUser user = null)
        {
            // 一人でも重複する場合
            if (PlayerList.Any(x => x.name == name))
            {
                // The check compares the name field by ordinal string equality, so names that
                // differ only in case both get in.
                string userName = (user != null ? user.Username : DiscordJinro.Properties.Resources.NPC);
                string error = Static.Rep(Properties.GameMessages.PlayerNameDuplicationError, name, userName);

                // ユーザーからの参加なら
                if (user != null)
                {
                    // 一つの参加なら
                    if (single)
                    {
                        await MessageGeneral(error);
                    }
                    else
                    {
                        MessageBufferList.Add(error);
                    }
                }

                LogFailed(error);
                return true;
            }

            return false;
        }
        /// <summary>
        /// 参加者名の書式チェックを行ないます。
        /// </summary>
        public async Task<bool> IsNameFormat(string name, bool single, SocketGuildUser user = null)
        {
            bool formatError = false;
            string formatStr = "";
            // Every listed character found in the name is collected, those from CommandSplit
            // first; a character in both lists appears twice in the error.
            foreach (char c in DiscordJinro.Properties.Resources.CommandSplit)
            {
                if (name.IndexOf(c) != -1)
                {
                    formatError = true;
                    formatStr = $"{formatStr}{c}";
                }
            }
            foreach (char c in DiscordJinro.Properties.Resources.ProhibitedCharacters)
            {
                if (name.IndexOf(c) != -1)
                {
                    formatError = true;
                    formatStr = $"{formatStr}{c}";
                }
            }

            if (formatError)
            {
                // ユーザー名の変更
                await DiscordClient.UserNickname(user, name);

                // As in the other checks, only a user join posts the error, and every failure is
                // logged.
                string userName = (user == null ? DiscordJinro.Properties.Resources.NPC : user.Username);
                string error = Static.Rep(Properties.GameMessages.PlayerNameFormatError, name, userName, formatStr);
                // ユーザーからの参加なら
                if (user != null)
                {
                    // 一つの参加なら
                    if (single)
                    {
                        await MessageGeneral(error);
                    }
                    else
                    {
                        MessageBufferList.Add(error);
                    }
                }

                LogFailed(error);
            }

            return formatError;
        }
        /// <summary>
        /// 役職参加受付をします。
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task Request(bool request)
        {
            if (!IsStart)
            {
                // Like Reception, this acts only on an actual switch while connected.
                if (isRequest != request)
                {
                    if (DiscordClient.IsConnected)
                    {
                        isRequest = request;

                        string message = "";
                        string messageGe = "";
                        if (isRequest)
                        {
                            string jobs = "";
                            foreach (Job job in Enum.GetValues(typeof(Job)))
                            {
                                // One line per job in enum order, each in the form 希望→job.
                                jobs = $"{jobs}\n{Ability.希望}→{job}";
                            }

                            message = Properties.GameMessages.RequestStart;
                            messageGe = Static.Add(message, Properties.GameMessages.RequestStartGeneral);
                            messageGe = Static.Add(messageGe, Static.Rep(Properties.GameMessages.RequestJob, jobs));

                            // Opening requests closes the general channel to posts; closing resets
                            // its override.
                            await DiscordClient.AddChannelPermission(DiscordClient.TextGeneral, TextChannelPermission.SendDeny);
                        }
                        else
                        {
                            message = Properties.GameMessages.RequestStop;
                            messageGe = message;

                            await DiscordClient.AddChannelPermission(DiscordClient.TextGeneral, TextChannelPermission.Nothing);
                        }

                        await MessageGeneral(messageGe);

                        Log(message);
                    }
                }
            }
        }
        /// <summary>
        /// 希望の初期化をします。
        /// </summary>
        public void RequestReset()
        {
            foreach (JinroPlayer jinroPlayer in PlayerList)
            {
                // Every request goes back to Job.なし, and the roster view is refreshed.
                jinroPlayer.RequestJob = Job.なし;
            }

            PlayerInfo();
        }
    }
}
