/*
 * Immoralist role in the fox camp that follows the foxes into death. At distribution it learns the
 * foxes' names, with wording chosen by whether JobFriendList holds zero, one or several foxes.
 * MorningProcess and VoteCountingProcess each check whether any fox is still alive and, if none
 * is, kill this player with a pursuit status. The a variant is used after the night and the b
 * variant after the vote. In the morning, a bite without a guard is checked first.
 */
using Discord.WebSocket;
using DiscordJinro.Properties;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;

namespace DiscordJinro
{
    public class 背徳者 : 村人
    {
        public 背徳者()
        {
            Job = Job.背徳者;
            FriendJob = Job.妖狐;
            Camp = Camp.妖狐;
        }

        public async override Task DistributionMessage()
        {
            string text = "";
            text = Static.Add(text, "・占いと霊能の結果は「人狼ではない」判定を受けます");
            if (JobFriendList.Count > 0)
            {
                string friendNames = " ";
                foreach (JinroPlayer jobFriend in JobFriendList)
                {
                    friendNames = friendNames + "「" + jobFriend.Name + "」さん ";
                }

                if (JobFriendList.Count == 1)
                {
                    text = Static.Add(text, $"・{FriendJob}の名前を知ることができます");
                }
                else
                {
                    text = Static.Add(text, $"・{FriendJob}全員の名前を知ることができます");
                }

                text = Static.Add(text, $"・{FriendJob}は{friendNames}です");
            }

            // The pursuit rule is phrased by fox count: with none at start it adds the warning of
            // dying on the first morning.
            if (JobFriendList.Count == 0)
            {
                text = Static.Add(text, $"・{FriendJob}が死亡するとその瞬間に後を追って死にます");
                text = Static.Add(text, "・GMの無慈悲な設定により妖狐が最初からいませんので");
                text = Static.Add(text, "　朝になった瞬間に死んで敗北します");
            }
            else if (JobFriendList.Count == 1)
            {
                text = Static.Add(text, $"・{FriendJob}が死亡するとその瞬間に後を追って死にます");
            }
            else
            {
                text = Static.Add(text, $"・{FriendJob}が全員死亡するとその瞬間に後を追って死にます");
            }

            await DistributionMessage(text);
        }

        public override void MorningProcess()
        {
            if (IsDead)
            {
                return;
            }

            if (AbilityReceive.Has(Ability.噛み) && AbilityReceive.HasNot(Ability.護衛))
            {
                Status = Status.噛;
                MessageBufferList.Add(Static.Rep(GameMessages.DeadBite, Name));
                // A player already killed by the bite must not also get the pursuit death, so the
                // method stops here.
                return;
            }

            // With no fox at the start, this fires on the first morning, matching the warning
            // given at distribution.
            if (!AliveJobFriendList.Any())
            {
                Status = Status.後追a;
                // Dead is set to the shared 後追 value alongside the timing-specific Status.
                Dead = Status.後追;
                MessageBufferList.Add(Static.Rep(GameMessages.DeadPursue, Name));
            }
        }

        public override void VoteCountingProcess()
        {
            if (IsDead)
            {
                return;
            }

            // After the vote, the pursuit death applies as soon as no fox is alive, without
            // waiting for the next morning.
            if (!AliveJobFriendList.Any())
            {
                Status = Status.後追b;
                Dead = Status.後追;
                MessageBufferList.Add(Static.Rep(GameMessages.DeadPursue, Name));
            }
        }
    }
}
