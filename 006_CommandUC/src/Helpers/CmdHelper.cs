using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using SharedClass.Enums;
using SharedClass.Comm;

namespace CommandUC.Comm
{
    /// <summary>
    /// Runs command lines one after another in a shell (cmd.exe on Windows, /bin/sh elsewhere),
    /// reports every line the shell prints through After_Cmd_Event, and returns what it wrote to
    /// its error stream (empty when all went well).
    /// </summary>
    public class CmdHelper
    {
        public delegate void AfterCmdEventHandle(object sender, AfterCmdEventArgsCustom e);

        public event AfterCmdEventHandle After_Cmd_Event;

        /// <summary>
        /// commands: the lines to run; workingDirectory: where the shell starts ("" = current
        /// folder); upgraderType: the external tool being driven, named in the error log.
        /// </summary>
        public string ExeCommand(string[] commands, string workingDirectory, EnmExternalUpgraderType upgraderType)
        {
            StringBuilder errors = new StringBuilder();
            bool windows = Environment.OSVersion.Platform == PlatformID.Win32NT;
            ProcessStartInfo info = new ProcessStartInfo(windows ? "cmd.exe" : "/bin/sh")
            {
                UseShellExecute = false,
                CreateNoWindow = true,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            if (!string.IsNullOrWhiteSpace(workingDirectory) && Directory.Exists(workingDirectory))
            {
                info.WorkingDirectory = workingDirectory;
            }

            using (Process process = new Process { StartInfo = info })
            {
                process.OutputDataReceived += (sender, e) =>
                {
                    if (e.Data != null)
                    {
                        After_Cmd_Event?.Invoke(this, new AfterCmdEventArgsCustom { Tip_Message = e.Data });
                    }
                };
                process.ErrorDataReceived += (sender, e) =>
                {
                    if (!string.IsNullOrWhiteSpace(e.Data))
                    {
                        lock (errors)
                        {
                            errors.AppendLine(e.Data);
                        }
                        After_Cmd_Event?.Invoke(this, new AfterCmdEventArgsCustom { Error_Message = e.Data });
                    }
                };
                process.Start();
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
                foreach (string command in commands ?? new string[0])
                {
                    process.StandardInput.WriteLine(command);
                }
                process.StandardInput.WriteLine("exit");
                process.StandardInput.Close();
                process.WaitForExit();
            }

            string result = errors.ToString().Trim();
            if (!string.IsNullOrEmpty(result))
            {
                PublicHelpers.SaveErrorLog(upgraderType + ": " + result, "MT");
            }
            return result;
        }
    }
}
