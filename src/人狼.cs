/*
 * Handles a werewolf player. It gives the player read access to the shared werewolf channel, names
 * the other wolves and handles night commands. A bite is stored on every alive wolf's
 * AbilityTarget and on the victim's AbilityReceive, so the pack shares one target, and a later
 * bite by any wolf replaces it. Any other night command is treated as a howl and relayed to alive
 * 狂人 and 狂信者 players when Job04Hear is on. DistributionDiscord must set JobChannel before commands
 * arrive, because bite checks and messages use it.
 */
using Discord;
using Discord.WebSocket;
using DiscordJinro.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DiscordJinro
{
	public class 人狼 : 村人
	{
		#region コンストラクタ

		public 人狼()
		{
			Job = Job.人狼;
			FriendJob = Job.人狼;
			Camp = Camp.人狼;
			IsLack = false;
		}
		#endregion

		#region ゲーム進行(朝まで)
		public override async Task DistributionDiscord()
		{
			JobChannel = this.DiscordClient.TextWerewolf;

			await DiscordClient.AddChannelPermission(JobChannel, DiscordJinro.TextChannelPermission.ReadAllow, User);
		}
		public override async Task DistributionMessage()
		{
			string newLine = string.Empty;

			// Other wolves are named only when the list has at least two entries. With one entry,
			// no names are shown.
			if (JobFriendList.Count >= 2)
			{
				 string friendNames = " ";
				 foreach (JinroPlayer jobFriend in JobFriendList)
				 {
					 friendNames += "「" + jobFriend.Name + "」さん ";
				 }

				 newLine = Static.Add(newLine, $"・{FriendJob}全員の名前を知ることができます");
				 newLine = Static.Add(newLine, $"・{FriendJob}は{friendNames}です");
			}
			newLine = Static.Add(newLine, $"・占いと霊能の結果は「人狼」判定を受けます");
			newLine = Static.Add(newLine, $"・夜時間は <#{JobChannel.Id}> で仲間同士会話ができます");
			// These lines appear only when Job04Hear is on and the matching job is in this game's
			// JobList.
			if (StartSettings.Job04Hear)
			{
				if (JobList.Any(x => x == Job.狂人))
				{
					newLine = Static.Add(newLine, $"・{Job.狂人}はこのチャンネルの会話内容を聞くことができます");
				}
				if (JobList.Any(x => x == Job.狂信者))
				{
					newLine = Static.Add(newLine, $"・{Job.狂信者}はこのチャンネルの会話内容を聞くことができます");
				}
			}

			await DistributionMessage(newLine);
		}
		#endregion



		#region ゲーム進行(夜)
		public override void NightProcess()
		{
			if (Day == StartDay)
			{
				AbilityTargetPlayerList = new List<JinroPlayer>() { Gm };
			}
			else
			{
				AbilityTargetPlayerList = AlivePlayerList
					.Except(AliveJobFriendList)
					.ToList();
			}


		}

		#endregion

		#region ゲーム操作系コマンド処理
		protected override async Task JobCommand(Command command)
		{
			Ability ability = command.Ability;

			if (Time == Time.夜)
			{
				// Every night command other than a bite falls through to the howl handler.
				if (ability == Ability.噛み) { await 噛み(command); return; }
				else { await 吠え(command); return; }
			}
		}
		private async Task 噛み(Command command)
		{
			Ability ability = Ability.噛み;
			JinroPlayer oldTarget = AbilityTarget.FirstOrDefault(ability);
			JinroPlayer newTarget = command.Target;

			// Bites are accepted only from the player's own channel or the werewolf channel, and
			// only from a living wolf at night.
			if (Channel != command.Channel && JobChannel != command.Channel) { return; }
			if (IsDead) { return; }
			// After the timer ends, a chosen target is locked, but a pack with no target can still
			// pick one.
			if (IsTimerEnd && AbilityTarget.Has(ability)) { return; }
			if (Time != Time.夜) { return; }


			//対象の指定に誤りはないか？
			if (AbilityTargetPlayerList.All(x => x.Id != newTarget?.Id))
			{
				// Targets are matched by Id. A null target has a null Id and matches nobody, so it
				// ends here with an error sent to the sender.
				string message = Static.Rep(GameMessages.AbilityErrorTarget, ability);
				await Message(command.MessageChannel, message);
				return;
			}

			// Every alive wolf gets the same AbilityTarget entry. So the first bite of the night
			// by any wolf takes this branch, and later bites take the change branch.
			if (oldTarget == null)
			{
				// UsedAbilityList is added to only on the first bite, so changing targets does not
				// record the ability again.
				JobPlayer.UsedAbilityList.Add(ability);
				//対象へ設定(能力発動)
				newTarget.AbilityReceive.Add(ability, this);
				foreach (JinroPlayer jPlayer in AliveJobFriendList)
				{
					jPlayer.AbilityTarget.Add(ability, newTarget);
				}
				JobPlayer.AbilityLogList[ability].Add(newTarget);

				string messageLog;
				string messageSecret;

				//ログ
				messageLog = Static.Rep(GameMessages.AbilityTarget, Name, ability, newTarget.Name);

				// PL/秘匿
				messageSecret = Static.Rep(GameMessages.AbilityReceipt, ability);
				messageSecret = Static.Add(messageSecret, messageLog);

				Log(messageLog);
				LogSubmit(messageLog);
				// PL/秘匿
				await Message(JobChannel, messageSecret);
				foreach (JinroPlayer jPlayer in AliveJobFriendList)
				{
					await Message(jPlayer.Channel, messageSecret);
				}
			}
			else
			{
				//古い対象を取り除く
				foreach (JinroPlayer jPlayer in AliveJobFriendList)
				{
					// Removal is tried with each alive wolf as the source, which covers whichever
					// wolf made the earlier bite.
					oldTarget.AbilityReceive.Remove(ability, jPlayer);
					jPlayer.AbilityTarget.Remove(ability, oldTarget);
				}
				// The last log entry is this night's previous target, so it is replaced rather
				// than added to. For example, [A, B] with B changed to C becomes [A, C].
				JobPlayer.AbilityLogList[ability].RemoveAt(JobPlayer.AbilityLogList[ability].Count - 1);

				//対象へ設定(能力発動)
				newTarget.AbilityReceive.Add(ability, this);
				foreach (JinroPlayer jPlayer in AliveJobFriendList)
				{
					jPlayer.AbilityTarget.Add(ability, newTarget);
				}
				JobPlayer.AbilityLogList[ability].Add(newTarget);

				string messageLog;
				string messageSecret;

				//ログ
				messageLog = Static.Rep(GameMessages.AbilityTargetChanged, Name, ability, newTarget.Name, oldTarget.Name);

				// PL/秘匿
				messageSecret = Static.Rep(GameMessages.AbilityReceiptChanged, ability);
				messageSecret = Static.Add(messageSecret, messageLog);

				Log(messageLog);
				LogSubmit(messageLog);
				// PL/秘匿
				await Message(JobChannel, messageSecret);
				foreach (JinroPlayer jPlayer in AliveJobFriendList)
				{
					await Message(jPlayer.Channel, messageSecret);
				}
			}

			PlayerInfo();

			// Once every required ability is set, the werewolf channel is closed at once if the
			// timer has already ended. The GM also gets a notice, with a progress hint added when
			// ProgressNight is off.
			if (IsAbilityEndAll)
			{
				if (IsTimerEnd)
				{
					await DiscordClient
						.AddChannelPermission(JobChannel, DiscordJinro.TextChannelPermission.SendDeny, DiscordClient.RoleAlive);
				}

				string newLine = GameGmMessages.AbilityAllOk;
				if (!ApplicationSettings.ProgressNight) { newLine = Static.Add(newLine, GameGmMessages.Progress); }
				LogInformation(newLine);
			}


		}
		private async Task 吠え(Command command)
		{
			bool isGm = command.IsGm;
			// Howls are relayed only with Job04Hear on, and never for GM or dead senders.
			if (!StartSettings.Job04Hear) { return; }

			if (isGm) { return; }
			if (IsDead) { return; }

			foreach (JinroPlayer jPlayer in AlivePlayerList.Where(x => x.Job == Job.狂人))
			{
				// 狂人 receives the text with a fixed prefix only. 狂信者 also sees the sender's name.
				string message = GameMessages.Job04Hear + command.Text;
				await Message(jPlayer, message);
			}
			foreach (JinroPlayer jPlayer in AlivePlayerList.Where(x => x.Job == Job.狂信者))
			{
				string message = Static.Rep(GameMessages.Job08Hear, command.Player.Name) + command.Text;
				await Message(jPlayer, message);
			}
		}
		#endregion
	}
}
