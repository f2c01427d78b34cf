/*
 * Holds the state-changing step of each phase. ProgressProcess switches on Time, and each
 * per-phase method rebuilds the GM menu through GmCommandEvent and updates shared state.
 * Distribution deals the jobs and swaps the players for job-specific objects, noon chooses the
 * Jinrosatsu speaker, and the vote count finds the most-voted players and chooses between hang,
 * revote and runoff. JobProgressProcess and PlayerProgressProcess then run each handler's own
 * step. The After steps that close every Progress pass are here too; of them, only
 * DistributionAfter acts.
 */
using Discord;
using Discord.WebSocket;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace DiscordJinro
{
    public partial class JinroGame
    {
        /// <summary>
        /// 職業の処理を行ないます。
        /// </summary>
        public void JobProgressProcess()
        {
            // Runs every job handler's process step, repeating the list while a handler sets
            // IsPlayerLoop.
            do
            {
                IsPlayerLoop = false;

                foreach (JinroJob jinroJob in JobPlayerList)
                {
                    jinroJob.ProgressProcess();
                }
            } while (IsPlayerLoop);
        }
        /// <summary>
        /// プレイヤーの処理を行ないます。
        /// </summary>
        public void PlayerProgressProcess()
        {
            do
            {
                IsPlayerLoop = false;

                foreach (JinroPlayer jinroPlayer in PlayerList)
                {
                    jinroPlayer.ProgressProcess();
                }
            } while (IsPlayerLoop);
        }

        public void ProgressProcess()
        {
            switch (Time)
            {
                case Time.開始前:
                    BeforeGameProcess();
                    break;
                case Time.配布:
                    DistributionProcess();
                    break;
                case Time.夜:
                    NightProcess();
                    break;
                case Time.朝:
                    MorningProcess();
                    break;
                case Time.昼:
                    NoonProcess();
                    break;
                case Time.投票:
                    VoteProcess();
                    break;
                case Time.開票:
                    VoteCountingProcess();
                    break;
                case Time.廃村:
                    ForcedAbandonedProcess();
                    break;
                case Time.終了:
                    EndProcess();
                    break;
                case Time.感想戦:
                    ImpressionProcess();
                    break;
                // Time.判定 has nothing to update here; Judgment picks the next phase.
                case Time.判定:
                    break;
            }
        }
        /// <summary>
        /// 開始前の処理を行ないます。
        /// </summary>
        public void BeforeGameProcess()
        {
            // GMコマンドを構築します。
            GmCommand(-1);
            GmCommand(0, "", "▼GMコマンド", GmForm.None);
            GmCommand(100, "", "▼---ゲーム前---", GmForm.None);
            GmCommand(101, "GmAddManual", "NPC参加(手動)", GmForm.TargetText);
            GmCommand(102, "GmAddAuto", "NPC参加(自動：検証用)", GmForm.None);
            GmCommand(103, "GmRemove", "削除", GmForm.Player);
            GmCommand(104, "GmRequest", "希望", GmForm.Job);
            GmCommand(105, "GmRequestChange", "希望(変更可)", GmForm.Job);
            GmCommand(200, "", "▼---Discord---", GmForm.None);
            GmCommand(201, "GmAddCommonChannel", "共通チャンネル再生成", GmForm.None);
            GmCommand(201, "GmRemoveCommonChannel", "共通チャンネル削除", GmForm.Channel);
            GmCommand(201, "GmRemoveCommonChannelAll", "全共通チャンネル削除", GmForm.None);
            GmCommand(202, "GmAddPlayerChannel", "PLチャンネル再生成", GmForm.None);
            GmCommand(203, "GmRemovePlayerChannel", "PLチャンネル削除", GmForm.Channel);
            GmCommand(204, "GmRemovePlayerChannelAll", "全PLチャンネル削除", GmForm.None);
            GmCommand(205, "GmRemoveChannel", "チャンネル削除", GmForm.Channel);
            GmCommand(206, "GmRemoveChannelAll", "全チャンネル削除", GmForm.None);

            // The hanged player from the previous game is dropped.
            HungPlayer = null;
        }
        /// <summary>
        /// 配布の処理を行ないます。
        /// </summary>
        public void DistributionProcess()
        {
            Log(Properties.GameGmMessages.Start);

            // GMコマンドを構築します。
            GmCommand(-1);
            GmCommand(0, "", "▼GMコマンド", GmForm.None);
            GmCommand(100, "", "▼---Discord---", GmForm.None);
            GmCommand(101, "GmDiscord", "再処理", GmForm.None);
            GmCommand(200, "", "▼---ゲーム開始---", GmForm.None);
            GmCommand(201, "GmConfirm", "確認(全員)", GmForm.None);

            // 役職の抽出

            if (IsRequestAny)
            {
                // Dealing by request. The outer loop draws a job for the GM up to 100 times; the
                // inner loop deals the whole deck, up to 100 times, while the GM holds a job in
                // JobLackList.
                List<Job> jobDistributeList = new List<Job>();

                int gmTry = 0, gmTryMax = 100;
                do
                {
                    Job gmJob = Job.なし;
                    // On the first try a GM with a request keeps it. From the second try on, or
                    // when the GM made no request, the GM's RequestJob is overwritten with a
                    // random deck job that is neither in JobLackList nor drawn before, so the end
                    // summary shows that job as the GM's request.
                    if (Gm.RequestJob == Job.なし || gmTry > 0)
                    {
                        gmJob = JobList.Except(JobLackList).Except(jobDistributeList).OrderBy(x => Guid.NewGuid()).First();
                        Gm.RequestJob = gmJob;
                    }

                    int count = 0, countMax = 100;
                    // Retries up to 100 times while the GM still ends up with an excluded role.
                    // Every player's role is reset at the start of each try, so each try deals the
                    // whole deck anew.
                    do
                    {
                        // Every job is reset first, so the leftover pass below sees every seat as
                        // unfilled.
                        foreach (JinroPlayer jinroPlayer in PlayerList) jinroPlayer.Job = Job.なし;

                        List<Job> jobList = new List<Job>(JobList);

                        // Requesters whose job is in the deck take it in random order while copies
                        // remain; when two players request the only 占い師, the shuffle decides who
                        // gets it.
                        foreach (JinroPlayer jinroPlayer in PlayerList.Where(x => x.RequestJob != Job.なし && JobList.Any(y => y == x.RequestJob)).OrderBy(x => Guid.NewGuid()))
                        {
                            jinroPlayer.Job = jobList.FirstOrDefault(x => x == jinroPlayer.RequestJob);
                            jobList.Remove(jinroPlayer.Job);
                        }

                        // 人数合わせ
                        foreach (JinroPlayer jinroPlayer in PlayerList.Where(x => x.Job == Job.なし).OrderBy(x => Guid.NewGuid()))
                        {
                            // Seats still at Job.なし take the remaining jobs in deck order, with
                            // the seats themselves taken in random order.
                            jinroPlayer.Job = jobList.FirstOrDefault();
                            jobList.Remove(jinroPlayer.Job);
                        }

                        count++;
                    } while (JobLackList.Any(x => x == Gm.Job) && count < countMax);

                    gmTry++;

                    // The drawn job is remembered, so a later try draws a different one.
                    jobDistributeList.Add(gmJob);

                    if (!JobLackList.Any(x => x == Gm.Job))
                    {
                        break;
                    }
                } while (gmTry < gmTryMax);
            }
            else
            {
                // Without requests, the deck is shuffled, and reshuffled while the GM's seat index
                // holds a job in JobLackList, then dealt seat by seat. Remove drops one copy at a
                // time, so duplicate jobs deal correctly. With 人狼 barred for a GM in seat 0, every
                // shuffle that starts with 人狼 is redrawn.
                List<Job> jobDistributeList = JobList.OrderBy(x => Guid.NewGuid()).ToList();

                int gmIndex = PlayerList.IndexOf(PlayerList.FirstOrDefault(x => x.IsGm));
                while (JobLackList.Any(x => x == jobDistributeList[gmIndex]))
                {
                    jobDistributeList = JobList.OrderBy(x => Guid.NewGuid()).ToList();
                }

                foreach (JinroPlayer jinroPlayer in PlayerList)
                {
                    jinroPlayer.Job = jobDistributeList.FirstOrDefault();
                    jobDistributeList.Remove(jinroPlayer.Job);
                }
            }

            // 職業スレッドの構築
            JobPlayerList.Clear();
            // One handler per distinct job, created by reflection from the type named
            // DiscordJinro.Job plus the job name, using its parameterless constructor; a job
            // without such a type gets no handler. Each handler's log is wired to this game.
            foreach (Job job in JobList.Distinct())
            {
                Type type = Type.GetType($"DiscordJinro.Job{job}");
                if (type != null)
                {
                    JinroJob jinroJob = (JinroJob)type.InvokeMember(null, BindingFlags.CreateInstance, null, null, null);
                    jinroJob.LogEvent += Log;
                    JobPlayerList.Add(jinroJob);
                }
            }

            #region プレイヤースレッドの抽出

            List<JinroPlayer> newPlayerList = new List<JinroPlayer>();
            // Each seat is rebuilt as an instance of the type named after its job. The job
            // snapshot and the removals both follow PlayerList order, so when every type exists,
            // the object for the i-th job copies the i-th old player through Set.
            foreach (Job job in new List<Job>(PlayerList.Select(x => x.Job)))
            {
                Type type = Type.GetType($"DiscordJinro.{job}");
                JinroPlayer jinroPlayer = PlayerList.FirstOrDefault();
                if (type != null && jinroPlayer != null)
                {
                    JinroPlayer newPlayer = (JinroPlayer)type.InvokeMember(null, BindingFlags.CreateInstance, null, null, null);
                    newPlayer.Set(jinroPlayer);
                    // The new objects' events are wired to this game's raisers, which re-raise
                    // them with the game as sender; timer requests keep the player as sender.
                    newPlayer.GameInfoEvent += GameInfo;
                    newPlayer.LogEvent += Log;
                    newPlayer.PlayerInfoEvent += PlayerInfo;
                    newPlayer.TimerEvent += Timer;
                    newPlayerList.Add(newPlayer);
                    PlayerList.Remove(jinroPlayer);
                }
            }

            // The list is replaced as a whole; NoonProcess later rebuilds VoteList from it.
            PlayerList = newPlayerList;

            #endregion

            PlayerInfo();
        }
        public void NightProcess()
        {
            // GMコマンドを構築します。
            GmCommand(-1);
            GmCommand(0, "", "▼GMコマンド", GmForm.None);
            GmCommand(100, "", "▼---Discord---", GmForm.None);
            GmCommand(101, "GmDiscord", "再処理", GmForm.None);

            // Ability actions are offered only for jobs that are in the deck.
            if (JobList.Any(x => x == Job.人狼 || x == Job.占い師 || x == Job.狩人 || x == Job.ハンター))
            {
                GmCommand(200, "", "▼---役職---", GmForm.None);
                if (JobList.Contains(Job.人狼))
                {
                    GmCommand(201, "GmBite", "噛み", GmForm.Target);
                    GmCommand(202, "GmBiteChange", "噛み(変更可)", GmForm.Target);
                }
                if (JobList.Contains(Job.占い師))
                {
                    GmCommand(203, "GmUranai", "占い", GmForm.Target);
                }
                if (JobList.Contains(Job.狩人))
                {
                    GmCommand(205, "GmGuard", "護衛", GmForm.Target);
                    GmCommand(206, "GmGuardChange", "護衛(変更可)", GmForm.Target);
                }
                if (JobList.Contains(Job.ハンター))
                {
                    GmCommand(207, "GmFiring", "発砲", GmForm.Target);
                    GmCommand(208, "GmFiringChange", "発砲(変更可)", GmForm.Target);
                }
            }
            GmCommand(300, "", "▼---ゲーム中---", GmForm.None);
            GmCommand(301, "GmVote", "投票", GmForm.Target);
            GmCommand(302, "GmVoteChange", "投票(変更可)", GmForm.Target);
            GmCommand(303, "GmHung", "処刑", GmForm.Player);
            GmCommand(304, "GmEven", "同票", GmForm.None);
            GmCommand(305, "GmReturn", "復帰", GmForm.Player);
            GmCommand(306, "GmMurder", "殺害", GmForm.Player);
            GmCommand(307, "GmResurrection", "復活", GmForm.Player);
            GmCommand(400, "", "▼---Discord---", GmForm.None);
            GmCommand(407, "GmAliveRoleMuteOn", "生存ロールのミュート", GmForm.None);
            GmCommand(408, "GmAliveRoleMuteOff", "生存ロールのミュート解除", GmForm.None);
            GmCommand(409, "GmDeadRoleMuteOn", "死亡ロールのミュート", GmForm.None);
            GmCommand(410, "GmDeadRoleMuteOff", "死亡ロールのミュート解除", GmForm.None);
            // The Jinrosatsu resets are offered only when the setting is on.
            if (GameSettings.Jinrosatsu)
            {
                GmCommand(500, "", "▼---人狼殺---", GmForm.None);
                GmCommand(501, "GmJinrosatsuAll", "全員発言時間に戻す", GmForm.None);
                GmCommand(502, "GmJinrosatsuOne", "個人発言時間をリセット", GmForm.None);
            }

            // 投票回数を初期化します。
            VoteCount = 0;
        }
        public void MorningProcess()
        {
            // The ProgressMorning setting decides whether Progress runs straight on past the
            // morning.
            isProgressLoop = ApplicationSettings.ProgressMorning;

            // 人狼殺の記録をリセットします。
            JinrosatsuCountNow = 1;
        }
        public void NoonProcess()
        {
            // First round of the day; the assignment also clears any pending revote.
            VoteCount = 1;

            // 対象者を構築します。
            VoteList = AlivePlayerList;

            // On the first noon with the setting, the mode is only switched on at the end of this
            // block. ProgressTimer ran before this step, so that noon already got
            // JinrosatsuTimeAll, and speakers are chosen from the next NoonProcess on.
            if (GameSettings.Jinrosatsu)
            {
                // 発言済みフラグをリセットします。
                foreach (JinroPlayer player in AlivePlayerList.Where(x => x.JinrosatsuSpeaking))
                {
                    // The player who was speaking when this noon began is marked as having spoken.
                    player.JinrosatsuSpeaking = false;
                    player.JinrosatsuSpeaked = true;
                }
                // 発言済みの場合はカウントをリセットします。
                if (JinrosatsuSpeakedAll)
                {
                    // A completed lap starts the next one with every flag cleared: on a day with a
                    // maximum of 2, lap 1 becomes lap 2.
                    JinrosatsuCountNow++;

                    foreach (JinroPlayer player in AlivePlayerList)
                    {
                        player.JinrosatsuSpeaking = false;
                        player.JinrosatsuSpeaked = false;
                    }
                }

                // 人狼殺の発言者がいるか
                if (Jinrosatsu)
                {
                    // 誰も発言していないか
                    if (!JinrosatsuSpeakedAny)
                    {
                        // 前日の最後に死亡した人のGMか
                        if (PlayerList.Where(x => x.IsDeadLast).Any(x => x.IsGm))
                        {
                            // 人狼殺の一周目か
                            if (JinrosatsuCountNow == 1)
                            {
                                // 最初の発言者がいなければランダムに決める
                                JinroPlayer first = JinrosatsuFirstPlayer ?? AlivePlayerList.OrderBy(x => Guid.NewGuid()).FirstOrDefault();
                                // When the GM is among the last dead, the first lap opens with
                                // JinrosatsuFirstPlayer or, if it is unset, a random alive player,
                                // who is then kept as the opener; later laps reopen with that same
                                // player.
                                first.JinrosatsuSpeaking = true;
                                JinrosatsuFirstPlayer = first;
                            }
                            else
                            {
                                JinrosatsuFirstPlayer.JinrosatsuSpeaking = true;
                            }
                        }
                        else
                        {
                            // Otherwise the opener is the first alive seat after the first player
                            // whose DeadDay is this day, wrapping to the first alive player. With
                            // seats A, B, C, D and B dead today, C opens; with D dead today, A
                            // opens; with nobody dead today, the first alive player opens.
                            JinroPlayer result = null;
                            bool next = false;
                            foreach (JinroPlayer player in PlayerList)
                            {
                                if (next && player.IsAlive && result == null)
                                {
                                    result = player;
                                }

                                // 次のプレイヤーを探す
                                if (!next)
                                {
                                    if (player.DeadDay == Day)
                                    {
                                        next = true;
                                    }
                                }
                            }

                            // 次のプレイヤーが存在しない
                            if (result == null)
                            {
                                // 生存しているプレイヤーの最初にする
                                result = AlivePlayerList.FirstOrDefault();
                            }

                            // 発言者を記録
                            if (result != null)
                            {
                                // Recording the speaker ends the selection.
                                result.JinrosatsuSpeaking = true;
                                return;
                            }
                        }
                    }
                    else
                    {
                        // Once someone has spoken, the candidates are the unspoken players after
                        // the first spoken one in alive order, followed by every unspoken player
                        // from the top; the first candidate speaks. With alive A, B, C, D and only
                        // B spoken, C is next; with only D spoken, A is next.
                        List<JinroPlayer> jinroPlayers = new List<JinroPlayer>();
                        bool first = true;
                        bool firstNext = false;

                        foreach (JinroPlayer player in AlivePlayerList)
                        {
                            // 最後に発言した人より後ろ
                            if (firstNext && !player.JinrosatsuSpeaked)
                            {
                                jinroPlayers.Add(player);
                            }

                            // 最後に発言した人か
                            if (player.JinrosatsuSpeaked)
                            {
                                firstNext = true;
                            }
                        }

                        foreach (JinroPlayer player in AlivePlayerList.Where(x => !x.JinrosatsuSpeaked))
                        {
                            if (first)
                            {
                                jinroPlayers.Add(player);
                            }

                            if (player.JinrosatsuSpeaked)
                            {
                                first = false;
                            }
                        }

                        JinroPlayer jinroPlayer = jinroPlayers.FirstOrDefault();
                        if (jinroPlayer != null)
                        {
                            jinroPlayer.JinrosatsuSpeaking = true;
                            return;
                        }
                    }
                }
                else
                {
                    // 人狼殺の発言者がいないため、人狼殺モードに移行する
                    Jinrosatsu = true;
                }
            }
        }
        public void VoteProcess()
        {
            // A pending revote raises the round, and the setter clears the flag: a tie in round 1
            // makes this round 2.
            if (isRevote)
            {
                VoteCount++;
            }

            // When TsmiVote is above 0, player info is refreshed as voting opens.
            if (Settings.TsmiVote > 0)
            {
                PlayerInfo();
            }

            // 人狼殺の記録をリセットします。
            Jinrosatsu = false;
            JinrosatsuCountNow = 1;
        }
        public void VoteCountingProcess()
        {
            // The maximum is taken over every seat, dead ones included: with counts A 3, B 3, C 1,
            // A and B tie. With no votes at all the maximum is 0 and every seat ties.
            int most = PlayerList.Max(x => x.VoteReceiveList.Count);
            VoteMost = PlayerList.Where(x => x.VoteReceiveList.Count == most).ToList();
            if (VoteMost.Count == 1)
            {
                isRevote = false;
                // ProgressVoteOpen decides whether Progress runs on past the count.
                isProgressLoop = ApplicationSettings.ProgressVoteOpen;

                HungPlayer = VoteMost.FirstOrDefault();
                HungPlayer.Hung();
            }
            else if (VoteMost.Count >= 2)
            {
                HungPlayer = null;

                if (GameSettings.Revote)
                {
                    // Revote asks for another round; ProgressRevote decides whether that round
                    // follows at once.
                    isRevote = true;
                    isProgressLoop = ApplicationSettings.ProgressRevote;
                }
                else if (GameSettings.RevoteRandom)
                {
                    isRevote = false;
                    isProgressLoop = ApplicationSettings.ProgressVoteOpen;

                    // RevoteRandom hangs one of the tied players, chosen at random.
                    HungPlayer = VoteMost.OrderBy(x => Guid.NewGuid()).FirstOrDefault();
                    HungPlayer.Hung();
                }
                else if (GameSettings.RevoteRunoff)
                {
                    isRevote = true;
                    isProgressLoop = ApplicationSettings.ProgressRevote;

                    // A runoff narrows VoteList to the tied players, and each alive player may
                    // vote only for them, leaving out their own id.
                    VoteList = VoteMost;
                    foreach (JinroPlayer player in AlivePlayerList)
                    {
                        player.VotePlayerList = Static.Own(VoteList, new[] { player.Id });
                    }
                }
            }
        }
        public void ForcedAbandonedProcess()
        {
            // GMコマンドを構築します。
            GmCommand(-1);
            // Once the game is over, the GM menu holds only its heading.
            GmCommand(0, "", "▼GMコマンド", GmForm.None);

            // 人狼殺の記録をリセットします。
            Jinrosatsu = false;
            JinrosatsuCountNow = 1;
            // The opener is forgotten, so the next game draws a new one.
            JinrosatsuFirstPlayer = null;
        }
        public void EndProcess()
        {
            // GMコマンドを構築します。
            GmCommand(-1);
            GmCommand(0, "", "▼GMコマンド", GmForm.None);

            // 人狼殺の記録をリセットします。
            Jinrosatsu = false;
            JinrosatsuCountNow = 1;
            JinrosatsuFirstPlayer = null;
        }
        public void ImpressionProcess()
        {
        }

        /// <summary>
        /// 職業スレッドに終了処理をします。
        /// </summary>
        public async Task JobProgressAfter()
        {
            do
            {
                IsPlayerLoop = false;

                foreach (JinroJob jinroJob in JobPlayerList)
                {
                    await jinroJob.ProgressAfter();
                }
            } while (IsPlayerLoop);
        }
        /// <summary>
        /// プレイヤースレッドに終了処理をします。
        /// </summary>
        public async Task PlayerProgressAfter()
        {
            do
            {
                IsPlayerLoop = false;

                foreach (JinroPlayer jinroPlayer in PlayerList)
                {
                    await jinroPlayer.ProgressAfter();
                }
            } while (IsPlayerLoop);
        }

        public async Task ProgressAfter()
        {
            switch (Time)
            {
                case Time.開始前:
                    await BeforeGameAfter();
                    break;
                case Time.配布:
                    await DistributionAfter();
                    break;
                case Time.夜:
                    await NightAfter();
                    break;
                case Time.朝:
                    await MorningAfter();
                    break;
                case Time.昼:
                    await NoonAfter();
                    break;
                case Time.投票:
                    await VoteAfter();
                    break;
                case Time.開票:
                    await VoteCountingAfter();
                    break;
                case Time.廃村:
                    await ForcedAbandonedAfter();
                    break;
                case Time.終了:
                    await EndAfter();
                    break;
                case Time.感想戦:
                    await ImpressionAfter();
                    break;
            }
        }
        /// <summary>
        /// Nothing to do at Time.開始前; like most After steps it awaits an empty task.
        /// </summary>
        public async Task BeforeGameAfter()
        {
            await Task.Run(() =>
            {
                return;
            });
        }
        public async Task DistributionAfter()
        {
            // Server permissions go to Playing at the end of the distribution pass, after
            // DistributionDiscord set Casting.
            await DiscordClient.ServerPermission(ServerPermissions.Playing);
        }
        public async Task NightAfter()
        {
            await Task.Run(() =>
            {
                return;
            });
        }
        public async Task MorningAfter()
        {
            await Task.Run(() =>
            {
                return;
            });
        }
        public async Task NoonAfter()
        {
            await Task.Run(() =>
            {
                return;
            });
        }
        public async Task VoteAfter()
        {
            await Task.Run(() =>
            {
                return;
            });
        }
        public async Task VoteCountingAfter()
        {
            await Task.Run(() =>
            {
                return;
            });
        }
        public async Task ForcedAbandonedAfter()
        {
            await Task.Run(() =>
            {
                return;
            });
        }
        public async Task EndAfter()
        {
            await Task.Run(() =>
            {
                return;
            });
        }
        public async Task ImpressionAfter()
        {
            await Task.Run(() =>
            {
                return;
            });
        }
    }
}
