using System;
using System.Diagnostics;

namespace SharedClass.Helpers
{
    /// <summary>
    /// window配置 Http Listener绑定以某端口
    /// </summary>
    public class HttpHelper
    {
        public static void AddAddress(string address)
        {
            try
            {
                AddAddress(address, Environment.UserDomainName, Environment.UserName);
            }
            catch (Exception)
            {
            }
        }

        public static void AddAddress(string address, string domain, string user)
        {
            var deleteArgs = String.Format("http delete urlacl url={0}", Quote(address));
            var addArgs = String.Format("http add urlacl url={0} user={1}", Quote(address), Quote(domain + "\\" + user));

            // The delete step's exit code is not checked, so having no earlier reservation does
            // not stop the add.
            Process.Start(new ProcessStartInfo("netsh", deleteArgs) { Verb = "runas", CreateNoWindow = true, WindowStyle = ProcessWindowStyle.Hidden, UseShellExecute = true }).WaitForExit();
            using (var addProcess = Process.Start(new ProcessStartInfo("netsh", addArgs) { Verb = "runas", CreateNoWindow = true, WindowStyle = ProcessWindowStyle.Hidden, UseShellExecute = true }))
            {
                addProcess.WaitForExit();
                if (addProcess.ExitCode != 0)
                    throw new InvalidOperationException(String.Format("netsh {0} exited with code {1}", addArgs, addProcess.ExitCode));
            }
        }

        private static string Quote(string value)
        {
            // Removes embedded double quotes before wrapping the value in quotes, so the value
            // stays one netsh argument; null becomes an empty quoted string.
            return "\"" + (value ?? String.Empty).Replace("\"", String.Empty) + "\"";
        }
    }
}
