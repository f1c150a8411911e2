/*
 * Plain data holders describe one device: its project name and type, a settings dictionary, and a
 * protocol description. The protocol description includes MQTT flags, two integer id lists and
 * five index-keyed tables of field definitions. A file-transfer version with named file types and
 * a log type with channel names complete the description. Every field starts as an empty string,
 * empty collection, false or a new nested object, so a fresh DeviceObj can be walked without null
 * checks.
 */
using System.Collections.Generic;

namespace ServerPlatform.Comm
{
    /// <summary>
    /// Root object; each nested object is created with the instance, so the four sub-objects are
    /// never null until a caller replaces them.
    /// </summary>
    public class DeviceObj
    {
        public string Project_Name = string.Empty;
        public string Device_Type = string.Empty;
        public ConfigObj Config_Obj = new ConfigObj();
        public ProtocolObj Protocol_Obj = new ProtocolObj();
        public QftpObj Qftp_Obj = new QftpObj();
        public LogObj Log_Obj = new LogObj();
    }
    public class ConfigObj
    {
        /// <summary>
        /// Free-form string-to-string settings; keys are unique, so setting an existing key
        /// replaces its value.
        /// </summary>
        public Dictionary<string,string> Dic_Sets = new Dictionary<string,string>();
    }
    public class ProtocolObj
    {
        public string Protocol_Type = string.Empty;
        public string Protocol_Root = string.Empty;
        public string Protocol_Ver = string.Empty;
        public MqttObj Mqtt_Obj = new MqttObj();
        public List<int> List_ProfileIds = new List<int>();
        public List<int> List_DataIds = new List<int>();
        /// <summary>
        /// Each of these five tables maps a string key to an inner table that maps an integer index
        /// to that field's FieldDefineClass.
        /// </summary>
        public Dictionary<string, Dictionary<int, FieldDefineClass>> Dic_Commands_IdxDetails = new Dictionary<string, Dictionary<int, FieldDefineClass>>();
        public Dictionary<string, Dictionary<int, FieldDefineClass>> Dic_Reports_IdxDetails = new Dictionary<string, Dictionary<int, FieldDefineClass>>();
        public Dictionary<string, Dictionary<int, FieldDefineClass>> Dic_Updating_IdxDetails = new Dictionary<string, Dictionary<int, FieldDefineClass>>();
        public Dictionary<string, Dictionary<int, FieldDefineClass>> Dic_Rmsserver_IdxDetails = new Dictionary<string, Dictionary<int, FieldDefineClass>>();
        public Dictionary<string, Dictionary<int, FieldDefineClass>> Dic_Rto_IdxDetails = new Dictionary<string, Dictionary<int, FieldDefineClass>>();
    }
    public class QftpObj
    {
        public string Qftp_Ver = string.Empty;
        /// <summary>
        /// Kept as a list rather than a dictionary, so duplicate file names are possible and order
        /// is kept.
        /// </summary>
        public List<QftpFileType> List_FileTypes = new List<QftpFileType>();
    }
    public class LogObj
    {
        public string Log_Type = string.Empty;
        public List<string> List_Channels = new List<string>();
    }
    public class MqttObj
    {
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
        /// Only constructor, so every QftpFileType is built with both name and value given.
        /// </summary>
        public QftpFileType(string _file_name, string _file_value)
        {
            file_name = _file_name;
            file_value = _file_value;
        }
    }
}
