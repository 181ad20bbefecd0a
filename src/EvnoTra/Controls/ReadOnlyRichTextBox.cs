using System.Windows.Forms;

namespace EvnoTra.Controls
{
    /// <summary>
    /// A RichTextBox for help and message text: the user can read, select and follow links in
    /// its text, but cannot edit it.
    /// </summary>
    internal class ReadOnlyRichTextBox : RichTextBox
    {
        public ReadOnlyRichTextBox()
        {
            this.ReadOnly = true;
        }
    }
}
