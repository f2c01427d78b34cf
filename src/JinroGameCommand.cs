/*
 * Turns incoming Discord messages and member updates into game actions. MessageReceived ignores
 * bots and empty text, then branches on who wrote (a non-participant, the GM or a participant) and
 * where (a server text channel or a DM). Roster commands from the general channel, and from DMs
 * before start, go to Command, which acts only on join and remove and only before start. The GM's
 * posts in the GM channel or a DM are parsed line by line as GmCommand, and posts in a player or
 * job channel go to that player's own command handling. Nickname and status changes are passed to
 * the matching player.
 */
using Discord;
using Discord.WebSocket;
using System;
using System.Threading.Tasks;

namespace DiscordJinro
{
    public partial class JinroGame
    {
        /// <summary>
        /// 受信したメッセージを処理します。
        /// </summary>
        public async Task MessageReceived(SocketMessage message)
        {
            // Bot authors are ignored, which also keeps the game's own posts from being read back
            // as commands.
            if (message.Author.IsBot)
            {
                return;
            }
            if (string.IsNullOrEmpty(message.Content))
            {
                return;
            }

            ulong id = message.Author.Id;
            JinroPlayer player = GetPlayer(id);
            // Branches first on who wrote and then on the channel type, compared as an exact type.
            ISocketMessageChannel channel = message.Channel;

            // 参加していないユーザー
            if (player == null)
            {
                // A user who has not joined can send join commands in the general channel, or by
                // DM before the game starts. A DM's author is no server member, so the member is
                // looked up by id.
                SocketGuildUser user = DiscordClient.GetUser(id);
                // Non-participants are heard only in the general channel; their posts in other
                // server channels are dropped.
                if (channel.GetType() == typeof(SocketTextChannel))
                {
                    SocketTextChannel textChannel = (SocketTextChannel)channel;
                    Command command = new Command(message, user, textChannel);
                    if (textChannel == DiscordClient.TextGeneral)
                    {
                        await Command(command, true, false);
                    }
                }
                else if (channel.GetType() == typeof(SocketDMChannel))
                {
                    Command command = new Command(message, user, (SocketTextChannel)null);
                    if (IsNotStart)
                    {
                        await Command(command, true, false);
                    }
                }
            }
            // 管理者
            else if (player.IsGm)
            {
                if (channel.GetType() == typeof(SocketTextChannel))
                {
                    SocketTextChannel textChannel = (SocketTextChannel)channel;
                    JinroPlayer channelPlayer = GetPlayer(textChannel);
                    if (textChannel.Id == DiscordClient.TextGm.Id)
                    {
                        // Each line of a GM post is parsed as its own GmCommand and run by the
                        // player it names; a line that names no player is skipped.
                        foreach (string line in message.Content.Split('\n'))
                        {
                            GmCommand gmCommand = new GmCommand(message, line);
                            if (gmCommand != null && gmCommand.Player != null)
                            {
                                await gmCommand.Player.Command(gmCommand);
                            }
                        }
                    }
                    else if (channelPlayer != null)
                    {
                        // A GM post in a player's own channel is run as that player's command.
                        Command command = new Command(message, channelPlayer, true, textChannel);
                        await channelPlayer.Command(command);
                    }
                    else
                    {
                        // Otherwise the channel is tried as a job channel, which matches only
                        // alive holders.
                        JinroPlayer jobPlayer = GetPlayerJob(textChannel);
                        if (jobPlayer != null)
                        {
                            Command command = new Command(message, jobPlayer, true, textChannel);
                            await jobPlayer.Command(command);
                        }
                    }
                }
                else if (channel.GetType() == typeof(SocketDMChannel))
                {
                    foreach (string line in message.Content.Split('\n'))
                    {
                        GmCommand gmCommand = new GmCommand(message, line);
                        if (gmCommand != null && gmCommand.Player != null)
                        {
                            await gmCommand.Player.Command(gmCommand);
                        }
                    }
                }
            }
            // 参加者
            else if (channel.GetType() == typeof(SocketTextChannel))
            {
                SocketTextChannel textChannel = (SocketTextChannel)channel;
                // A participant's post in the general channel goes to the join and remove
                // handling. Posts in the spirit channel are dropped, and posts in any other server
                // channel go to the player's own command handling.
                Command command = new Command(message, player, false, textChannel);
                if (textChannel == DiscordClient.TextGeneral)
                {
                    await Command(command, true, false);
                }
                else if (textChannel != DiscordClient.TextSpirit && player != null)
                {
                    await player.Command(command);
                }
            }
            else if (channel.GetType() == typeof(SocketDMChannel))
            {
                // A participant's DM counts as a roster command before start and as a game command
                // afterwards.
                Command command = new Command(message, player, false, (SocketTextChannel)null);
                if (IsNotStart)
                {
                    await Command(command, true, false);
                }
                else if (player != null)
                {
                    await player.Command(command);
                }
            }
        }
        /// <summary>
        /// メンバーの更新を処理します。
        /// </summary>
        public async Task GuildMemberUpdated(SocketGuildUser beforeUser, SocketGuildUser afterUser)
        {
            // Both checks run, so an update that changes both nickname and status is passed on for
            // each change.
            if (beforeUser.Nickname != afterUser.Nickname)
            {
                await Rename(beforeUser, afterUser);
            }
            if (beforeUser.Status != afterUser.Status)
            {
                await AwayChanged(beforeUser, afterUser);
            }
        }
        /// <summary>
        /// ニックネームの変更を処理します。
        /// </summary>
        private async Task Rename(SocketGuildUser beforeUser, SocketGuildUser afterUser)
        {
            // Members who are not seated are ignored.
            JinroPlayer player = GetPlayer(afterUser);
            if (player == null)
            {
                return;
            }

            await player.Rename(beforeUser, afterUser);
        }
        /// <summary>
        /// ステータスの変更を処理します。
        /// </summary>
        private async Task AwayChanged(SocketGuildUser beforeUser, SocketGuildUser afterUser)
        {
            JinroPlayer player = GetPlayer(afterUser);
            if (player == null)
            {
                return;
            }

            await player.AwayChanged(beforeUser, afterUser);
        }

        private async Task Command(Command command, bool single, bool gm)
        {
            // Only 参加 and 削除 are acted on, and only before start; anything else is dropped. single
            // chooses between an immediate post and the buffer, and gm lets the action through a
            // closed reception.
            GameCommand gameCommand = command.GameCommand;
            if (!IsStart)
            {
                if (gameCommand == GameCommand.参加)
                {
                    await 参加(command.User, single, gm);
                }
                else if (gameCommand == GameCommand.削除)
                {
                    await 削除(command.Player, single, gm);
                }
            }
        }
    }
}
