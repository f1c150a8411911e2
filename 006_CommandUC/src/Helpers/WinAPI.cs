/*
 * Declares the native calls used to put another program's window inside a control and to trim a
 * process's working set.
 */
using System;
using System.Runtime.InteropServices;

namespace CommandUC.Comm
{
    /// <summary>
    /// The Windows API calls this library makes (only called on Windows).
    /// </summary>
    public static class WinAPI
    {
        /// <summary>
        /// SetWindowLong uses this index to replace the window's style. WS_VISIBLE together with
        /// WS_CHILD turns the adopted window into a visible child of its new parent.
        /// </summary>
        public const int GWL_STYLE = -16;
        public const int WS_VISIBLE = 0x10000000;
        public const int WS_CHILD = 0x40000000;

        [DllImport("kernel32.dll")]
        public static extern bool SetProcessWorkingSetSize(IntPtr process, int minimumWorkingSetSize, int maximumWorkingSetSize);

        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        [DllImport("user32.dll", SetLastError = true)]
        public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool MoveWindow(IntPtr hWnd, int x, int y, int width, int height, bool repaint);
    }
}
