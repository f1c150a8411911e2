/*
 * Holds process-wide state as public static fields: feature switches, upgrade options, connection
 * and login details, special-device settings, command flags and default password text. Nothing
 * here is read-only, so any code can change a value and every other reader sees it at once.
 */
namespace CommandUC.Comm
{
    using System.Collections.Generic;
    using Communication;
    using Models;

    public class StaticParams
    {
        public static bool is_autoscan_enabled = true;

        public static bool is_autoread_enabled = true;

        public static bool is_quicksetup_enabled = true;

        public static bool is_autoupgrade_enabled = true;

        public static bool is_upgrade_clear = false;

        public static string upgrade_portname = string.Empty;

        public static bool is_logout = false;
        
        public static bool IsAbootEngineInit = false;

        public static bool IsMTConnected = false;

        public static bool IsGreyOutEmpty = false;

        public static bool IsDownlodProtocol = true;

        public static bool IsEnableSpecialDeviceMG = false;

        public static bool IsSpecialDeviceMG = false;

        public static string currentSpecialDeviceMG = string.Empty;

        /// <summary>
        /// Starts empty, with string keys and values.
        /// </summary>
        public static Dictionary<string, string> dic_special_device_mg = new Dictionary<string, string>();

        public static List<SystemDeviceInfoModel> list_devicetype_password = new List<SystemDeviceInfoModel>();

        public static string last_connected_devicetype = string.Empty;

        /// <summary>
        /// Starts as LoginMode.Null until a login sets it.
        /// </summary>
        public static LoginMode login_mode = LoginMode.Null;

        /// <summary>
        /// A temporary project name kept apart from login_projectname.
        /// </summary>
        public static string login_projectname_temp = string.Empty;
        public static string login_projectname = string.Empty;
        public static string login_devicetype = string.Empty;
        public static string login_protocolver = string.Empty;

        /// <summary>
        /// Null until assigned, so readers must handle the unset case.
        /// </summary>
        public static ProbeArgs probe_obj = null;

        /// <summary>
        /// Keys 0 and 1 start enabled and key 2 disabled; reading any other key through the indexer
        /// throws KeyNotFoundException.
        /// </summary>
        public static Dictionary<int, bool> dic_cfg_command = new Dictionary<int, bool>
        {
            { 0, true },
            { 1, true },
            { 2, false },
        };

        public static string encryption_generation_version = "1";
        public static string root_default_password = "<ROOT_DEFAULT_PASSWORD>";

        /// <summary>
        /// Keyed by four-character strings; a key not listed here throws KeyNotFoundException with
        /// the indexer, so TryGetValue is the way to probe it.
        /// </summary>
        public static Dictionary<string, string> dic_default_password = new Dictionary<string, string>
        {
            { "8001", "<DEFAULT_PASSWORD_8001>" },
            { "8101", "<DEFAULT_PASSWORD_8101>" },
            { "C011", "<DEFAULT_PASSWORD_C011>" },
            { "C012", "<DEFAULT_PASSWORD_C012>" },
            { "C013", "<DEFAULT_PASSWORD_C013>" },
            { "C021", "<DEFAULT_PASSWORD_C021>" },
            { "B021", "<DEFAULT_PASSWORD_B021>" },
            { "B011", "<DEFAULT_PASSWORD_B011>" },
        };
    }
}
