/*
 * Holds a device project's description as plain mutable data. DeviceObj groups the project name,
 * password and device type with four settings objects: config, protocol, file-transfer and log.
 * ProtocolObj nests MQTT flags, branch devices, id lists and eight field-definition maps. Every
 * field starts as an empty string, false or an empty collection, so readers can enumerate without
 * null checks unless some caller assigns null. QftpFileType's constructor is the only behaviour
 * here; nothing validates or links the values.
 */
using CommandUC.Models;
using System.Collections.Generic;

namespace CommandUC
{
    /// <summary>
    /// Root of one device project. The four sub-objects are created with the instance, so
    /// Config_Obj, Protocol_Obj, Qftp_Obj and Log_Obj are never null unless reassigned.
    /// </summary>
    public class DeviceObj
    {
        public string Project_Name = string.Empty;
        public string Project_Password = string.Empty;
        public string Device_Type = string.Empty;

        public ConfigObj Config_Obj = new ConfigObj();
        public ProtocolObj Protocol_Obj = new ProtocolObj();
        public QftpObj Qftp_Obj = new QftpObj();
        public LogObj Log_Obj = new LogObj();

    }

    public class ConfigObj
    {
        /// <summary>
        /// Free-form string settings. Dictionary rules apply: a duplicate key throws on Add and is
        /// overwritten through the indexer.
        /// </summary>
        public Dictionary<string, string> Dic_Sets = new Dictionary<string, string>();
    }

    public class ProtocolObj
    {
        public string Protocol_Type = string.Empty;
        
        public string Protocol_Root = string.Empty;

        public string Protocol_Ver = string.Empty;

        public List<BranchDeviceModel> List_BranchDevices = new List<BranchDeviceModel>();

        public MqttObj Mqtt_Obj = new MqttObj();

        public List<int> List_ProfileIds = new List<int>();

        public List<int> List_ProfileIdsExt = new List<int>();

        public List<int> List_DataIds = new List<int>();

        /// <summary>
        /// Each of these eight maps is keyed first by a string, then by an int index, and yields a
        /// FieldDefineClass. The maps are independent and start empty.
        /// </summary>
        public Dictionary<string, Dictionary<int, FieldDefineClass>> Dic_Commands_IdxDetails = new Dictionary<string, Dictionary<int, FieldDefineClass>>();
        public Dictionary<string, Dictionary<int, FieldDefineClass>> Dic_Reports_IdxDetails = new Dictionary<string, Dictionary<int, FieldDefineClass>>();
        public Dictionary<string, Dictionary<int, FieldDefineClass>> Dic_Updating_IdxDetails = new Dictionary<string, Dictionary<int, FieldDefineClass>>();
        public Dictionary<string, Dictionary<int, FieldDefineClass>> Dic_Rmsserver_IdxDetails = new Dictionary<string, Dictionary<int, FieldDefineClass>>();
        public Dictionary<string, Dictionary<int, FieldDefineClass>> Dic_Rto_IdxDetails = new Dictionary<string, Dictionary<int, FieldDefineClass>>();
        public Dictionary<string, Dictionary<int, FieldDefineClass>> Dic_Passthrough_IdxDetails = new Dictionary<string, Dictionary<int, FieldDefineClass>>();
        public Dictionary<string, Dictionary<int, FieldDefineClass>> Dic_Passdata_IdxDetails = new Dictionary<string, Dictionary<int, FieldDefineClass>>();
        public Dictionary<string, Dictionary<int, FieldDefineClass>> Dic_Passcanf_IdxDetails = new Dictionary<string, Dictionary<int, FieldDefineClass>>();
    }

    public class QftpObj
    {
        public string Qftp_Ver = string.Empty;
        public List<QftpFileType> List_FileTypes = new List<QftpFileType>();
    }

    public class LogObj
    {
        public string Log_Type = string.Empty;
        public List<string> List_Channels = new List<string>();
    }

    public class MqttObj
    {
        /// <summary>
        /// Stored as booleans, each false until set. Nothing in this class checks consistency
        /// between them.
        /// </summary>
        public string version = string.Empty;
        public bool clean_session = false;
        public bool will_flag = false;
        public bool will_qos = false;
        public bool will_retain = false;
        public bool password_flag = false;
        public bool username_flag = false;
        public bool keep_alive = false;
    }

    public class QftpFileType
    {
        public string file_name = string.Empty;
        public string file_value = string.Empty;

        /// <summary>
        /// Copies both arguments as given, with no null or empty check.
        /// </summary>
        public QftpFileType(string _file_name, string _file_value) 
        {
            this.file_name = _file_name;
            this.file_value = _file_value;
        }
    }
}
