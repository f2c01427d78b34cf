/*
 * Fanatic job object that sets Job and names the werewolf job as its JobFriend.
 */
using Discord.WebSocket;

namespace DiscordJinro
{
    public class Job狂信者 : JinroJob
    {
        public Job狂信者()
        {
            Job = Job.狂信者;
            JobFriend = Job.人狼;
        }
    }
}
