/*
 * Madman job object; the constructor only sets Job.
 */
using Discord.WebSocket;

namespace DiscordJinro
{
    public class Job狂人 : JinroJob
    {
        public Job狂人()
        {
            Job = Job.狂人;
        }
    }
}
