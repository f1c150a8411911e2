using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace CommandUC.Comm
{
    /// <summary>
    /// Starts an external program and, on Windows, shows its main window inside a control, sized
    /// to fill it.
    /// </summary>
    public class EmbeddedExeTool
    {
        private Process process;

        /// <summary>
        /// waitMilliseconds: the pause between looks for the program's main window (ten looks at
        /// most). False when the program is missing or could not be started or shown.
        /// </summary>
        public bool LoadEXE(Control host, string exePath, int waitMilliseconds)
        {
            if (string.IsNullOrWhiteSpace(exePath) || !File.Exists(exePath))
            {
                PublicHelpers.SaveErrorLog("EmbeddedExeTool: program not found: " + exePath, "MT");
                return false;
            }
            try
            {
                process = Process.Start(new ProcessStartInfo(exePath) { WorkingDirectory = Path.GetDirectoryName(exePath) });
                if (process == null || Environment.OSVersion.Platform != PlatformID.Win32NT)
                {
                    return process != null;
                }
                for (int i = 0; i < 10 && process.MainWindowHandle == IntPtr.Zero && !process.HasExited; i++)
                {
                    System.Threading.Thread.Sleep(Math.Max(waitMilliseconds, 10));
                    process.Refresh();
                }
                IntPtr handle = process.MainWindowHandle;
                if (handle == IntPtr.Zero)
                {
                    return false;
                }
                WinAPI.SetParent(handle, host.Handle);
                WinAPI.SetWindowLong(handle, WinAPI.GWL_STYLE, WinAPI.WS_VISIBLE | WinAPI.WS_CHILD);
                WinAPI.MoveWindow(handle, 0, 0, host.Width, host.Height, true);
                host.Resize += (sender, e) => WinAPI.MoveWindow(handle, 0, 0, host.Width, host.Height, true);
                host.Disposed += (sender, e) => Close();
                return true;
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog("EmbeddedExeTool: " + ex.ToString(), "MT");
                return false;
            }
        }

        public void Close()
        {
            try
            {
                if (process != null && !process.HasExited)
                {
                    process.Kill();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
