/*
 * Implements the plain villager role: it has no night ability, can be killed at dawn by a bite or
 * hanged by vote, and takes part in confirmation, away handling and voting. Command routes each
 * incoming message by game phase. Before the start, only a role request is accepted; during
 * distribution, a message either returns an away player, sets away, or confirms the role; later
 * phases handle away, votes, and otherwise pass to JobCommand. When every player has confirmed, or
 * every living player has voted, the game advances by setting IsProgressLoop for a GM sender or by
 * calling JinroGame.Progress.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Discord.WebSocket;
using DiscordJinro.Properties;

namespace DiscordJinro
{
	public class 村人 : JinroPlayer
	{
		public 村人()
		{
			Job = Job.村人;
			Camp = Camp.村人;
		}


		public override async System.Threading.Tasks.Task DistributionMessage()
		{
			string message = "";
			message = Static.Add(message, "・能力はありません");
			await DistributionMessage(message);
		}

		/// <summary>
		/// Builds the distribution text from the caption. Only non-GM players get the confirm
		/// prompt, and for NPCs the confirm-ok line is appended at once.
		/// </summary>
		public async System.Threading.Tasks.Task DistributionMessage(string jobCaption)
		{
			string message = GameMessages.Line;
			message = Static.Add(message, Static.Rep(GameMessages.Job, MensionName, Job, Camp));
			message = Static.Add(message, jobCaption);
			if (IsNotGm)
			{
				message = Static.Add(message, GameMessages.Line);
				message = Static.Add(message, GameMessages.Confirm);
				if (IsNpc) message = Static.Add(message, GameMessages.ConfirmOk);
			}
			await Message(message);
		}

		public override void MorningProcess()
		{
			if (IsDead) return;
			// A living player dies at dawn only when a bite was received and no guard was; the
			// death text is buffered rather than sent.
			if (AbilityReceive.Has(Ability.噛み) && AbilityReceive.HasNot(Ability.護衛))
			{
				Status = Status.噛;
				MessageBufferList.Add(Static.Rep(GameMessages.DeadBite, Name));
			}
		}

		public override async System.Threading.Tasks.Task VoteMessage()
		{
			if (IsDead) return;
			Ability ability = Ability.投票;
			// The full ballot is sent on the first vote, or on every revote when RevoteRunoff is
			// set; otherwise only the day and vote-count header goes out.
			if (VoteCount == 1 || GameSettings.RevoteRunoff)
			{
				string message = GameMessages.Line;
				message = Static.Add(message, Static.Rep(GameMessages.VoteDayCountPlayer, Day, VoteCount, MensionName));
				message = Static.Add(message, GameMessages.VoteCaptionPlayer);
				string voteTargetText = "";
				foreach (JinroPlayer votePlayer in VotePlayerList)
				{
					voteTargetText = $"{voteTargetText}\n{ability}→{votePlayer.Name}";
				}
				message = Static.Add(message, Static.Rep(GameMessages.VoteTarget, voteTargetText));
				await Message(message);
			}
			else
			{
				string message = Static.Rep(GameMessages.VoteDayCount, Day, VoteCount);
				await Message(message);
			}
		}

		public override async System.Threading.Tasks.Task TimeIsUp()
		{
			// Reminds only living players in the vote phase who have no 投票 entry yet.
			if (Time == Time.投票 && IsAlive)
			{
				Ability ability = Ability.投票;
				if (AbilityTarget.HasNot(ability))
				{
					string message = Static.Rep(GameMessages.AbilityReminder, MensionName, ability);
					await Message(message);
				}
			}
		}

		public override async System.Threading.Tasks.Task Command(Command command)
		{
			Ability ability = command.Ability;
			if (Time == Time.開始前)
			{
				if (ability == Ability.希望) await Request(command);
			}
			else if (Time == Time.配布)
			{
				// While away, any message only brings the player back; the command itself is not
				// run.
				if (Away == Away.離席) await 復帰();
				else if (ability == Ability.離席) await 離席();
				else await 確認(command);
			}
			else
			{
				if (Away == Away.離席) await 復帰();
				else if (ability == Ability.離席) await 離席();
				else if (ability == Ability.投票) await 投票(command);
				else await JobCommand(command);
			}
		}

		async System.Threading.Tasks.Task 確認(Command command)
		{
			Ability ability = Ability.確認;
			bool isGm = command.IsGm;
			// Confirmation counts once per player, and a non-GM must send it from the player's own
			// channel.
			if (Time != Time.配布) return;
			if (AbilityTarget.Has(ability)) return;
			if (!isGm && Channel != command.MessageChannel) return;
			AbilityTarget.Add(ability, this);
			if (IsNotGm)
			{
				Log(Static.Rep(GameGmMessages.ConfirmOk, Name), "");
				if (IsUser)
				{
					string message = GameMessages.ConfirmOk;
					await Message(message);
				}
			}
			PlayerInfo();
			// Counts every player in PlayerList, not only living ones; with ProgressConfirm off,
			// the Progress note is added to the log instead of advancing.
			if (PlayerList.All(x => x.AbilityTarget.Has(ability)))
			{
				string logMessage = GameGmMessages.ConfirmAllOk;
				if (!ApplicationSettings.ProgressConfirm) logMessage = Static.Add(logMessage, GameGmMessages.Progress);
				LogInformation(logMessage);
				if (ApplicationSettings.ProgressConfirm)
				{
					// A GM sender sets IsProgressLoop instead of awaiting Progress directly.
					if (isGm) IsProgressLoop = true;
					else await JinroGame.Progress(Time.開始前);
				}
			}
		}

		public async System.Threading.Tasks.Task 離席()
		{
			if (IsDead) return;
			// Away can only be set from 配布 through 終了, and only by a living non-GM player.
			if (Time < Time.配布 || Time.終了 < Time) return;
			if (IsGm) return;
			if (Away == Away.離席) return;
			Away = Away.離席;
			LogWarning(Static.Rep(GameGmMessages.AwayOn, Name, AwayCount));
			await MessageGeneral(GameMessages.Away);
			await Message(GameMessages.AwayOn);
		}

		public async System.Threading.Tasks.Task 復帰()
		{
			if (IsDead) return;
			if (Time < Time.配布 || Time.終了 < Time) return;
			if (IsGm) return;
			if (Away == Away.在席) return;
			Away = Away.在席;
			Log(Static.Rep(GameGmMessages.AwayOff, Name, AwayCount), "");
			await Message(GameMessages.AwayOff);
			// When no one is still away, the timer is stopped and everyone is told.
			if (!IsAwayAny)
			{
				Timer(TimerOperation.Stop);
				LogInformation(GameGmMessages.AwayAll);
				await MessageGeneral(GameMessages.AwayAll);
			}
		}

		async System.Threading.Tasks.Task 投票(Command command)
		{
			Ability ability = Ability.投票;
			JinroPlayer oldTarget = VoteTargetList.LastOrDefault();
			JinroPlayer newTarget = command.Target;
			bool isGm = command.IsGm;
			if (Channel != command.Channel) return;
			if (IsDead) return;
			if (Time != Time.昼 && Time != Time.投票) return;
			// A target not in VotePlayerList, compared by Id, gets the error reply; a null target
			// has a null Id that never matches, so it gets the same reply.
			if (VotePlayerList.All(x => x.Id != newTarget?.Id))
			{
				string text = Static.Rep(GameMessages.AbilityErrorTarget, ability);
				await Message(text);
				return;
			}
			// Once every living player has voted for this round, further votes and changes are
			// ignored.
			if (AlivePlayerList.All(x => x.VoteTargetList.Count >= VoteCount)) return;	
			// VoteTargetList holds one entry per round, with VoteCount as the round number. With
			// VoteCount 2 and one entry, the vote is appended; with two entries, the second is
			// replaced.
			if (VoteTargetList.Count < VoteCount)
			{
				newTarget.VoteReceiveList.Add(this);
				VoteTargetList.Add(newTarget);
				AbilityTarget.Add(ability, newTarget);
				int remainPlayerCount = AlivePlayerList.Count(x => x.VoteTargetList.Count < VoteCount);
				if(DiscordJinroFormSettings.TsmiVote >= 0) PlayerInfo();
				Log(Static.Rep(GameGmMessages.Vote, Name, newTarget.Name, newTarget.VoteReceiveList.Count, remainPlayerCount), "");
				string systemMessage = Static.Rep(GameMessages.AbilityTarget, Name, ability, newTarget.Name);
				LogSubmit(systemMessage);
				string message = Static.Rep(GameMessages.AbilityReceipt, ability);
				message = Static.Add(message, systemMessage);
				await Message(message);
			}
			else
			{
				// A change undoes the last vote in the old target's received list, VoteTargetList
				// and AbilityTarget before recording the new one, so all three stay in step.
				oldTarget.VoteReceiveList.Remove(this);
				VoteTargetList.RemoveAt(VoteTargetList.Count - 1);
				AbilityTarget.Remove(ability, oldTarget);
				newTarget.VoteReceiveList.Add(this);
				VoteTargetList.Add(newTarget);
				AbilityTarget.Add(ability, newTarget);
				int remainPlayerCount = AlivePlayerList.Count(x => x.VoteTargetList.Count < VoteCount);
				Log(Static.Rep(GameGmMessages.VoteChange, Name, newTarget.Name, newTarget.VoteReceiveList.Count, remainPlayerCount, oldTarget.Name), "");
				string systemMessage = Static.Rep(GameMessages.AbilityTargetChanged, Name, ability, newTarget.Name, oldTarget.Name);
				LogSubmit(systemMessage);
				string message = Static.Rep(GameMessages.AbilityReceiptChanged, ability);
				message = Static.Add(message, systemMessage);
				await Message(message);
			}
			PlayerInfo();
			// Completion ends the round only in the 投票 phase; votes cast during 昼 are recorded
			// without stopping the timer.
			if (AlivePlayerList.All(x => x.VoteTargetList.Count >= VoteCount) && Time == Time.投票)
			{
				Timer(TimerOperation.Stop);
				string logMessage = GameGmMessages.VoteAllOk;
				if (!ApplicationSettings.ProgressVote) logMessage = Static.Add(logMessage, GameGmMessages.Progress);
				LogInformation(logMessage);
				if (ApplicationSettings.ProgressVote)
				{
					if (isGm) IsProgressLoop = true;
					else await JinroGame.Progress(Time.開始前);
				}
			}
		}

		/// <summary>
		/// Sets 吊 without checking IsDead, and buffers the death text rather than sending it.
		/// </summary>
		public override void Hung()
		{
			Status = Status.吊;
			MessageBufferList.Add(Static.Rep(GameMessages.DeadHung, Name));
		}
	}
}
