/*
 * Fills an about box when it first loads, putting the running assembly's version and a resource
 * string into two labels, and closes the box when Esc is typed. InitializeComponent must run first
 * so that the labels exist.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace DiscordJinro
{
    /// <summary>
    /// <para>バージョン情報フォーム</para>
    /// </summary>
    public partial class VersionForm : Form
    {
        #region コンストラクタ、デストラクタ

        /// <summary>
        /// <para>バージョン情報フォームクラスのインスタンスを初期化します。</para>
        /// </summary>
        public VersionForm()
        {
            InitializeComponent();
        }

        #endregion

        #region バージョン情報フォーム

        /// <summary>
        /// <para>バージョン情報フォームが初めて表示される直前に発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void VersionForm_Load(object sender, EventArgs e)
        {
            LabelVersion.Text = "バージョン " + Assembly.GetExecutingAssembly().GetName().Version;
            LabelUrl.Text = Properties.Resources.VersionURL;
        }

        /// <summary>
        /// <para>キーが押されたときに発生します。</para>
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">イベント引数</param>
        void VersionForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escの時
            if (e.KeyChar == (char)Keys.Escape)
            {
                // For Esc, KeyChar is the control character 27, which equals (char)Keys.Escape, so
                // only that key closes the box.
                Close();
            }
        }

        #endregion
    }
}
