/*
 * Runs the fox faction's shared text channel across a game day. Distribution creates the fox
 * channel and posts the fox member list there. Night allows sending for the alive role, and
 * morning or a night time-up denies it again. Every override first returns when FriendList has
 * fewer than two entries, so a lone fox gets no channel and no messages. Channel is set only in
 * DistributionDiscord, so that call must come before the night, morning and time-up steps that use
 * it.
 */
using Discord.WebSocket;
using DiscordJinro.Properties;
using System.Linq;
using System.Threading.Tasks;

namespace DiscordJinro
{
    public class Job妖狐 : JinroJob
    {
        public Job妖狐()
        {
            Job = Job.妖狐;
            JobFriend = Job.妖狐;
        }

        public async override Task DistributionDiscord()
        {
            // With fewer than two foxes Channel is never assigned, which is why each later
            // override repeats this same guard before touching it.
            if (FriendList.Count < 2)
            {
                return;
            }

            await DiscordClient.CreateChannelTextFox();
            // Keep the created channel for NightDiscord, MorningDiscord and TimeIsUp, which change
            // its send permission.
            Channel = DiscordClient.TextFox;
        }

        public async override Task DistributionMessage()
        {
            if (FriendList.Count < 2)
            {
                return;
            }

            string text = GameMessages.Line;
            text = Static.Add(text, Static.Rep(GameMessages.ChannelCaptionJob, Job));
            string friendNames = " ";
            foreach (JinroPlayer friend in FriendList)
            {
                friendNames = friendNames + "「" + friend.MensionName + "」さん ";
            }

            // Each name gets a trailing space after a leading space, e.g. two foxes give " 「A」さん
            // 「B」さん ".
            text = Static.Add(text, $"・{JobFriend}は{friendNames}です");
            await Message(text);
        }

        public async override Task NightDiscord()
        {
            if (FriendList.Count < 2)
            {
                return;
            }

            await DiscordClient.AddChannelPermission(Channel, TextChannelPermission.SendAllow, DiscordClient.RoleAlive);
        }

        public async override Task NightMessage()
        {
            if (FriendList.Count < 2)
            {
                return;
            }

            string text = "夜時間になりました　時間切れまで仲間同士で会話できます";
            // On the first night only the opening line is sent; from later nights the living fox
            // members are listed too.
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
            if (FriendList.Count < 2)
            {
                return;
            }

            await DiscordClient.AddChannelPermission(Channel, TextChannelPermission.SendDeny, DiscordClient.RoleAlive);
        }

        public async override Task TimeIsUp()
        {
            if (FriendList.Count < 2)
            {
                return;
            }

            // Only a time-up during the night locks the channel early; a time-up at any other time
            // changes nothing.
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
