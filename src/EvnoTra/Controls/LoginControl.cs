/*
 * Validates a password change and turns error codes into messages for a MainForm, and shows the
 * login timeout warning. ChangePass runs its checks in a fixed order (length, then characters,
 * then matching) and returns the first failure's message, or an empty string when all pass.
 * ComsError maps codes from the processor's reply to text in the same way. LoginTimeoutMessage
 * shows a modal warning built from the HelpText, or logs to the status log if the new form is
 * already disposed.
 */
using System;

using EvnoTra.Connections;
using EvnoTra.Utils;
using WelroTo;

namespace EvnoTra.Controls
{
    class LoginControl
    {
        private MainForm form;
        private HelpText help_text;

        public LoginControl(MainForm form, HelpText help_text)
        {
            this.form = form;
            this.help_text = help_text;
        }

        public void LoginTimeoutMessage()
        {
            MessageForm mf = new MessageForm(MessageType.RichText, help_text.LoginTimeout, "Login Timeout!", ButtonType.OK, IconType.Warning);

            // The form is disposed as soon as ShowDialog returns, because a form shown modally is
            // not disposed when it closes.
            if (!mf.Disposing && !mf.IsDisposed)
            {
                mf.ShowDialog();
                mf.Dispose();
            }
            else
            {
                form.blanketErrorReport("LoginControl.LoginTimeoutMessage Exception: Error loading MessageForm [Message: Login has Timed-out! Please log-in]", ErrorType.StatusLog);
            }
        }

        public string ChangePass(string pold, string pone, string ptwo)
        {
            string[] passes = { pold, pone, ptwo };
            string perror = String.Empty;

            // check holds the 1-based index of the first failing string (1 old, 2 new, 3 retyped)
            // or 0. Each later step runs only while it is still 0, so at most one message is
            // returned.
            int check = CheckPassBounds(passes);
            switch (check)
            {
                case(1):
                    perror = "Error: old password is not 4 characters";
                break;
                case(2):
                    perror = "Error: new password is not 4 characters";
                break;
                case(3):
                    perror = "Error: retyped password is not 4 characters";
                break;
                default:
                break;
            }
                if (check == 0)
                {
                    // Uppercasing first makes the comparison of new and retyped passwords
                    // case-insensitive, so "ab12" and "AB12" match. Only the array entries change,
                    // not the caller's strings.
                    for (int j = 0; j < passes.Length; j++)
                    {
                        passes[j] = passes[j].ToUpper();
                    }

                    check = CheckPassChars(passes);
                    switch (check)
                    {
                        case (1):
                            perror = "Error: old password must contain alpha-numeric characters only";
                            break;
                        case (2):
                            perror = "Error: new password must contain alpha-numeric characters only";
                            break;
                        case (3):
                            perror = "Error: retyped password must contain alpha-numeric characters only";
                            break;
                        default:
                            break;
                    }
                }

                if (check == 0)
                {
                    check = CheckPassMatch(passes[1], passes[2]);
                    if (check > 0)
                        perror = "Error: new password and retyped password do not match";
                }

                return perror;
        }

        /// <summary>
        /// Codes 1 to 3 give a message; any other code, including 0, gives an empty string.
        /// </summary>
        public string ComsError(int error_code)
        {
            string cerror = String.Empty;
            switch (error_code)
            {
                case (1):
                    cerror = "Error: old password was not accepted by the processor";
                    break;
                case (2):
                    cerror = "Error: new password was not accepted by the processor";
                    break;
                case (3):
                    cerror = "Error: change password encountered error while processing";
                    break;
                default:
                    break;
            }
            return cerror;
        }

        /// <summary>
        /// Each entry must have exactly four UTF-16 characters; for an old password "abcd" and a
        /// new one "abc" this returns 2.
        /// </summary>
        private int CheckPassBounds(string[] passes)
        {
            for (int i = 0; i < passes.Length; i++)
            {
                if (passes[i].Length != 4)
                    return i + 1;
            }
            return 0;
        }

        private int CheckPassChars(string[] passes)
        {
            for (int i = 0; i < passes.Length; i++)
            {
                for (int j = 0; j < passes[i].Length; j++)
                {
                    if (!Char.IsDigit(passes[i], j) && !Char.IsLetter(passes[i], j))
                        return i + 1;
                }
            }
            return 0;
        }

        /// <summary>
        /// String.Equals(string) is ordinal and case-sensitive.
        /// </summary>
        private int CheckPassMatch(string one, string two)
        {
            if (!one.Equals(two))
                return 1;
            return 0;
        }
    }
}
