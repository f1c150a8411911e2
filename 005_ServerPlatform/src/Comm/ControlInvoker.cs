/*
 * Runs a delegate on a control's UI thread. It does nothing if the handle is not yet created or
 * the control is disposed; otherwise it blocks on Invoke when called from another thread, or calls
 * the delegate directly.
 */
using System.Windows.Forms;

namespace ServerPlatform.Comm
{
    public static class ControlInvoker
    {
        public static void Invoke(Control ctl, MethodInvoker method)
        {
            if (!ctl.IsHandleCreated)
            {
                return;
            }
            if (ctl.IsDisposed)
            {
                return;
            }
            if (ctl.InvokeRequired)
            {
                ctl.Invoke(method);
            }
            else
            {
                method();
            }
        }
    }
}
