using System;
using System.Windows.Forms;

namespace LanmeTec
{
    /// <summary>
    /// Subclasses the main TabControl's window so that its pages fill the whole control: the tab strip is switched
    /// from code, so the display area is not shrunk for headers or a border.
    /// </summary>
    public class NativeTabControl : NativeWindow
    {
        private const int TCM_ADJUSTRECT = 0x1328;

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == TCM_ADJUSTRECT)
            {
                m.Result = (IntPtr)1;
                return;
            }
            base.WndProc(ref m);
        }
    }
}
