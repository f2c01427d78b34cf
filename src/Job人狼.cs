/*
 * Runs the shared werewolf role. It creates the werewolf text channel, announces the pack members,
 * opens the channel for writing at night and closes it in the morning. NightProcess fills
 * AbilityTargetPlayerList, which NightMessage and TimeIsUp both print, so it must run first each
 * night. On the first night the only target is the GM, and TimeIsUp sends that bite through the
 * first alive member if none was chosen. On later nights any alive player outside the pack can be
 * bitten.
 */
using Discord;
using DiscordJinro.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DiscordJinro
{
	public class Job人狼 : JinroJob
	{
		#region コンストラクタ

		public Job人狼()
		{
			Job = Job.人狼;
			JobFriend = Job.人狼;

			RequiredAbilityList = new List<Ability>() {
				Ability.噛み,
			};

			// Registers an empty bite log so that lookups keyed by 噛み always find a list.
			AbilityLogList.Add(Ability.噛み, new List<JinroPlayer>());
		}
		#endregion

		#region ゲーム進行(朝まで)
		public override async Task DistributionDiscord()
		{
			await DiscordClient.CreateChannelTextWerewolf();
			// Channel is assigned only after the channel exists, so later permission changes and
			// messages here go to that werewolf channel.
			Channel = DiscordClient.TextWerewolf;
		}
		public override async Task DistributionMessage()
		{
			string newLine = GameMessages.Line;
			newLine = Static.Add(newLine, Static.Rep(GameMessages.ChannelCaptionJob, Job));

			// Starts with a space, and each name adds a trailing space, so two members give "
			// 「A」さん 「B」さん ".
			string friendNames = " ";
			foreach (JinroPlayer friend in FriendList)
			{
				friendNames += "「" + friend.MensionName + "」さん ";
			}
			newLine = Static.Add(newLine, $"・{JobFriend}は{friendNames}です");
			await Message(newLine);
		}
		#endregion

		#region ゲーム進行(夜)
		public override void NightProcess()
		{
			if (Day == StartDay)
			{
				// On the first night the GM is the sole target, so no player can be bitten.
				AbilityTargetPlayerList = new List<JinroPlayer>() { Gm };
			}
			else
			{
				// On later nights the targets are all alive players except living pack members.
				AbilityTargetPlayerList = AlivePlayerList
					.Except(AliveFriendList)
					.ToList();
			}
		}
		public override async Task NightDiscord()
		{
			await DiscordClient.AddChannelPermission(Channel, DiscordJinro.TextChannelPermission.SendAllow, DiscordClient.RoleAlive);
		}

		public override async Task NightMessage()
		{
			Ability ability = Ability.噛み;
			string newLine = GameMessages.Line;

			newLine = Static.Add(newLine, $"夜時間になりました　{"時間切れ"}まで仲間同士で会話できます");
			if (Day > StartDay)
			{
				string friendNames = " ";
				foreach (JinroPlayer aliveFriend in AliveFriendList)
				 {
					 friendNames += "「" + aliveFriend.MensionName + "」さん ";
				 }
				 newLine = Static.Add(newLine, $"生存している仲間は{friendNames}です");
			}

			if (Day == StartDay)
			{
				newLine = Static.Add(newLine, $"最初の夜は自動でGM({Gm.Name})を襲撃します");
				newLine = Static.Add(newLine, $"この夜が終わると自動で襲撃しますので操作不要です");
				await Message(newLine);
			}
			else
			{
				string list = string.Empty;
				foreach (JinroPlayer target in AbilityTargetPlayerList)
				{
					list = $"{list}\n{ability}→{target.Name}";
				}
				newLine = Static.Add(newLine, Static.Rep(GameMessages.AbilityDayJob, Day));
				newLine = Static.Add(newLine, Static.Rep(GameMessages.AbilityDayCaption, ability, ability));
				newLine = Static.Add(newLine, Static.Rep(GameMessages.AbilityCaptionTarget, list));

				await Message(newLine);
			}
		}
		#endregion



		#region ゲーム進行(朝から)
		public override async Task MorningDiscord()
		{
			await DiscordClient.AddChannelPermission(Channel, DiscordJinro.TextChannelPermission.SendDeny, DiscordClient.RoleAlive);
		}
		public override async Task TimeIsUp()
		{
			if (Time == Time.夜)
			{
				Ability ability = Ability.噛み;
				// The first alive member acts for the pack. Its AbilityTarget then decides which
				// of the two messages below is sent.
				JinroPlayer player = AliveFriendList.FirstOrDefault();

				//一人目の夜で対象の選択がされていない場合はGMを選択
				if (Day == StartDay && Gm.AbilityReceive.HasNot(ability))
				{
					// The target list is narrowed to the GM right before the command, so the
					// command's target check accepts the GM.
					player.AbilityTargetPlayerList = new List<JinroPlayer>() { Gm };
					await player.Command(new Command(ability, player, false, Gm));
				}

				string newLine = GameMessages.Line;
				// With a bite set, writing is closed. Otherwise the channel stays open and members
				// get a reminder with the current target list.
				if (player.AbilityTarget.Has(ability))
				{
					newLine = Static.Add(newLine, $"時間切れとなりチャンネルの書き込みができなくなりました");
					await Message(newLine);

					await DiscordClient
					.AddChannelPermission(Channel, DiscordJinro.TextChannelPermission.SendDeny, DiscordClient.RoleAlive);
				}
				else
				{
					newLine = Static.Add(newLine, Static.Rep(GameMessages.AbilityReminder, ability));

					string list = string.Empty;
					foreach (JinroPlayer target in AbilityTargetPlayerList)
					{
						list = $"{list}\n{ability}→{target.Name}";
					}
					newLine = Static.Add(newLine, Static.Rep(GameMessages.AbilityCaptionTarget, list));

					await Message(newLine);
				}
			}
		}
		#endregion
	}
}
