/*
 * Runs the seer. Each night the seer may check one player from its target list and learns whether
 * that player is a 人狼; the result goes to the log and to the seer's own channel. NightProcess
 * builds the target list, and NightMessage and NightAfter depend on it. Start settings decide the
 * first night. With Job02FirstPlayer a non-GM seer chooses, and otherwise NightAfter makes a
 * random check, optionally skipping 人狼 and 妖狐. When the GM holds this job, Job02FirstGm records a
 * check on itself instead of a random one.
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
	public class 占い師 : 村人
	{
		#region コンストラクタ

		public 占い師()
		{
			Job = Job.占い師;

			RequiredAbilityList = new List<Ability>() {
				Ability.占い,
			};

			AbilityLogList.Add(Ability.占い, new List<JinroPlayer>());
		}
		#endregion

		#region ゲーム進行(夕刻)


		public override async Task DistributionMessage()
		{
			string newLine = string.Empty;
			newLine = Static.Add(newLine, $"・夜時間に一度 自分以外の生存者を指定して人狼判定ができます");
			newLine = Static.Add(newLine, $"・{Job.人狼}は「人狼」 それ以外の役職は全て「人狼ではない」と判定されます");
			// The fox lines are shown only when 妖狐 is in this game's JobList.
			if (JobList.Any(x => x == Job.妖狐))
			{
				newLine = Static.Add(newLine, $"・{Job.妖狐}を占った場合は{Job.妖狐}が翌日の朝に死亡します");
				newLine = Static.Add(newLine, $"　※この効果は能力を実行した時点で確定です(他の役職能力の影響を受けません)");
			}


			await DistributionMessage(newLine);
		}
		#endregion

		#region ゲーム進行(夜)
		public override void NightProcess()
		{
			if (IsDead) { return; }

			// The list is filtered with Own twice, once with this player's Id and once with the
			// GM's Id.
			AbilityTargetPlayerList = AlivePlayerList
				.Own(new ulong[1] { Id })
				.Own(new ulong[1] { GmId });

			Ability ability = Ability.占い;

			if (Day == StartDay)
			{
				// A non-GM seer's first night is left to NightMessage and NightAfter. Only the GM
				// case sets anything here.
				if (IsNotGm) { return; }

				if (StartSettings.Job02FirstGm)
				{
					// With Job02FirstGm the GM seer is recorded as having checked itself. The
					// ability then counts as set, and NightAfter skips its random check.
					AbilityTarget.Add(ability, this);
				}
			}
		}
		public override async Task NightMessage()
		{
			// Dead seers get no night prompt. NightAfter likewise does nothing for them.
			if (IsDead) { return; }

			Ability ability = Ability.占い;
			string newLine = GameMessages.Line;

			if (Day == StartDay)
			{
				if (IsNotGm)
				{
					if (StartSettings.Job02FirstPlayer)
					{
						string list = string.Empty;
						foreach (JinroPlayer taeget in AbilityTargetPlayerList)
						{
							list = $"{list}\n{ability}→{taeget.Name}";
						}
						newLine = Static.Add(newLine, Static.Rep(GameMessages.AbilityDay, Day, MensionName));
						newLine = Static.Add(newLine, Static.Rep(GameMessages.AbilityDayCaption, ability, ability));
						newLine = Static.Add(newLine, Static.Rep(GameMessages.AbilityCaptionTarget, list));
						await Message(newLine);
					}
					else
					{
						newLine = Static.Add(newLine, $"最初の夜のみ自動でランダム{ability}をします");
						await Message(newLine);
					}
				}
				else
				{
					if (!StartSettings.Job02FirstGm)
					{
						newLine = Static.Add(newLine, $"第一犠牲者は{Job}となりました　{ability}はランダムで実行されます");
						await Message(newLine);
					}
				}
			}
			else
			{
				string list = string.Empty;
				foreach (JinroPlayer taeget in AbilityTargetPlayerList)
				{
					list = $"{list}\n{ability}→{taeget.Name}";
				}
				newLine = Static.Add(newLine, Static.Rep(GameMessages.AbilityDay, Day, MensionName));
				newLine = Static.Add(newLine, Static.Rep(GameMessages.AbilityDayCaption, ability, ability));
				newLine = Static.Add(newLine, Static.Rep(GameMessages.AbilityCaptionTarget, list));

				await Message(newLine);
			}
		}
		public override async Task NightAfter()
		{
			if (IsDead) { return; }

			Ability ability = Ability.占い;

			if (Day == StartDay)
			{
				if (IsNotGm)
				{
					if (!StartSettings.Job02FirstPlayer)
					{
						// Ordering by a fresh Guid per element shuffles the list, and
						// FirstOrDefault takes the first player left after the optional filters.
						// If the filters remove everyone, target is null, and null is not in the
						// target list.
						IEnumerable<JinroPlayer> exsit = AbilityTargetPlayerList.OrderBy(x => Guid.NewGuid());

						if (StartSettings.Job02RandomExclude01)
						{
							exsit = exsit.Where(x => x.Job != Job.人狼);
						}
						if (StartSettings.Job02RandomExclude07)
						{
							exsit = exsit.Where(x => x.Job != Job.妖狐);
						}

						JinroPlayer target = exsit.FirstOrDefault();
						await Command(new Command(ability, this, false, target));
					}
				}
				else
				{
					if (!StartSettings.Job02FirstGm)
					{
						// The same random pick is made for a GM seer when Job02FirstGm is off.
						IEnumerable<JinroPlayer> exsit = AbilityTargetPlayerList.OrderBy(x => Guid.NewGuid());

						if (StartSettings.Job02RandomExclude01)
						{
							exsit = exsit.Where(x => x.Job != Job.人狼);
						}
						if (StartSettings.Job02RandomExclude07)
						{
							exsit = exsit.Where(x => x.Job != Job.妖狐);
						}

						JinroPlayer target = exsit.FirstOrDefault();
						await Command(new Command(ability, this, false, target));
					}
				}
			}
		}
		#endregion

		#region ゲーム操作系コマンド処理
		protected override async Task JobCommand(Command command)
		{
			Ability ability = command.Ability;

			if (Time == DiscordJinro.Time.夜)
			{
				if (ability == Ability.占い) { await 占い(command); return; }
			}
		}
		private async Task 占い(Command command)
		{
			Ability ability = Ability.占い;
			JinroPlayer target = command.Target;

			// Checks are accepted only from the seer's own channel, and only while alive at night.
			if (Channel != command.Channel) { return; }
			if (IsDead) { return; }
			if (Time != Time.夜) { return; }

			//能力が設定されているか？
			if (AbilityTarget.Has(ability))
			{
				// Only one check is allowed while AbilityTarget already holds one.
				string message = Static.Rep(GameMessages.AbilityAlready, ability);
				await Message(command.MessageChannel, message);
				return;
			}

			//対象の指定に誤りはないか？
			if (AbilityTargetPlayerList.All(x => x != target))
			{
				// Targets are compared here by reference, not by Id as in the werewolf bite.
				string message = Static.Rep(GameMessages.AbilityErrorTarget, ability);
				await Message(command.MessageChannel, message);
				return;
			}

			//対象へ設定(能力発動)
			target.AbilityReceive.Add(ability, this);
			AbilityTarget.Add(ability, target);
			AbilityLogList[ability].Add(target);

			PlayerInfo();

			string messageLog;
			string messageSecret;

			//ログ
			messageLog = Static.Rep(GameMessages.AbilityTarget, Name, ability, target.Name);
			// Only 人狼 reads as black. Every other job, 妖狐 included, reads as white here.
			if (target.Job == Job.人狼)
			{
				messageLog = Static.Add(messageLog, $"{ability}結果： {target.Name} さんは {Job.人狼} でした (黒●)");
			}
			else
			{
				messageLog = Static.Add(messageLog, $"{ability}結果： {target.Name} さんは {Job.人狼} ではありませんでした (白○)");
			}


			// PL/秘匿
			messageSecret = Static.Rep(GameMessages.AbilityReceipt, ability);
			// The secret message repeats the log text under a receipt header and is sent to the
			// seer only.
			messageSecret = Static.Add(messageSecret, messageLog);

			Log(messageLog);
			LogSubmit(messageLog);
			await Message(messageSecret);

			// After every required ability is set, the GM is told, with a progress hint added when
			// ProgressNight is off.
			if (IsAbilityEndAll)
			{
				string newLine = GameGmMessages.AbilityAllOk;
				if (!ApplicationSettings.ProgressNight) { newLine = Static.Add(newLine,GameGmMessages.Progress); }
				LogInformation(newLine);
			}
		}
		#endregion
	}
}
