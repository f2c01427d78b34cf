/*
 * Parses a chat message into a command name, an optional target, and the matching GameCommand and
 * Ability values. The text is split once on any character of Resources.CommandSplit: the first
 * word is the name and the rest is the target text, which is resolved to a player through the
 * current game. Player commands also carry the sender's channel, user and GM flag. The last two
 * constructors build a command from an ability directly, with no message to parse.
 */
using System.Text.RegularExpressions;
using Discord.WebSocket;
using DiscordJinro.Properties;

namespace DiscordJinro
{
	public class Command
	{
		public SocketMessage Message;
		public SocketTextChannel MessageChannel;
		public SocketTextChannel Channel;
		public SocketGuildUser User;
		public JinroPlayer Player;
		public JinroPlayer Target;
		/// <summary>
		/// Protected so that GmCommand can set it without these constructors.
		/// </summary>
		protected bool isGm = false;
		public GameCommand GameCommand;
		public Ability Ability;

		Jinro Jinro => Jinro.Instance;
		protected JinroGame JinroGame { get => Jinro.Game; set => Jinro.Game = value; }
		Client Client => Client.Instance;
		protected DiscordClient DiscordClient => Client.DiscordClient;

		public string Text => text;
		public string Name => name;
		public string TargetText => targetText;
		public bool IsGm => isGm;

		protected string text = "";
		protected string name = "";
		protected string targetText = "";

		public Command() { }

		public Command(SocketMessage message, SocketGuildUser user, SocketTextChannel channel)
		{
			Message = message;
			MessageChannel = channel;
			Channel = null;
			User = user;
			Player = null;
			isGm = false;
			text = message.Content;
			// With a count of 2, only the first separator splits, so any later separators stay
			// inside the target text.
			string[] split = Text.Split(Resources.CommandSplit.ToCharArray(), 2);
			name = split[0];
			if (split.Length == 2)
			{
				targetText = split[1];
				Target = JinroGame.GetPlayer(targetText);
			}
			// Name may match both enums, or neither; unmatched fields keep their default values.
			// An all-digit name is not parsed, as in the player's constructor below.
			if (!Regex.IsMatch(name, @"^\d+$"))
			{
				if (System.Enum.TryParse(name, out GameCommand gameCommand)) GameCommand = gameCommand;
				if (System.Enum.TryParse(name, out Ability ability)) Ability = ability;
			}
		}

		public Command(SocketMessage message, JinroPlayer player, bool gm, SocketTextChannel channel = null)
		{
			Message = message;
			MessageChannel = channel;
			Channel = player.Channel;
			User = player.User;
			Player = player;
			isGm = gm;
			text = message.Content;
			string[] split = Text.Split(Resources.CommandSplit.ToCharArray(), 2);
			name = split[0];
			if (split.Length == 2)
			{
				targetText = split[1];
				Target = JinroGame.GetPlayer(targetText);
			}

			// Digits are skipped because Enum.TryParse would accept them as underlying values,
			// e.g. "3" would parse as Ability 離席.
			if (!Regex.IsMatch(name, @"^\d+$"))
			{
				if (System.Enum.TryParse(name, out GameCommand gameCommand)) GameCommand = gameCommand;
				if (System.Enum.TryParse(name, out Ability ability)) Ability = ability;
			}
		}

		public Command(Ability ability, JinroPlayer player, bool gm, JinroPlayer target = null)
		{
			Channel = player.Channel;
			User = player.User;
			Player = player;
			isGm = gm;
			Target = target;
			Ability = ability;
		}

		/// <summary>
		/// This overload sets only the target text and leaves Target null; both direct constructors
		/// leave Message and MessageChannel null.
		/// </summary>
		public Command(Ability ability, JinroPlayer player, bool gm, string target)
		{
			Channel = player.Channel;
			User = player.User;
			Player = player;
			isGm = gm;
			targetText = target;
			Ability = ability;
		}
	}
}
