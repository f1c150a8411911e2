/*
 * Loads a device-description XML file into a DeviceObj. Two layouts are accepted: an older one
 * rooted at "device" with lower-case element names, and a newer one rooted at "Project" with
 * capitalised names and different attribute names. ParseXml picks the layout from the root
 * element, then reads protocol attributes, MQTT flags, profile and data ids, and the QFTP, log and
 * config sections. ParseCommandNode turns each command, report, updating or rto element into a
 * dictionary from a numeric field key to a FieldDefineClass. Apart from the MQTT and config
 * blocks, each section must be present, or a NullReferenceException stops the load.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Windows.Forms;

namespace ServerPlatform.Comm
{
    public class XmlClass
    {
        /**
         * GBK 1byte C0-FF开始就是占用两个字节（汉字）
         * XmlNode即<HTML>……</HTML>里面的全部内容。
         * XmlElement即<HTML>或</HTML>。
         * XmlAttribute即[Existence="_blank"]里的[]括住的部分。
         * XmlDocument即整个HTML文档，是XmlNode的根节点。
         **/
        #region 获取子节点

        private static XmlNodeList Get_ChildNodes(XmlElement xe)
        {
            return xe.ChildNodes;
        }

        private static XmlNodeList Get_ChildNodes(XmlNode xn)
        {
            return xn.ChildNodes;
        }

        #endregion

        #region 获取子节点中的单个节点

        private static XmlElement Get_SingleChildNode(XmlElement xe, string name)
        {
            // SelectSingleNode takes the name as an XPath expression relative to the node, so a
            // plain name finds the first child element with that name. No match returns null, and
            // a non-element match fails the cast.
            return (XmlElement)xe.SelectSingleNode(name);
        }

        private static XmlElement Get_SingleChildNode(XmlNode xn, string name)
        {
            return (XmlElement)xn.SelectSingleNode(name);
        }
        #endregion

        #region 获取属性

        /// <summary>
        /// 获取该节点的指定属性
        /// </summary>
        /// <param name="xe">结点名称</param>
        /// <param name="attribute">属性</param>
        /// <returns></returns>
        private static string Get_Attribute(XmlElement xe, string attribute)
        {
            // A missing attribute gives an empty string, so callers can compare or lower-case the
            // result without a null check.
            if (xe.HasAttribute(attribute))
            {
                return xe.GetAttribute(attribute).ToString();
            }
            return string.Empty;
        }
        #endregion

        #region 解析CommandNode
        /// <summary>
        /// 解析报文结点下的默认值、修正类型，并返回一个字段定义的对象
        /// </summary>
        /// <param name="xn_command"></param>
        /// <param name="isNewProtocol"></param>
        /// <returns></returns>
        private static Dictionary<int, FieldDefineClass> ParseCommandNode(XmlNode xn_command, bool isNewProtocol)
        {
            // Field keys are unique within one command. A second element that maps to an existing
            // key is dropped, and the first definition wins.
            Dictionary<int, FieldDefineClass> dic_tempfield = new Dictionary<int, FieldDefineClass>();

            if (xn_command.HasChildNodes)
            {
                foreach (XmlNode xn_pxxType in Get_ChildNodes(xn_command))
                {
                    // Only field elements with child nodes are parsed. A field holding just text
                    // still has a text child, so it gets an entry with an empty FieldDefineClass.
                    if (xn_pxxType.HasChildNodes)
                    {
                        FieldDefineClass fieldObj = new FieldDefineClass();
                        foreach (XmlNode xn in Get_ChildNodes(xn_pxxType))
                        {
                            switch (xn.Name)
                            {
                                case "default":
                                case "Default":
                                    fieldObj.Default = xn.InnerText;
                                    // List_Modifytypes records each setting in document order, and
                                    // duplicates are possible. Each range item adds its own Items
                                    // entry.
                                    fieldObj.List_Modifytypes.Add(FieldDefineClass.Modify_Type.Default);
                                    break;
                                case "range":
                                case "Range":
                                    if (xn.HasChildNodes)
                                    {
                                        //Max min不用了
                                        foreach (XmlNode xn_item in Get_ChildNodes(xn))
                                        {
                                            if (xn_item.Name.Equals("item") || xn_item.Name.Equals("Item"))
                                            {
                                                string name = Get_Attribute((XmlElement)xn_item, "name");
                                                // An item is stored as its text, plus "-" and its
                                                // name attribute when one is given. <item
                                                // name="Off">0</item> becomes "0-Off", and an item
                                                // without a name stays "0".
                                                fieldObj.List_Items.Add(xn_item.InnerText + (!string.IsNullOrWhiteSpace(name) ? "-" + name : name));
                                                fieldObj.List_Modifytypes.Add(FieldDefineClass.Modify_Type.Items);
                                            }
                                            else if (xn_item.Name.Equals("left") || xn_item.Name.Equals("Left"))
                                            {
                                                // int.Parse throws FormatException on non-integer
                                                // text, which aborts the whole load.
                                                fieldObj.Left = int.Parse(xn_item.InnerText);
                                                fieldObj.List_Modifytypes.Add(FieldDefineClass.Modify_Type.Left);
                                            }
                                            else if (xn_item.Name.Equals("right") || xn_item.Name.Equals("Right"))
                                            {
                                                fieldObj.Right = int.Parse(xn_item.InnerText);
                                                fieldObj.List_Modifytypes.Add(FieldDefineClass.Modify_Type.Right);
                                            }
                                        }
                                    }
                                    break;
                                case "len":
                                case "Len":
                                    fieldObj.Len = int.Parse(xn.InnerText);
                                    fieldObj.List_Modifytypes.Add(FieldDefineClass.Modify_Type.Len);
                                    break;
                                case "SUBTYPE":
                                case "SubType":
                                    if (xn.HasChildNodes)
                                    {
                                        foreach (XmlNode xn_node in Get_ChildNodes(xn))
                                        {
                                            if (xn_node.Name.Equals("range") || xn_node.Name.Equals("Range"))
                                            {
                                                if (xn_node.HasChildNodes)
                                                {
                                                    foreach (XmlNode xn_item in Get_ChildNodes(xn_node))
                                                    {
                                                        if (xn_item.Name.Equals("item") || xn_item.Name.Equals("Item"))
                                                        {
                                                            string name = Get_Attribute((XmlElement)xn_item, "name");
                                                            fieldObj.List_Items.Add(xn_item.InnerText + (!string.IsNullOrWhiteSpace(name) ? "-" + name : name));
                                                            fieldObj.List_Modifytypes.Add(FieldDefineClass.Modify_Type.Items);
                                                        }
                                                        else if (xn_item.Name.Equals("left") || xn_item.Name.Equals("Left"))
                                                        {
                                                            fieldObj.Left = int.Parse(xn_item.InnerText);
                                                            fieldObj.List_Modifytypes.Add(FieldDefineClass.Modify_Type.Left);
                                                        }
                                                        else if (xn_item.Name.Equals("right") || xn_item.Name.Equals("Right"))
                                                        {
                                                            // Only the right bound under SUBTYPE tolerates bad
                                                            // text. Right keeps its earlier value, but
                                                            // Modify_Type.Right is still recorded.
                                                            try
                                                            {
                                                                fieldObj.Right = int.Parse(xn_item.InnerText);
                                                            }
                                                            catch (Exception)
                                                            {
                                                            }
                                                            fieldObj.List_Modifytypes.Add(FieldDefineClass.Modify_Type.Right);
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Any SUBTYPE child other than range is taken as the
                                                // field length and must be an integer.
                                                fieldObj.Len = int.Parse(xn_node.InnerText);
                                                fieldObj.List_Modifytypes.Add(FieldDefineClass.Modify_Type.Len);
                                            }
                                        }
                                    }
                                    break;
                            }
                        }

                        // This reads as TYPE_ || (Type && isNewProtocol). "TYPE_" names use the
                        // first branch in both layouts, while names starting with "Type" use it
                        // only in the new layout.
                        if (xn_pxxType.Name.StartsWith("TYPE_") || xn_pxxType.Name.StartsWith("Type") && isNewProtocol)
                        {
                            // The type marker is replaced with '-', so type entries get negative
                            // keys: "TYPE_3", "Type_3" and "Type3" all become -3. Replacing "Type"
                            // before removing 'p' keeps its letter p from being stripped first.
                            if (!dic_tempfield.ContainsKey(int.Parse(xn_pxxType.Name.Replace("TYPE_", "-").Replace("Type_", "-").Replace("Type", "-").Replace("p", "").Replace("P", ""))))
                            {
                                dic_tempfield.Add(int.Parse(xn_pxxType.Name.Replace("TYPE_", "-").Replace("Type_", "-").Replace("Type", "-").Replace("p", "").Replace("P", "")), fieldObj);
                            }
                        }
                        else
                        {
                            // Other names lose every 'p' and 'P' and must then parse as an
                            // integer, so "p12" becomes key 12 and a non-numeric remainder throws.
                            if (!dic_tempfield.ContainsKey(int.Parse(xn_pxxType.Name.Replace("p", "").Replace("P", ""))))
                            {
                                dic_tempfield.Add(int.Parse(xn_pxxType.Name.Replace("p", "").Replace("P", "")), fieldObj);

                            }
                        }
                    }
                }
            }
            return dic_tempfield;
        }

        #endregion

        #region 解析普通XML数据
        /// <summary>
        /// 解析主项目数据
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <returns></returns>
        public static DeviceObj ParseXml(string path)
        {
            DeviceObj deviceObj = new DeviceObj();

            XmlDocument xmlDoc = new XmlDocument();
            XmlReaderSettings xmlReaderSettings = new XmlReaderSettings();
            // Ignoring comments keeps comment nodes out of every child list below. Those loops
            // cast children to XmlElement or parse their text, which a comment node would break.
            xmlReaderSettings.IgnoreComments = true;
            XmlReader xmlReader = XmlReader.Create(path, xmlReaderSettings);
            xmlDoc.Load(xmlReader);

            bool isNewProtocol = false;
            // A "device" root means the old layout. Otherwise a "Project" root switches every
            // element and attribute name below to the new form.
            XmlElement xe_device = (XmlElement)xmlDoc.SelectSingleNode("device");
            if (xe_device == null)
            {
                xe_device = (XmlElement)xmlDoc.SelectSingleNode("Project");

                if (xe_device != null)
                {
                    isNewProtocol = true;
                }
            }
            deviceObj.Device_Type = Get_Attribute(xe_device, isNewProtocol ? "device_type" : "devtype");
            deviceObj.Project_Name = Get_Attribute(xe_device, isNewProtocol ? "name" : "project");

            //解析协议类型  协议版本 协议ROOT   协议MQTT设置
            XmlElement xe_protocol = Get_SingleChildNode(xe_device, isNewProtocol ? "AirProtocol" : "protocol");
            deviceObj.Protocol_Obj.Protocol_Type = Get_Attribute(xe_protocol, "type");
            deviceObj.Protocol_Obj.Protocol_Root = Get_Attribute(xe_protocol, "root");
            deviceObj.Protocol_Obj.Protocol_Ver = Get_Attribute(xe_protocol, "ver");

            //Mqtt配置解析
            XmlElement xe_mqtt = Get_SingleChildNode(xe_protocol, isNewProtocol ? "MQTT" : "mqtt");
            if (xe_mqtt != null)
            {
                MqttObj mqttObj = new MqttObj();
                mqttObj.version = Get_Attribute(xe_mqtt, "ver");
                XmlElement xe_connectflag = Get_SingleChildNode(xe_mqtt, "ConnectFlags");

                // All six ConnectFlags children must exist. Each flag is true only when its text
                // is exactly "1".
                mqttObj.clean_session = Get_SingleChildNode(xe_connectflag, "CleanSession").InnerText.Equals("1");
                mqttObj.will_flag = Get_SingleChildNode(xe_connectflag, "WillFlag").InnerText.Equals("1");
                mqttObj.will_qos = Get_SingleChildNode(xe_connectflag, "WillQoS").InnerText.Equals("1");
                mqttObj.will_retain = Get_SingleChildNode(xe_connectflag, "WillRetain").InnerText.Equals("1");
                mqttObj.password_flag = Get_SingleChildNode(xe_connectflag, "PasswordFlag").InnerText.Equals("1");
                mqttObj.username_flag = Get_SingleChildNode(xe_connectflag, "UsernameFlag").InnerText.Equals("1");

                XmlElement xe_keepalive = Get_SingleChildNode(xe_mqtt, "KeepAlive");
                mqttObj.keep_alive = xe_keepalive.InnerText.Equals("1");

                deviceObj.Protocol_Obj.Mqtt_Obj = mqttObj;
            }

            //解析设备配置文件ID
            XmlNodeList xnl_profileIds = Get_ChildNodes(Get_SingleChildNode(xe_protocol, isNewProtocol ? "Profiles" : "profiles"));
            foreach (XmlNode xn_id in xnl_profileIds)
            {
                // Every child of the profiles element must hold an integer id.
                deviceObj.Protocol_Obj.List_ProfileIds.Add(int.Parse(xn_id.InnerText));
            }

            #region 解析DATA状态字
            XmlNodeList xnl_datas = Get_ChildNodes(Get_SingleChildNode(xe_protocol, isNewProtocol ? "Datas" : "datas"));
            foreach (XmlNode xn in xnl_datas)
            {
                //完整状态字放入
                string diff = Get_Attribute((XmlElement)xn, "diff").ToLower();
                Get_Attribute((XmlElement)xn, "absent").ToLower();
                string devType = Get_Attribute((XmlElement)xn, "device_type");
                // An entry is skipped only when diff is "true" (in any case) and device_type is
                // non-blank. All other entries are kept.
                if (!(diff.Equals("true") && !string.IsNullOrWhiteSpace(devType)))
                {
                    deviceObj.Protocol_Obj.List_DataIds.Add(int.Parse(xn.InnerText));
                }
            }
            #endregion

            #region 解析报文 commands

            XmlNodeList xnl_commands = Get_ChildNodes(Get_SingleChildNode(xe_protocol, isNewProtocol ? "Commands" : "commands"));
            foreach (XmlNode xn_command in xnl_commands)
            {
                //完整报文放入
                string diff = Get_Attribute((XmlElement)xn_command, "diff").ToLower();
                Get_Attribute((XmlElement)xn_command, "absent").ToLower();
                string devType = Get_Attribute((XmlElement)xn_command, "device_type");
                if (!(diff.Equals("true") && !string.IsNullOrWhiteSpace(devType)))
                {
                    // Command keys keep their element names unchanged. Dictionary.Add throws on a
                    // repeated name.
                    deviceObj.Protocol_Obj.Dic_Commands_IdxDetails.Add(xn_command.Name, ParseCommandNode(xn_command, isNewProtocol));
                }

            }
            #endregion


            #region 解析报文 reports

            XmlNodeList xnl_reports = Get_ChildNodes(Get_SingleChildNode(xe_protocol, isNewProtocol ? "Reports" : "reports"));
            foreach (XmlNode xn_report in xnl_reports)
            {
                //完整报文放入
                string diff = Get_Attribute((XmlElement)xn_report, "diff").ToLower();
                Get_Attribute((XmlElement)xn_report, "absent").ToLower();
                string devType = Get_Attribute((XmlElement)xn_report, "device_type");
                if (!(diff.Equals("true") && !string.IsNullOrWhiteSpace(devType)))
                {
                    // Report keys have underscores removed, so "r_1" is stored as "r1". Two names
                    // that differ only by underscores would collide and throw.
                    deviceObj.Protocol_Obj.Dic_Reports_IdxDetails.Add(xn_report.Name.Replace("_", ""), ParseCommandNode(xn_report, isNewProtocol));
                }

            }
            #endregion

            #region 解析报文 updating
            XmlNodeList xnl_updatings = Get_ChildNodes(Get_SingleChildNode(xe_protocol, isNewProtocol ? "Updating" : "updating"));
            foreach (XmlNode xn_updating in xnl_updatings)
            {
                // Updating entries are not filtered by diff or device_type. Like reports, their
                // keys lose underscores.
                deviceObj.Protocol_Obj.Dic_Updating_IdxDetails.Add(xn_updating.Name.Replace("_", ""), ParseCommandNode(xn_updating, isNewProtocol));
            }
            #endregion

            #region 解析报文 RMS顺序控制指令
            XmlElement rms_sercel = Get_SingleChildNode(xe_protocol, "rmsserver");
            #endregion

            #region 解析RTO SDK数据

            // The element name "rto" is lower-case in both layouts and is required, because
            // Get_ChildNodes runs on the result without a null check.
            XmlElement xe_rto = Get_SingleChildNode(xe_protocol, "rto");
            XmlNodeList xnl_rtos = Get_ChildNodes(xe_rto);
            foreach (XmlNode xn_rto in xnl_rtos)
            {
                deviceObj.Protocol_Obj.Dic_Rto_IdxDetails.Add(xn_rto.Name, ParseCommandNode(xn_rto, isNewProtocol));
            }
            #endregion

            #region 解析报文 QFTP类型
            XmlElement qftpRoot = Get_SingleChildNode(xe_device, isNewProtocol ? "QFTP" : "qftp");

            deviceObj.Qftp_Obj.Qftp_Ver = Get_Attribute(qftpRoot, "ver");
            XmlNodeList fileTypes = Get_ChildNodes(Get_SingleChildNode(qftpRoot, isNewProtocol ? "FileType" : "filetype"));

            foreach (XmlNode xn in fileTypes)
            {
                // Each file type needs both a name and a val child element. Their text is passed
                // to QftpFileType as given.
                deviceObj.Qftp_Obj.List_FileTypes.Add(new QftpFileType(Get_SingleChildNode(xn, "name").InnerText,
                    Get_SingleChildNode(xn, "val").InnerText));
            }
            #endregion

            #region 解析报文 Log根节点通道

            XmlElement xe_log = Get_SingleChildNode(xe_device, isNewProtocol ? "Log" : "log");

            deviceObj.Log_Obj.Log_Type = Get_Attribute(xe_log, "type");
            // Every child of the log element is recorded as a channel by its text, whatever its
            // element name.
            foreach (XmlNode xn_channel in Get_ChildNodes(xe_log))
            {
                deviceObj.Log_Obj.List_Channels.Add(xn_channel.InnerText);
            }
            #endregion

            #region 解析Config节
            XmlElement xe_config = Get_SingleChildNode(xe_device, isNewProtocol ? "Config" : "config");
            if (xe_config != null)
            {
                // Config is optional, but when present it must contain a sets element. Set names
                // come from the name attribute, and a repeated name throws.
                foreach (XmlNode xn_sets in Get_ChildNodes(Get_SingleChildNode(xe_config, isNewProtocol ? "Sets" : "sets")))
                {
                    deviceObj.Config_Obj.Dic_Sets.Add(Get_Attribute((XmlElement)xn_sets, "name"), xn_sets.InnerText);
                }

            }
            #endregion

            return deviceObj;
        }
        #endregion
    }
}
