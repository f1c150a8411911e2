/*
 * Holds process-wide settings as public static fields: server base addresses, two code-to-path
 * lookup tables, grid column visibility flags, Excel row caps, listener ports and start times, and
 * map and data-encryption settings. Any code in the process reads and overwrites the same values
 * directly, with no locking or change notification, so a new value is seen by every later reader.
 * The empty instance constructor adds nothing, since no instance members exist.
 */
using SharedClass.Models;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;

namespace SharedClass.Comm
{
    public class Shared_StaticParams
    {
        public Shared_StaticParams()
        { }

        /// <summary>
        /// Not readonly, so an assignment anywhere replaces the address for every later reader.
        /// </summary>
        public static string dependentFileServerUrl = "https://qdc.vendor.example/tools/manage tool/extra/";

        public static string serverUrl = "https://qdc.vendor.example/projects/";

        public static string protocolsUrl = "https://qdc.vendor.example/protocols/";

        /// <summary>
        /// Keys are four-character codes matched case-sensitively, and some keys map to an empty
        /// string. An absent key makes the indexer throw KeyNotFoundException, so TryGetValue suits
        /// codes that come from outside.
        /// </summary>
        public static Dictionary<string, string> dic_server_project_url = new Dictionary<string, string> {
        { "8001","gv50xlg series/gv501lg$26045/"},
        { "8101","cv2xx series/cv200$94038/"},
        { "B011",""},
        { "B021",""},
        { "C011","mecgl50x series/mecgl500$21087/"},
        { "C021","gp10xmna series/gp100mna$10468/"},
        { "D011","sc5xc series/sc50c$26013/"},
        { "D021",""}};

        /// <summary>
        /// Covers more codes than dic_server_project_url; "0001", for example, appears only here. A
        /// code found in one table may therefore be missing from the other.
        /// </summary>
        public static Dictionary<string, string> dic_device_protocols = new Dictionary<string, string>(){
        { "0001","frameworkiot$CZjOrpET" },
        { "0002","demo$arWVwYcni" },
        { "8001","gv501lg$65277" },
        { "8030","gv650$ranTLuw20o" },
        { "8041","gb105ceu$1KTR4Xf" },
        { "8042","gs200ceu$qrq2PwVC" },
        { "8101","cv200$16688" },
        { "8201","gb130mg$64795" },
        { "8202","gv50cna$UE5XXsD" },
        { "8203","gv500cna$m6W4Odoayv" },
        { "8204","gv50cnab$0m5KLW3JCWR" },
        { "8301","gv58cg$NFcWSWGP" },
        { "8302","gv50ceu$awYdLqC0C0E" },
        { "8303","gb100cg$z3nKpo" },
        { "8304","gv58cg$NFcWSWGP" },
        { "A011","wr201lg$4996" },
        { "B011","ycm02$91829" },
        { "B021","sc205c$76015" },
        { "C011","mecgl500$38334" },
        { "C012","mecgl600$3N41EohHl0" },
        { "C013","mecgl700$wsItez0UwN" },
        { "C021","gp100mna$74476" },
        { "C031","gl601$A39To8VF2U" },
        { "C032","" },
        { "C301","gl533cg$62uXv5Ek" },
        { "D011","sc50c$34033" },
        { "D021","sc100c$60073" }
        };


        #region 数据栏 清除


        /// <summary>
        /// A long that starts at 0, kept beside an int default of 150; both are mutable statics.
        /// </summary>
        public static long datagrid_max_rows_clear = 0;
        public static int default_datagrid_max_rows_clear = 150;
        #endregion

        #region 日志
        /// <summary>
        /// Thirty column flags. The twelve from no through head start true, and the eighteen from
        /// speed through message start false.
        /// </summary>
        public static bool is_datagridview_columns_no = true;
        public static bool is_datagridview_columns_time = true;
        public static bool is_datagridview_columns_direction = true;
        public static bool is_datagridview_columns_version = true;
        public static bool is_datagridview_columns_length = true;
        public static bool is_datagridview_columns_report = true;
        public static bool is_datagridview_columns_gentime = true;
        public static bool is_datagridview_columns_countnum = true;
        public static bool is_datagridview_columns_devicetype = true;
        public static bool is_datagridview_columns_recordid = true;
        public static bool is_datagridview_columns_eventcode = true;
        public static bool is_datagridview_columns_head = true;
        public static bool is_datagridview_columns_speed = false;
        public static bool is_datagridview_columns_fixstate = false;
        public static bool is_datagridview_columns_csq = false;
        public static bool is_datagridview_columns_accesstechnology = false;
        public static bool is_datagridview_columns_motionstatus = false;
        public static bool is_datagridview_columns_satellitecount = false;
        public static bool is_datagridview_columns_latitude = false;
        public static bool is_datagridview_columns_longitude = false;
        public static bool is_datagridview_columns_utc = false;
        public static bool is_datagridview_columns_internalbatterypercentage = false;
        public static bool is_datagridview_columns_profileid = false;
        public static bool is_datagridview_columns_recordcountnumber = false;
        public static bool is_datagridview_columns_temperature = false;
        public static bool is_datagridview_columns_temperatureacquisitiontime = false;
        public static bool is_datagridview_columns_voltage = false;
        public static bool is_datagridview_columns_charging = false;
        public static bool is_datagridview_columns_triggeredtime = false;
        public static bool is_datagridview_columns_message = false;
        #endregion

        public static bool platform_log_save_excel = false;

        public static bool platform_message_forwarding = true;


        /// <summary>
        /// List&lt;T&gt; supports one writer at a time, so threads that change it together must
        /// share a lock.
        /// </summary>
        public static List<RedirectConfigModel> SettingList = new List<RedirectConfigModel>();

        /// <summary>
        /// Holds one socket per remote endpoint. IPEndPoint equality uses address and port, so Add
        /// for an endpoint already present throws ArgumentException until the old entry is removed.
        /// </summary>
        public static Dictionary<IPEndPoint, Socket> dictClient = new Dictionary<IPEndPoint, Socket>();//客户端连接的socket对象

        /// <summary>
        /// Row caps of the .xls (65,536) and .xlsx (1,048,576) sheet formats.
        /// </summary>
        public static int platform_excel_maxdatarow_xls = 65536;
        public static int platform_excel_maxdatarow_xlsx = 1048576;


        /// <summary>
        /// Ports are kept as text and start empty.
        /// </summary>
        public static string platform_tcp_port = "";
        public static string platform_udp_port = "";
        /// <summary>
        /// These take the clock time when the type's static fields are initialized, not when a
        /// listener opens, unless code assigns them later.
        /// </summary>
        public static DateTime platform_tcp_start_time=DateTime.Now;
        public static DateTime platform_udp_start_time=DateTime.Now;


        #region 平台 地图配置
        public static string platform_maptype = "";

        public static string platform_MapLabelingType = "";
        #endregion

        #region 平台 数据加解密配置
        /// <summary>
        /// Algorithm, key type and key are plain strings that start empty.
        /// </summary>
        public static string platform_DataEncryptionAlgorithm = "";
        public static string platform_DataEncryptionKeyType = "";
        public static string platform_DataEncryptionKey = "";


        #endregion



    }
}
