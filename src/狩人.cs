/*
 * Hunter role: from the second night on, it picks one living player to guard from werewolf
 * attacks. NightProcess builds the valid target list, NightMessage shows it, and a 護衛 command
 * records the choice. Each choice is written to the target's AbilityReceive, this hunter's
 * AbilityTarget and the guard log in AbilityLogList. BeforeGuard carries the last guarded player
 * across nights and is updated only when StartSettings.Job05Renzoku is on.
 */
using Discord.WebSocket;
using DiscordJinro.Properties;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;

namespace DiscordJinro
{
    public class 狩人 : 村人
    {
        /// <summary>
        /// Starts as an empty JinroPlayer rather than null, so BeforeGuard.Id can be read on the
        /// first guard night before any target exists.
        /// </summary>
        private JinroPlayer BeforeGuard = new JinroPlayer();

        public 狩人()
        {
            Job = Job.狩人;
            // The guard log list must exist before 護衛 indexes AbilityLogList[Ability.護衛] to add or
            // remove entries.
            AbilityLogList.Add(Ability.護衛, new List<JinroPlayer>());
        }

        public async override Task DistributionMessage()
        {
            string text = "";
            text = Static.Add(text, "・次の夜以降 自分以外の生存者を指定して人狼の襲撃から守ることができます");
            if (StartSettings.Job05Renzoku)
            {
                text = Static.Add(text, "・前の夜に護衛した人を護衛することはできません");
            }

            await DistributionMessage(text);
        }

        public override void NightProcess()
        {
            if (IsDead)
            {
                return;
            }

            // No guard is allowed on the first night, so RequiredAbilityList and
            // AbilityTargetPlayerList are left untouched.
            if (Day <= StartDay)
            {
                return;
            }

            RequiredAbilityList = new List<Ability>
            {
                Ability.護衛
            };
            // Static.Own receives the living players together with this hunter's Id, GmId and
            // BeforeGuard.Id. When Job05Renzoku is off, BeforeGuard stays the empty initial
            // player.
            AbilityTargetPlayerList = Static.Own(AlivePlayerList, Id, GmId, BeforeGuard.Id);
        }

        public async override Task NightMessage()
        {
            if (IsDead)
            {
                return;
            }

            if (IsGm)
            {
                return;
            }

            Ability ability = Ability.護衛;
            string text = GameMessages.Line;
            if (Day == StartDay)
            {
                // On the first night only an explanation is sent, because NightProcess built no
                // target list for that night.
                text = Static.Add(text, $"最初の夜は{ability}できません　次の夜以降に{ability}できます");
            }
            else
            {
                string list = "";
                foreach (JinroPlayer abilityTargetPlayer in AbilityTargetPlayerList)
                {
                    // Each target adds its own line, e.g. targets A and B give "\n護衛→A\n護衛→B".
                    list = $"{list}\n{ability}→{abilityTargetPlayer.Name}";
                }

                text = Static.Add(text, Static.Rep(GameMessages.AbilityDay, Day, MensionName));
                text = Static.Add(text, Static.Rep(GameMessages.AbilityDayCaption, ability, ability));
                text = Static.Add(text, Static.Rep(GameMessages.AbilityCaptionTarget, list));
            }

            await Message(text);
        }

        protected async override Task JobCommand(Command command)
        {
            Ability ability = command.Ability;
            // Only 護衛 commands during the night are handled; any other command does nothing here.
            if (Time == Time.夜 && ability == Ability.護衛)
            {
                await 護衛(command);
            }
        }

        private async Task 護衛(Command command)
        {
            Ability ability = Ability.護衛;
            JinroPlayer oldTarget = AbilityTarget.FirstOrDefault(ability);
            JinroPlayer newTarget = command.Target;
            // The command is dropped silently if it came from a channel other than this hunter's
            // own, on the first night, from a dead hunter, or outside the night.
            if (Channel != command.Channel)
            {
                return;
            }

            if (Day == StartDay)
            {
                return;
            }

            if (IsDead)
            {
                return;
            }

            // Once the timer has ended, a hunter who already chose can no longer change, but one
            // who has not chosen may still pick.
            if (IsTimerEnd && AbilityTarget.Has(ability))
            {
                return;
            }

            if (Time != Time.夜)
            {
                return;
            }

            // The target must be in the list NightProcess built; otherwise an error is sent to the
            // channel the command came from.
            if (AbilityTargetPlayerList.All(x => x != newTarget))
            {
                string message = Static.Rep(GameMessages.AbilityErrorTarget, ability);
                await Message(command.MessageChannel, message);
                return;
            }

            // First choice of the night: record the guard in the target's AbilityReceive, this
            // hunter's AbilityTarget and the guard log.
            if (AbilityTarget.HasNot(ability))
            {
                newTarget.AbilityReceive.Add(ability, this);
                AbilityTarget.Add(ability, newTarget);
                AbilityLogList[ability].Add(newTarget);
                if (StartSettings.Job05Renzoku)
                {
                    BeforeGuard = newTarget;
                }

                string messageLog = Static.Rep(GameMessages.AbilityTarget, Name, ability, newTarget.Name);
                string messageSecret = Static.Rep(GameMessages.AbilityReceipt, ability);
                messageSecret = Static.Add(messageSecret, messageLog);
                Log(messageLog, "");
                LogSubmit(messageLog);
                await Message(messageSecret);
            }
            else if (oldTarget != null)
            {
                oldTarget.AbilityReceive.Remove(ability, this);
                AbilityTarget.Remove(ability, oldTarget);
                AbilityLogList[ability].RemoveAt(AbilityLogList[ability].Count - 1);
                newTarget.AbilityReceive.Add(ability, this);
                AbilityTarget.Add(ability, newTarget);
                AbilityLogList[ability].Add(newTarget);
                if (StartSettings.Job05Renzoku)
                {
                    BeforeGuard = newTarget;
                }

                string messageLog = Static.Rep(GameMessages.AbilityTargetChanged, Name, ability, newTarget.Name, oldTarget.Name);
                string messageSecret = Static.Rep(GameMessages.AbilityReceiptChanged, ability);
                messageSecret = Static.Add(messageSecret, messageLog);
                Log(messageLog, "");
                LogSubmit(messageLog);
                await Message(messageSecret);
            }

            PlayerInfo();
            // When IsAbilityEndAll reports completion, a GM notice is logged;
            // GameGmMessages.Progress is appended only when ApplicationSettings.ProgressNight is
            // off.
            if (IsAbilityEndAll)
            {
                string text = GameGmMessages.AbilityAllOk;
                if (!ApplicationSettings.ProgressNight)
                {
                    text = Static.Add(text, GameGmMessages.Progress);
                }

                LogInformation(text);
            }
        }
    }
}
