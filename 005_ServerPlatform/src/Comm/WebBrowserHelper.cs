/*
 * Reads and edits the Windows registry to control how the embedded Internet Explorer WebBrowser
 * control renders for this executable. It can also list installed software. SetWebBrowserFeatures
 * writes per-executable FeatureControl values under the current user, using GeoEmulationModee to
 * map a version number to an emulation code. GetBrowserVersion reads the installed IE version from
 * the machine hive. The Fix/Adjust pair removes emulation values from the machine hive and logs
 * any failure through PublicHelpers.SaveErrorLog instead of throwing.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Collections.Generic;

namespace ServerPlatform.Comm
{
    public class WebBrowserHelper
    {
        /// <param name="ieVersion">11,10,8,9</param>
        public static void SetWebBrowserFeatures(int ieVersion) //ieVersion = 11, 10,8,9
        {
            // don't change the registry if running in-proc inside Visual Studio
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return;

            // FeatureControl values are keyed by the executable's file name, such as "App.exe",
            // not by its full path.
            var appName = System.IO.Path.GetFileName(Process.GetCurrentProcess().MainModule.FileName);
            var featureControlRegKey = @"HKEY_CURRENT_USER\Software\Microsoft\Internet Explorer\Main\" + "FeatureControl\\";

            uint mode = GeoEmulationModee(ieVersion);

            // Registry.SetValue creates the FeatureControl subkeys if they are missing. The
            // emulation mode is stored as a DWORD.
            Registry.SetValue(featureControlRegKey + "FEATURE_BROWSER_EMULATION",
                appName, mode,
                RegistryValueKind.DWord);
            Registry.SetValue(featureControlRegKey + "FEATURE_ENABLE_CLIPCHILDREN_OPTIMIZATION",
                appName, 1,
                RegistryValueKind.DWord);
        }

        public static int GetBrowserVersion()
        {
            int browserVersion = 0;

            // Get the installed IE version
            using (RegistryKey ieKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Internet Explorer",
                RegistryKeyPermissionCheck.ReadSubTree,
                System.Security.AccessControl.RegistryRights.QueryValues))
            {
                // svcVersion is read first and Version only when it is absent. Only the text
                // before the first '.' is used, so "11.0.x" yields 11.
                object version = ieKey.GetValue("svcVersion");
                if (null == version)
                {
                    version = ieKey.GetValue("Version");
                    if (null == version)
                        throw new ApplicationException("Microsoft Internet Explorer is required!");
                }
                int.TryParse(version.ToString().Split('.')[0], out browserVersion);
            }

            // A version text that does not start with a number leaves browserVersion at 0, so it
            // also fails this check.
            if (browserVersion < 7)
            {
                throw new ApplicationException("不支持的浏览器版本!");
            }
            return browserVersion;

        }

        //IE9开始支持该模式设置
        public static UInt32 GeoEmulationModee(int browserVersion)
        {
            // 11000 is the default: a version outside 7-11, such as 6 or 12, falls through the
            // switch and gets IE11 mode.
            uint mode = 11000; // Internet Explorer 11
            switch (browserVersion)
            {
                case 7:
                    mode = 7000; // Webpages containing standards-based !DOCTYPE directives are displayed in IE7 Standards mode.
                    break;
                case 8:
                    mode = 8000; // Webpages containing standards-based !DOCTYPE directives are displayed in IE8 mode.
                    break;
                case 9:
                    mode = 9000; // Internet Explorer 9. Webpages containing standards-based !DOCTYPE directives are displayed in IE9 mode.
                    break;
                case 10:
                    mode = 10000; // Internet Explorer 10.Webpages containing standards-based !DOCTYPE directives are displayed in IE10 Standards mode.
                    break;
                case 11:
                    mode = 11000; // Internet Explorer 11. Webpages containing standards-based !DOCTYPE directives are displayed in IE11 Standards mode.
                    break;
            }
            return mode;
        }

        /// <summary>
        /// 删除对WebBrowser的设置
        /// </summary>
        /// <param name="processName"></param>
        public static void FixBrowserVersionForWebBrowserControl(string processName)
        {
            try
            {
                int version;
                using (WebBrowser webBrowser = new WebBrowser())
                {
                    version = webBrowser.Version.Major;
                }

                // Both the plain executable name and the Visual Studio hosting-process name are
                // removed.
                string fileName = processName + ".exe";

                string hostFileName = processName + ".vshost.exe";

                // The key is opened for writing in HKEY_LOCAL_MACHINE. A missing key is skipped
                // silently.
                using (RegistryKey regiskey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Internet Explorer\\MAIN\\FeatureControl\\FEATURE_BROWSER_EMULATION", true))
                {
                    if (regiskey != null)
                    {
                        // DeleteValue throws when the value does not exist. The catch then logs
                        // the error, and any deletion not yet reached is skipped.
                        regiskey.DeleteValue(fileName);
                        regiskey.DeleteValue(hostFileName);
                        regiskey.Close();
                    }
                }
            }
            catch (Exception err)
            {
                PublicHelpers.SaveErrorLog("AdjustWebBrowserVersion:" + err.ToString(), "Platform");
            }
        }

        /// <summary>
        /// 删除WebBrowser设置
        /// </summary>
        public static void AdjustWebBrowserVersion()
        {
            try
            {
                // The inner method already catches its own errors, so this catch only sees
                // failures in getting the process name.
                FixBrowserVersionForWebBrowserControl(Process.GetCurrentProcess().ProcessName);
            }
            catch (Exception err)
            {
                PublicHelpers.SaveErrorLog("AdjustWebBrowserVersion:" + err.ToString(), "Platform");
            }
        }

        /// <summary>
        /// 获取安装过的软件列表以及路径
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> GetInstalledSoftwareList()
        {

            Dictionary<string, string> tempDic = new Dictionary<string, string>();

            // Only the Uninstall key of the registry view seen by this process is read. Under
            // WOW64, a 32-bit process on 64-bit Windows sees the redirected 32-bit view.
            using (RegistryKey uninstallRegistryKey = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Uninstall", false))
            {
                if (uninstallRegistryKey != null)
                {
                    string[] subkeyNames = uninstallRegistryKey.GetSubKeyNames();

                    foreach (string subkeyName in subkeyNames)
                    {
                        using (RegistryKey productKey = uninstallRegistryKey.OpenSubKey(subkeyName, false))
                        {
                            if (productKey != null)
                            {
                                // A missing DisplayName reads as "". All such entries share the
                                // key "", so only the first one with a location is kept.
                                string displayName = productKey.GetValue("DisplayName", "").ToString();
                                string dateOfInstall = productKey.GetValue("InstallLocation", "").ToString();

                                // Entries without an InstallLocation are skipped. When display
                                // names repeat, the first subkey enumerated wins.
                                if (!string.IsNullOrEmpty(dateOfInstall) && !tempDic.ContainsKey(displayName))
                                {
                                    tempDic.Add(displayName, dateOfInstall);
                                }

                            }

                        }
                    }
                }
            }

            return tempDic;
        }

    }
}
