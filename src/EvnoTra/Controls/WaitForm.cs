using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvnoTra.Controls
{
    public partial class WaitForm : Form
    {
        #region Members
        /// <summary>
        /// Checked in WndProc together with the form's Cursor, so the wait cursor is forced only
        /// while this form is still set to the wait cursor.
        /// </summary>
        private const Int32 WM_SETCURSOR = 32;

        /// <summary>
        /// use as a thread callback to safely close WaitForm
        /// </summary>
        public CloseNowDelegate closeNow;

        private string message = String.Empty;

        #endregion Members

        #region Constructors
        public WaitForm(string message)
        {
            this.message = message;
            InitialiseWaitForm();
        }
        #endregion Constructors

        #region PrivateMethods
        private void InitialiseWaitForm()
        {
            this.InitializeComponent();

            // Callers on another thread should pass closeNow to Invoke or BeginInvoke so that
            // Close runs on the thread that owns the form.
            closeNow = new CloseNowDelegate(CloseNow);

            // Without this, the WM_SETCURSOR check in WndProc never matches and the wait cursor is
            // not forced.
            this.Cursor = Cursors.WaitCursor;
            waitPictureBox.Image = SystemIcons.Information.ToBitmap();

            // Null or empty falls back to DefaultMessage. Whitespace-only text is shown as it is.
            if (!String.IsNullOrEmpty(message))
            {
                waitLabel.Text = message;
            }
            else waitLabel.Text = DefaultMessage();
        }

        /// <summary>
        /// message shown when no message has been supplied
        /// </summary>
        /// <returns></returns>
        private string DefaultMessage()
        {
            return "A background process needs to finish. Please wait...";
        }

        /// <summary>
        /// Override the calling window proc to recognize the cursor set message
        /// since Microsoft explicitely disregards the standard cursor change
        /// methods when native controls are involved
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // The default handling runs first, so the cursor set afterwards is the one that stays.
            base.WndProc(ref m);

            // found a way to make cursor work!
            if (m.Msg == WM_SETCURSOR && this.Cursor == Cursors.WaitCursor)
            {
                Cursor.Current = Cursors.WaitCursor;
            }
        }

        #endregion PrivateMethods

        #region PublicMethods
        /// <summary>
        /// Called from the outside to safely close the WaitForm - see closeNow
        /// </summary>
        public void CloseNow()
        {
            this.Close(); //close this
        }

        #endregion PublicMethods

        #region Delegates
        public delegate void CloseNowDelegate();

        #endregion Delegates
    }
}
