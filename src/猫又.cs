/*
 * Nekomata role that takes someone down with it. If bitten without being guarded, it dies and the
 * biter dies too. If hung by vote, a random living player dies with it. MorningProcess handles the
 * bite case and VoteCountingProcess the hanging case, and each adds death notices to
 * MessageBufferList.
 */
using Discord.WebSocket;
using DiscordJinro.Properties;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;

namespace DiscordJinro
{
    public class 猫又 : 村人
    {
        public 猫又()
        {
            Job = Job.猫又;
            IsLack = false;
        }

        public async override Task DistributionMessage()
        {
            string text = "";
            text = Static.Add(text, "・投票で処刑されると 生存者の誰かを道連れにします");
            text = Static.Add(text, $"・{Job.人狼}に襲撃されると 襲撃を実行した{Job.人狼}を道連れにします");
            await DistributionMessage(text);
        }

        public override void MorningProcess()
        {
            if (IsDead)
            {
                return;
            }

            // A guard cancels the bite, so neither this player nor the biter dies.
            if (AbilityReceive.Has(Ability.噛み) && AbilityReceive.HasNot(Ability.護衛))
            {
                Status = Status.噛;
                MessageBufferList.Add(Static.Rep(GameMessages.DeadBite, Name));
                // Only the first recorded biter is taken along, with the 道連a status.
                JinroPlayer biter = AbilityReceive.FirstOrDefault(Ability.噛み);
                if (biter != null)
                {
                    biter.Status = Status.道連a;
                    MessageBufferList.Add(Static.Rep(GameMessages.DeadBite, biter.Name));
                }
            }
        }

        public override void VoteCountingProcess()
        {
            Ability ability = Ability.道連;
            if (HungPlayer == null)
            {
                return;
            }

            if (Id != HungPlayer.Id)
            {
                return;
            }

            // An existing 道連 target means the ability already fired, so it triggers at most once.
            if (AbilityTarget.Has(ability))
            {
                return;
            }

            // Sorting on fresh Guids picks one living player at random; with none alive, nothing
            // happens.
            JinroPlayer target = AlivePlayerList.OrderBy(x => Guid.NewGuid()).FirstOrDefault();
            if (target != null)
            {
                target.Status = Status.道連b;
                AbilityTarget.Add(ability, target);
                MessageBufferList.Add(Static.Rep(GameMessages.DeadCompany, target.Name));
            }
        }
    }
}
