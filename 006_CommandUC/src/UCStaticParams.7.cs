using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CommandUC
{
    /// <summary>
    /// Supporting parameter
    /// </summary>
    public partial class UCStaticParams
    {
        /// <summary>
        /// Supporting parameter that declare IMEI file import was from file or not
        /// </summary>
        public static bool PublicCurrentFromImport = false;

        /// <summary>
        /// Supporting parameter to inform desire parse type, reason to determine which filter to 
        /// implement for RAW Report tab (only for raw reports)
        /// </summary>
        public static CommandUC.Comm.EnmCurrentSize CurrentSize = CommandUC.Comm.EnmCurrentSize.CurrentSizeUnknown;

        /// <summary>
        /// Access this variable to get currrent operation preset status by choosen sent command preset numner
        /// </summary>
        public static CommandUC.Comm.OperationPreset Current_Operation_Preset = CommandUC.Comm.OperationPreset.Preset1;

        /// <summary>
        /// File password when sent command choose encryption = PSD.
        /// </summary>
        public static string Device_Password = string.Empty;
        /// <summary>
        /// Starts empty like Device_Password and is a separate string field, so assigning one never
        /// changes the other. Being static, any value put here stays in process memory for the rest
        /// of the session unless overwritten.
        /// </summary>
        public static string Device_Password_Original = string.Empty;

        /// <summary>
        /// Typed only as object and null until set. Readers must null-check it and cast to whatever
        /// type the setter stored; a wrong cast throws InvalidCastException at the read, not where
        /// the value was stored.
        /// </summary>
        public static object device_obj = null;

        /// <summary>
        /// Null until assigned. Version's &lt; and &lt;= operators throw ArgumentNullException when
        /// the left side is null, and &gt; and &gt;= do so when the right side is. Calling a member
        /// on it throws NullReferenceException, so check for null before comparing it against a
        /// required version.
        /// </summary>
        public static Version MT_Version = null;

        /// <summary>
        /// Four separate maps from a string key to a UC instance, numbered 1 to 4. Each starts
        /// empty and is shared by all code in the process, so entries stay until removed and
        /// outlive the form that added them. Add throws ArgumentException on a key already present,
        /// while the indexer setter replaces the old entry. Reading a missing key with the indexer
        /// throws KeyNotFoundException. Keys compare ordinally and case-sensitively.
        /// </summary>
        public static Dictionary<string, UC> dic_command_uc_1 = new Dictionary<string, UC>();
        public static Dictionary<string, UC> dic_command_uc_2 = new Dictionary<string, UC>();
        public static Dictionary<string, UC> dic_command_uc_3 = new Dictionary<string, UC>();
        public static Dictionary<string, UC> dic_command_uc_4 = new Dictionary<string, UC>();

        /// <summary>
        /// Four string lists numbered like dic_command_uc_1 to dic_command_uc_4. Each starts empty,
        /// keeps insertion order and accepts repeated strings, so code refilling one must Clear it
        /// first or the old entries stay in front. Nothing in this class ties list_navigations_N to
        /// dic_command_uc_N; keeping a pair aligned is left to the code that fills them.
        /// </summary>
        public static List<string> list_navigations_1 = new List<string>();
        public static List<string> list_navigations_2 = new List<string>();
        public static List<string> list_navigations_3 = new List<string>();
        public static List<string> list_navigations_4 = new List<string>();

        /// <summary>
        /// Maps each section name to its page names. Each List keeps pages in the order written,
        /// but Dictionary does not promise an enumeration order for its keys, so code that needs
        /// sections in a fixed order must not rely on how the keys come out. Page names here are
        /// the keys looked up in dic_navigation_commands. A page name may equal its section name,
        /// as "Recorder Settings" does, because the two live in different tables. Section keys must
        /// be unique for the same reason as in dic_navigation_commands. This and the other
        /// collections in this class are static and mutable, so a change made anywhere is seen
        /// everywhere in the process. Neither Dictionary nor List may be changed while another
        /// thread reads it.
        /// </summary>
        public static Dictionary<string, List<string>> dic_navigation_parent = new Dictionary<string, List<string>>() {
            { "Network Settings", new List<string>() { 
                "Mobile Settings",
                "Access Point Name",
                "Backup Access Point Name",
                "Backend Server",
                "Backup Backend Server Settings",
                "Quick Start Settings",
                "Acknowledgement",
                "Heartbeat Settings",
                "Network Connection",
                "Telecom Operators Filtering",
                "MQTT",
                "Transport Layer Security",
                "Encryption Control Settings",
                "Call Settings",
                "Phone Allow List",
                "Short Message Server Settings",
                "FTP Server",
                "Unlock SIM PIN",
                "AWS Simple Storage Service",
                "Roaming Detection Settings",
                "Jamming Detection"
            }},
            { "Device Configuration", new List<string>() {
                "Global Device Configuration",
                "Upgrade Firmware Settings",
                "Report Priority",
                "Time Adjustment",
                "G-Sensor Motion Detection",
                "Protocol Watchdog",
                "Terminal Expiration Management",
                "Area Operator List",
                "Odometer",
                "Volume Settings",
                "SK Code Settings",
                "Key Properties",
                "QMS Security Settings",
                "QMS Server Settings",
                "Hour Meter Count",
                "Outside Working Hours",
                "Temperature (Int)",
                "Location Auxiliary",
                "Power Management Settings",
                "LED Settings",
                "Audio Settings",
                "Power Saving Management",
                "Function Key Settings",
                "RF433 Settings",
                "Preserve Device States",
                "Magnetic Function Settings"
            }},
            { "Profile Configuration", new List<string>() {
                "Profiles",
                "Profile Priority Settings",
                "User Defined Function Settings",
                "Command String Storage"
            }},
            { "Tracking Settings", new List<string>() {
                "Assisted GPS",
                "Location Care",
                "Google Maps Hyperlink for Call",
                "Google Maps Hyperlink Phone List",
                "Google Maps Hyperlink for SMS",
                "GNSS Global Configuration",
                "Location Based Services",
                "Real Time Kinematic",
                "Navigation Settings"
            }},
            { "Alarm Settings", new List<string>() {
                "Geo-fence",
                "Auto Parking-fence",
                "Power Supply",
                "Internal Temperature Detection",
                "Light Intensity Detection",
                "Pressure Detection",
                "Shock Detection",
                "Tilt Detection",
                "Emergency Distress Signal",
                "Smoke Detection",
                "Internal Battery Power Low Alarm",
                "Data Usage Calculation",
                "Excessive Driving Hours Alarm",
                "External Power Supply",
                "Tamper Alarm",
                "External Temperature and Humidity",
                "Heart-Rate Sensor",
                "Tow Alarm Detection",
                "Battery Alarm",
                "Overspeed Alarm",
                "OBD Alarm",
                "Watchdog",
                "Fatigue Driving",
                "Shock Detection Extern",
                "Flight Mode Notification",
                "Excessive Driving Hours Alarm",
                "Crash Detection",
                "Motion Detection",
                "Parking Safeguard",
                "Battery Alarm Information",
                "Light Sensor",
                "Anti Theft Detection",
                "Start-Stop Detection",
                "Driver Status Monitoring",
                "Driver Safety System",
                "DSM Events Settings",
                "ADAS Events Settings",
                "Harsh Behavior Monitoring",
                "Idling Detection",
                "Parking Detection"
            }},
            { "Report Configuration", new List<string>() {
                "Fixed Report Information",
                "Connection Starts",
                "Connection Ends",
                "Scheduled Report Information",
                "Startup Report",
                "Device Shutdown",
                "Self-Test",
                "RTO Trigger Reports",
                "Config Notification",
                "Door Status Notification",
                "Lock Status Notification",
                "UTC Synchronization Settings",
                "Diagnostic Data Flow",
                "Monitoring Data Flow",
                "Brake Event Notification",
                "TF Card Status Notification",
                "AGPS Download Notification",
                "FTP File Transfer Notification",
                "GNSS Lost Signal Notification",
                "Device Status Alert",
                "Parameter Changed Notification",
                "No-Network Notification",
                "Profile Notification",
                "Play Audio Result",
                "Vehicle Status Information",
                "Device Activation Result",
                "CAN Module Synchronization",
                "GNSS Antenna Switch Notification",
                "Riding Statistics"
            }},
            { "Bluetooth Settings", new List<string>() {
                "BLE Scan Settings",
                "Bluetooth",
                "Wirepas Settings",
                "Wirepas AppConfigData",
                "Wirepas Filter",
                "BLE Authentication Code",
                "BLE Key",
                "Keyfob Settings",
                "Bluetooth Advertising Settings", 
                "Eddystone-UID Advertising Settings",
                "Stolen Vehicle Recovery",
                "Bluetooth Beacon",
                "Bluetooth Temperature and Humidity Calculation",
                "Bluetooth Tire Pressure Calculation",
                "BLE PIN Code",
                "Bluetooth Senseless Settings"
            }},
            { "Peripheral Interfaces", new List<string>() {
                "RF Module",
                "NFC Settings",
                "Wi-Fi",
                "Wi-Fi Geofence",
                "ECU",
                "OBD Settings",
                "Digital Input Port Settings",
                "Digital Output Port Settings",
                "Digital Output",
                "Identity Authentication",
                "Identity Allow List",
                "Tire Pressure Monitoring",
                "Fuel Sensor Configuration",
                "Axle Load Sensor",
                "Angle and Magnet Sensor",
                "Relay Sensor",
                "Passing Reports",
                "Analog Input Port Settings",
                "BLE CANBUS Settings",
                "CANUBS Alarm Settings",
                "Pass-through CAN Settings",
                "Vehicle Fault Notification",
                "CANQL Information",
                "CANQL Alarm Settings",
                "Serial Port Settings",
                "Ignition Settings",
                "Extended Digital Fuel Sensor",
                "Accelerometer Virtual Ignition Settings"
            }},
            { "Recorder Settings", new List<string>() {
                "Recorder Settings",
                "Recorder Events Settings",
                "Recorder FTP Server",
                "Recorder Night Vision Settings",
                "Recorder On-screen Display",
                "Recorder Storage Space Assignment",
                "Recorder Picture Recording Settings",
                "Recorder Picture Parameter Configuration"
            }},
            { "Media Request", new List<string>() {
                "Requesting Video Result",
                "Requesting Picture Result",
                "Querying File Result",
                "Requesting SVOD result"
            }}
        };

        /// <summary>
        /// Maps a page name to the command strings that page handles. Keys are matched ordinally
        /// and case-sensitively, so a page name must be spelled exactly as in
        /// dic_navigation_parent, including case such as "Requesting SVOD result". The two tables
        /// are not kept in step. Some keys, like "GTC" or "Passing Data", appear under no section,
        /// and some section pages, like "Access Point Name", have no key here. Look up with
        /// TryGetValue or ContainsKey, because the indexer throws KeyNotFoundException on a miss. A
        /// page may own several commands, and the list keeps them in written order; for example
        /// "Ignition Settings" gives IGN, QRC30, QRC31. Not every entry is a bare command name:
        /// "Geo-fence" also carries "remark_APF", so code walking a list meets that string as well.
        /// Each key may be added only once. A repeated key makes the collection initializer throw
        /// while the static fields are set up, and the class then fails with
        /// TypeInitializationException on first use.
        /// </summary>
        public static Dictionary<string, List<string>> dic_navigation_commands = new Dictionary<string, List<string>>() {
            { "Mobile Settings", new List<string>() { "APN", "NET", "TOF", "PIN" }},
            { "Backup Access Point Name", new List<string>() { "APN2" }},
            { "Acknowledgement", new List<string>() { "ACK" }},
            { "Assisted GPS", new List<string>() { "AGPS", "QRC1F" }},
            { "Backend Server", new List<string>() { "BSS", "BSS2" }},
            { "Bluetooth", new List<string>() { "BLEWL", "QRC9A", "QRC9B" }},
            { "BLE Scan Settings", new List<string>() { "BLESCAN" }},
            { "Brake Event Notification", new List<string>() { "QRC73" }},
            { "BLE Key", new List<string>() { "BLEKEY" }},
            { "Wirepas Filter", new List<string>() { "WIREPASF" }},
            { "Pass-through", new List<string>() { "PASSTHRU" }},
            { "Crash Detection", new List<string>() { "CRASH", "CRASH2", "QRC74" }},
            { "Digital Input Port Settings", new List<string>() { "DIS", "QRC41" }},
            { "Digital Output", new List<string>() { "DOS" }},
            { "Digital Output Port Settings", new List<string>() { "OUT", "QRC42" }},
            { "Data Usage Calculation", new List<string>() { "DUC", "QRC70" }},
            { "Door Status Notification", new List<string>() { "QRC82" }},
            { "ECU", new List<string>() { "ECU", "QRCA0", "QRCA1" }},
            { "Diagnostic Data Flow", new List<string>() { "QRC34" }},
            { "Monitoring Data Flow", new List<string>() { "QRC35" }},
            { "OBD Settings", new List<string>() { "OBD" }},
            { "Encryption", new List<string>() { "ENC", "ENCR" }},
            { "Encryption Control Settings", new List<string>() { "ECS" }},
            { "External Power Supply", new List<string>() { "EPS", "QRC23" }},
            { "Battery Alarm", new List<string>() { "BAT" }},
            { "Fatigue Driving", new List<string>() { "FDD", "QRC71" }},
            { "Excessive Driving Hours Alarm", new List<string>() { "EDH" }},
            { "Geo-fence", new List<string>() { 
                "GEO",
                "QRC17",
                "remark_APF"
            }},
            { "Harsh Behavior Monitoring", new List<string>() { "HBM", "HBM2", "QRC72" }},
            { "Heartbeat Settings", new List<string>() { "HBD" }},
            { "Heart-Rate Sensor", new List<string>() { "HRS", "QRC86" }},
            { "Hour Meter Count", new List<string>() { "HMC" }},
            { "Idling Detection", new List<string>() { "IDLE", "QRC54" }},
            { "Ignition Settings", new List<string>() { "IGN", "QRC30", "QRC31" }},
            { "Key Properties", new List<string>() { "KPS" }},
            { "Light Sensor", new List<string>() { "LSA", "QRC84" }},
            { "Location Auxiliary", new List<string>() { "LAS" }},
            { "Location Based Services", new List<string>() { "LBS" }},
            { "Fixed Report Information", new List<string>() { "QRC50" }},
            { "Scheduled Report Information", new List<string>() { "QRC51" }},
            { "Google Maps Hyperlink Phone List", new List<string>() { "GML" }},
            { "Location Care", new List<string>() { 
                "GMC",
                "GMS",
                "remark_PWL"
            }},
            { "Config Notification", new List<string>() { "QRC07" }},
            { "Lock Status Notification", new List<string>() { "QRC09" }},
            { "Motion Detection", new List<string>() { "SNR", "SNSR" }},
            { "G-Sensor Motion Detection", new List<string>() { "GSENSOR", "QRC21" }},
            { "MQTT", new List<string>() { "MQTT" }},
            { "OBD Alarm", new List<string>() { "QRC32" }},
            { "Odometer", new List<string>() { "ODO" }},
            { "Outside Working Hours", new List<string>() { "OWH" }},
            { "Overspeed Alarm", new List<string>() { "OSPD", "QRC14", "QRC15" }},
            { "Auto Parking-fence", new List<string>() { "APF", "QRC18" }},
            { "Phone Allow List", new List<string>() { "PWL" }},
            { "Power Supply", new List<string>() { "PWR", "QRC24" }},
            { "Internal Battery Power Low Alarm", new List<string>() { "BPL", "QRC20" }},
            { "Pressure Detection", new List<string>() { "PRESS", "PRESSURE", "QRC85" }},
            { "Parking Safeguard", new List<string>() { "PSG", "QRC16" }},
            { "Profiles", new List<string>() { "PROFILE" }},
            { "Profile Priority Settings", new List<string>() { "PPS" }},
            { "Report Priority", new List<string>() { "RPS" }},
            { "Global Device Configuration", new List<string>() { "CFG" }},
            { "RTO Trigger Reports", new List<string>() { "QRC11", "QRC12", "QRC33", "QRC56", "QRC5A", "QRC5E" }},
            { "Self-Test", new List<string>() { "QRCE0" }},
            { "Shock Detection", new List<string>() { "SHOCK", "QRC28" }},
            { "Shock Detection Extern", new List<string>() { "SHOCK2" }},
            { "Flight Mode Notification", new List<string>() { "QRC2A" }},
            { "Connection Starts", new List<string>() { "QRC03" }},
            { "Connection Ends", new List<string>() { "QRC04" }},
            { "SK Code Settings", new List<string>() { "SKCODE" }},
            { "Smoke Detection", new List<string>() { "SMOKE", "QRC88" }},
            { "Short Message Server Settings", new List<string>() { "SMS" }},
            { "Emergency Distress Signal", new List<string>() { "SOS", "QRC10" }},
            { "Startup Report", new List<string>() { "QRC01", "QRC02" }},
            { "Device Shutdown", new List<string>() { "QRC05" }},
            { "Tamper Alarm", new List<string>() { "QRC81" }},
            { "Temperature (Int)", new List<string>() { "TEMP" }},
            { "Internal Temperature Detection", new List<string>() { "ITMP", "QRC79" }},
            { "External Temperature and Humidity", new List<string>() { "ETH", "QRC80", "QRC9D" }},
            { "Terminal Expiration Management", new List<string>() { "TEXM" }},
            { "Tilt Detection", new List<string>() { "TILT", "QRC29" }},
            { "Time Adjustment", new List<string>() { "TMA" }},
            { "Tow Alarm Detection", new List<string>() { "TOW", "QRC13" }},
            { "Watchdog", new List<string>() { "PDOG" }},
            { "Protocol Watchdog", new List<string>() { "DOG" }},
            { "Wirepas Settings", new List<string>() { "WIREPAS", "QRCA5" }},
            { "GTC", new List<string>() { "GTC" }},
            { "Upgrade Firmware", new List<string>() { "UPD" }},
            { "Update Configurations", new List<string>() { "UPC" }},
            { "QMS Security Settings", new List<string>() { "QMSSEC" }},
            { "QMS Server Settings", new List<string>() { "QMSCFG" }},
            { "BLE Authentication Code", new List<string>() { "BLECODE" }},
            { "Light Intensity Detection", new List<string>() { "LIGHT", "QRC87" }},
            { "Quick Start Settings", new List<string>() { "QSS" }},
            { "Transport Layer Security", new List<string>() { "TLS" }},
            { "Area Operator List", new List<string>() { "AOL" }},
            { "Wirepas AppConfigData", new List<string>() { "WIREPASD" }},
            { "RF Module", new List<string>() { "NFC", "QRC9F", "WIFI", "QRC62" }},
            { "Recorder Settings", new List<string>() { "REC" }},
            { "Recorder Events Settings", new List<string>() { "RECEVT" }},
            { "Recorder FTP Server", new List<string>() { "RECFTP" }},
            { "Recorder Night Vision Settings", new List<string>() { "RECNVS" }},
            { "Recorder On-screen Display", new List<string>() { "RECOSD" }},
            { "Recorder Storage Space Assignment", new List<string>() { "RECSSA" }},
            { "Recorder Picture Recording Settings", new List<string>() { "RECPRS" }},
            { "Volume Settings", new List<string>() { "VOLUME" }},
            { "Keyfob Settings", new List<string>() { "KEYFOB", "QRC9C" }},
            { "TF Card Status Notification", new List<string>() { "QRC26" }},
            { "UTC Synchronization Settings", new List<string>() { "UTCSYNC", "QRC0C" }},
            { "Call Settings", new List<string>() { "CALL", "QRC69" }},
            { "FTP Server", new List<string>() { "FTP" }},
            { "GNSS Lost Signal Notification", new List<string>() { "QRC1C" }},
            { "FTP File Transfer Notification", new List<string>() { "QRC2F" }},
            { "Requesting Video Result", new List<string>() { "QRCD0" }},
            { "Requesting Picture Result", new List<string>() { "QRCD1" }},
            { "Querying File Result", new List<string>() { "QRCD2" }},
            { "Requesting SVOD result", new List<string>() { "QRCD3" }},
            { "Anti Theft Detection", new List<string>() { "ATHF", "QRC66" }},
            { "Start-Stop Detection", new List<string>() { "SSR", "QRC55" }},
            { "AWS Simple Storage Service", new List<string>() { "AWSS3", "QRC2E" }},
            { "Recorder Picture Parameter Configuration", new List<string>() { "RECPPC" }},
            { "Driver Status Monitoring", new List<string>() { "DSM", "QRC6A", "QRC6C" }},
            { "Driver Safety System", new List<string>() { "DSS", "QRC6D" }},
            { "DSM Events Settings", new List<string>() { "DSMEVT", "DMSEVT" }},
            { "ADAS Events Settings", new List<string>() { "ADASEVT" }},
            { "Device Status Alert", new List<string>() { "QRCE1" }},
            { "Parameter Changed Notification", new List<string>() { "QRCAC" }},
            { "Power Management Settings", new List<string>() { "PMS" }},
            { "Identity Authentication", new List<string>() { "IDA", "QRC8A" }},
            { "Identity Allow List", new List<string>() { "IDS" }},
            { "Real Time Kinematic", new List<string>() { "RTK" }},
            { "Bluetooth Advertising Settings", new List<string>() { "BTADV", "QRC91" }},
            { "Eddystone-UID Advertising Settings", new List<string>() { "BTEID" }},
            { "Stolen Vehicle Recovery", new List<string>() { "BTSVR", "QRC93", "QRC94" }},
            { "Bluetooth Beacon", new List<string>() { "BTBCN", "QRC95" }},
            { "Bluetooth Temperature and Humidity Calculation", new List<string>() { "BTTHC" }},
            { "Tire Pressure Monitoring", new List<string>() { "TPM", "QRC92" }},
            { "Bluetooth Tire Pressure Calculation", new List<string>() { "BTTPC" }},
            { "Command String Storage", new List<string>() { "CMD" }},
            { "User Defined Function Settings", new List<string>() { "UDF", "QRCDF" }},
            { "Fuel Sensor Configuration", new List<string>() { "FSC", "QRC96" }},
            { "Axle Load Sensor", new List<string>() { "AXL", "QRC97" }},
            { "Angle and Magnet Sensor", new List<string>() { "ANM", "QRC98" }},
            { "Relay Sensor", new List<string>() { "RELAY", "QRC99" }},
            { "Roaming Detection Settings", new List<string>() { "RMD" }},
            { "Serial Port Settings", new List<string>() { "SPS", "UART" }},
            { "Extended Digital Fuel Sensor", new List<string>() { "EXFUEL", "QRCC1", "QRCC2" }},
            { "Wi-Fi Geofence", new List<string>() { "WIFIGEO", "QRC63" }},
            { "No-Network Notification", new List<string>() { "QRC1D" }},
            { "LED Settings", new List<string>() { "LED" }},
            { "Jamming Detection", new List<string>() { "JDC", "QRC1E" }},
            { "Passing Reports", new List<string>() { "PASSRCD", "QRC2B" }},
            { "Analog Input Port Settings", new List<string>() { "AIS", "QRC43" }},
            { "BLE CANBUS Settings", new List<string>() { "BLECAN", "QRC36" }},
            { "CANUBS Alarm Settings", new List<string>() { "CANALM", "QRC37" }},
            { "BLE PIN Code", new List<string>() { "BLEPIN" }},
            { "Profile Notification", new List<string>() { "QRC08" }},
            { "Pass-through CAN Settings", new List<string>() { "PASSCAN" }},
            { "Play Audio Result", new List<string>() { "QRC5B" }},
            { "Audio Settings", new List<string>() { "AUDIO" }},
            { "Vehicle Fault Notification", new List<string>() { "QRCE4" }},
            { "Vehicle Status Information", new List<string>() { "QRCA3" }},
            { "Device Activation Result", new List<string>() { "QRC06" }},
            { "Power Saving Management", new List<string>() { "PSM" }},
            { "GNSS Global Configuration", new List<string>() { "GNSSCFG" }},
            { "Function Key Settings", new List<string>() { "FKS" }},
            { "RF433 Settings", new List<string>() { "RF433" }},
            { "CAN Module Synchronization", new List<string>() { "QRC39" }},
            { "Preserve Device States", new List<string>() { "PDS" }},
            { "Magnetic Function Settings", new List<string>() { "MAG" }},
            { "Passing Data", new List<string>() { "PASSDATA" }},
            { "Pass-through CAN Frame", new List<string>() { "PASSCANF" }},
            { "CANQL Information", new List<string>() { "QRC3B", "QRC40" }},
            { "CANQL Alarm Settings", new List<string>() { "CANGO", "CANQL", "QRC3C" }},
            { "GNSS Antenna Switch Notification", new List<string>() { "QRC3D" }},
            { "Bluetooth Senseless Settings", new List<string>() { "BTSENSE" }},
            { "Accelerometer Virtual Ignition Settings", new List<string>() { "AVS" }},
            { "Parking Detection", new List<string>() { "PARKING" }},
            { "Upgrade Firmware Settings", new List<string>() { "UPDCFG" }},
            { "Navigation Settings", new List<string>() { "NAV" }},
            { "Riding Statistics", new List<string>() { "QRCA4" }},
        };

        /// <summary>
        /// ドキュメント表
        /// </summary>
        public static Dictionary<int, string> dic_id_profile = new Dictionary<int, string>()
        {
            { 0, "Default" },
            { 1, "Roaming" },
            { 3, "Off Duty" },
            { 4, "Motion" },
            { 5, "Motionless" },
            { 6, "Ignition On" },
            { 7, "Ignition Off" },
            { 8, "Digital Input" },
            { 9, "Wi-Fi Environment" },
            { 10, "Low Battery" },
            { 11, "Low Power" },
            { 12, "Very Low Battery" },
            { 15, "Parking" },
            { 17, "Data Limitation" },
            { 18, "Flight Mode" },
            { 22, "Riding Mode" },
            { 25, "Low Energy Mode" },
            { 27, "Sentry Mode" },
            { 29, "Lost Mode" },
            { 30, "User-Defined" },
            { 63, "Emergency" }
        };

        /// <summary>
        /// ドキュメント表
        /// </summary>
        public static Dictionary<int, string> dic_id_data = new Dictionary<int, string>() {
            { 0, "IMEI" },
            { 1, "Profile ID" },
            { 2, "Device Name" },
            { 3, "Device Type Name" },
            { 4, "Device Serial Number" },
            { 7, "Current Working Mode" },
            { 8, "Three-axis Calibration Status" },
            { 9, "Trip ID" },
            { 10, "Internal Battery Percentage" },
            { 11, "Parameter Changes" },
            { 12, "Speed" },
            { 14, "Current Inertial Data" },
            { 15, "Trip Info" },
            { 16, "Ignition Time" },
            { 17, "RF433 Working Status" },
            { 18, "GNSS Antenna Status" },
            { 19, "Triggered Time" },
            { 20, "User Defined Function Status" },
            { 21, "Device Activation Status" },
            { 22, "Record Count" },
            { 23, "Motion Status" },
            { 25, "CANBUS Tachograph Data" },
            { 28, "CANBUS Fuel Data" },
            { 29, "CANBUS Electric Data" },
            { 26, "Tow Status" },
            { 27, "Ignition Status" },
            { 31, "Total Mileage" },
            { 32, "Current Mileage" },
            { 33, "CANBUS Generical Data" },
            { 34, "Total Hour Meter Count" },
            { 35, "Current Hour Meter Count" },
            { 36, "CANBUS Alarm Data" },
            { 37, "CAN Module Base Information" },
            { 38, "CAN Module Sync Information" },
            { 40, "Shock Value" },
            { 41, "Pressure Information" },
            { 42, "Light Intensity Information" },
            { 43, "Digital Light Sensor Status" },
            { 50, "CANQL Generical Data" },
            { 51, "CANQL Alarm Data" },
            { 52, "CANQL Status" },
            { 59, "Vehicle Mode" },
            { 60, "VIN" },
            { 61, "Average Fuel Consuption" },
            { 62, "Trip Fuel Consuption" },
            { 63, "Ethanol Fuel Percentage" },
            { 65, "Engine Coolant Temperature" },
            { 68, "Absolute Throttle Position" },
            { 70, "Engine RPM" },
            { 71, "Engine Load" },
            { 75, "MIL Status" },
            { 76, "WAN IP Address" },
            { 77, "Wi-Fi Clients Count" },
            { 78, "Wi-Fi Information" },
            { 80, "Config" },
            { 81, "Mini Location" },
            { 82, "Full Location" },
            { 83, "Compressed Location" },
            { 84, "TF Card" },
            { 85, "Registered Cell" },
            { 86, "Surrounding Cells" },
            { 87, "External Power Voltage" },
            { 88, "SIM Card" },
            { 89, "GSV" },
            { 90, "Versions" },
            { 91, "Motion Information" },
            { 92, "GEO Status" },
            { 93, "All GEO Status" },
            { 94, "Tilt Calibration Status" },
            { 95, "Overspeed Information" },
            { 96, "Tow Mileage" },
            { 97, "Internal Battery Status" },
            { 98, "Idling Status" },
            { 99, "Lock Status" },
            { 100, "Wi-Fi Hotspot" },
            { 101, "Upgrade Information" },
            { 102, "Update Configuration" },
            { 103, "Get Configuration" },
            { 104, "File Information" },
            { 105, "Parking-fence Status" },
            { 106, "BLE Payload Data" },
            { 107, "Data Usage" },
            { 108, "Bluetooth Beacons Around" },
            { 109, "Bluetooth Lock Status" },
            { 110, "OBD PIDs" },
            { 111, "Digital Input Status" },
            { 112, "All Digital Input Status" },
            { 113, "Digital Output Status" },
            { 114, "All Digital Output Status" },
            { 115, "Analog Input Status" },
            { 116, "All Analog Input Status" },
            { 117, "Compressed Location And Cell" },
            { 118, "Vehicle Versions" },
            { 119, "Call Information" },
            { 120, "Self-Test Status" },
            { 121, "Internal Temperature" },
            { 122, "External Temperature and Humidity" },
            { 123, "Battery Status" },
            { 124, "NFC UID" },
            { 125, "Tamper Status" },
            { 126, "Door Sensor Status" },
            { 127, "HR and SpO2 Information" },
            { 128, "Wirepas Data" },
            { 129, "Smoke Sensor Data" },
            { 130, "Solar Information" },
            { 138, "Driver ID" },
            { 140, "Harsh Behavior Information" },
            { 141, "Brake Status" },
            { 142, "Crash Information" },
            { 143, "Crash Sensor Data" },
            { 144, "Crash GNSS Data" },
            { 145, "Harsh Behavior Detail" },
            { 146, "ADAS Status" },
            { 147, "Camera Status" },
            { 148, "Driver Status" },
            { 149, "DSM Activation Status" },
            { 150, "Watt-hour Data" },
            { 154, "Wi-Fi Geofence Status" },
            { 155, "All Wi-Fi Geofence Status" },
            { 156, "Keyfob Status" },
            { 159, "Own Bluetooth Information" },
            { 160, "SVOD Information" },
            { 170, "Connection Information" },
            { 171, "Bluetooth Tire Pressure" },
            { 172, "SVR Monitor Information" },
            { 173, "SVR Status" },
            { 174, "External Power Status" },
            { 175, "Mechatronics Fuel Sensor Data" },
            { 176, "Angle and Magnet Sensor Data" },
            { 177, "Techonoton Sensor Data" },
            { 178, "Scanned Base Beacon Data" },
            { 179, "Scanned Eddystone Beacon Data" },
            { 180, "Scanned iBeacon Beacon Data" },
            { 181, "Scanned WID3xx Beacon Data" },
            { 182, "Relay Sensor Status" },
            { 183, "Fuel Cap Sensor Data" },
            { 201, "AGPS Download Status" },
            { 210, "Fuel Level Status" },
            { 211, "Extended Fuel Sensor Data" },
            { 230, "External Battery Charging Level" },
            { 239, "Vehicle Unlock Password Status" },
            { 240, "Vehicle Fault Data" },
            { 250, "Pass-through CAN Data" },
            { 251, "Vehicle Battery Status" },
            { 252, "Total Trip Data" },
            { 253, "Current Trip Data" },
            { 254, "Riding Statistic Data" },
            { 255, "Pass-through Data" },
            { 256, "Vehicle General Data" },
            { 257, "MIL Detail" },
            { 258, "Vehicle Monitoring Data" },
            { 260, "Trip Data Summary" },
            { 262, "Vehicle DTCs" },
            { 265, "Atmosphere Light Status" },
            { 266, "Headlight Status" },
            { 267, "Power Assist Level" }
        };
    }
}
