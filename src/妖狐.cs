/*
 * Fox role in the fox camp. It survives being bitten, dies the morning after being divined, and
 * shares a channel with the other foxes when there are at least two. DistributionDiscord sets
 * JobChannel and grants read access, and DistributionMessage then links that channel, so the two
 * must run in that order.
 */
using Discord.WebSocket;
using DiscordJinro.Properties;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;

namespace DiscordJinro
{
    public class 妖狐 : 村人
    {
        public 妖狐()
        {
            Job = Job.妖狐;
            FriendJob = Job.妖狐;
            Camp = Camp.妖狐;
            IsLack = false;
        }

        public async override Task DistributionDiscord()
        {
            // A single fox has no partner, so no channel is set up and JobChannel stays unset.
            if (JobFriendList.Count < 2)
            {
                return;
            }

            JobChannel = DiscordClient.TextFox;
            await DiscordClient.AddChannelPermission(JobChannel, TextChannelPermission.ReadAllow, User);
        }

        public async override Task DistributionMessage()
        {
            string text = "";
            text = Static.Add(text, $"・{Job.人狼}に襲撃されても死にません");
            text = Static.Add(text, $"・ただし{Job.占い師}に{Ability.占い}をされると翌日朝に死亡します");
            text = Static.Add(text, "・占いと霊能の結果は「人狼ではない」判定を受けます");
            if (JobFriendList.Count >= 2)
            {
                string friendNames = " ";
                foreach (JinroPlayer jobFriend in JobFriendList)
                {
                    friendNames = friendNames + "「" + jobFriend.Name + "」さん ";
                }

                text = Static.Add(text, $"・{FriendJob}全員の名前を知ることができます");
                text = Static.Add(text, $"・{FriendJob}は{friendNames}です");
                // The channel line is inside the two-or-more branch because JobChannel is only set
                // when DistributionDiscord passed the same count check.
                text = Static.Add(text, $"・夜時間は <#{JobChannel.Id}> で仲間同士会話ができます");
            }

            await DistributionMessage(text);
        }

        public override void MorningProcess()
        {
            if (IsDead)
            {
                return;
            }

            Ability ability = Ability.占い;
            // Any divination received overnight kills the fox with the 呪殺 status; this override
            // never checks bites, so a bite alone changes nothing here.
            if (AbilityReceive.Has(ability))
            {
                Status = Status.呪殺;
                MessageBufferList.Add(Static.Rep(GameMessages.DeadBite, Name));
            }
        }
    }
}
