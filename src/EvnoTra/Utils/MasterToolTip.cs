/*
 * Builds WinForms ToolTips with shared colours and a 30-second display time. Each call creates a
 * new ToolTip and stores it in tip, replacing the previous reference.
 */
using System.Windows.Forms;
using System.Drawing;

namespace EvnoTra.Utils
{
    class MasterToolTip
    {
        private ToolTip tip;

        public ToolTip StandardTip()
        {
            tip = new ToolTip();
            tip.ShowAlways = true;
            tip.BackColor = Color.FromArgb(246, 245, 246);
            tip.ForeColor = Color.FromArgb(31, 101, 47);
            tip.AutoPopDelay = 30000;
            return tip;
        }

        public ToolTip BubbleTip(string tiptitle)
        {
            tip = new ToolTip();
            tip.ShowAlways = true;
            tip.IsBalloon = true;
            tip.BackColor = Color.FromArgb(246, 245, 246);
            tip.ForeColor = Color.FromArgb(31, 101, 47);
            // A null or empty title leaves the balloon without a heading.
            if (!string.IsNullOrEmpty(tiptitle)) { tip.ToolTipTitle = tiptitle; }
            tip.AutoPopDelay = 30000;

            return tip;
        }
    }
}
