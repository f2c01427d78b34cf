/*
 * Captures one player's id, status and ability log at the moment a Phase is taken. The
 * parameterless constructor starts with an empty AbilitysLog.
 */
using Discord.WebSocket;

namespace DiscordJinro
{
    public class PhasePlayer
    {
        public ulong Id;

        public Status Status;

        public AbilitysLog Abilitys = new AbilitysLog();

        public PhasePlayer()
        {
        }

        public PhasePlayer(JinroPlayer player)
        {
            Id = player.Id;
            Status = player.Status;
            Abilitys = new AbilitysLog(player);
        }
    }
}
