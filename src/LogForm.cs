/*
 * Shows one caller-supplied control as the whole content of a resizable log tool window.
 */
using System.Windows.Forms;

namespace DiscordJinro
{
    /// <summary>
    /// <para>ログフォーム</para>
    /// </summary>
    public partial class LogForm : Form
    {
        #region コンストラクタ、デストラクタ

        /// <summary>
        /// <para>ログフォームクラスのインスタンスを初期化します。</para>
        /// </summary>
        public LogForm()
        {
            InitializeComponent();
        }

        #endregion

        #region メソッド

        /// <summary>
        /// <para>コントロールをフォーム全体に表示します。</para>
        /// <para>呼び出し元がFormClosedで取り戻すまで、破棄も削除もしません。</para>
        /// </summary>
        /// <param name="control">表示するコントロール</param>
        public void Add(Control control)
        {
            // Setting Dock before adding makes the control fill the client area and follow it
            // whenever the window is resized.
            control.Dock = DockStyle.Fill;
            Controls.Add(control);
        }

        #endregion
    }
}
