/*
 * Fanatic role, derived from the madman, which learns the werewolves' names at distribution. The
 * message depends on how many werewolves JobFriendList holds. With one it uses the singular
 * wording, with two or more the "all" wording, and with zero it adds the certain-defeat warning
 * instead of a name list.
 */
using Discord.WebSocket;
using DiscordJinro.Properties;
using System.Threading.Tasks;
using System.Timers;

namespace DiscordJinro
{
    public class 狂信者 : 狂人
    {
        public 狂信者()
        {
            Job = Job.狂信者;
            // These run after the base madman constructor, so Camp stays the werewolf camp while
            // Job and FriendJob are replaced.
            FriendJob = Job.人狼;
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

            if (StartSettings.Job04Hear)
            {
                text = Static.Add(text, $"・{Job.人狼}の会話内容を聞くことができます");
            }

            if (JobFriendList.Count == 0)
            {
                text = Static.Add(text, "・GMの無慈悲な設定により人狼が最初からいませんので");
                text = Static.Add(text, "　朝になった瞬間に敗北します");
            }

            await DistributionMessage(text);
        }
    }
}
