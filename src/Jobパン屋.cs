/*
 * Builds the baker's morning announcement. While any living player holds this job, it names a
 * randomly chosen bread. Once none is left alive, it announces that no more bread will come.
 */
using Discord.WebSocket;
using DiscordJinro.Properties;
using System.Linq;
using System.Threading.Tasks;

namespace DiscordJinro
{
    public class Jobパン屋 : JinroJob
    {
        public Jobパン屋()
        {
            Job = Job.パン屋;
        }

        public async override Task MorningMessage()
        {
            if (AlivePlayerList.Any(x => x.Job == Job))
            {
                string[] breads = new string[8]
                {
                    "フライパン",
                    "あんパン",
                    "クリームパン",
                    "メロンパン",
                    "チョココロネ",
                    "焼きそばパン",
                    "カレーパン",
                    "コッペパン"
                };
                string format = string.Format("{0}が %VALUE% を焼いてくれたそうです", Job);
                // Sorting on fresh Guids shuffles the eight names, so FirstOrDefault picks one at
                // random; the format string carries a %VALUE% placeholder for that name.
                MessageBufferExtList.Add(Static.Rep(format, breads.OrderBy(x => System.Guid.NewGuid()).FirstOrDefault()));
            }
            else
            {
                MessageBufferExtList.Add("今日からはもうおいしいパンが食べられません");
            }

            // This method has no asynchronous work of its own, so it awaits an empty task to fit
            // the Task-returning override.
            await Task.Run(() => { });
        }
    }
}
