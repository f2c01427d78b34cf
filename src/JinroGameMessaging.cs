using Discord;
using Discord.WebSocket;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DiscordJinro
{
    public partial class JinroGame
    {
        /// <summary>
        /// プレイヤーにメッセージを送信します。
        /// </summary>
        public async Task Message(JinroPlayer player, string text)
        {
            await DiscordClient.SendMessage(player.Channel, text);
        }
        /// <summary>
        /// チャンネルにメッセージを送信します。
        /// </summary>
        public async Task Message(SocketTextChannel channel, string text)
        {
            await DiscordClient.SendMessage(channel, text);
        }
        /// <summary>
        /// テキスト(全体)にメッセージを送信します。
        /// </summary>
        public async Task MessageGeneral(string text)
        {
            Log(LogData.全体, text);

            await DiscordClient.SendMessage(DiscordClient.TextGeneral, text);
        }
        /// <summary>
        /// テキスト(ログ)にメッセージを送信します。
        /// </summary>
        public async Task MessageLog(string text)
        {
            await DiscordClient.SendMessage(DiscordClient.TextLog, text);
        }
        /// <summary>
        /// テキスト(管理者)にメッセージを送信します。
        /// </summary>
        public async Task MessageGm(string text)
        {
            await DiscordClient.SendMessage(DiscordClient.TextGm, text);
        }
        /// <summary>
        /// テキスト(天国)にメッセージを送信します。
        /// </summary>
        public async Task MessageSpirit(string text)
        {
            await DiscordClient.SendMessage(DiscordClient.TextSpirit, text);
        }
        /// <summary>
        /// テキスト(全体)にメッセージバッファを送信します。
        /// </summary>
        public async Task MessageGeneral()
        {
            await MessageGeneral(MessageBuffer);
        }

        /// <summary>
        /// クリップボードに文字列をセットします。
        /// </summary>
        public void ClipboardSetText()
        {
            System.Windows.Forms.Clipboard.SetText(ClipboarText);
        }

        /// <summary>
        /// STA スレッドでクリップボードに文字列をセットします。
        /// </summary>
        public void ClipboardSetText(string text)
        {
            ClipboarText = text;
            // Clipboard access needs an STA thread, and Progress may run on any thread, so a
            // dedicated one is started and joined before continuing.
            Thread thread = new Thread(ClipboardSetText);
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
        }
    }
}
