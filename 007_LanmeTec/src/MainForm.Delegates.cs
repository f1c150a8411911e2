using System.Runtime.InteropServices;
using System.Windows.Forms;
using SharedClass.Enums;

namespace LanmeTec
{
    /// <summary>
    /// The error log type, the delegates MainForm marshals its work to the UI thread with, and the WM_DEVICECHANGE structures WndProc
    /// reads (the header of every device broadcast, and the fixed part of a port broadcast, after which the
    /// port name follows as a Unicode string).
    /// </summary>
    public partial class MainForm
    {
        /// <summary>The log type under which the main window's errors are saved.</summary>
        private const string Pre_errormsg = "MT";

        private delegate void ModeBind1(string message);

        private delegate void ModeBind2(string message);

        private delegate void ModeBind3(string message);

        private delegate void ModeBind4(string message);

        private delegate void ModeMouseLeaveControl(string message);

        private delegate void ModeBindPanelControl(string message);

        private delegate void DelegateThreadScanninggifClose();

        private delegate void DelegateHomeDefault();

        private delegate void deleSetControlVisible(Control control, bool visible);

        private delegate void delegateSetCOM(EnmUSBDeviceState deviceState, string portName);

        [StructLayout(LayoutKind.Sequential)]
        private struct DEV_BROADCAST_HDR
        {
            public uint dbch_size;
            public uint dbch_devicetype;
            public uint dbch_reserved;
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct DEV_BROADCAST_PORT_Fixed
        {
            public uint dbcp_size;
            public uint dbcp_devicetype;
            public uint dbcp_reserved;
        }
    }
}
