/*
 * Scrolls a RichTextBox or Panel to its very top or bottom by sending a Win32 WM_VSCROLL message
 * to the control's window handle, with the scroll code in wParam and zero in lParam.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace EvnoTra.Controls.Utils
{
    class AutoScroll
    {
        private const int WM_SCROLL = 0x114;
        private const int WM_VSCROLL = 0x115;

        /// <summary>
        /// Vertical and horizontal scroll codes share numbers in pairs, so line up and line left
        /// are both 0; the message that carries the code decides which axis it applies to.
        /// </summary>
        private const int SB_LINEUP = 0;
        private const int SB_LINELEFT = 0;
        private const int SB_LINEDOWN = 1;
        private const int SB_LINERIGHT = 1;
        private const int SB_PAGEUP = 2;
        private const int SB_PAGELEFT = 2;
        private const int SB_PAGEDOWN = 3;
        private const int SB_PAGERIGHT = 3;
        private const int SB_PAGETOP = 6;
        private const int SB_LEFT = 6;
        private const int SB_PAGEBOTTOM = 7;
        private const int SB_RIGHT = 7;
        private const int SB_ENDSCROLL = 8;

        /// <summary>
        /// SendMessage is synchronous and returns only after the target window has handled the
        /// message.
        /// </summary>
        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        public void ScrollToRtbBottom(RichTextBox rtb)
        {
            IntPtr wp = new IntPtr(SB_PAGEBOTTOM);
            IntPtr lp = new IntPtr(0);
            // Reading Handle creates the window handle if the control does not have one yet.
            SendMessage(rtb.Handle, WM_VSCROLL, wp, lp);           
        }

        public void ScrollToRtbTop(RichTextBox rtb)
        {
            IntPtr wp = new IntPtr(SB_PAGETOP);
            IntPtr lp = new IntPtr(0);
            SendMessage(rtb.Handle, WM_VSCROLL, wp, lp);
        }

        public void ScrollToPanelBottom(Panel panel)
        {
            IntPtr wp = new IntPtr(SB_PAGEBOTTOM);
            IntPtr lp = new IntPtr(0);
            SendMessage(panel.Handle, WM_VSCROLL, wp, lp);
        }

        public void ScrollToPanelTop(Panel panel)
        {
            IntPtr wp = new IntPtr(SB_PAGETOP);
            IntPtr lp = new IntPtr(0);
            SendMessage(panel.Handle, WM_VSCROLL, wp, lp);
        }
    }
}
