/*
 * Builds and posts the text for each phase. ProgressMessage switches on Time to a per-phase method
 * that fills resource templates with Static.Rep, joins the pieces with Static.Add, logs the result
 * and posts it to the general channel, often also to the log channel. JobProgressMessage and
 * PlayerProgressMessage give each job handler and player its own message step. Progress runs these
 * after the process and Discord steps, so counts and lists are already settled, and the morning
 * and vote-count texts drain the message buffers by reading them. The audiences get different
 * text: the general channel gets mentions and captions, while the GM log and the log channel get
 * details such as job assignments and the full buffer.
 */
using Discord;
using Discord.WebSocket;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;

namespace DiscordJinro
{
    public partial class JinroGame
    {
        /// <summary>
        /// 職業スレッドにメッセージ処理をします。
        /// </summary>
        public async Task JobProgressMessage()
        {
            // Runs every job handler's message step, repeating the list while a handler sets
            // IsPlayerLoop.
            do
            {
                IsPlayerLoop = false;

                foreach (JinroJob jinroJob in JobPlayerList)
                {
                    await jinroJob.ProgressMessage();
                }
            } while (IsPlayerLoop);
        }
        /// <summary>
        /// プレイヤースレッドにメッセージ処理をします。
        /// </summary>
        public async Task PlayerProgressMessage()
        {
            do
            {
                IsPlayerLoop = false;

                foreach (JinroPlayer jinroPlayer in PlayerList)
                {
                    await jinroPlayer.ProgressMessage();
                }
            } while (IsPlayerLoop);
        }

        public async Task ProgressMessage()
        {
            switch (Time)
            {
                case Time.開始前:
                    await BeforeGameMessage();
                    break;
                case Time.配布:
                    await DistributionMessage();
                    break;
                case Time.夜:
                    await NightMessage();
                    break;
                case Time.朝:
                    await MorningMessage();
                    break;
                case Time.昼:
                    await NoonMessage();
                    break;
                case Time.投票:
                    await VoteMessage();
                    break;
                case Time.開票:
                    await VoteCountingMessage();
                    break;
                case Time.廃村:
                    await ForcedAbandonedMessage();
                    break;
                case Time.終了:
                    await EndMessage();
                    break;
                case Time.感想戦:
                    await ImpressionMessage();
                    break;
            }
        }

        public async Task BeforeGameMessage()
        {
            // Nothing is posted at Time.開始前; Connect and the joins post their own notices.
            await Task.Run(() =>
            {
                return;
            });
        }
        public async Task DistributionMessage()
        {
            // ルール
            string message = Static.Add(Properties.GameMessages.Line, Properties.GameMessages.Rule);
            // The seconds are padded to two digits, so a noon of 3 minutes 5 seconds shows 05 for
            // the seconds.
            message = Static.Rep(message, GameSettings.NoonMinute, GameSettings.NoonSecond.ToString("00"), GameSettings.NightMinute, GameSettings.NightSecond.ToString("00"), GameSettings.VoteMinute, GameSettings.VoteSecond.ToString("00"));
            // Only the first of Revote, RevoteRandom and RevoteRunoff that is set is described, in
            // the same order VoteCountingProcess and VoteCountingMessage test them.
            if (GameSettings.Revote)
            {
                message = Static.Add(message, Static.Rep(Properties.GameMessages.RuleRevote, GameSettings.RevoteCount));
            }
            else if (GameSettings.RevoteRandom)
            {
                message = Static.Add(message, Properties.GameMessages.RuleRevoteRandom);
            }
            else if (GameSettings.RevoteRunoff)
            {
                message = Static.Add(message, Static.Rep(Properties.GameMessages.RuleRevoteRunoff, GameSettings.RevoteCount));
            }
            // ルール(占い師がいる場合)
            if (JobList.Any(x => x == Job.占い師))
            {
                // The 占い師 rules appear only when the deck has one, and the curse lines only when
                // it also has a 妖狐.
                if (StartSettings.Job02FirstPlayer)
                {
                    message = Static.Add(message, Properties.GameMessages.RuleJob02FirstPlayerManual);
                }
                else
                {
                    message = Static.Add(message, Properties.GameMessages.RuleJob02FirstPlayerRandom);
                }

                if (StartSettings.Job02FirstGm)
                {
                    message = Static.Add(message, Properties.GameMessages.RuleJob02FirstGmNothing);

                    if (JobList.Any(x => x == Job.妖狐))
                    {
                        message = Static.Add(message, Properties.GameMessages.RuleJob02FirstGmCurseOff);
                    }
                }
                else
                {
                    message = Static.Add(message, Properties.GameMessages.RuleJob02FirstGmRandom);

                    if (JobList.Any(x => x == Job.妖狐))
                    {
                        if (StartSettings.Job02RandomExclude07)
                        {
                            message = Static.Add(message, Properties.GameMessages.RuleJob02FirstGmCurseOff);
                        }
                        else
                        {
                            message = Static.Add(message, Properties.GameMessages.RuleJob02FirstGmCurseOn);
                        }
                    }
                }
                // The exclusion note is added only when at least one of the first-player and
                // first-GM choices is random.
                if (!StartSettings.Job02FirstPlayer || !StartSettings.Job02FirstGm)
                {
                    if (StartSettings.Job02RandomExclude01 || StartSettings.Job02RandomExclude07)
                    {
                        string jobs = "";
                        if (StartSettings.Job02RandomExclude01)
                        {
                            // Builds a list such as 「人狼」「妖狐」 when both exclusions are on.
                            jobs = $"{jobs}「{Job.人狼}」";
                        }
                        if (StartSettings.Job02RandomExclude07)
                        {
                            jobs = $"{jobs}「{Job.妖狐}」";
                        }
                        message = Static.Add(message, Static.Rep(Properties.GameMessages.RuleJob02RandomExclude, jobs));
                    }
                }
            }
            // 役職の配布
            message = Static.Add(message, Properties.GameMessages.Line);
            // Counts each job in first-seen order: a deck of 人狼, 占い師, 人狼 gives " 人狼2 占い師1 ".
            string jobNum = " ";
            foreach (Job job in JobList.Distinct())
            {
                jobNum = $"{jobNum}{job}{JobList.Where(x => x == job).Count()} ";
            }
            message = Static.Add(message, Static.Rep(Properties.GameMessages.StartJob, jobNum));
            // GMの残り役職確認
            string jobLack = " ";
            // Each job the GM may not hold is listed once.
            foreach (Job job in JobLackList.Distinct())
            {
                jobLack = $"{jobLack}{job} ";
            }
            message = Static.Add(message, Static.Rep(Properties.GameMessages.StartJobGM, jobLack));
            message = Static.Add(message, Static.Rep(Properties.GameMessages.StartPlayer, PlayerList.Count));
            string start = "";
            string clipText = "";
            // The general text gets only the players' names; each player's job goes to the GM log
            // through LogSubmit and the start block.
            foreach (JinroPlayer player in PlayerList)
            {
                clipText = Static.Add(clipText, player.Name);

                string startPlayer = Static.Rep(Properties.GameGmMessages.StartPlayer, player.Job, player.Name);
                start = Static.Add(start, startPlayer);
                LogSubmit(startPlayer, player.Name);
            }
            message = Static.Add(message, clipText);
            if (ApplicationSettings.ClipboardPlayers)
            {
                // The clipboard is set on a dedicated STA thread that is joined, so this method
                // goes on only after the text is in place.
                ClipboardSetText(clipText);
            }

            string log = Properties.GameMessages.Line;
            log = Static.Add(log, Static.Rep(Properties.GameMessages.Start, Number));
            log = Static.Add(log, start);
            log = Static.Add(log, Properties.GameGmMessages.StartOk);
            Log(log);

            // 最終ルール追加
            string messageGe = Properties.GameMessages.Line;
            messageGe = Static.Add(messageGe, PlayerListMension);
            messageGe = Static.Add(messageGe, Static.Rep(Properties.GameMessages.Start, Number));
            messageGe = Static.Add(messageGe, message);
            messageGe = Static.Add(messageGe, Properties.GameMessages.Line);
            messageGe = Static.Add(messageGe, Static.Rep(Properties.GameMessages.RuleLast, DiscordClient.TextGeneral.Id));

            // The general channel gets mentions, the game number and the rules; the log channel
            // below gets the rules block without mentions.
            await MessageGeneral(messageGe);

            await MessageLog(message);
        }
        public async Task NightMessage()
        {
            string message = Properties.GameMessages.Line;
            // The remaining time was set by ProgressTimer earlier in the same Progress pass.
            message = Static.Add(message, Static.Rep(Properties.GameMessages.Time, Time, MinuteText, SecondText));

            Log(message);

            await MessageGeneral(message);
        }
        public async Task MorningMessage()
        {
            string message = Properties.GameMessages.Line;
            message = Static.Add(message, Static.Rep(Properties.GameMessages.Morning, day));

            // The peace line appears when no player has IsDeadLast set.
            if (!PlayerList.Any(x => x.IsDeadLast))
            {
                message = Static.Add(message, Properties.GameMessages.MorningPeace);
            }

            // Buffered lines come out in random order, followed by the Ext lines in their own
            // order; these reads empty both queues.
            message = Static.Add(message, MessageBufferRandom);

            message = Static.Add(message, MessageBufferExt);

            Log(message);

            await MessageGeneral(message);

            await MessageLog(message);
        }
        public async Task NoonMessage()
        {
            string message = Properties.GameMessages.Line;
            if (GameSettings.Jinrosatsu)
            {
                // Before anyone has spoken in the lap, the text announces the all-speak time;
                // otherwise it names the current speaker with the lap number and its maximum.
                if (!JinrosatsuSpeakingAny && !JinrosatsuSpeakedAny)
                {
                    message = Static.Add(message, Static.Rep(Properties.GameMessages.TimeJinrosatsuAll, Time, SecondText));
                }
                else
                {
                    JinroPlayer player = AlivePlayerList[JinrosatsuSpeakingIndex];
                    message = Static.Add(message, Static.Rep(Properties.GameMessages.TimeJinrosatsuOne, Time, player.Name, SecondText, JinrosatsuCountNow, JinrosatsuCountMax));
                }
            }
            else
            {
                message = Static.Add(message, Static.Rep(Properties.GameMessages.Time, Time, MinuteText, SecondText));
            }

            Log(message);

            await MessageGeneral(message);
        }
        public async Task VoteMessage()
        {
            string timeMessage = "";
            // A timer at 0:00 is shown as the unlimited-time text instead of a time.
            if (IsTimerEnd)
            {
                timeMessage = Properties.GameMessages.VoteUnlimitedTime;
            }
            else
            {
                timeMessage = Static.Rep(Properties.GameMessages.Time, Time, MinuteText, SecondText);
            }

            string message = Properties.GameMessages.Line;
            // The header carries the round, so a revote reads as round 2 of the same day.
            message = Static.Add(message, Static.Rep(Properties.GameMessages.VoteDayCount, Day, voteCount));
            message = Static.Add(message, timeMessage);

            Log(message);

            string messageGe = Properties.GameMessages.Line;
            messageGe = Static.Add(messageGe, Static.Rep(Properties.GameMessages.VoteDayCount, Day, voteCount));
            messageGe = Static.Add(messageGe, Properties.GameMessages.VoteCaption);
            messageGe = Static.Add(messageGe, timeMessage);

            await MessageGeneral(messageGe);
        }
        public async Task VoteCountingMessage()
        {
            // Read once and kept, since reading MessageBuffer empties the queue and the text is
            // used for both the general and the log channel.
            string messageBuffer = MessageBuffer;

            string result = "";
            foreach (JinroPlayer player in VoteList)
            {
                // One line per VoteList entry: the votes that player received and the name of that
                // player's latest target.
                result = Static.Add(result, Static.Rep(Properties.GameMessages.VoteOpenResult, player.Name, player.VoteReceiveList.Count, player.VoteTargetList.LastOrDefault().Name));
            }

            if (ApplicationSettings.ClipboardVote)
            {
                ClipboardSetText(result);
            }

            string resultBuffer = "";
            // A single leader gets the buffered text. On a tie under Revote or RevoteRunoff, the
            // round is compared with RevoteCount: with 3 rounds allowed, a tie in round 2
            // announces another round and a tie in round 3 announces the limit. Under RevoteRandom
            // the buffered text follows the random-pick note.
            if (VoteMost.Count == 1)
            {
                resultBuffer = Static.Add(resultBuffer, messageBuffer);
            }
            else if (2 <= VoteMost.Count)
            {
                if (GameSettings.Revote)
                {
                    if (voteCount < GameSettings.RevoteCount)
                    {
                        resultBuffer = Static.Add(resultBuffer, Static.Rep(Properties.GameMessages.VoteRevote, voteCount));
                        resultBuffer = Static.Add(resultBuffer, Static.Rep(Properties.GameMessages.VoteRevoteCaption, GameSettings.RevoteCount));
                    }
                    else
                    {
                        resultBuffer = Static.Add(resultBuffer, Static.Rep(Properties.GameMessages.VoteRevoteMax, voteCount));
                    }
                }
                else if (GameSettings.RevoteRandom)
                {
                    resultBuffer = Static.Add(resultBuffer, Properties.GameMessages.VoteRevoteRandom);
                    resultBuffer = Static.Add(resultBuffer, messageBuffer);
                }
                else if (GameSettings.RevoteRunoff)
                {
                    if (voteCount < GameSettings.RevoteCount)
                    {
                        resultBuffer = Static.Add(resultBuffer, Static.Rep(Properties.GameMessages.VoteRevoteRunoff, voteCount));
                        resultBuffer = Static.Add(resultBuffer, Static.Rep(Properties.GameMessages.VoteRevoteCaption, GameSettings.RevoteCount));
                    }
                    else
                    {
                        resultBuffer = Static.Add(resultBuffer, Static.Rep(Properties.GameMessages.VoteRevoteMax, voteCount));
                    }
                }
            }

            string message = Properties.GameMessages.Line;
            message = Static.Add(message, Static.Rep(Properties.GameMessages.VoteOpenDay, Day, voteCount));
            message = Static.Add(message, result);
            message = Static.Add(message, resultBuffer);

            Log(message);

            string messageGe = Properties.GameMessages.Line;
            messageGe = Static.Add(messageGe, Properties.GameMessages.VoteOpen);
            messageGe = Static.Add(messageGe, Static.Rep(Properties.GameMessages.VoteOpenDay, Day, voteCount));
            messageGe = Static.Add(messageGe, result);
            messageGe = Static.Add(messageGe, resultBuffer);

            await MessageGeneral(messageGe);

            // The log channel gets the buffered text in every case, including ties where the
            // general text leaves it out.
            string messageGm = Properties.GameMessages.Line;
            messageGm = Static.Add(messageGm, Static.Rep(Properties.GameMessages.VoteOpenDay, Day, voteCount));
            messageGm = Static.Add(messageGm, result);
            messageGm = Static.Add(messageGm, messageBuffer);

            await MessageLog(messageGm);
        }
        public async Task ForcedAbandonedMessage()
        {
            string message = Properties.GameMessages.Line;
            message = Static.Add(message, PlayerListMension);
            // The abandon notice goes to the general channel with mentions and to the log without
            // them.
            message = Static.Add(message, Static.Rep(Properties.GameMessages.EndCampOff, Camp.廃村));
            await MessageGeneral(message);

            string messageGm = Properties.GameMessages.Line;
            messageGm = Static.Add(messageGm, Static.Rep(Properties.GameMessages.EndCampOff, Camp.廃村));
            Log(messageGm);
            await MessageLog(messageGm);
        }
        public async Task EndMessage()
        {
            string message = "";

            #region 本文(GMと一般)

            // On an abandon or a draw every player is listed under the victory value. Otherwise
            // the winning camp's players come first as winners, then the rest as losers. Each
            // group is sorted by job order, and a player with a request shows it through the
            // EndRequest form.
            if (victory == Camp.廃村)
            {
                foreach (JinroPlayer player in PlayerList.OrderBy(x => x.Job))
                {
                    if (player.RequestJob == Job.なし)
                    {
                        message = Static.Add(message, Static.Rep(Properties.GameMessages.End, victory, player.Job, player.Camp, player.Name));
                    }
                    else
                    {
                        message = Static.Add(message, Static.Rep(Properties.GameMessages.EndRequest, victory, player.Job, player.Camp, player.Name, player.RequestJob));
                    }
                }
            }
            else if (victory == Camp.引分)
            {
                message = Static.Add(message, Static.Rep(Properties.GameMessages.EndCampOff, victory));

                foreach (JinroPlayer player in PlayerList.OrderBy(x => x.Job))
                {
                    if (player.RequestJob == Job.なし)
                    {
                        message = Static.Add(message, Static.Rep(Properties.GameMessages.End, victory, player.Job, player.Camp, player.Name));
                    }
                    else
                    {
                        message = Static.Add(message, Static.Rep(Properties.GameMessages.EndRequest, victory, player.Job, player.Camp, player.Name, player.RequestJob));
                    }
                }
            }
            else
            {
                message = Static.Add(message, Static.Rep(Properties.GameMessages.EndCampOn, victory));

                foreach (JinroPlayer player in PlayerList.Where(x => x.Camp == victory).OrderBy(x => x.Job))
                {
                    if (player.RequestJob == Job.なし)
                    {
                        message = Static.Add(message, Static.Rep(Properties.GameMessages.End, Properties.GameMessages.EndWin, player.Job, player.Camp, player.Name));
                    }
                    else
                    {
                        message = Static.Add(message, Static.Rep(Properties.GameMessages.EndRequest, Properties.GameMessages.EndWin, player.Job, player.Camp, player.Name, player.RequestJob));
                    }
                }

                foreach (JinroPlayer player in PlayerList.Where(x => x.Camp != victory).OrderBy(x => x.Job))
                {
                    if (player.RequestJob == Job.なし)
                    {
                        message = Static.Add(message, Static.Rep(Properties.GameMessages.End, Properties.GameMessages.EndLose, player.Job, player.Camp, player.Name));
                    }
                    else
                    {
                        message = Static.Add(message, Static.Rep(Properties.GameMessages.EndRequest, Properties.GameMessages.EndLose, player.Job, player.Camp, player.Name, player.RequestJob));
                    }
                }
            }

            #endregion

            #region 末尾(GM)

            message = Static.Add(message, Properties.GameMessages.Line);
            message = Static.Add(message, Properties.GameMessages.AbilityLog);

            // Ability logs, first for each job handler and then for each player, one line per
            // ability. The first target uses the Target1 form and the rest the Target2 form, so
            // targets A, B, C read Target1(A) Target2(B) Target2(C).
            foreach (JinroJob jinroJob in JobPlayerList)
            {
                foreach (KeyValuePair<Ability, List<JinroPlayer>> keyValue in jinroJob.AbilityLogList)
                {
                    string abilityLog = Static.Rep(Properties.GameMessages.AbilityLogJob, jinroJob.Job, keyValue.Key);

                    int count = 0;
                    foreach (JinroPlayer targetPlayer in keyValue.Value)
                    {
                        string log = (count == 0 ? Properties.GameMessages.AbilityLogTarget1 : Properties.GameMessages.AbilityLogTarget2);
                        abilityLog += Static.Rep(log, targetPlayer.name);
                        count++;
                    }

                    message = Static.Add(message, abilityLog);
                }
            }
            foreach (JinroPlayer jinroPlayer in PlayerList.OrderBy(x => x.Job))
            {
                foreach (KeyValuePair<Ability, List<JinroPlayer>> keyValue in jinroPlayer.AbilityLogList)
                {
                    string abilityLog = Static.Rep(Properties.GameMessages.AbilityLogPlayer, jinroPlayer.Job, keyValue.Key, jinroPlayer.name);

                    int count = 0;
                    foreach (JinroPlayer targetPlayer in keyValue.Value)
                    {
                        string log = (count == 0 ? Properties.GameMessages.AbilityLogTarget1 : Properties.GameMessages.AbilityLogTarget2);
                        abilityLog += Static.Rep(log, targetPlayer.name);
                        count++;
                    }

                    message = Static.Add(message, abilityLog);
                }
            }

            #endregion 末尾

            // The general text leads with mentions; the log channel and the GM log get the same
            // body without them.
            string messageGe = Properties.GameMessages.Line;
            messageGe = Static.Add(messageGe, PlayerListMension);
            messageGe = Static.Add(messageGe, message);
            await MessageGeneral(messageGe);

            string result = Properties.GameMessages.Line;
            result = Static.Add(result, message);

            await MessageLog(result);

            Log(result);
        }
        public async Task ImpressionMessage()
        {
            string message = Properties.GameMessages.Line;
            message = Static.Add(message, Static.Rep(Properties.GameMessages.Time, Time, MinuteText, SecondText));

            Log(message);

            await MessageGeneral(message);
        }
    }
}
