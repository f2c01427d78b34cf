/*
 * Medium role whose result is sent automatically each night. From the second night on, it reports
 * whether the player hung by the previous vote was a werewolf. Only the 人狼 job reads as black, so
 * every other job, including fox, madman and fanatic, reads as white.
 */
using Discord.WebSocket;
using DiscordJinro.Properties;
using System.Threading.Tasks;
using System.Timers;

namespace DiscordJinro
{
    public class 霊能 : 村人
    {
        public 霊能()
        {
            Job = Job.霊能;
        }

        public async override Task DistributionMessage()
        {
            string text = "";
            text = Static.Add(text, "・次の夜以降 前日の投票による処刑者の人狼判定ができます");
            text = Static.Add(text, $"・{Job.人狼}は「人狼」 それ以外の役職は全て「人狼ではない」と判定されます");
            text = Static.Add(text, "・この能力は夜になると自動で結果が送信されます");
            await DistributionMessage(text);
        }

        public async override Task NightMessage()
        {
            Ability ability = Ability.霊能;
            JinroPlayer votePlayer = HungPlayer;
            if (IsGm)
            {
                return;
            }

            if (IsDead)
            {
                return;
            }

            // On the first night no hanging has happened yet, so only a notice is sent and nothing
            // is recorded.
            if (Day == StartDay)
            {
                string message = GameMessages.Line;
                message = Static.Add(message, "次の夜以降 このチャンネルに霊能結果が表示されます");
                await Message(message);
                return;
            }

            // With no hung player, no target, result or log entry is produced.
            if (HungPlayer == null)
            {
                return;
            }

            // The hung player is stored as the 霊能 target before PlayerInfo runs and the result
            // text is built.
            AbilityTarget.Add(ability, votePlayer);
            PlayerInfo();
            string text = GameMessages.Line;
            text = Static.Add(text, Static.Rep(GameMessages.AbilityReceipt, ability));
            text = Static.Add(text, Static.Rep(GameMessages.AbilityTarget, Name, ability, votePlayer.Name));
            string result = "";
            if (votePlayer.Job == Job.人狼)
            {
                result = $"{ability}結果： {votePlayer.Name} さんは {Job.人狼} でした (黒●)";
                text = Static.Add(text, result);
            }
            else
            {
                result = $"{ability}結果： {votePlayer.Name} さんは {Job.人狼} ではありませんでした (白○)";
                text = Static.Add(text, result);
            }

            // Only the result line goes to the log, while the player also receives the receipt and
            // target lines.
            Log(result, "");
            LogSubmit(result);
            await Message(text);
        }
    }
}
