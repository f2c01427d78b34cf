/*
 * Mason role. DistributionDiscord sets JobChannel to the shared mason channel and gives this user
 * read access. DistributionMessage then points to that channel and, when there are at least two
 * masons, lists them by name. DistributionDiscord must run first, because the message reads
 * JobChannel.Id.
 */
using Discord.WebSocket;
using DiscordJinro.Properties;
using System;
using System.Threading.Tasks;
using System.Timers;

namespace DiscordJinro
{
    public class 共有 : 村人
    {
        public 共有()
        {
            Job = Job.共有;
            FriendJob = Job.共有;
        }

        public async override Task DistributionDiscord()
        {
            JobChannel = DiscordClient.TextSharer;
            await DiscordClient.AddChannelPermission(JobChannel, TextChannelPermission.ReadAllow, User);
        }

        public async override Task DistributionMessage()
        {
            string text = "";
            // A lone mason gets no name list, only the channel pointer below.
            if (JobFriendList.Count >= 2)
            {
                string friendNames = " ";
                foreach (JinroPlayer jobFriend in JobFriendList)
                {
                    friendNames = friendNames + "「" + jobFriend.Name + "」さん ";
                }

                text = Static.Add(text, $"・{FriendJob}全員の名前を知ることができます");
                text = Static.Add(text, $"・{FriendJob}は{friendNames}です");
            }

            text = Static.Add(text, $"・夜時間は <#{JobChannel.Id}> で仲間同士会話ができます");
            await DistributionMessage(text);
        }
    }
}
