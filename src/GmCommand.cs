/*
 * Parses a GM-entered line of the form player, command, target from the given text rather than the
 * message content: the first word picks the acting player and its channel, the second becomes the
 * name, and the rest is the target text. Unlike the player constructors, no all-digit check is
 * made, so a name such as "2" parses as Ability 確認.
 */
using DiscordJinro.Properties;

namespace DiscordJinro
{
	public class GmCommand : Command
	{
		public GmCommand(Discord.WebSocket.SocketMessage message, string text)
		{
			isGm = true;
			Message = message;
			this.text = text;
			string[] split = Text.Split(Resources.CommandSplit.ToCharArray(), 2);
			Player = JinroGame.GetPlayer(split[0]);
			if (Player != null) Channel = Player.Channel;
			if (split.Length == 2)
			{
				string[] nameAndTarget = split[1].Split(Resources.CommandSplit.ToCharArray(), 2);
				name = nameAndTarget[0];
				if (nameAndTarget.Length == 2)
				{
					targetText = nameAndTarget[1];
					Target = JinroGame.GetPlayer(targetText);
				}
			}
			if (System.Enum.TryParse(name, out GameCommand gameCommand)) GameCommand = gameCommand;
			if (System.Enum.TryParse(name, out Ability ability)) Ability = ability;
		}
	}
}
