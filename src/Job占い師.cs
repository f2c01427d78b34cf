/*
 * Seer job object; the constructor only sets Job and overrides nothing.
 */
using Discord.WebSocket;
using DiscordJinro.Properties;

namespace DiscordJinro
{
    public class Job占い師 : JinroJob
    {
        public Job占い師()
        {
            Job = Job.占い師;
        }
    }
}
