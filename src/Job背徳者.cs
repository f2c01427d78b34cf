/*
 * Immoralist job object that sets Job and names the fox job as its JobFriend.
 */
using Discord.WebSocket;

namespace DiscordJinro
{
    public class Job背徳者 : JinroJob
    {
        public Job背徳者()
        {
            Job = Job.背徳者;
            JobFriend = Job.妖狐;
        }
    }
}
