using System.Diagnostics;
using SharedClass.Helpers;

namespace CommandUC.Comm
{
    /// <summary>
    /// Finds and stops the ADB management tool (Adb_Manage_Tool.exe, shipped beside the program).
    /// </summary>
    public static class AdbHelper
    {
        public const string ProcessName = "Adb_Manage_Tool";

        public static string GetAdbManageToolPath()
        {
            return SharedPublicHelper.SharedCombinePath(System.Windows.Forms.Application.StartupPath, ProcessName + ".exe");
        }

        /// <summary>
        /// Ends every running copy of the tool; failures are logged and skipped.
        /// </summary>
        public static void Close()
        {
            foreach (Process process in Process.GetProcessesByName(ProcessName))
            {
                try
                {
                    process.Kill();
                }
                catch (System.Exception ex)
                {
                    PublicHelpers.SaveErrorLog("AdbHelper.Close: " + ex.Message, "MT");
                }
            }
        }
    }
}
