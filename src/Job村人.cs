/*
 * Plain villager job: it only sets its Job and inherits everything else.
 */
using Discord;
using Discord.WebSocket;

namespace DiscordJinro
{
	public class Job村人 : JinroJob
	{
		#region コンストラクタ

		public Job村人()
		{
			Job = Job.村人;
		}
		#endregion
	}
}
