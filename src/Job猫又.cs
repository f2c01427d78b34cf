/*
 * Nekomata job object; the constructor only sets Job.
 */
using Discord.WebSocket;

namespace DiscordJinro
{
    public class Job猫又 : JinroJob
    {
        public Job猫又()
        {
            Job = Job.猫又;
        }
    }
}
