/*
 * Wraps MessageBox with fixed titles, buttons and icons for error, retry, warning, confirm and
 * information prompts. Warning and Information check VerificationSettings: when both Verification
 * and NoDialog are set, they show nothing, and Warning returns OK as though the user accepted.
 * Error, ErrorRetry, Confirm and ConfirmYnc always show their box and return the button pressed.
 */
using System.Windows.Forms;
using DiscordJinro.Properties;

namespace DiscordJinro
{
	public static class Dialog
	{
		static VerificationSettings VerificationSettings => VerificationSettings.Default;

		public static void Error(string message)
		{
			MessageBox.Show(message, Resources.DialogError, MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		public static DialogResult ErrorRetry(string message)
		{
			return MessageBox.Show(message, Resources.DialogError, MessageBoxButtons.RetryCancel, MessageBoxIcon.Error);
		}

		public static DialogResult Warning(string message)
		{
			if (VerificationSettings.Verification && VerificationSettings.NoDialog) return DialogResult.OK;
			return MessageBox.Show(message, Resources.DialogWarning, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
		}

		public static DialogResult Confirm(string message)
		{
			return MessageBox.Show(message, Resources.DialogConfirm, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
		}

		public static DialogResult ConfirmYnc(string message)
		{
			return MessageBox.Show(message, Resources.DialogConfirm, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
		}

		public static void Information(string message)
		{
			if (VerificationSettings.Verification && VerificationSettings.NoDialog) return;
			MessageBox.Show(message, Resources.DialogInformation, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
	}
}
