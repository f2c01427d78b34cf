/*
 * Village-camp baker. At distribution it tells the player that bread is handed out each morning.
 * The morning bread message changes once no baker is alive, which lets players check whether the
 * baker survives.
 */
using Discord.WebSocket;
using DiscordJinro.Properties;
using System.Threading.Tasks;
using System.Timers;

namespace DiscordJinro
{
    public class パン屋 : 村人
    {
        public パン屋()
        {
            Job = Job.パン屋;
            Camp = Camp.村人;
        }

        public override async Task DistributionMessage()
        {
            string text = "";
            text = Static.Add(text, "・朝になるとパンを配給します(システムによる生存確認が可能です)");
            await DistributionMessage(text);
        }
    }
}
