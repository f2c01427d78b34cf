/*
 * Drives the game forward and judges when it ends. Progress runs the steps of a phase in a fixed
 * order (check, transition, timer, process, Discord, job and player steps, messages, UI events,
 * timer start and After steps) and repeats while a step sets isProgressLoop. IsContinue counts
 * alive players by job to find a winning camp, and an overload tests a planned deck the same way.
 * IsVoteContinue turns repeated ties into a draw at the limit, and Forced lets the GM declare a
 * winner.
 */
using Discord;
using Discord.WebSocket;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DiscordJinro
{
    public partial class JinroGame
    {
        /// <summary>
        /// 現在の設定を再設定します。
        /// </summary>
        public void Config()
        {
            // Only before start: reloads the start day and the revote limit from settings.
            if (!IsStart)
            {
                day = StartDay;
                voteMax = RevoteCount;

                GameInfo();
            }
        }
        /// <summary>
        /// 指定の時刻の処理を進行します。
        /// </summary>
        public async Task Progress(Time t = Time.開始前)
        {
            do
            {
                // 処理ループをリセット
                isProgressLoop = false;

                // 処理開始
                if (ProgressCheck())
                {
                    // A failed check stops the pass before the transition, so nothing changes.
                    break;
                }

                // 次の時刻
                if (ProgresNextTime(t))
                {
                    // A handler that returns true, such as one waiting for votes, stops the pass
                    // before any phase step runs.
                    break;
                }

                // タイマ－
                ProgressTimer();

                // 処理
                ProgressProcess();

                // The order matters. The timer runs before the process step, so NoonTimer sees the
                // Jinrosatsu flag before NoonProcess changes it, and the process steps run before
                // Discord and messages, so those see the updated state.
                await ProgressDiscord();

                JobProgressProcess();

                PlayerProgressProcess();

                await JobProgressDiscord();

                await PlayerProgressDiscord();

                await JobProgressMessage();

                await PlayerProgressMessage();

                await ProgressMessage();

                GameInfo();

                PlayerInfo();

                // タイマーを起動
                if (!tick)
                {
                    // The countdown is started only when none is running and the phase stored a
                    // nonzero time.
                    if (minute > 0 || second > 0)
                    {
                        Timer(TimerOperation.Start);
                    }
                }

                // 終了
                {
                    // The After steps close every pass, before the loop test.
                    await ProgressAfter();

                    await JobProgressAfter();

                    await PlayerProgressAfter();
                }
            }
            while (isProgressLoop);
        }
        /// <summary>
        /// 進行前の判定処理を進行します。
        /// </summary>
        public bool ProgressCheck()
        {
            // The away check applies only while no winner is decided, so the end phases can run
            // with players away.
            if (victory == Camp.決定前)
            {
                // 離席チェック
                if (IsAway)
                {
                    string text = "";
                    foreach (JinroPlayer jinroPlayer in AlivePlayerList.Where(x => x.IsAway))
                    {
                        text = $"{text} {jinroPlayer.Name}";
                    }
                    string message = Static.Rep(Properties.GameGmMessages.ProgressCheckFailed, text);
                    Log(message);

                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// ゲーム継続可否を取得します。
        /// </summary>
        public bool IsContinue(List<Job> jobList)
        {
            // Tests a deck before play. One 妖狐 is removed for each 占い師 (one fewer with
            // Job02FirstGm when 占い師 is not in JobLackList), 背徳者 are removed when no 妖狐 remains,
            // the GM's job is taken out, and the rest is judged as if all were alive. With 占い師,
            // 妖狐, 背徳者, 人狼, Job02FirstGm off and an empty JobLackList, only 人狼 remains, the wolves
            // win at once, and the result is false.
            List<Job> jobs = new List<Job>(jobList);

            // 占い師が初日GMの特例
            int negative = jobs.Count(x => x == Job.占い師);
            if (StartSettings.Job02FirstGm)
            {
                if (JobLackList.All(x => x != Job.占い師))
                {
                    negative--;
                }
            }
            // 占い師の数だけ妖狐を除外
            for (int i = 0; i < negative; i++)
            {
                jobs.Remove(Job.妖狐);
            }
            // 妖狐がいなければ背徳者を除外
            if (jobs.All(x => x != Job.妖狐))
            {
                jobs.RemoveAll(x => x == Job.背徳者);
            }
            // GMの役職を除外
            Job gmJob = jobs.Except(JobLackList).FirstOrDefault();
            jobs.Remove(gmJob);

            // 勝利判定
            List<JinroPlayer> jinroPlayers = new List<JinroPlayer>();
            foreach (Job job in jobs)
            {
                Type type = Type.GetType($"DiscordJinro.{job}");
                if (type != null)
                {
                    // A job without a matching type is left out of the count.
                    JinroPlayer player = (JinroPlayer)type.InvokeMember(null, System.Reflection.BindingFlags.CreateInstance, null, null, null);
                    jinroPlayers.Add(player);
                }
            }
            return (IsContinue(jinroPlayers) == Camp.決定前);
        }
        public Camp IsContinue(List<JinroPlayer> playerList)
        {
            Camp result = Camp.決定前;

            // Everyone who is neither 人狼 nor 妖狐 counts for the village, 背徳者 included. One 人狼
            // against 3 others continues, 2 against 2 is a wolf win, and no 人狼 with a 妖狐 alive is
            // a fox win; any decided result goes to 妖狐 while one lives.
            int village = playerList.Count(x => x.Job != Job.人狼 && x.Job != Job.妖狐);
            int wolf = playerList.Count(x => x.Job == Job.人狼);
            int fox = playerList.Count(x => x.Job == Job.妖狐);
            if (wolf == 0)
            {
                // 人狼がいなければ、妖狐の有無で決まる。
                result = (fox == 0 ? Camp.村人 : Camp.妖狐);
            }
            // 村人の数が人狼の数以下であれば人狼陣営の勝利。
            else if (village <= wolf)
            {
                result = (fox == 0 ? Camp.人狼 : Camp.妖狐);
            }

            return result;
        }
        /// <summary>
        /// ゲーム継続可否を取得します。
        /// </summary>
        private bool IsContinue()
        {
            if (victory == Camp.決定前)
            {
                // Once victory is set it is kept, and later calls return false without recounting.
                Camp camp = IsContinue(AlivePlayerList);
                if (camp == Camp.決定前)
                {
                    return true;
                }
                else
                {
                    victory = camp;
                }
            }

            return false;
        }
        /// <summary>
        /// 投票継続可否を取得します。
        /// </summary>
        private bool IsVoteContinue()
        {
            if (victory == Camp.決定前)
            {
                // 上限に達した場合は引分
                if (VoteCount < VoteMax)
                {
                    // With VoteMax 3, round 2 continues and round 3 sets a draw.
                    return true;
                }
                else
                {
                    victory = Camp.引分;
                }
            }

            return false;
        }
        /// <summary>
        /// GMが任意陣営の勝利を決定します。
        /// </summary>
        public async Task Forced(Camp camp)
        {
            if (Dialog.Confirm(Static.Rep(Properties.DialogMessages.Forced, camp)) == DialogResult.Yes)
            {
                // Progress(Time.判定) then routes by the decided victory: Judgment finds no way to
                // continue and moves to the end or abandon phase, and ProgressCheck skips the away
                // check.
                victory = camp;
                SetTime(camp == Camp.廃村 ? Time.廃村 : Time.終了);
                await Progress(Time.判定);
            }
        }
        /// <summary>
        /// ゲームをロードします。
        /// </summary>
        public void Load(Game game)
        {
            Dialog.Confirm(Properties.DialogMessages.GameLoad);
        }

    }
}
