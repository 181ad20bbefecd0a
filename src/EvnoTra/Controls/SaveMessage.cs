/*
 * Shows the save-settings warning dialogs used at logout and shutdown. DisplayMessage builds the
 * dialog and returns true only if it closes with OK; if the dialog is already disposed right after
 * construction, it logs the given error text to the status log and returns false.
 */
using System;
using System.Windows.Forms;

using WelroTo;
using EvnoTra.Utils;

namespace EvnoTra.Controls
{
	class SaveMessage
	{
		#region Private Members
		private MainForm form;
		private HelpText help_text;
		#endregion

		public SaveMessage(MainForm form, HelpText help_text)
		{
			this.form = form;
			this.help_text = help_text;
		}

		/// <summary>
		/// True means the user chose OK on the save prompt.
		/// </summary>
		public bool SaveOnLogout()
		{
			return DisplayMessage(help_text.SaveSettings, "Error loading MessageForm [Message: log back in to make your changes permanent]", ButtonType.OKCancel);
		}

		public bool SaveOnShutdown()
		{
			return DisplayMessage(help_text.SaveSettings, "Error loading MessageForm [Message: re-connect the controller and log-in to make your changes permanent]", ButtonType.OKCancel);
		}

		public void NotSavedOnShutdown()
		{
			MessageForm mdc = new MessageForm(MessageType.RichText, help_text.SaveError,
				"Save Settings", ButtonType.OK, IconType.Warning);
			// A dialog that is already disposed cannot be shown, so the failure is logged instead.
			if (!mdc.Disposing && !mdc.IsDisposed)
			{
				mdc.ShowDialog();
				mdc.Dispose();
			}
			else
			{
				form.blanketErrorReport("Error loading MessageForm [Message: re-start the controller and log-in to make your changes permanent]", ErrorType.StatusLog);
			}
		}

		private bool DisplayMessage(string help, string error, ButtonType button)
		{
            bool status = false;
			MessageForm mdc = new MessageForm(MessageType.RichText, help, "Save Settings",
						button, IconType.Warning);
			if (!mdc.Disposing && !mdc.IsDisposed)
			{
				DialogResult res = mdc.ShowDialog();
				if (res.Equals(DialogResult.OK))
                {
                    status = true;
                }
                mdc.Dispose();
			}
			else
			{
				form.blanketErrorReport(error, ErrorType.StatusLog);
			}
            return status;
		}
	}
}
