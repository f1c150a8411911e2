/*
 * Reads device description XML files into model objects. ParseXml accepts an older layout rooted
 * at "device" and a newer one rooted at "Project", and fills a DeviceObj with branch devices,
 * protocol settings, profile and data ids, several field tables, QFTP file types, log channels and
 * config sets. Every field table comes from ParseCommandNode, which turns a node's numbered child
 * elements into FieldDefineClass entries keyed by the number in each element name. Entries marked
 * diff for a device type are checked against the static StaticParams.login_devicetype, so that
 * value should be set before ParseXml runs. ParseInfoXml and ParseBranchDevicesXml read smaller
 * pieces: version details from an Info file, and only the branch device list.
 */
using CommandUC;
using LanmeTec.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace LanmeTec
{
    /// <summary>
    /// All members are static and the class keeps no state between calls; each public method opens
    /// and parses its own file.
    /// </summary>
    public class XmlClass
    {
        /// <summary>
        /// Both Get_ChildNodes overloads only return ChildNodes. Element arguments bind to the
        /// XmlElement overload at compile time, and a null argument throws NullReferenceException
        /// when ChildNodes is read.
        /// </summary>
        private static XmlNodeList Get_ChildNodes(XmlElement xe)
        {
            return xe.ChildNodes;
        }
        private static XmlNodeList Get_ChildNodes(XmlNode xn)
        {
            return xn.ChildNodes;
        }
        /// <summary>
        /// The name is used as an XPath expression relative to the node, so a plain name matches a
        /// direct child. The result is null when nothing matches or the match is not an element.
        /// </summary>
        private static XmlElement Get_SingleChildNode(XmlElement xe,string name)
        {
            return xe.SelectSingleNode(name) as XmlElement;
        }

        private static XmlElement Get_SingleChildNode(XmlNode xn, string name)
        {
            return xn.SelectSingleNode(name) as XmlElement;
        }

        /// <summary>
        /// Returns an empty string for a missing attribute, so callers can compare or store the
        /// result without null checks. For example, a node with no diff attribute yields "" and
        /// takes the non-diff branch.
        /// </summary>
        private static string Get_Attribute(XmlElement xe, string attribute)
        {
            if (xe.HasAttribute(attribute))
                return xe.GetAttribute(attribute).ToString();
            return string.Empty;
        }

        /// <summary>
        /// Builds the field table for one command-like node. Each child element that has content
        /// becomes one FieldDefineClass, keyed by the integer in its element name. List_Modifytypes
        /// records, in document order, one marker for each setting read, so three range items leave
        /// three Items markers.
        /// </summary>
        private static Dictionary<int, FieldDefineClass> ParseCommandNode(XmlNode xn_command, bool isNewProtocol)
        {
            
            Dictionary<int, FieldDefineClass> dic_fields = new Dictionary<int, FieldDefineClass>();
            // A node with no children yields an empty table, not null.
            if (xn_command.HasChildNodes)
            {
                foreach (XmlNode xn_field in Get_ChildNodes(xn_command))
                {
                    // Field elements with no child nodes are skipped entirely and get no key.
                    // Child names other than the cases below are ignored.
                    if (xn_field.HasChildNodes)
                    {
                        FieldDefineClass field = new FieldDefineClass();
                        foreach (XmlNode xn_node in Get_ChildNodes(xn_field))
                        {
                            switch (xn_node.Name)
                            {
                                case "default":
                                case "Default":
                                    // The default is kept as raw text with no conversion.
                                    field.Default = xn_node.InnerText;
                                    field.List_Modifytypes.Add(FieldDefineClass.Modify_Type.Default);
                                    break;
                                case "range":
                                case "Range":
                                    if (xn_node.HasChildNodes)
                                    {
                                        // Only item, left and right children of a range are used,
                                        // in either lowercase or capitalized spelling.
                                        foreach (XmlNode xn_range in Get_ChildNodes(xn_node))
                                        {
                                            if (xn_range.Name.Equals("item") || xn_range.Name.Equals("Item"))
                                            {
                                                string name = Get_Attribute((XmlElement)xn_range, "name");
                                                // The item value and its name attribute are joined
                                                // with a hyphen, so <item name="On">1</item> gives
                                                // "1-On". With no name attribute Get_Attribute
                                                // returns "" and the item is just "1".
                                                field.List_Items.Add(xn_range.InnerText + (!string.IsNullOrWhiteSpace(name) ? ("-" + name) : name));
                                                field.List_Modifytypes.Add(FieldDefineClass.Modify_Type.Items);
                                            }
                                            else if(xn_range.Name.Equals("left") || xn_range.Name.Equals("Left"))
                                            {
                                                // The left bound must be integer text. Otherwise
                                                // int.Parse throws FormatException, which leaves
                                                // ParseCommandNode and, through it, ParseXml.
                                                field.Left = int.Parse(xn_range.InnerText);
                                                field.List_Modifytypes.Add(FieldDefineClass.Modify_Type.Left);
                                            }
                                            else if (xn_range.Name.Equals("right") || xn_range.Name.Equals("Right"))
                                            {
                                                // 解决问题：优化部分协议解析报错过多的问题，如：文件201/202下载失败的问题FTP Client ... error;
                                                try
                                                {
                                                    // When the text is not an integer, the exception is
                                                    // dropped and Right keeps its previous value. The
                                                    // Right marker below is still recorded.
                                                    field.Right = int.Parse(xn_range.InnerText);
                                                }
                                                catch (Exception)
                                                {
                                                }
                                                field.List_Modifytypes.Add(FieldDefineClass.Modify_Type.Right);
                                            }
                                        }
                                    }
                                    break;
                                case "len":
                                case "Len":
                                    // The length is parsed like Left, so non-numeric text throws.
                                    field.Len = int.Parse(xn_node.InnerText);
                                    field.List_Modifytypes.Add(FieldDefineClass.Modify_Type.Len);
                                    break;
                                case "SUBTYPE":
                                case "SubType":
                                    if (xn_node.HasChildNodes)
                                    {
                                        // Inside a subtype, range children are handled like a
                                        // top-level range, and any other child, whatever its name,
                                        // is read as a length.
                                        foreach (XmlNode xn_subtype in Get_ChildNodes(xn_node))
                                        {
                                            // range
                                            if (xn_subtype.Name.Equals("range") || xn_subtype.Name.Equals("Range"))
                                            {
                                                if (xn_subtype.HasChildNodes)
                                                {
                                                    foreach (XmlNode xn_range_sub in Get_ChildNodes(xn_subtype))
                                                    {
                                                        if (xn_range_sub.Name.Equals("item") || xn_range_sub.Name.Equals("Item"))
                                                        {
                                                            string name = Get_Attribute((XmlElement)xn_range_sub, "name");
                                                            field.List_Items.Add(xn_range_sub.InnerText + (!string.IsNullOrWhiteSpace(name) ? ("-" + name) : name));
                                                            field.List_Modifytypes.Add(FieldDefineClass.Modify_Type.Items);
                                                        }
                                                        else if (xn_range_sub.Name.Equals("left") || xn_range_sub.Name.Equals("Left"))
                                                        {
                                                            field.Left = int.Parse(xn_range_sub.InnerText);
                                                            field.List_Modifytypes.Add(FieldDefineClass.Modify_Type.Left);
                                                        }
                                                        else if (xn_range_sub.Name.Equals("right") || xn_range_sub.Name.Equals("Right"))
                                                        {
                                                            // 解决问题：优化部分协议解析报错过多的问题，如：文件201/202下载失败的问题FTP Client ... error;
                                                            try
                                                            {
                                                                field.Right = int.Parse(xn_range_sub.InnerText);
                                                            }
                                                            catch (Exception)
                                                            {
                                                            }
                                                            field.List_Modifytypes.Add(FieldDefineClass.Modify_Type.Right);
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Because every non-range subtype child counts as a
                                                // length, its text must be an integer.
                                                field.Len = int.Parse(xn_subtype.InnerText);
                                                field.List_Modifytypes.Add(FieldDefineClass.Modify_Type.Len);
                                            }
                                        }
                                    }
                                    break;
                            }

                        }
                        // Names starting with TYPE_ (both layouts) or Type (new layout only)
                        // become negative keys, which keeps them apart from the positive
                        // P-numbered fields. For example, TYPE_2801 becomes "-2801" and key -2801,
                        // and in the new layout Type12 becomes -12.
                        if (xn_field.Name.StartsWith("TYPE_") || (xn_field.Name.StartsWith("Type") && isNewProtocol))
                        {
                            //  ignore item repeat, such-as:TYPE_2801&TYPE_2802
                            if (!dic_fields.ContainsKey(int.Parse(xn_field.Name.Replace("TYPE_", "-").Replace("Type", "-").Replace("p", "").Replace("P", ""))))
                            {
                                dic_fields.Add(int.Parse(xn_field.Name.Replace("TYPE_", "-").Replace("Type", "-").Replace("p", "").Replace("P", "")), field);
                            }
                        }
                        else
                        {
                            //  ignore item repeat, such-as:P10, P3&P30, P32
                            if (!dic_fields.ContainsKey(int.Parse(xn_field.Name.Replace("p", "").Replace("P", ""))))
                            {
                                dic_fields.Add(int.Parse(xn_field.Name.Replace("p", "").Replace("P", "")), field);
                            }
                        }
                    }
                }
            }
            return dic_fields;
        }



        /// <summary>
        /// Loads the file at path and maps it section by section into a new DeviceObj. Errors from
        /// int.Parse, missing required children and duplicate dictionary keys are not caught and
        /// reach the caller. The EditDataIds call is the exception, because its failures are
        /// logged.
        /// </summary>
        public static DeviceObj ParseXml(string path)
        {
            DeviceObj device = new DeviceObj();
            XmlDocument xmldoc = new XmlDocument();
            XmlReaderSettings setting = new XmlReaderSettings();
            // Comments are dropped while loading, so comment nodes never appear among the children
            // that later loops cast to XmlElement and read as data.
            setting.IgnoreComments = true;
            XmlReader reader = XmlReader.Create(path,setting);
            xmldoc.Load(reader);
            // The reader is closed once the document is in memory; everything after this works on
            // xmldoc alone.
            reader.Close();

            bool is_new_protocol = false;
            // The root decides the layout. "device" means the older layout and "Project" the newer
            // one, and is_new_protocol then selects capitalized section names and different
            // attribute names. A file with neither root leaves xe_device null, and the next
            // Get_Attribute call throws.
            XmlElement xe_device = (XmlElement)xmldoc.SelectSingleNode("device");
            if (xe_device == null)
            {
                xe_device = (XmlElement)xmldoc.SelectSingleNode("Project");
                if(xe_device!=null)
                    is_new_protocol=true;
            }
            
            // The old layout uses the devtype and project attributes, and the new one uses
            // device_type and name. Missing attributes become "".
            device.Device_Type = Get_Attribute(xe_device, is_new_protocol?"device_type":"devtype");
            device.Project_Name = Get_Attribute(xe_device, is_new_protocol?"name":"project");
            device.Project_Password = Get_Attribute(xe_device, "password");
            // Devices is optional. Each child must still have Type and Name elements, otherwise
            // InnerText is read on null and throws.
            XmlElement xe_devices = Get_SingleChildNode(xe_device, "Devices");
            if(xe_devices!=null)
                foreach (XmlNode xn_current in Get_ChildNodes(xe_devices))
                {
                    string type = Get_SingleChildNode((XmlElement)xn_current, "Type").InnerText;
                    string name = Get_SingleChildNode((XmlElement)xn_current, "Name").InnerText;
                    device.Protocol_Obj.List_BranchDevices.Add(new CommandUC.Models.BranchDeviceModel() { Type=type,Name=name});
                }

            // The protocol element is read without a presence check. All the protocol sections
            // below depend on it being present.
            XmlElement xe_protocol = Get_SingleChildNode(xe_device, is_new_protocol?"AirProtocol":"protocol");
            device.Protocol_Obj.Protocol_Type = Get_Attribute(xe_protocol, "type");
            // In the new layout the root attribute sits on the Project element; in the old layout
            // it sits on the protocol element.
            if(is_new_protocol)
                device.Protocol_Obj.Protocol_Root = Get_Attribute(xe_device, "root");
            else
                device.Protocol_Obj.Protocol_Root = Get_Attribute(xe_protocol, "root");
            device.Protocol_Obj.Protocol_Ver = Get_Attribute(xe_protocol, "ver");


            #region  MQTT
            // The MQTT section is optional. When it exists, ConnectFlags and KeepAlive must exist
            // too.
            XmlElement xe_mqtt = Get_SingleChildNode(xe_protocol, is_new_protocol ? "MQTT" : "mqtt");
            if (xe_mqtt != null)
            {
                MqttObj mqtt_obj = new MqttObj();
                mqtt_obj.version = Get_Attribute(xe_mqtt, "ver");

                XmlElement xe_connect_flag = Get_SingleChildNode(xe_mqtt, "ConnectFlags");
                // Each connect flag is true only when its text is exactly "1"; "true", "01" or
                // surrounding spaces all give false.
                mqtt_obj.clean_session = Get_SingleChildNode(xe_connect_flag, "CleanSession").InnerText.Equals("1");
                mqtt_obj.will_flag = Get_SingleChildNode(xe_connect_flag, "WillFlag").InnerText.Equals("1");
                mqtt_obj.will_qos = Get_SingleChildNode(xe_connect_flag, "WillQoS").InnerText.Equals("1");
                mqtt_obj.will_retain = Get_SingleChildNode(xe_connect_flag, "WillRetain").InnerText.Equals("1");
                mqtt_obj.password_flag = Get_SingleChildNode(xe_connect_flag, "PasswordFlag").InnerText.Equals("1");
                mqtt_obj.username_flag = Get_SingleChildNode(xe_connect_flag, "UsernameFlag").InnerText.Equals("1");

                XmlElement xe_keep_alive = Get_SingleChildNode(xe_mqtt, "KeepAlive");
                // keep_alive is a boolean from the same "1" test, so any numeric text other than 1
                // becomes false.
                mqtt_obj.keep_alive = xe_keep_alive.InnerText.Equals("1");

                device.Protocol_Obj.Mqtt_Obj = mqtt_obj;
            }
            #endregion


            // Profiles is read without a presence check. The AlwaysOn child's ids go to
            // List_ProfileIdsExt, and every other child's text is one integer added to
            // List_ProfileIds.
            foreach (XmlNode xn_current in Get_ChildNodes(Get_SingleChildNode(xe_protocol, is_new_protocol?"Profiles":"profiles")))
            {
                if (xn_current.Name == "AlwaysOn")
                {
                    string ids = xn_current.InnerText;
                    if (!string.IsNullOrWhiteSpace(ids))
                    {
                        if (ids.Contains("|"))
                        {
                            // "3|7" gives 3 and 7. An empty piece, as in "3||7", makes int.Parse
                            // throw.
                            foreach (string id_item in ids.Split('|'))
                            {
                                device.Protocol_Obj.List_ProfileIdsExt.Add(int.Parse(id_item));
                            }
                        }
                        else
                        {
                            device.Protocol_Obj.List_ProfileIdsExt.Add(int.Parse(ids));
                        }
                    }                        
                }
                else
                {
                    device.Protocol_Obj.List_ProfileIds.Add(int.Parse(xn_current.InnerText));
                }
            }
            // Data entries are processed in document order, which matters here: a diff entry
            // marked absent can only remove an id that an earlier plain entry already added.
            foreach (XmlNode xn_current in Get_ChildNodes(Get_SingleChildNode(xe_protocol, is_new_protocol ? "Datas":"datas")))
            {
                // diff and absent are lowercased before comparison, so "True" also counts.
                // device_type keeps its case for the comparison with login_devicetype.
                string diff = Get_Attribute((XmlElement)xn_current, "diff").ToLower();
                string absent = Get_Attribute((XmlElement)xn_current, "absent").ToLower();
                string dev_type = Get_Attribute((XmlElement)xn_current, "device_type");
                // A diff entry without device_type is handled as a plain entry. A diff entry that
                // is not marked absent adds nothing to the data ids.
                if (diff == "true" && !string.IsNullOrWhiteSpace(dev_type))
                {
                    if (absent == "true")
                    {
                        // The removal applies only when the logged-in device type is set and
                        // equals this entry's device_type. List.Remove drops just the first
                        // matching id.
                        if (!string.IsNullOrWhiteSpace(CommandUC.Comm.StaticParams.login_devicetype) && CommandUC.Comm.StaticParams.login_devicetype == dev_type)
                        {
                            if (device.Protocol_Obj.List_DataIds.Exists(w => w == int.Parse(xn_current.InnerText)))
                            {
                                device.Protocol_Obj.List_DataIds.Remove(int.Parse(xn_current.InnerText));
                            }
                        }
                    }
                }
                else
                {
                    device.Protocol_Obj.List_DataIds.Add(int.Parse(xn_current.InnerText));

                    try
                    {
                        // Each plain id is also passed, with its name attribute, to EditDataIds.
                        // Any exception there is logged under "MT", parsing continues, and the id
                        // stays in List_DataIds.
                        CommandUC.Comm.PublicHelpers.EditDataIds(int.Parse(xn_current.InnerText),
                            Get_Attribute((XmlElement)xn_current, "name"), false);
                    }
                    catch (Exception ex)
                    {
                        CommandUC.Comm.PublicHelpers.SaveErrorLog(ex.ToString(),"MT");
                    } 
                }
            }

            foreach (XmlNode xn_current in Get_ChildNodes(Get_SingleChildNode(xe_protocol, is_new_protocol ? "Commands" : "commands")))
            {                
                // Commands use the same diff, absent and device_type attributes as data entries,
                // with the same lowercasing.
                string diff = Get_Attribute((XmlElement)xn_current, "diff").ToLower();
                string absent = Get_Attribute((XmlElement)xn_current, "absent").ToLower();
                string dev_type = Get_Attribute((XmlElement)xn_current, "device_type");
                if (diff == "true" && !string.IsNullOrWhiteSpace(dev_type))
                {
                    // A device-type variant gets a composite key: a command C5 with device_type X
                    // is stored as "C5_X_diff", next to the plain "C5".
                    string key = xn_current.Name + "_" + dev_type + "_diff";
                    if (absent == "true")
                    {
                        if (!string.IsNullOrWhiteSpace(CommandUC.Comm.StaticParams.login_devicetype) && CommandUC.Comm.StaticParams.login_devicetype == dev_type)
                        {
                            // A matching absent entry removes the whole plain command. This only
                            // affects commands that were added earlier in the file.
                            if (device.Protocol_Obj.Dic_Commands_IdxDetails.ContainsKey(xn_current.Name))
                            {
                                device.Protocol_Obj.Dic_Commands_IdxDetails.Remove(xn_current.Name);
                            }
                        }
                    }
                    else
                    {
                        // The variant is stored under its own key even when the device type does
                        // not match, so every variant stays in the table.
                        device.Protocol_Obj.Dic_Commands_IdxDetails.Add(key, ParseCommandNode(xn_current, is_new_protocol));
                        if (!string.IsNullOrWhiteSpace(CommandUC.Comm.StaticParams.login_devicetype) && CommandUC.Comm.StaticParams.login_devicetype == dev_type)
                        {
                            // For a matching device type, each variant field whose index exists in
                            // the plain command replaces that field. Variant indexes missing from
                            // the plain command are not added, and a plain command defined later
                            // in the file is not patched.
                            foreach (KeyValuePair<int,FieldDefineClass> kvp in device.Protocol_Obj.Dic_Commands_IdxDetails[key])
                            {
                                // update the existed FieldDefineClass
                                if (device.Protocol_Obj.Dic_Commands_IdxDetails.ContainsKey(xn_current.Name) && device.Protocol_Obj.Dic_Commands_IdxDetails[xn_current.Name].ContainsKey(kvp.Key))
                                {
                                    device.Protocol_Obj.Dic_Commands_IdxDetails[xn_current.Name][kvp.Key] = kvp.Value;
                                }
                            }
                        }
                    }

                }
                else
                {
                    // A plain command is keyed by its element name, so two plain commands with the
                    // same name make Dictionary.Add throw.
                    device.Protocol_Obj.Dic_Commands_IdxDetails.Add(xn_current.Name, ParseCommandNode(xn_current, is_new_protocol));
                }
            }


            // Reports must be present, whichever layout is used.
            XmlNodeList xnodes_reports = Get_ChildNodes(Get_SingleChildNode(xe_protocol, is_new_protocol ? "Reports" : "reports"));
            if (is_new_protocol)
            {
                foreach (XmlNode xn_Current in xnodes_reports)
                {
                    // New-layout report names drop their first character and get a QRC prefix, so
                    // a node named R12 is stored as QRC12. The diff handling below mirrors the
                    // command handling under that new name.
                    string newName = "QRC" + xn_Current.Name.Substring(1);
                    string diff = Get_Attribute((XmlElement)xn_Current,"diff").ToLower();
                    string absent = Get_Attribute((XmlElement)xn_Current, "absent").ToLower();
                    string dev_type = Get_Attribute((XmlElement)xn_Current, "device_type");
                    if (diff == "true" && !string.IsNullOrWhiteSpace(dev_type))
                    {
                        string key = newName + "_" + dev_type + "_diff";
                        if (absent == "true")
                        {
                            if (!string.IsNullOrWhiteSpace(CommandUC.Comm.StaticParams.login_devicetype) && CommandUC.Comm.StaticParams.login_devicetype == dev_type)
                            {
                                if (device.Protocol_Obj.Dic_Reports_IdxDetails.ContainsKey(newName))
                                {
                                    device.Protocol_Obj.Dic_Reports_IdxDetails.Remove(newName);
                                }
                            }
                        }
                        else
                        {
                            // In the new layout, a report's fields are read from its child nodes,
                            // one level deeper than for commands, and the table is added under the
                            // composite variant key.
                            foreach (XmlNode xn_current in xn_Current.ChildNodes)
                            {
                                device.Protocol_Obj.Dic_Reports_IdxDetails.Add(key, ParseCommandNode(xn_current, is_new_protocol));
                            }
                            if (!string.IsNullOrWhiteSpace(CommandUC.Comm.StaticParams.login_devicetype) && CommandUC.Comm.StaticParams.login_devicetype == dev_type)
                            {
                                // As with commands, only fields already present in the plain
                                // report are replaced, and only when the login device type
                                // matches.
                                foreach (KeyValuePair<int, FieldDefineClass> kvp in device.Protocol_Obj.Dic_Reports_IdxDetails[key])
                                {
                                    // update the existed FieldDefineClass
                                    if (device.Protocol_Obj.Dic_Reports_IdxDetails.ContainsKey(newName) && device.Protocol_Obj.Dic_Reports_IdxDetails[newName].ContainsKey(kvp.Key))
                                    {
                                        device.Protocol_Obj.Dic_Reports_IdxDetails[newName][kvp.Key] = kvp.Value;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        foreach (XmlNode xn_current in xn_Current.ChildNodes)
                        {
                            // Plain new-layout reports are stored under the renamed QRC key.
                            device.Protocol_Obj.Dic_Reports_IdxDetails.Add(newName, ParseCommandNode(xn_current, is_new_protocol));
                        }
                    }
                }
            }
            else
            {
                foreach (XmlNode xn_Current in xnodes_reports)
                {
                    // Old-layout reports are parsed directly and keyed by name with every
                    // underscore removed, so R_1 becomes R1.
                    device.Protocol_Obj.Dic_Reports_IdxDetails.Add(xn_Current.Name.Replace("_", ""), ParseCommandNode(xn_Current, is_new_protocol));
                }
            }

            foreach (XmlNode xn_current in Get_ChildNodes(Get_SingleChildNode(xe_protocol, is_new_protocol ? "Updating": "updating")))
            {
                // Updating entries must exist and use the same underscore-free keys as old-layout
                // reports.
                device.Protocol_Obj.Dic_Updating_IdxDetails.Add(xn_current.Name.Replace("_", ""), ParseCommandNode(xn_current, is_new_protocol));
            }
            Get_SingleChildNode(xe_protocol, "rmsserver");
            // RTO entries must exist and keep their element names as keys.
            foreach (XmlNode xn_current in Get_ChildNodes(Get_SingleChildNode(xe_protocol, is_new_protocol ? "RTO":"rto")))
            {
                device.Protocol_Obj.Dic_Rto_IdxDetails.Add(xn_current.Name, ParseCommandNode(xn_current, is_new_protocol));
            }
            XmlElement xe_passthrough = Get_SingleChildNode(xe_protocol, is_new_protocol? "PASSTHRU": "PASSTHRU");
            // Each pass-through section is a single optional element, parsed as one field table
            // and keyed by its own element name.
            if (xe_passthrough != null)
                device.Protocol_Obj.Dic_Passthrough_IdxDetails.Add(xe_passthrough.Name, ParseCommandNode(xe_passthrough, is_new_protocol));
            XmlElement xe_passdata = Get_SingleChildNode(xe_protocol, is_new_protocol? "PASSDATA" : "PASSTPASSDATAHRU");
            if (xe_passdata != null)
                device.Protocol_Obj.Dic_Passdata_IdxDetails.Add(xe_passdata.Name, ParseCommandNode(xe_passdata, is_new_protocol));
            XmlElement xe_passcanf = Get_SingleChildNode(xe_protocol, is_new_protocol? "PASSCANF": "PASSCANF");
            if (xe_passcanf != null)
                device.Protocol_Obj.Dic_Passcanf_IdxDetails.Add(xe_passcanf.Name, ParseCommandNode(xe_passcanf, is_new_protocol));

            // QFTP sits under the root element, not under the protocol element. It and its file
            // type list are read without presence checks.
            XmlElement xe_qftp = Get_SingleChildNode(xe_device, is_new_protocol?"QFTP":"qftp");
            device.Qftp_Obj.Qftp_Ver = Get_Attribute(xe_qftp, "ver");
            foreach (XmlNode xn_current in Get_ChildNodes(Get_SingleChildNode(xe_qftp, is_new_protocol ? "FileType":"filetype")))
            {
                // Each file type child needs name and val elements (Name and Val in the new
                // layout); their texts are passed to QftpFileType in that order.
                device.Qftp_Obj.List_FileTypes.Add(new QftpFileType(
                    Get_SingleChildNode(xn_current,is_new_protocol?"Name":"name").InnerText,
                    Get_SingleChildNode(xn_current, is_new_protocol ? "Val" : "val").InnerText));
            }

            // The log section is optional; its type attribute defaults to "".
            XmlElement xe_logs = Get_SingleChildNode(xe_device, is_new_protocol? "Log":"log");
            if (xe_logs != null)
            {
                device.Log_Obj.Log_Type = Get_Attribute(xe_logs, "type");
                foreach (XmlNode xn_current in Get_ChildNodes(xe_logs))
                {
                    // Every child's text becomes a channel, whatever the child element is called.
                    device.Log_Obj.List_Channels.Add(xn_current.InnerText);
                }
            }

            XmlElement xe_configs = Get_SingleChildNode(xe_device, is_new_protocol ? "Config" : "config");
            if (xe_configs != null)
            {
                // When Config exists, its Sets child must exist too.
                foreach (XmlNode xn_current in Get_ChildNodes(Get_SingleChildNode(xe_configs,is_new_protocol?"Sets":"sets")))
                {
                    // Sets are keyed by their name attribute. Two sets with the same name, or two
                    // without a name (both keyed ""), make Dictionary.Add throw.
                    device.Config_Obj.Dic_Sets.Add(Get_Attribute((XmlElement)xn_current, "name"), xn_current.InnerText);
                }
            }
            
            return device;
        }

        /// <summary>
        /// 解析Info.xml
        /// </summary>
        /// <returns></returns>
        public static XMLInfoModel ParseInfoXml(string path)
        {
            // Expects an Info root element. Without it, xe_root is null and the first child lookup
            // throws.
            XMLInfoModel info = new XMLInfoModel();
            XmlDocument xmldoc = new XmlDocument();
            XmlReaderSettings setting = new XmlReaderSettings();
            setting.IgnoreComments = true;
            XmlReader reader = XmlReader.Create(path, setting);
            xmldoc.Load(reader);
            reader.Close();
            XmlElement xe_root = (XmlElement)xmldoc.SelectSingleNode("Info");            
            // Parser, Protocol and Project are each optional, and a missing one leaves the
            // matching property at its initial value.
            XmlElement xe = Get_SingleChildNode(xe_root, "Parser");
            if(xe!=null)
                info.Parser_Version = Get_Attribute(xe, "version");
            XmlElement xe_protocol = Get_SingleChildNode(xe_root, "Protocol");
            if(xe_protocol!=null)
                info.Protocol_Version = Get_Attribute(xe_protocol, "version");
            XmlElement xe_project = Get_SingleChildNode(xe_root, "Project");
            if (xe_project != null)
                info.Project_Name = Get_Attribute(xe_project, "name");

            return info;
        }

        public static List<CommandUC.Models.BranchDeviceModel> ParseBranchDevicesXml(string path)
        {
            List<CommandUC.Models.BranchDeviceModel> list = new List<CommandUC.Models.BranchDeviceModel>();
            // Any failure is logged under "MT" and the list built so far is returned, so callers
            // get an empty or partial list instead of an exception. Failures include a missing
            // file, bad XML, or a device missing Type or Name.
            try
            {
                XmlDocument xmldoc = new XmlDocument();
                XmlReaderSettings setting = new XmlReaderSettings();
                setting.IgnoreComments = true;
                XmlReader reader = XmlReader.Create(path, setting);
                xmldoc.Load(reader);
                reader.Close();
                XmlElement xe_device = (XmlElement)xmldoc.SelectSingleNode("device");
                // The root fallback matches ParseXml, but no layout flag is needed because Devices
                // has the same name in both layouts.
                if (xe_device == null)
                    xe_device = (XmlElement)xmldoc.SelectSingleNode("Project");
                XmlElement xe_devices = Get_SingleChildNode(xe_device, "Devices");
                if (xe_devices != null)
                    foreach (XmlNode xn_current in Get_ChildNodes(xe_devices))
                    {
                        // As in ParseXml, each device child needs Type and Name elements; their
                        // text is copied as is.
                        string type = Get_SingleChildNode((XmlElement)xn_current, "Type").InnerText;
                        string name = Get_SingleChildNode((XmlElement)xn_current, "Name").InnerText;
                        list.Add(new CommandUC.Models.BranchDeviceModel() { Type = type, Name = name });
                    }
            }catch(Exception e)
            {
                CommandUC.Comm.PublicHelpers.SaveErrorLog(e.ToString(), "MT");
            }

            return list;
        }
    }
}
