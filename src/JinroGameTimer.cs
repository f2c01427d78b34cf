/*
 * Sets and runs the countdown of each phase. ProgressTimer chooses the length for the current
 * phase and reports it through the Timer helpers, and Progress starts the countdown when a nonzero
 * time was stored. TimerTick posts reminders while tick is set, and TimerStart and TimerStop
 * switch it. A stop marked End runs TimeIsUp, which mutes the noon talk, lets every job handler
 * and player react, and may call Progress to move on.
 */
using Discord;
using Discord.WebSocket;
using System;
using System.Threading.Tasks;

namespace DiscordJinro
{
    public partial class JinroGame
    {
        /// <summary>
        /// タイマーの処理を進行します。
        /// </summary>
        public void ProgressTimer()
        {
            switch (Time)
            {
                case Time.開始前:
                    BeforeGameTimer();
                    break;
                case Time.配布:
                    DistributionTimer();
                    break;
                case Time.夜:
                    NightTimer();
                    break;
                case Time.朝:
                    MorningTimer();
                    break;
                case Time.昼:
                    NoonTimer();
                    break;
                case Time.投票:
                    VoteTimer();
                    break;
                case Time.開票:
                    VoteCountingTimer();
                    break;
                case Time.廃村:
                    ForcedAbandonedTimer();
                    break;
                case Time.終了:
                    EndTimer();
                    break;
                case Time.感想戦:
                    ImpressionTimer();
                    break;
                case Time.判定:
                    break;
            }
        }
        /// <summary>
        /// タイマーの分と秒を設定します。
        /// </summary>
        /// <param name="min"></param>
        /// <param name="sec"></param>
        public void TimerSet(decimal min, decimal sec)
        {
            // Writes the time without raising TimerEvent.
            Minute = min;
            Second = sec;
        }

        public async Task TimerTick()
        {
            if (tick)
            {
                // Posts each whole minute and, in the last minute, every ten seconds: 3:00 gives a
                // minute notice, 0:40 a seconds notice, and 0:00 a seconds notice of 0.
                if (Minute > 0 && Second == 0)
                {
                    string message = Static.Rep(Properties.GameMessages.TickMinute, Minute);
                    Log(message);

                    await MessageGeneral(message);
                }
                else if (Minute == 0 && Second % 10 == 0)
                {
                    string message = Static.Rep(Properties.GameMessages.TickSecond, Second);
                    Log(message);

                    await MessageGeneral(message);
                }
            }
        }
        /// <summary>
        /// The start message goes out only for the manual 再生 button and only if the timer setting
        /// is on. An immediate tick follows so the first mark is not missed.
        /// </summary>
        public async Task TimerStart(TimerButton timerButton)
        {
            tick = true;

            if (Settings.ChbTimer)
            {
                if (timerButton == TimerButton.Manual)
                {
                    string message = Static.Rep(Properties.GameMessages.TickStart, MinuteText, SecondText);
                    Log(message);

                    await MessageGeneral(message);
                }
            }

            await TimerTick();
        }
        public async Task TimerStop(TimerButton timerButton)
        {
            // A manual stop posts only with ChbTimer on; an End stop always posts and then runs
            // TimeIsUp. Other buttons only stop the countdown.
            tick = false;
            if (Settings.ChbTimer && timerButton == TimerButton.Manual)
            {
                string message = Static.Rep(Properties.GameMessages.TickStop, MinuteText, SecondText);
                Log(message);

                await MessageGeneral(message);
            }
            else if (timerButton == TimerButton.End)
            {
                string message = Static.Rep(Properties.GameMessages.TickTimeIsUp, TimeText);
                Log(message);

                await MessageGeneral(message);

                await TimeIsUp();
            }
        }
        private async Task TimeIsUp()
        {
            // When noon runs out, the alive role is muted and, with Chat on, denied posts in the
            // general channel.
            if (Time == Time.昼)
            {
                await DiscordClient.AddChannelPermission(DiscordClient.VoiceAlive, VoiceChannelPermission.Mute, DiscordClient.RoleAlive);
                await DiscordClient.AddChannelPermission(DiscordClient.VoiceAlive, VoiceChannelPermission.Mute, DiscordClient.RoleAlive);
                // テキスト送信禁止
                if (ApplicationSettings2.Chat)
                {
                    await DiscordClient.AddChannelPermission(DiscordClient.TextGeneral, TextChannelPermission.SendDeny, DiscordClient.RoleAlive);
                }
            }

            // Job handlers react before players.
            foreach (JinroJob jinroJob in JobPlayerList)
            {
                await jinroJob.TimeIsUp();
            }
            foreach (JinroPlayer jinroPlayer in PlayerList)
            {
                await jinroPlayer._TimeIsUp();
            }

            // Only night and noon move on by themselves, each under its own setting.
            if (Time == Time.夜)
            {
                if (ApplicationSettings.ProgressNight)
                {
                    await Progress(Time.開始前);
                }
            }
            else if (Time == Time.昼)
            {
                if (ApplicationSettings.ProgressNoon)
                {
                    await Progress(Time.開始前);
                }
            }
        }
        /// <summary>
        /// 開始前のタイマーの処理を行ないます。
        /// </summary>
        public void BeforeGameTimer()
        {
            // タイマーを停止します。
            Timer(0, 0);
        }
        /// <summary>
        /// 配布のタイマーの処理を行ないます。
        /// </summary>
        public void DistributionTimer()
        {
            // タイマーを停止します。
            Timer(0, 0);
        }
        /// <summary>
        /// 夜のタイマーの処理を行ないます。
        /// </summary>
        public void NightTimer()
        {
            // The night length shrinks by NightMinus for each elapsed day, down to its minimum,
            // and the result is stored in minute and second.
            Timer(GameSettings.NightMinute, GameSettings.NightSecond, GameSettings.NightMinus, GameSettings.NightMinimumMinute, GameSettings.NightMinimumSecond);
        }
        /// <summary>
        /// 朝のタイマーの処理を行ないます。
        /// </summary>
        public void MorningTimer()
        {
            // タイマーを停止します。
            Timer(0, 0);
        }
        /// <summary>
        /// 昼のタイマーの処理を行ないます。
        /// </summary>
        public void NoonTimer()
        {
            // In speaking mode each speaker gets JinrosatsuTimeOne seconds; before that the whole
            // group gets JinrosatsuTimeAll. This form reports the time without writing minute and
            // second.
            if (GameSettings.Jinrosatsu)
            {
                if (Jinrosatsu)
                {
                    Timer(GameSettings.JinrosatsuTimeOne);
                }
                else
                {
                    Timer(GameSettings.JinrosatsuTimeAll);
                }
            }
            else
            {
                // Noon shrinks with the days the same way as night.
                Timer(GameSettings.NoonMinute, GameSettings.NoonSecond, GameSettings.NoonMinus, GameSettings.NoonMinimumMinute, GameSettings.NoonMinimumSecond);
            }
        }
        /// <summary>
        /// 投票のタイマーの処理を行ないます。
        /// </summary>
        public void VoteTimer()
        {
            // The vote length shrinks the same way.
            Timer(GameSettings.VoteMinute, GameSettings.VoteSecond, GameSettings.VoteMinus, GameSettings.VoteMinimumMinute, GameSettings.VoteMinimumSecond);
        }
        /// <summary>
        /// 開票のタイマーの処理を行ないます。
        /// </summary>
        public void VoteCountingTimer()
        {
            // タイマーを停止します。
            Timer(0, 0);
        }
        /// <summary>
        /// 廃村のタイマーの処理を行ないます。
        /// </summary>
        public void ForcedAbandonedTimer()
        {
            // タイマーを停止します。
            Timer(0, 0);
        }
        /// <summary>
        /// 終了のタイマーの処理を行ないます。
        /// </summary>
        public void EndTimer()
        {
            // タイマーを停止します。
            Timer(0, 0);
        }
        /// <summary>
        /// 感想戦のタイマーの処理を行ないます。
        /// </summary>
        public void ImpressionTimer()
        {
            // The discussion time is fixed, and it is reported without writing minute and second.
            Timer(GameSettings.MeetingMinute, GameSettings.MeetingSecond);
        }
    }
}
