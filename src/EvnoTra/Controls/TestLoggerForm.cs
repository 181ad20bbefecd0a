using System;
using System.Windows.Forms;

using EvnoTra.Utils;
using WelroTo;

namespace EvnoTra.Controls
{
    /// <summary>
    /// A custom UserControl view and rich text manager for a
    /// windowed logger application. Instantiate outside of other
    /// windows to simply append text to a file log.
    /// </summary>
    internal partial class TestLoggerForm : Form
    {
        private TestLogger logger;

        /// <summary>
        /// Hooking Closed means the logger is disposed however the window closes, including from
        /// the title bar.
        /// </summary>
        public TestLoggerForm(TestLogger logger)
        {
            // Subscribe to the closed event
            this.Closed += new EventHandler(LoggerWindow_Closed);

            // Initialize stuffs
            this.logger = logger;
            InitializeComponent();

            // Apply skin stuffs
            if (Defaults.Instance.IsSkinned)
            {
                // Skin colours are applied only when skinning is on. Otherwise the designer
                // colours stay.
                loggerRichTextBox.BackColor = Defaults.Instance.SkinBackColor;
                loggerRichTextBox.ForeColor = Defaults.Instance.SkinForeColor;
            }
        }

        /// <summary>
        /// Writes a string onto the log text box from the parent window
        /// </summary>
        /// <param name="text"></param>
        public void Write(string text)
        {
            // Null or empty text is ignored. Scrolling to the caret keeps the newest text in view.
            if (!string.IsNullOrEmpty(text))
            {
                loggerRichTextBox.AppendText(text);
                loggerRichTextBox.ScrollToCaret();
            }
        }

        /// <summary>
        /// Bugfix - dont "Hide" this window from the parent form as that will
        /// release the threads objects constantly resulting in a warning message
        /// between instances. We thus kill the object locally on closing and close the
        /// window and streams at the same time.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void loggerCloseButton_Click(object sender, EventArgs e)
        {
            // Close raises Closed, which disposes the logger again. TestLogger.Dispose therefore
            // runs twice on this path.
            logger.Dispose();
            Close();
        }

        /// <summary>
        /// Kills the threaded controller for the logger after a close event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LoggerWindow_Closed(object sender, EventArgs e)
        {
            logger.Dispose();
        }

        /// <summary>
        /// Clear text box on a button event - 
        /// also clears the log file (new files)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void loggerClearAllButton_Click(object sender, EventArgs e)
        {
            // The window is cleared first, then the logger clears its file.
            loggerRichTextBox.Clear();
            logger.Clear();
        }

        /// <summary>
        /// Clears the text box, but does not delete the file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void loggerClearWindowButton_Click(object sender, EventArgs e)
        {
            // The log file is left untouched.
            loggerRichTextBox.Clear();
        }
    }
}
