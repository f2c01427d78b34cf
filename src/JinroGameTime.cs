/*
 * Moves the game from one phase to the next. ProgresNextTime picks the handler for the target
 * phase. Each handler either changes Time through SetTime or SetNextTime and returns false, so
 * Progress goes on with that phase's steps, or returns true to stop the pass. Stops come from
 * unfinished business, such as unconfirmed players, unused abilities or missing votes, and from
 * declined dialogs. The winner and vote-limit checks choose between the next night or vote,
 * Time.廃村 and Time.終了.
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
        public bool ProgresNextTime(Time t)
        {
            // Time.開始前 stands for the phase after the current one, so Progress() with no argument
            // moves on by one phase; any other value runs that phase's handler directly, as Forced
            // does with Time.判定. A value with no case stops Progress.
            switch (t == Time.開始前 ? NextTime : t)
            {
                case Time.開始前:
                    return BeforeGame();
                case Time.配布:
                    return Distribution();
                case Time.夜:
                    return Night();
                case Time.朝:
                    return Morning();
                case Time.昼:
                    return Noon();
                case Time.投票:
                    return Vote();
                case Time.開票:
                    return VoteCounting();
                case Time.判定:
                    return Judgment();
                case Time.廃村:
                    return ForcedAbandoned();
                case Time.終了:
                    return End();
                case Time.感想戦:
                    return Impression();
            }

            return true;
        }
        /// <summary>
        /// 開始前の設定を行ないます。
        /// </summary>
        /// <returns>処理を継続するかを返します。</returns>
        public bool BeforeGame()
        {
            // Yes starts the next game; any other answer stops the pass.
            if (Dialog.Confirm(Properties.DialogMessages.NextGame) == System.Windows.Forms.DialogResult.Yes)
            {
                SetNextTime();

                return false;
            }
            else
            {
                return true;
            }
        }
        /// <summary>
        /// 配布の設定を行ないます。
        /// </summary>
        /// <returns>処理を継続するかを返します。</returns>
        public bool Distribution()
        {
            SetNextTime();

            return false;
        }
        /// <summary>
        /// 夜の設定を行ないます。
        /// </summary>
        /// <returns>処理を継続するかを返します。</returns>
        public bool Night()
        {
            // Leaving Time.配布 needs every seat to have done 確認; the missing names go into a
            // warning and Progress stops.
            if (Time == Time.配布)
            {
                Ability ability = Ability.確認;

                if (PlayerList.Any(x => x.AbilityTarget.HasNot(ability)))
                {
                    IEnumerable<JinroPlayer> result = PlayerList.Where(x => x.AbilityTarget.HasNot(ability));
                    string text = "";
                    foreach (JinroPlayer jinroPlayer in result)
                    {
                        text = $"{text} {jinroPlayer.Name}";
                    }
                    LogWarning(Static.Rep(Properties.GameGmMessages.ConfirmNo, result.Count(), text));
                    return true;
                }
            }

            SetNextTime();

            return false;
        }
        /// <summary>
        /// 朝の設定を行ないます。
        /// </summary>
        /// <returns>処理を継続するかを返します。</returns>
        public bool Morning()
        {
            // The morning cannot start while any alive job handler or player still has an ability
            // to use; each pending one is logged as a warning.
            if (IsAbilityStillAny)
            {
                foreach (JinroJob jinroJob in AliveJobPlayerList.OrderBy(x => x.Job).Where(x => x.UnexecutedAbilityList.Any()))
                {
                    foreach (Ability ability in jinroJob.UnexecutedAbilityList)
                    {
                        LogWarning(Static.Rep(Properties.GameGmMessages.AbilityNoJob, jinroJob.Job, ability));
                    }
                }
                foreach (JinroPlayer jinroPlayer in AlivePlayerList.OrderBy(x => x.Job).Where(x => x.UnexecutedAbilityList.Any()))
                {
                    foreach (Ability ability in jinroPlayer.UnexecutedAbilityList)
                    {
                        LogWarning(Static.Rep(Properties.GameGmMessages.AbilityNo, jinroPlayer.Name, ability));
                    }
                }

                return true;
            }

            SetNextTime();

            return false;
        }
        /// <summary>
        /// 昼の設定を行ないます。
        /// </summary>
        /// <returns>処理を継続するかを返します。</returns>
        public bool Noon()
        {
            // Entering noon checks for a winner: with none the game goes on, 廃村 leads to the
            // abandon phase, and any other camp leads to the end.
            if (IsContinue())
            {
                SetNextTime();
            }
            else
            {
                if (victory == Camp.廃村)
                {
                    SetTime(Time.廃村);
                }
                else
                {
                    SetTime(Time.終了);
                }
            }

            return false;
        }
        /// <summary>
        /// 投票の設定を行ないます。
        /// </summary>
        /// <returns>処理を継続するかを返します。</returns>
        public bool Vote()
        {
            // While votes are owed: without the Jinrosatsu setting the phase moves on; with it,
            // the phase moves only once the mode is on, everyone has spoken and the last lap has
            // been reached, for example lap 2 of 2. Otherwise Time stays and the pass reruns the
            // current phase's steps. Once all votes are in, it jumps straight to the count.
            if (VoteList.Any(x => x.VoteTargetList.Count < voteCount))
            {
                if (GameSettings.Jinrosatsu)
                {
                    if (Jinrosatsu)
                    {
                        if (JinrosatsuSpeakedAll)
                        {
                            if (JinrosatsuCountNow >= JinrosatsuCountMax)
                            {
                                SetNextTime();
                            }
                        }
                    }
                }
                else
                {
                    SetNextTime();
                }
            }
            else
            {
                SetTime(Time.開票);
            }

            return false;
        }
        /// <summary>
        /// 開票の設定を行ないます
        /// </summary>
        /// <returns>処理を継続するかを返します。</returns>
        public bool VoteCounting()
        {
            // Counting waits until every VoteList entry has voted this round; the missing voters
            // are named in a warning and Progress stops.
            IEnumerable<JinroPlayer> players = VoteList.Where(x => x.VoteTargetList.Count < voteCount);
            int count = players.Count();
            if (count > 0)
            {
                string text = "";
                foreach (JinroPlayer jinroPlayer in players)
                {
                    text = $"{text} {jinroPlayer.Name}";
                }
                LogWarning(Static.Rep(Properties.GameGmMessages.VoteNo, count, text));

                return true;
            }

            SetNextTime();
            return false;
        }
        /// <summary>
        /// 判定の設定を行ないます。
        /// </summary>
        /// <returns>処理を継続するかを返します。</returns>
        public bool Judgment()
        {
            // After a tie under Revote or RevoteRunoff, voting resumes while rounds remain;
            // otherwise the game ends in a draw. With VoteMax 3, a tie in round 2 returns to
            // Time.投票 and a tie in round 3 ends the game.
            if (isRevote)
            {
                if (IsVoteContinue())
                {
                    SetTime(Time.投票);
                }
                else
                {
                    SetTime(Time.終了);
                }
            }
            else
            {
                // Without a revote, the winner check chooses between the next night, the abandon
                // phase and the end.
                if (IsContinue())
                {
                    SetTime(Time.夜);
                }
                else
                {
                    if (victory == Camp.廃村)
                    {
                        SetTime(Time.廃村);
                    }
                    else
                    {
                        SetTime(Time.終了);
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// 廃村の設定を行ないます。
        /// </summary>
        /// <returns>処理を継続するかを返します。</returns>
        public bool ForcedAbandoned()
        {
            // なにもしない

            return false;
        }
        /// <summary>
        /// 終了の設定を行ないます。
        /// </summary>
        /// <returns>処理を継続するかを返します。</returns>
        public bool End()
        {
            // GMに廃村のアラート
            if (victory == Camp.廃村)
            {
                // Any answer but Yes to the abandon alert starts a new game instead of the end
                // phase.
                if (Dialog.Confirm(Properties.DialogMessages.ForcedAbandoned) != System.Windows.Forms.DialogResult.Yes)
                {
                    SetTime(Time.開始前);
                    return false;
                }
            }

            SetNextTime();

            return false;
        }
        /// <summary>
        /// 感想戦の設定を行ないます。
        /// </summary>
        /// <returns>処理を継続するかを返します。</returns>
        public bool Impression()
        {
            // After an abandon the next phase follows without asking. Otherwise the GM is asked
            // about the discussion and then about a new game, and two No answers stop Progress.
            if (victory == Camp.廃村)
            {
                SetNextTime();
            }
            else if (Dialog.Confirm(Properties.DialogMessages.NextImpression) == System.Windows.Forms.DialogResult.Yes)
            {
                SetNextTime();
            }
            else if (Dialog.Confirm(Properties.DialogMessages.NextGame) == System.Windows.Forms.DialogResult.Yes)
            {
                SetTime(Time.開始前);
            }
            else
            {
                return true;
            }

            return false;
        }
    }
}
