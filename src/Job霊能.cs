/*
 * Medium job object; the constructor only sets Job.
 */
using Discord.WebSocket;

namespace DiscordJinro
{
    public class Job霊能 : JinroJob
    {
        public Job霊能()
        {
            Job = Job.霊能;
        }
    }
}
