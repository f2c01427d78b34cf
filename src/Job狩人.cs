/*
 * Hunter job object; the constructor only sets Job.
 */
using Discord.WebSocket;

namespace DiscordJinro
{
    public class Job狩人 : JinroJob
    {
        public Job狩人()
        {
            Job = Job.狩人;
        }
    }
}
