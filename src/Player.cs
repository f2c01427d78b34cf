/*
 * Light copy of a JinroPlayer that keeps only id, name and job, so a Game record can list who
 * played which role.
 */
using Discord.WebSocket;

namespace DiscordJinro
{
    public class Player
    {
        public ulong Id;

        public string Name = "";

        public Job Job;

        public Player()
        {
        }

        public Player(JinroPlayer player)
        {
            Id = player.Id;
            Name = player.Name;
            Job = player.Job;
        }
    }
}
