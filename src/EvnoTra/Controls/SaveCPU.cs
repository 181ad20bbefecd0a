/*
 * Asks the user, in a modal MessageForm, to confirm applying or removing the skin, and reports the
 * answer as a bool. Each method returns true only when the dialog closes with OK, and disposes the
 * dialog on every path where it is shown. If the form is already disposing or disposed right after
 * construction, each method logs to the status log and returns false.
 */
using System;
using System.Windows.Forms;
using EvnoTra.Utils;

namespace EvnoTra.Controls
{
    class SaveCPU
    {
        private WelroTo.MainForm form;
        private HelpText help_text;

        public SaveCPU(WelroTo.MainForm form, HelpText help_text)
        {
            this.form = form;
            this.help_text = help_text;
        }

        public bool ApplySkin()
        {
            MessageForm req_action = new MessageForm(MessageType.RichText, help_text.ApplySkin, "Apply Selrolio Skin", ButtonType.OKLater, IconType.Question);
            // A form that is disposing or disposed right after construction is treated as failed
            // to load and is not shown.
            if (!req_action.Disposing && !req_action.IsDisposed)
            {
                if (req_action.ShowDialog() == DialogResult.OK)
                {
                    // Disposed before returning because ShowDialog leaves the form undisposed
                    // after it closes.
                    req_action.Dispose();
                    return true;
                }
                req_action.Dispose();
            }
            else
            {
                form.blanketErrorReport("SaveCPU.ApplySkin Exception: Error loading MessageForm [Message: Skin will be applied when you re-start the Controller]", ErrorType.StatusLog);
            }
            return false;
        }

        public bool RemoveSkin()
        {
            MessageForm req_action = new MessageForm(MessageType.RichText, help_text.RemoveSkin, "Remove Selrolio Skin", ButtonType.OKLater, IconType.Question);
            if (!req_action.Disposing && !req_action.IsDisposed)
            {
                if (req_action.ShowDialog() == DialogResult.OK)
                {
                    req_action.Dispose();
                    return true;
                }
                req_action.Dispose();
            }
            else
            {
                form.blanketErrorReport("SaveCPU.RemoveSkin Exception: Error loading MessageForm [Message: Skin will be removed when you re-start the controller]", ErrorType.StatusLog);
            }
            return false;
        }
    }
}
