using System.Collections.Generic;
using System.Windows;
using CommandUC.Comm;
using SharedClass;
using SharedClass.Models;


namespace CommandUC
{
    public partial class UCStaticParams
    {
        /// <summary>
        /// These events are static, so each subscriber stays referenced until it unsubscribes, even
        /// after its own control is gone.
        /// </summary>
        public static event CommandSendEventHandle CommandSendEvent;
        public static event CommandReadEventHandle CommandReadEvent;
        public static event LinkCommandClickEventHandle LinkCommandClickEvent;
        public static event UCClickEventHandle UCClickEvent;
        public static event UCTopClickEventHandle UCTopClickEvent;
        /// <summary>
        /// All fields here are static and shared by every caller for the life of the process.
        /// </summary>
        public static bool PublicCurrentFromImport;
        public static EnmCurrentSize CurrentSize;
        public static OperationPreset Current_Operation_Preset;
        public static string Device_Password;
        public static string Device_Password_Original;
        public static DeviceObj device_obj;
        public static VersionModel MT_Version;

        /// <summary>
        /// 制御命令ページのコレクション
        /// </summary>
        public static Dictionary<string, UC> dic_command_uc_1 = new Dictionary<string, UC>();

        /// <summary>
        /// Keys are compared case-sensitively, and adding a key that already exists throws.
        /// </summary>
        public static Dictionary<string, UC> dic_command_uc_2 = new Dictionary<string, UC>();

        public static Dictionary<string, UC> dic_command_uc_3 = new Dictionary<string, UC>();

        public static Dictionary<string, UC> dic_command_uc_4 = new Dictionary<string, UC>();

        /// <summary>
        /// 制御命令ページのナビゲーション(一時保存変数)
        /// </summary>
        public static List<string> list_navigations_1 = new List<string>();

        public static List<string> list_navigations_2 = new List<string>();

        public static List<string> list_navigations_3 = new List<string>();

        public static List<string> list_navigations_4 = new List<string>();

        /// <summary>
        /// 制御命令ページｎの親ナビゲーションのコレクション
        /// </summary>
        public static Dictionary<string, List<string>> dic_navigation_parent = new Dictionary<string, List<string>>();

        /// <summary>
        /// ナビゲーションの対応している制御命令ページオジェクトのコレクション
        /// </summary>
        public static Dictionary<string, List<string>> dic_navigation_commands = new Dictionary<string, List<string>>();

        /// <summary>
        /// Lookups by integer id. The indexer throws for an id that is not present, so use
        /// TryGetValue when an id may be missing.
        /// </summary>
        public static Dictionary<int, string> dic_id_profile = new Dictionary<int, string>();

        public static Dictionary<int, string> dic_id_data = new Dictionary<int, string>();
    }
}
