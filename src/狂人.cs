/*
 * Madman role in the werewolf camp with no ability. Its distribution text mentions hearing
 * werewolf talk only when StartSettings.Job04Hear is on. It also warns of certain defeat when no
 * player holds the werewolf job.
 */
using Discord.WebSocket;
using DiscordJinro.Properties;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;

namespace DiscordJinro
{
    public class 狂人 : 村人
    {
        public 狂人()
        {
            Job = Job.狂人;
            Camp = Camp.人狼;
        }

        public async override Task DistributionMessage()
        {
            string text = "";
            text = Static.Add(text, "・能力はありません");
            text = Static.Add(text, "・占いと霊能の結果は「人狼ではない」判定を受けます");
            if (StartSettings.Job04Hear)
            {
                text = Static.Add(text, $"・{Job.人狼}の会話内容を聞くことができます");
            }

            // The check covers the whole PlayerList, dead or alive, so it reflects the roles dealt
            // at the start.
            if (PlayerList.All(x => x.Job != Job.人狼))
            {
                text = Static.Add(text, "・GMの無慈悲な設定により人狼が最初からいませんので");
                text = Static.Add(text, "　朝になった瞬間にあなたの敗北が確定します");
            }

            await DistributionMessage(text);
        }
    }
}
