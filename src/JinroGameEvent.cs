/*
 * Declares the events through which the game reports to its host: game info and player info
 * changes, log entries, timer settings, GM menu entries and the candidate lists for GM picks. Each
 * event has a private raiser that uses ?.Invoke, so raising it with no subscriber does nothing,
 * plus helpers that build the event args. Player and job events wired to these raisers are
 * re-raised as the game's. The five-argument Timer also works out the phase length, shrinking it
 * with each day, and stores it in minute and second before reporting it.
 */
using Discord;
using Discord.WebSocket;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DiscordJinro
{
    public partial class JinroGame
    {
        #region ゲーム情報

        /// <summary>
        /// ゲーム情報が変更されたことを通知します。
        /// </summary>
        public event EventDelegate GameInfoEvent;
        /// <summary>
        /// Always raises with this as sender, so a player's GameInfoEvent wired here in
        /// DistributionProcess reaches listeners as coming from the game.
        /// </summary>
        private void GameInfo(object sender, EventArgs e)
        {
            GameInfoEvent?.Invoke(this, e);
        }
        /// <summary>
        /// ゲーム情報が変更されたことを通知します。
        /// </summary>
        protected void GameInfo()
        {
            GameInfo(this, new EventArgs());
        }

        #endregion

        #region プレイヤー情報

        /// <summary>
        /// プレイヤー情報が変更されたことを通知します。
        /// </summary>
        public event EventDelegate PlayerInfoEvent;
        /// <summary>
        /// Player info is re-raised the same way, with the game as sender.
        /// </summary>
        private void PlayerInfo(object sender, EventArgs e)
        {
            PlayerInfoEvent?.Invoke(this, e);
        }
        /// <summary>
        /// プレイヤー情報が変更されたことを通知します。
        /// </summary>
        protected void PlayerInfo()
        {
            PlayerInfo(this, new EventArgs());
        }

        #endregion

        #region ログ

        /// <summary>
        /// ログを通知します。
        /// </summary>
        public event LogDelegate LogEvent;
        private void Log(object sender, LogEventArgs e)
        {
            // Log entries from players and job handlers wired here are also re-raised with the
            // game as sender.
            LogEvent?.Invoke(this, e);
        }
        /// <summary>
        /// ログを通知します。
        /// </summary>
        private void Log(string text, string name = "")
        {
            // Plain log lines are of kind LogData.GM.
            Log(this, new LogEventArgs(LogData.GM, text, name));
        }
        /// <summary>
        /// ログを通知します。
        /// </summary>
        private void Log(LogData data, string text, string name = "")
        {
            Log(this, new LogEventArgs(data, text, name));
        }
        /// <summary>
        /// ログを通知します。
        /// </summary>
        private void Log(LogData data, string text, LogType type)
        {
            Log(this, new LogEventArgs(data, text, type));
        }
        /// <summary>
        /// ログを通知します。
        /// </summary>
        private void Log(LogData data, string text, string name, LogType type)
        {
            Log(this, new LogEventArgs(data, text, name, type));
        }
        /// <summary>
        /// ログ(成功)を通知します。
        /// </summary>
        private void LogSuccess(string text)
        {
            Log(LogData.GM, text, Properties.Resources.LogSuccess, LogType.Success);
        }
        /// <summary>
        /// ログ(情報)を通知します。
        /// </summary>
        protected void LogInformation(string text)
        {
            Log(LogData.GM, text, Properties.Resources.DialogInformation, LogType.Information);
        }
        /// <summary>
        /// ログ(警告)を通知します。
        /// </summary>
        protected void LogWarning(string text)
        {
            Log(LogData.GM, text, Properties.Resources.DialogWarning, LogType.Warning);
        }
        /// <summary>
        /// ログ(失敗)を通知します。
        /// </summary>
        protected void LogFailed(string text)
        {
            Log(LogData.GM, text, Properties.Resources.LogFailed, LogType.Failed);
        }
        /// <summary>
        /// ログ(記録)を通知します。
        /// </summary>
        protected void LogSubmit(string text, string name)
        {
            // Records an action under LogData.実行 with a player's name; DistributionMessage uses it
            // for each player when jobs are dealt.
            Log(LogData.実行, text, name);
        }

        #endregion

        #region タイマー

        /// <summary>
        /// タイマーの設定を通知します。
        /// </summary>
        public event TimerDelegate TimerEvent;
        private void Timer(object sender, TimerEventArgs e)
        {
            // Unlike the other raisers, this passes the original sender on, so a timer request
            // from a player reaches listeners with the player as sender.
            TimerEvent?.Invoke(sender, e);
        }
        /// <summary>
        /// Reports a seconds-only length; the minute and second fields are not written.
        /// </summary>
        protected void Timer(decimal sec)
        {
            Timer(this, new TimerEventArgs(sec));
        }
        protected void Timer(decimal min, decimal sec)
        {
            Timer(this, new TimerEventArgs(min, sec));
        }
        protected void Timer(TimerOperation operation)
        {
            // Start is sent as minute -1 and Stop as second -1; any other operation sends nothing.
            if (operation == TimerOperation.Start)
            {
                Timer(-1, 0);
            }
            else if (operation == TimerOperation.Stop)
            {
                Timer(0, -1);
            }
        }
        protected void Timer(decimal min, decimal sec, decimal minus, decimal minMin, decimal minSec)
        {
            // 経過日数により短くする
            if (minus > 0)
            {
                // Time shrinks by minus seconds for each elapsed day, with a floor at the minimum.
                // Phases other than night count from the day after. With 5:00, minus 30, two days
                // in, and a minimum of 2:00, the result is 4:00.
                decimal total = min * 60 + sec;
                total -= minus * (day - StartDay - (Time == Time.夜 ? 0 : 1));
                decimal minimum = minMin * 60 + minSec;
                if (total < minimum)
                {
                    total = minimum;
                }

                // Example: a total of 250 seconds gives minute 4 and second 10. When minus is 0,
                // min and sec are stored as given, without folding seconds over 59 into minutes.
                minute = Math.Floor(total / 60);
                second = total % 60;
            }
            else
            {
                minute = min;
                second = sec;
            }

            // The fields are written before the event, so Progress later sees the stored time when
            // it decides whether to start the countdown.
            Timer(this, new TimerEventArgs(minute, second));
        }

        #endregion

        #region GMコマンド

        /// <summary>
        /// GMコマンドの情報を通知します
        /// </summary>
        public event GmCommandDelegate GmCommandEvent;
        private void GmCommand(object sender, GmCommandEventArgs e)
        {
            GmCommandEvent?.Invoke(sender, e);
        }
        /// <summary>
        /// GMコマンドの情報を通知します
        /// </summary>
        protected void GmCommand(int number)
        {
            // Every menu rebuild in this class begins with this -1 entry before its numbered
            // entries.
            GmCommand(this, new GmCommandEventArgs(number));
        }
        /// <summary>
        /// GMコマンドの情報を通知します
        /// </summary>
        protected void GmCommand(int number, string key, string value, GmForm gmForm)
        {
            // key is the string that the GmCommand overloads and GmCommandButton switch on;
            // headings use an empty key.
            GmCommand(this, new GmCommandEventArgs(number, key, value, gmForm));
        }
        public event GmCommandPlayerDelegate GmCommandPlayerEvent;
        private void GmCommandPlayer(object sender, GmCommandPlayerEventArgs e)
        {
            GmCommandPlayerEvent?.Invoke(sender, e);
        }
        protected bool GmCommandPlayer(bool isPlayer, List<JinroPlayer> playerList)
        {
            // The list is raised even when empty; the return value tells GmCommandPlayer(string)
            // and GmCommandTarget whether there is anything to pick.
            GmCommandPlayer(this, new GmCommandPlayerEventArgs(isPlayer, playerList));
            return playerList.Any();
        }
        protected bool GmCommandPlayer(bool isPlayer, List<SocketTextChannel> channelList)
        {
            GmCommandPlayer(this, new GmCommandPlayerEventArgs(isPlayer, channelList));
            return channelList.Any();
        }
        protected bool GmCommandPlayer(bool isPlayer, List<Job> jobList)
        {
            GmCommandPlayer(this, new GmCommandPlayerEventArgs(isPlayer, jobList));
            return jobList.Any();
        }

        #endregion
    }
}
