/*
 * Runs the mason role's shared text channel across the game phases. DistributionDiscord creates
 * the channel and stores it in Channel, and every later permission change targets that field, so
 * it must run before the night, morning and timeout steps. Messages list all fellow masons at
 * distribution and only surviving ones on later nights.
 */
using Discord.WebSocket;
using DiscordJinro.Properties;
using System.Threading.Tasks;

namespace DiscordJinro
{
    /// <summary>
    /// Mason channel, created unconditionally, unlike the fox channel; it opens at night and closes
    /// at morning or when time runs out.
    /// </summary>
    public class Job共有 : JinroJob
    {
        public Job共有()
        {
            Job = Job.共有;
            JobFriend = Job.共有;
        }

        public async override Task DistributionDiscord()
        {
            await DiscordClient.CreateChannelTextSharer();
            // NightDiscord, MorningDiscord and TimeIsUp all pass this stored channel to their
            // permission calls.
            Channel = DiscordClient.TextSharer;
        }

        public async override Task DistributionMessage()
        {
            string text = GameMessages.Line;
            text = Static.Add(text, Static.Rep(GameMessages.ChannelCaptionJob, Job));
            // Starts with a space and each name adds a trailing space, so friends A and B give "
            // 「A」さん 「B」さん ".
            string friendNames = " ";
            foreach (JinroPlayer friend in FriendList)
            {
                friendNames = friendNames + "「" + friend.MensionName + "」さん ";
            }

            text = Static.Add(text, $"・{JobFriend}は{friendNames}です");
            await Message(text);
        }

        public async override Task NightDiscord()
        {
            await DiscordClient.AddChannelPermission(Channel, TextChannelPermission.SendAllow, DiscordClient.RoleAlive);
        }

        public async override Task NightMessage()
        {
            string text = "夜時間になりました　時間切れまで仲間同士で会話できます";
            // On the start day the survivor line is left out; on later nights only living allies
            // are listed.
            if (Day > StartDay)
            {
                string friendNames = " ";
                foreach (JinroPlayer aliveFriend in AliveFriendList)
                {
                    friendNames = friendNames + "「" + aliveFriend.MensionName + "」さん ";
                }

                text = Static.Add(text, "生存している仲間は" + friendNames + "です");
            }

            await Message(text);
        }

        public async override Task MorningDiscord()
        {
            await DiscordClient.AddChannelPermission(Channel, TextChannelPermission.SendDeny, DiscordClient.RoleAlive);
        }

        public async override Task TimeIsUp()
        {
            // Acts only during night; a timeout in any other phase changes nothing and sends
            // nothing.
            if (Time == Time.夜)
            {
                await DiscordClient.AddChannelPermission(Channel, TextChannelPermission.SendDeny, DiscordClient.RoleAlive);
                string text = GameMessages.Line;
                text = Static.Add(text, "時間切れとなりチャンネルの書き込みができなくなりました");
                await Message(text);
            }
        }
    }
}
