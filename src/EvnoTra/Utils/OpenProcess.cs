/*
 * Opens a file, document or address with the system's default handler. On Unix platforms it passes
 * the quoted text to xdg-open; on other platforms it hands the text straight to Process.Start. Any
 * exception is written to the MainForm's status log and also shown in a modal error dialog, which
 * is disposed once closed. The caller gets neither a return value nor an exception, so it cannot
 * tell whether the open succeeded.
 */
using System.Diagnostics;
using EvnoTra.Controls;
using WelroTo;
using System;

namespace EvnoTra.Utils
{
    sealed class OpenProcess
    {
        MainForm form;

        public OpenProcess(MainForm form)
        {
            this.form = form;
        }

        public void Start(string process)
        {
            try
            {
                // Mono on Linux does not hand a document or URL on to the desktop's opener itself.
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                    Process.Start("xdg-open", "\"" + process + "\"");
                else
                    Process.Start(process);
            }
            catch (Exception e)
            {
                form.blanketErrorReport("OpenProcess.Start Error: [" + e.GetType().Name + "][" + e.Message + "] Error starting process", ErrorType.StatusLog);
                MessageForm msgfrm = new MessageForm(MessageType.Text, "error opening process. seel Log for more details.", "start Process Error", ButtonType.Close, IconType.Exclamation);
                if (!msgfrm.Disposing && !msgfrm.IsDisposed)
                {
                    msgfrm.ShowDialog();
                    msgfrm.Dispose();
                }
            }
        }
    }
}
