/*
 * Forces a control's scroll bar state by subclassing its window: every message the control gets
 * first calls ShowScrollBar with the stored bar and show values, then passes on to normal
 * handling.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CommandUC.Comm
{
    public class CustomShowScrollBar
    {
        [DllImport("user32.dll", EntryPoint = "ShowScrollBar", CharSet = CharSet.Auto)]
        public static extern int ShowScrollBar(IntPtr hWnd, int bar, int show
        );

        public static void SetScrollBar(IntPtr p_ControlHandle, int p_Horz, int p_Show)
        {
            SubWindow sw = new SubWindow(p_Horz, p_Show);
            // AssignHandle hooks the control's window, so each later message goes through WndProc
            // below.
            sw.AssignHandle(p_ControlHandle);
        }
        public static void SetScrollBar(Control control, int p_Horz, int p_Show)
        {
            SetScrollBar(control.Handle, p_Horz, p_Show);
        }
        private class SubWindow : NativeWindow
        {
            private int m_Horz;
            private int m_Show;
            public SubWindow(int p_Horz, int p_Show)
            {
                this.m_Horz = p_Horz;
                this.m_Show = p_Show;
            }
            protected override void WndProc(ref Message m_Msg)
            {
                // This runs again on each message, before the control's own handling, so the
                // chosen state keeps being restored.
                ShowScrollBar(m_Msg.HWnd, this.m_Horz, this.m_Show);
                base.WndProc(ref m_Msg);
            }
        }
    }
}
