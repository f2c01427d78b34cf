using System;

namespace DiscordJinro
{
    /// <summary>
    /// Role names are the role class names, found by reflection; StartForm maps grid row i to
    /// value i + 1, so the roles with a class run from 1 without a gap.
    /// </summary>
    public enum Job
    {
        なし = 0,
        村人 = 1,
        人狼 = 2,
        占い師 = 3,
        霊能 = 4,
        狂人 = 5,
        狩人 = 6,
        共有 = 7,
        妖狐 = 8,
        狂信者 = 9,
        背徳者 = 10,
        猫又 = 11,
        パン屋 = 12,
        ハンター = 13,
    }

    /// <summary>
    /// The next phase is value + 1, wrapping to 開始前 after 感想戦.
    /// </summary>
    public enum Time
    {
        開始前,
        配布,
        夜,
        朝,
        昼,
        投票,
        開票,
        判定,
        廃村,
        終了,
        感想戦,
    }

    public enum Camp
    {
        決定前,
        村人,
        人狼,
        妖狐,
        引分,
        廃村,
    }

    /// <summary>
    /// Morning deaths lie in 200..399 and vote-time deaths at 400 or more (see JinroPlayer.Status).
    /// </summary>
    public enum Status
    {
        生存 = 0,
        噛 = 200,
        呪殺 = 210,
        道連a = 220,
        後追a = 230,
        吊 = 400,
        道連b = 410,
        後追b = 420,
        後追 = 900,
    }

    public enum Away
    {
        在席,
        離席,
    }

    public enum GameCommand
    {
        なし,
        参加,
        削除,
    }

    public enum TimerOperation
    {
        Start,
        Stop,
        Reset,
    }

    public enum TimerButton
    {
        Manual,
        Auto,
        End,
    }

    /// <summary>
    /// Each set bit is one log grid of the main window: GM, 全体, 実行, Discord.
    /// </summary>
    [Flags]
    public enum LogData
    {
        GM = 1,
        全体 = 2,
        実行 = 4,
        Discord = 8,
    }

    public enum LogType
    {
        None,
        Success,
        Failed,
        Warning,
        Information,
    }

    /// <summary>
    /// The inputs a GM command needs on the main window's command bar.
    /// </summary>
    [Flags]
    public enum GmForm
    {
        None = 0,
        Player = 1,
        Target = 2,
        TargetText = 4,
        Channel = 8,
        Job = 16,
    }
}
