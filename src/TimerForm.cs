/*
 * Shows the game's remaining time in a single full-size label, using values from JinroGame and the
 * user view settings. Renew runs on Load and is public so other code can refresh the display. It
 * folds minutes and seconds into a total, splits that total again and fills a format template. It
 * then binds the font, picks day or night colours, and swaps the text colour to StopColor when
 * Tick is false.
 */
using System;
using System.Windows.Forms;

namespace DiscordJinro
{
    /// <summary>
    /// <para>タイマーフォーム</para>
    /// </summary>
    public partial class TimerForm : Form
    {
        /// <summary>
        /// <para>GameSettingsプロパティ</para>
        /// </summary>
        Properties.GameSettings GameSettings => Properties.GameSettings.Default;

        /// <summary>
        /// <para>ViewSettingsプロパティ</para>
        /// </summary>
        Properties.ViewSettings ViewSettings => Properties.ViewSettings.Default;

        /// <summary>
        /// <para>ゲームクラスプロパティ</para>
        /// </summary>
        JinroGame JinroGame => Jinro.Instance.Game;

        #region コンストラクタ、デストラクタ

        /// <summary>
        /// <para>タイマーフォームクラスのインスタンスを初期化します。</para>
        /// </summary>
        public TimerForm()
        {
            InitializeComponent();
        }

        #endregion

        #region タイマーフォーム

        /// <summary>
        /// <para>タイマーフォームが初めて表示される直前に発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void TimerForm_Load(object sender, EventArgs e) => Renew();

        #endregion

        #region メソッド

        /// <summary>
        /// <para>ゲームの残り時間を表示します。表示・非表示は変えません。</para>
        /// </summary>
        public void Renew()
        {
            // 人狼殺の発言時間は秒だけで渡されるので、分と秒に直す
            decimal time = JinroGame.Minute * 60 + JinroGame.Second;
            // Truncate drops the fraction of the division. For example, Minute 1 and Second 75
            // give time 135, then minute 2 (135/60 = 2.25) and second 15.
            decimal minute = decimal.Truncate(time / 60);
            decimal second = time % 60;

            // 書式(mm：分(0埋め)　m：分　ss：秒)
            string format = GameSettings.Jinrosatsu && JinroGame.Time == Time.昼 ? ViewSettings.JinrosatsuFormat : ViewSettings.Format;
            // "mm" must be replaced before "m", otherwise "m" would split "mm" into two single
            // digits. With 2 minutes and 15 seconds, "mm:ss" becomes "02:15" and "m:ss" becomes
            // "2:15".
            LabelTimer.Text = format.Replace("mm", minute.ToString("00")).Replace("m", minute.ToString()).Replace("ss", second.ToString("00"));

            // フォント
            Static.Bind(LabelTimer, ViewSettings, ViewSettings.Font, nameof(ViewSettings.Font));

            // 色
            if (JinroGame.Time == Time.夜)
            {
                // Only Time.夜 gets the night colours; every other Time value falls to the noon
                // colours.
                LabelTimer.BackColor = ViewSettings.NightBackColor;
                LabelTimer.ForeColor = ViewSettings.NightForeColor;
            }
            else
            {
                LabelTimer.BackColor = ViewSettings.NoonBackColor;
                LabelTimer.ForeColor = ViewSettings.NoonForeColor;
            }

            // 停止時
            if (!JinroGame.Tick)
            {
                // This runs after the day or night colours, so it overrides only the text colour
                // and leaves the background as it is.
                LabelTimer.ForeColor = ViewSettings.StopColor;
            }
        }

        #endregion
    }
}
