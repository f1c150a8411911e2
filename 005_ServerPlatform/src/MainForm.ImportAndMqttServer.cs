/*
 * Imports saved device log files into the device views, exports the latest log file, and handles
 * MQTT server events. import reads a comma-separated list of paths. It pulls records out of JSON
 * logs, blank-line blocks or hex text lines, and hands each one to importAnalyse. importAnalyse
 * decodes the record, optionally decrypts it, finds a device ID, applies the date window and adds
 * a row to a MainUC view kept per ID in the dic_*_tcp dictionaries, creating the view, link button
 * and bottom panel the first time an ID appears. The unique_id field is shared state: import
 * overwrites it per file, and the export button and every MQTT handler read it when saving or
 * showing a status line. The MQTT handlers all follow one pattern: format a "***(MQTT)...***"
 * line, show it through appendDisconnected where there is a client, and write it as a single-entry
 * LogModel to three LogHelper sinks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using MQTTnet;
using MQTTnet.Protocol;
using MQTTnet.Server;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ServerPlatform.ChildForms;
using ServerPlatform.Comm;
using ServerPlatform.Usercontrol;
using SharedClass.Helpers;
using SharedClass.Models;
using SuperSocket.SocketBase.Protocol;

namespace ServerPlatform
{
    public partial class MainForm : TForm
    {
        /// <summary>
        /// Imports the comma-separated paths in fileName; import_type, startDate, endDate and
        /// decrypt are passed unchanged to every importAnalyse call. After all files are processed
        /// it shows an "empty" message if nothing was dispatched, then runs the view refresh and
        /// loading-form cleanup steps.
        /// </summary>
        private void import(string fileName, int import_type = 0, string startDate = "", string endDate = "",
            bool decrypt = false)
        {
            // Stays true only while no record has been passed to importAnalyse and no file has
            // thrown; either event clears it, which suppresses the "report data is empty" box at
            // the end.
            bool have_value = true;

            if (!string.IsNullOrWhiteSpace(fileName))
            {
                // Each ModItem keeps the full path in Name, the bare file name in Value and a sort
                // key in StandbyName; the files are imported in StandbyName order.
                List<ModItem> str_list_new = new List<ModItem>();
                try
                {
                    string[] list_file_name = fileName.Split(',');
                    foreach (var single_name in list_file_name)
                    {
                        string filenamewithoutexp = Path.GetFileNameWithoutExtension(single_name);
                        var newmodel = new ModItem();
                        newmodel.Name = single_name;
                        newmodel.Value = filenamewithoutexp;

                        // For "_PlatformLog" names, a non-integer second underscore segment gets
                        // "0_" inserted before it. For example, "12345_PlatformLog" becomes
                        // "12345_0_PlatformLog", while "12345_7_PlatformLog" keeps its shape after
                        // the trailing underscore is trimmed.
                        if (filenamewithoutexp.Contains("_") && filenamewithoutexp.Contains("_PlatformLog"))
                        {
                            string[] split_str = filenamewithoutexp.Split('_');
                            if (split_str.Length >= 2)
                            {
                                int num = 0;
                                string str = string.Empty;
                                foreach (string s in split_str)
                                {
                                    num++;
                                    // num counts segments from 1, so only the segment right after
                                    // the first underscore is tested with IsIntValidation.
                                    if (num == 2 && !s.IsIntValidation())
                                    {
                                        str += "0_" + s;
                                    }
                                    else
                                    {
                                        str +=  s+"_";
                                    }
                                }
                                if (!string.IsNullOrWhiteSpace(str))
                                {
                                    // Every segment except the inserted "0_" case is written with
                                    // a trailing underscore, so the last one is trimmed off here.
                                    str = str.TrimEnd('_');
                                }
                                newmodel.StandbyName = str;
                            }
                            else
                            {
                                newmodel.StandbyName = filenamewithoutexp;
                            }
                        }
                        else
                        {
                            newmodel.StandbyName = filenamewithoutexp;

                        }
                    
                        str_list_new.Add(newmodel);
                    }
                    if (str_list_new != null&&str_list_new.Count>0)
                    {
                    
                        // Sorting by StandbyName rather than by path decides the order in which
                        // records from several files reach the views.
                        str_list_new = str_list_new.OrderBy(o => o.StandbyName).ToList();
                    }
                }
                catch (Exception e)
                {
                    e.ToString().SaveErrorLog();
                }
                // If building the list failed (the catch above leaves it empty) or produced
                // nothing, the list comes from StringHelper.GetStringListAssistV6 applied to the
                // same raw fileName string.
                if (str_list_new==null || str_list_new.Count <= 0)
                {
                    str_list_new = StringHelper.GetStringListAssistV6(fileName);
                }

                foreach (var s in str_list_new)
                {
                    // Each file runs in its own try block, so a failing file is logged and the
                    // loop moves on to the next file.
                    string fi = Path.GetFileName(s.Name);
                    try
                    {
                        // The text before the first underscore, with any ".txt" or ".json"
                        // removed, is taken as the device ID when it passes IsCharsDigits(5).
                        // Otherwise the ID from PublicHelpers.GetUnknown() is used. The shared
                        // unique_id keeps the value from the last file processed.
                        string file_name_split_first_value =
                            fi.Split('_')[0].Replace(".txt", "").Replace(".json", "");
                        if (file_name_split_first_value.IsCharsDigits(5))
                        {
                            unique_id = file_name_split_first_value;
                        }
                        else
                        {
                            unique_id = PublicHelpers.GetUnknown();
                        }

                        // JSON files are handled entirely in this branch; the continue at the end
                        // skips the line-by-line text parsing below for them, even when the file
                        // is empty.
                        if (Path.GetExtension(s.Name).ToLower()==".json")
                        {
                            using (StreamReader sr = new StreamReader(s.Name))
                            {
                                string file_value =
                                    sr.ReadToEnd();
                                if (!string.IsNullOrWhiteSpace(file_value))
                                {
                                    // Content mentioning "Info" or "Logs" is treated as a
                                    // serialized LogModel; any other JSON file content is split
                                    // into blocks separated by blank lines.
                                    if (file_value.Contains("Info") || file_value.Contains("Logs"))
                                    {
                                        // The content is passed through
                                        // SharedPublicHelper.ReplacesMessageJsonCharacters before
                                        // deserializing, and the LogModel is built from that
                                        // result.
                                        file_value = SharedPublicHelper.ReplacesMessageJsonCharacters(file_value);
                                        var o= JsonConvert.DeserializeObject<LogModel>(file_value);
                                        if (o!=null)
                                        {
                                            // current_rows is the 1-based position of the entry
                                            // and is sent with o.Logs.Count, so importAnalyse can
                                            // recognise the last entry of the file (current_rows
                                            // >= total).
                                            int current_rows = 0;
                                            foreach (var singleitem in o.Logs)
                                            {
                                                current_rows += 1;
                                                // An entry is used only if it has a non-blank Raw or
                                                // a non-blank Parsed value. Entries whose Raw
                                                // contains "+" are passed over, as are entries
                                                // tagged with "*" whose Raw contains "AT@".
                                                if (!string.IsNullOrWhiteSpace(singleitem.Raw)||(singleitem.Parsed!=null&&!string.IsNullOrWhiteSpace(singleitem.Parsed.ToString())))
                                                {
                                                    if (singleitem.Raw != null && singleitem.Raw.Contains("+"))
                                                    {
                                                        
                                                    }
                                                    else
                                                    {
                                                        if (!string.IsNullOrWhiteSpace(singleitem.Tag) &&
                                                            (singleitem.Tag.Contains("*")) &&
                                                            !string.IsNullOrWhiteSpace(singleitem.Raw) &&
                                                            singleitem.Raw.Contains("AT@"))
                                                        {
                                                    
                                                        }
                                                        else
                                                        {
                                                            have_value = false;
                                                            // A null or blank Parsed value is sent as an empty
                                                            // string, so importAnalyse can tell from raw alone
                                                            // which decoding path to take.
                                                            importAnalyse(singleitem.Raw,
                                                                singleitem.Parsed == null ||
                                                                string.IsNullOrWhiteSpace(singleitem.Parsed.ToString())
                                                                    ? ""
                                                                    : singleitem.Parsed.ToString(), singleitem.Tag,
                                                                current_rows, o.Logs.Count, import_type, startDate,
                                                                endDate, decrypt);
                                                        }
                                                    }
                                                    
                                                }

                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Blocks containing "*", "+" or "[" are skipped. Each
                                        // block is sent with row and total both 0, which always
                                        // satisfies importAnalyse's last-row test, so every block
                                        // also updates the bottom panel.
                                        foreach (var singleitem in file_value.Split(new[] { "\r\n\r\n" }, StringSplitOptions.None))
                                        {
                                            int current_rows = 0;
                                            if (!string.IsNullOrWhiteSpace(singleitem)&&!singleitem.Contains("*")&&!singleitem.Contains("+")&&!singleitem.Contains("["))
                                            {
                                                have_value = false;
                                                importAnalyse(singleitem,
                                                       "",
                                                    "",
                                                       current_rows, 0, import_type, startDate,
                                                        endDate, decrypt);
                                            }
                                        }
                                    }
                                  
                                }
                                continue;
                            }
                        }

                        // Files that are not .json are read as UTF-8 lines. For each line,
                        // candidate hex frames are tried in order: "buff:[...]" captures, then
                        // extracted hex strings, then the whole line.
                        foreach (var singleril in File.ReadAllLines(s.Name,Encoding.UTF8))
                        {
                            if (!string.IsNullOrWhiteSpace(singleril))
                            {
                                List<string> plist = new List<string>();
                                if (singleril.Contains("buff:"))
                                {
                                    try
                                    {
                                        // Captures the text inside "buff:[ ... ]" that starts with
                                        // a character from the class and runs lazily up to the
                                        // first "24" before the closing bracket; spaces next to
                                        // the brackets are dropped by the pattern and by Trim.
                                        var re = new Regex("buff:\\[ *([2b2B2d2D][\\s\\S]*?24) *\\]", RegexOptions.IgnoreCase);
                                        var matches = re.Matches(singleril);
                                        if (matches.Count > 0)
                                        {
                                            foreach (Match match in matches)
                                            {
                                                if (match.Success)
                                                {
                                                    plist.Add(match.Groups[1].Value.Trim());

                                                }
                                            }
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        
                                    }
                                }

                                // Used only when no buff capture was found, so a line yields
                                // frames from one source only.
                                if (plist.Count <= 0)
                                {
                                    List<string> hexlist = SharedPublicHelper.ExtractHexString(singleril);
                                    if (hexlist != null && hexlist.Count > 0)
                                    {
                                        plist.AddRange(hexlist);
                                    }
                                    hexlist.Clear();
                                    hexlist = null;
                                }

                                

                                if (plist.Count <= 0)
                                {
                                    plist.Add(singleril);
                                }
                                if (plist != null && plist.Count > 0)
                                {
                                    foreach (var value in plist)
                                    {
                                        // Candidates containing "*", "+" or "[", and bare bracket
                                        // or brace lines, are dropped. The rest are regrouped by
                                        // singleString before analysis.
                                        if (!value.Contains("*") && !value.Contains("+")&&!value.Contains("[")&&value!="{"&&value!="}"&&value!="["&&value!="]")
                                        {
                                            have_value = false;
                                            importAnalyse(singleString(value), "", "", 0,
                                                0, import_type, startDate, endDate, decrypt);
                                        }
                                    }
                                }
                            
                                plist.Clear();
                                plist = null;
                            }
                           
                        }
                    }
                    catch (Exception e)
                    {
                        // A file that throws still counts as handled, so no "empty" message
                        // appears for it; the error text goes to the error log.
                        have_value = false;
                        e.ToString().SaveErrorLog();
                    }
                }
            }

            if (have_value)
            {
                new MyMessageBox(this, OperationType.Fail, "The report  data is empty").ShowDialog();
            }
            // Each cleanup step has its own try block, so a failure in one is logged without
            // stopping the steps that follow it.
            try
            {
                CurrentView(true);
            }
            catch (Exception e)
            {
                e.ToString().SaveErrorLog();
            }
            try
            {
                import_thread.Abort();

            }
            catch (Exception e)
            {
                e.ToString().SaveErrorLog();
            }
            try
            {
                LoadingClose();
            }
            catch (Exception e)
            {
                e.ToString().SaveErrorLog();
            }
        }

        /// <summary>
        /// Splits the value into space-separated pairs of characters
        /// </summary>
        private string singleString(string _value)
        {
            // Strips all spaces and regroups the characters two at a time. For example, "2B 415"
            // becomes "2B415" and then "2B 41 5". Empty or all-space input returns "", and a null
            // value throws at Replace.
            string _raw_value = string.Empty;
            string _raw = _value.Replace(" ", "");
            if (_raw.Length > 0)
            {
                string temp = string.Empty;
                int x = 0;
                foreach (var VARIABLE in _raw)
                {
                    x += 1;
                    temp += VARIABLE;
                    if (x == 2)
                    {
                        temp += " ";
                        x = 0;
                    }
                }
                _raw_value = temp.Trim();
            }
            return _raw_value;
        }
        /// <summary>
        /// 文件导入解析
        /// </summary>
        private void importAnalyse(string raw, string parsed, string tag, int currentrows = 0, int totalrows = 0,
            int import_type = 0, string startDate = "", string endDate = "", bool decrypt = false)
        {
            // With import_type 1 there is no 50 ms pause per record and the UI section at the end
            // is skipped, so records are only decoded and filtered.
            if (import_type != 1)
            {
                Thread.Sleep(50);

            }
            Report_Group report_Group = null;
            string Send_Receive_String = "Receive";
            string string_Length = "";
            string Tag = "";
            string Hex_String = "";
            // Both display strings start as the parsed text. A record without raw data therefore
            // shows its parsed form, and a raw record whose analysis failed falls back to it
            // below.
            string ShowString = parsed;
            string ShowString1 = parsed;
            byte[] by = null;
            bool show_color = false;


            if (!string.IsNullOrWhiteSpace(raw))
            {
               
                    try
                    {
                        // The raw text is converted to bytes by
                        // StaticPublicHelpers.StringArraylistToByteArray; everything after this
                        // works on bytes.
                        byte[] hex_data_first =
                            StaticPublicHelpers.StringArraylistToByteArray(raw);

                        if (decrypt)
                        {
                            try
                            {
                                byte[] data_new = hex_data_first;
                                // Decryption runs only when decrypt is set and an algorithm name
                                // is configured. A failure inside is logged and the bytes as they
                                // stand at that point are analysed.
                                if (!string.IsNullOrWhiteSpace(dataEncryptionAlgorithm))
                                {

                                    DataEncryptionKeyType key_type = DataEncryptionKeyType.Automatic;
                                    // Maps the configured key-type text to the enum; text that
                                    // matches none of the three labels keeps Automatic.
                                    switch (dataEncryptionKeyType)
                                    {
                                        case "ASCII String":
                                            key_type = DataEncryptionKeyType.ASCII;
                                            break;
                                        case "Hex String":
                                            key_type = DataEncryptionKeyType.Hex;
                                            break;
                                        case "Automatic":
                                            key_type = DataEncryptionKeyType.Automatic;
                                            break;
                                    }

                                    switch (dataEncryptionAlgorithm)
                                    {
                                        case "Options":

                                            
                                            break;
                                        case "DES-3 ECB":
                                    

                                            break;

                                        case "AES-128 ECB": break;
                                        case "AES-256 ECB":
                                            try
                                            {
                                                // Decrypts with the configured key and key type. If
                                                // it throws, the error is logged and data_new still
                                                // holds the input bytes, so the undecrypted frame is
                                                // analysed.
                                                data_new =
                                                    StaticPublicHelpers.byteDecryptByte(hex_data_first,
                                                        DataEncryptionAlgorithm.Aes256Decrypt, key_type,
                                                        dataEncryptionKey);
                                            }
                                            catch (Exception ex)
                                            {
                                                ex.ToString().SaveErrorLog();
                                            }
                      

                                            break;
                                        case "AES-128 CBC":

                                       

                                            break;
                                        case "AES-256 CBC":

                                            break;
                                    }

                                    // The result is copied into a new array, so hex_data_first and
                                    // data_new do not share storage afterwards.
                                    hex_data_first = new byte[data_new.Length];
                                    Array.Copy(data_new, hex_data_first, data_new.Length);
                                }


                            }
                            catch (Exception ex)
                            {
                                ex.ToString().SaveErrorLog();
                            }
                        }


                        // The frame is wrapped as a TCP Received_Group with a new MySession, as if
                        // it had just arrived, and decoded by Analyse.analyse. The returned
                        // group's Hex_Data supplies the byte array and the length shown in the
                        // row.
                        report_Group = Analyse.analyse(new Received_Group
                        (Net_Type.TCP, new MySession(), hex_data_first),
                            true);
                        by = report_Group.Hex_Data;
                        string_Length = report_Group.Hex_Data.Length.ToString();
                        Hex_String = "";

                        // The saved text is a spaced hex dump, a blank line, then either the first
                        // decoded ASCII entry or a failure note, depending on Report_Status.
                        if (report_Group.Report_Status == Report_Status.Success)
                        {
                            
                            report_Group.Ascii_Save_Data =
                                PublicHelpers.hexsplit(report_Group.Hex_Data, 0,
                                    report_Group.Hex_Data.Length) + "\r\n\r\n" +
                                report_Group.List_ascii_data[0];
                     }
                        else
                        {
                            report_Group.Ascii_Save_Data =
                                PublicHelpers.hexsplit(report_Group.Hex_Data, 0,
                                    report_Group.Hex_Data.Length) + "\r\n\r\nFailed to ayalyse";
                      }

                        ShowString = report_Group.Ascii_Save_Data;
                        ShowString1 = report_Group.Ascii_Show_Data;
                }
                catch (Exception e)
                {
                    e.ToString().SaveErrorLog();
                }
                // If analysis threw before the strings were set, or produced blank text, the row
                // falls back to the parsed value.
                if (string.IsNullOrWhiteSpace(ShowString))
                {
                    ShowString = parsed;
                }
                if (string.IsNullOrWhiteSpace(ShowString1))
                {
                    ShowString1 = parsed;
                }
                // Any record with raw data takes the registering display path below, even when
                // analysis failed.
                show_color = true;
            }
            else
            {
                // Without raw data the parsed text itself is analysed. The record takes the
                // registering display path only when that text starts with "[".
                report_Group = Analyse.analyse(parsed);
                if (!string.IsNullOrWhiteSpace(parsed)&&parsed.Substring(0,1)=="[")
                {
                    show_color = true;
                }
                
            }               
  
            if (!string.IsNullOrWhiteSpace(tag))
            {
                try
                {
                     // Only the part of the tag between "[" and "]" is shown.
                     Tag = StaticPublicHelpers.SearchStr(tag, "[", "]");
                }
                catch (Exception e)
                {
                    e.ToString().SaveErrorLog();
                }
               
            }

            if (report_Group==null)
            {
                return;
            }

            // When the decoder found no device ID, the hex is converted back to text. Replies
            // starting with +QRY, +RESP, +ACK or +NACK, or text accepted by CheckReportCommand,
            // supply the ID from a comma field: the third for +RESP, the second otherwise. For
            // example, "+ACK,12345,..." gives "12345". Any exception leaves the ID empty.
            if (string.IsNullOrWhiteSpace(report_Group.Unique_ID))
            {
                try
                {
                    var str = StaticPublicHelpers.HexToStr(
                        StaticPublicHelpers.hexsplit(report_Group.Hex_Data));

                    if (!string.IsNullOrWhiteSpace(str))
                    {
                        bool to_track = SharedPublicHelper.CheckReportCommand(str);
                        if ((str.StartsWith("+QRY") ||
                             str.StartsWith("+RESP") ||
                             str.StartsWith("+ACK") || str.StartsWith("+NACK")) | to_track)
                        {

                            try
                            {
                                if (!str.StartsWith("+ACK") && !str.StartsWith("+NACK") &&
                                    !str.StartsWith("+RESP")&&!to_track)
                                {
                                    int.Parse(string.IsNullOrWhiteSpace(str.Split(',')[5])
                                        ? "1"
                                        : str.Split(',')[5]);
                                }

                               
                            }
                            catch (Exception)
                            {
                            }

                            try
                            {
                                if (string.IsNullOrWhiteSpace(report_Group.Unique_ID))
                                {
                                    if (str.StartsWith("+RESP"))
                                    {
                                        report_Group.Unique_ID = str.Split(',')[2];
                                    }
                                    else
                                    {
                                        report_Group.Unique_ID = str.Split(',')[1];
                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }

                    }
                }
                catch (Exception)
                {
                }
                

            }


            // Records that still have no ID are dropped, because the views are keyed by ID.
            if (string.IsNullOrWhiteSpace(report_Group.Unique_ID))
            {
                return;
            }

            // The date window is inclusive at both ends and is checked against the decoded
            // ReportTime. A date string that DateTime.Parse rejects throws out of this method into
            // import's per-file catch, so the rest of that file is not imported.
            if (!string.IsNullOrWhiteSpace(startDate))
            {
                if (!(report_Group.ReportTime >= DateTime.Parse(startDate)))
                {
                    return;
                }
            }

            if (!string.IsNullOrWhiteSpace(endDate))
            {
                if (!(report_Group.ReportTime <= DateTime.Parse(endDate)))
                {
                    return;
                }
            }


            if (import_type != 1)
            {

                if (show_color)
                {
                    // A MainUC is built for every record, but it is kept only when this ID has no
                    // view yet. Otherwise the existing view receives the row and this instance is
                    // not stored.
                    MainUC mainUC = new MainUC(report_Group.My_Session,
                        report_Group.Unique_ID, this, "");
                    mainUC.Dock = DockStyle.Fill;
                    if (dic_uniqueid_uc_tcp.Keys.Contains(report_Group.Unique_ID))
                    {
                        dic_uniqueid_uc_tcp[report_Group.Unique_ID].DGV_Append(
                            Send_Receive_String,
                            string_Length, Tag, Hex_String, ShowString, ShowString1, true);
                        // The bottom panel is rebound only on the last row of a JSON log. For
                        // example, with 3 entries, rows 1 and 2 only append, and row 3 also calls
                        // BindBody. Text records pass 0/0 and so bind every time.
                        if (dic_uniqueid_uc_bottom_tcp.Keys.Contains(report_Group.Unique_ID) &&
                            currentrows >= totalrows)
                        {
                            dic_uniqueid_uc_bottom_tcp[report_Group.Unique_ID].BindBody(Send_Receive_String,
                                string_Length, Tag, Hex_String, ShowString, ShowString1, by, "", true, false, true,
                                true, report_Group.Port, Net_Type.Unknown);
                        }
                    }
                    else
                    {
                        mainUC.DGV_Append(Send_Receive_String,
                            string_Length, Tag, Hex_String, ShowString, ShowString1, true);
                    }

                    // The first record for an ID creates the link button via add_link and a bottom
                    // panel whose delegateSendMqtt calls SendCmdClient. Both are stored under the
                    // ID and under the button, and the button is clicked to show the new view.
                    // Because dic_uniqueid_uc_tcp is filled here, the next record with this ID
                    // takes the append branch above.
                    if (!dic_uniqueid_uc_tcp.Keys.Contains(report_Group.Unique_ID))
                    {
                        dic_uniqueid_uc_tcp.Add(report_Group.Unique_ID, mainUC);
                        var add_link_tcp = add_link(report_Group.Unique_ID, Net_Type.TCP);

                        dic_button_uc_tcp.Add(add_link_tcp, mainUC);
                        var _uc = new ServerPlatform.Usercontrol.MainUC_Bottom(report_Group.My_Session,
                            report_Group.Unique_ID, mainUC, CurrentPortNumberTcp, CurrentIsMqtt, real_time_track_map, trackingData);
                        _uc.delegateSendMqtt += SendCmdClient;
                        dic_uniqueid_uc_bottom_tcp.Add(report_Group.Unique_ID,
                            _uc);
                        dic_button_uc_bottom_tcp.Add(add_link_tcp,
                           _uc);
                        BTN_Perform_Tcp_Click(add_link_tcp);
                    }
                  

                }
                else
                {
                    // On this path the views are built but not added to any dictionary. Only a
                    // bottom panel already registered for the ID receives BindBody, under the same
                    // last-row rule.
                    var newuc = new MainUC(report_Group.My_Session, report_Group.Unique_ID, this,
                        "");
                    newuc.Dock = DockStyle.Fill;
                    var tcpbottomuc = new ServerPlatform.Usercontrol.MainUC_Bottom(report_Group.My_Session, report_Group.Unique_ID,
                        newuc, CurrentPortNumberTcp, CurrentIsMqtt, real_time_track_map, trackingData);
                    tcpbottomuc.delegateSendMqtt += SendCmdClient;
                    if (dic_uniqueid_uc_bottom_tcp.Keys.Contains(report_Group.Unique_ID) &&
                        currentrows >= totalrows)
                    {
                        dic_uniqueid_uc_bottom_tcp[report_Group.Unique_ID].BindBody(Send_Receive_String,
                            string_Length, Tag, Hex_String, ShowString, ShowString1, by, "", true, false, true,
                            true, report_Group.Port, Net_Type.Unknown);
                    }
                
                }
               
            }
        }

        private void LoadingClose()
        {
            // frmLoading may be closed from a worker thread, so the call is re-posted to its UI
            // thread with Invoke. The is_loading flag makes a second close do nothing.
            if (frmLoading.InvokeRequired)
            {
                DelegateLoadingClose dl = new DelegateLoadingClose(LoadingClose);
                frmLoading.Invoke(dl, new object[] { });
            }
            else
            {
                if (is_loading)
                {
                    frmLoading.Close();
                    is_loading = false;
                }
            }
        }
        private void BTN_EXPORT_FILE_Click(object sender, EventArgs e)
        {
            // The TCP port box wins when both boxes are filled. The chosen port and the shared
            // unique_id select the latest ".json" log through GetSaveLogLastFile.
            string port = "";
            if (!string.IsNullOrEmpty(TB_TCP_PORT.Text.Trim()))
            {
                port = TB_TCP_PORT.Text.Trim();
            }
            else if (!string.IsNullOrEmpty(TB_UDP_PORT.Text.Trim()))
            {
                port = TB_UDP_PORT.Text.Trim();
            }


            string path = PublicHelpers.GetSaveLogLastFile(unique_id, port, ".json");
            string filename = Path.GetFileName(path);
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "(*.json;*.txt)|*.json;*.txt";
            sfd.FileName = filename;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // The source file is checked only after the dialog returns OK, so a missing log is
                // reported after the user has picked a destination.
                if (File.Exists(path))
                {
                    // FileMode.Create replaces any existing destination file. The source is copied
                    // line by line as UTF-8, so line endings become those written by WriteLine.
                    StreamWriter sw = new StreamWriter(new FileStream(sfd.FileName, FileMode.Create), Encoding.UTF8);
                    using (FileStream stream = new FileStream(path,
                        FileMode.Open))
                    {
                        var sr = new StreamReader(stream);
                        while (!sr.EndOfStream)
                        {
                            sw.WriteLine(sr.ReadLine());
                        }

                        sr.Close();
                    }

                    sw.Flush();
                    sw.Close();
                    new MyMessageBox(this, OperationType.Successfully, "Export successfully").ShowDialog();
                }
                else
                {
                    new MyMessageBox(this, OperationType.Fail, "No source file found").ShowDialog();
                }

            }
        }

        public async void ServerPublishMqttTopic(string topic, string payload)
        {
            // Publishes the payload as UTF-8 bytes on the given topic through the running server.
            // Because the method is async void, callers cannot await it or catch its exceptions.
            var applicationMessage = new MQTTnet.MqttApplicationMessage()
            {
                Topic = topic,
                Payload = Encoding.UTF8.GetBytes(payload)
            };
            await _mqttServer.PublishAsync(applicationMessage);
        }
        /// <summary>
        /// 关闭连接
        /// </summary>
        public async Task StopAsync()
        {
            // Does nothing when no server exists. After a successful stop the field is cleared so
            // later calls return early; if stopping throws, the error is ignored and the field
            // keeps its server.
            if (_mqttServer == null)
            {
                return;
            }

            try
            {
                await _mqttServer?.StopAsync();
                _mqttServer = null;
            }
            catch (Exception)
            {
            }
        }

        public void OnMqttServerStarted(EventArgs e)
        {
            // Writes a server-start line, with the current time and an empty second bracket, as
            // the tag of a one-entry LogModel. The model is saved to the JSON log, the appended
            // JSON log and the Excel log, using the shared unique_id and the TCP port box text.
            string str = "";
            try
            {
                str = string.Format("***(MQTT)Server Start   [{0}]   [{1}]***", DateTime.Now,
                   "");


                List<LogModel> loglist = new List<LogModel>();
                var model = new LogModel();
                model.Info = new LogInfoModel();
                model.Logs = new List<LogsInfoModel>();
                model.Info.IMEI = unique_id;
                model.Info.Port = TB_TCP_PORT.Text.Trim();
                var newlogitem = new LogsInfoModel();
                newlogitem.Tag = str;
                newlogitem.Raw = "";
                model.Logs.Add(newlogitem);
                loglist.Add(model);
                LogHelper.SaveLogJson(loglist);
                LogHelper.SaveLogJsonAppend(loglist);
                LogHelper.SaveLogExcelAppend(loglist);
                loglist.Clear();
            }
            catch (Exception ex)
            {

                ex.ToString().SaveErrorLog();
            }
        }

        public void OnMqttServerStopped(EventArgs e)
        {
            string str = "";
            try
            {
                // Same record shape and three log sinks as the start handler, with a stop line;
                // nothing is shown in any device view.
                str = string.Format("***(MQTT)Server Stop   [{0}]   [{1}]***", DateTime.Now,
                   "");

                List<LogModel> loglist = new List<LogModel>();
                var model = new LogModel();
                model.Info = new LogInfoModel();
                model.Logs = new List<LogsInfoModel>();
                model.Info.IMEI = unique_id;
                model.Info.Port = TB_TCP_PORT.Text.Trim();
                var newlogitem = new LogsInfoModel();
                newlogitem.Tag = str;
                newlogitem.Raw = "";
                model.Logs.Add(newlogitem);
                loglist.Add(model);
                LogHelper.SaveLogJson(loglist);
                LogHelper.SaveLogJsonAppend(loglist);
                LogHelper.SaveLogExcelAppend(loglist);
                loglist.Clear();
            }
            catch (Exception ex)
            {

                ex.ToString().SaveErrorLog();
            }
        }

        public void OnMqttServerClientConnected(MqttServerClientConnectedEventArgs e)
        {
            MqttServerClientConnectedEventArgs _sender = e;
            string str = "";
                try
                {
                        // The connect line names the MQTT client ID. It is shown through
                        // appendDisconnected in its own try block first, so a display failure does
                        // not prevent the log records from being written.
                        str = string.Format("***(MQTT)Connected   [{0}]   [{1}]***", DateTime.Now,
                            _sender.ClientId);

                    try
                    {
                        appendDisconnected(str, unique_id, null, Net_Type.TCP, _sender.ClientId);
                    }
                    catch (Exception e1)
                    {
                        e1.ToString().SaveErrorLog();
                    }

                    List<LogModel> loglist = new List<LogModel>();
                    var model = new LogModel();
                    model.Info = new LogInfoModel();
                    model.Logs = new List<LogsInfoModel>();
                    model.Info.IMEI = unique_id;
                    model.Info.Port = TB_TCP_PORT.Text.Trim();
                    var newlogitem = new LogsInfoModel();
                    newlogitem.Tag = str;
                    newlogitem.Raw = "";
                    model.Logs.Add(newlogitem);
                    loglist.Add(model);
                    LogHelper.SaveLogJson(loglist);
                    LogHelper.SaveLogJsonAppend(loglist);
                    LogHelper.SaveLogExcelAppend(loglist);
                    loglist.Clear();
                }
                catch (Exception ex)
                {
                  
                    ex.ToString().SaveErrorLog();
                }
           
        }

        public void OnMqttServerClientDisconnected(MqttServerClientDisconnectedEventArgs e)
        {
            MqttServerClientDisconnectedEventArgs _sender = e;
                string str = "";
                try
                {
                    // The disconnect line adds the close reason, converted to a name by
                    // EnmHelper.GetEnmName. It is then shown and logged in the same order as the
                    // connect handler.
                    str = string.Format("***(MQTT)Disconnected   [{0}]   [{1}]   [Close Reason:{2}]***", DateTime.Now,
                       _sender.ClientId,EnmHelper.GetEnmName(_sender.DisconnectType));

                    try
                    {
                        appendDisconnected(str, unique_id, null, Net_Type.TCP, _sender.ClientId);
                    }
                    catch (Exception e1)
                    {
                        e1.ToString().SaveErrorLog();
                    }

                    List<LogModel> loglist = new List<LogModel>();
               

                    var model = new LogModel();
                    model.Info = new LogInfoModel();
                    model.Logs = new List<LogsInfoModel>();
                    model.Info.IMEI = unique_id;
                    model.Info.Port = TB_TCP_PORT.Text.Trim();
                    var newlogitem = new LogsInfoModel();
                    newlogitem.Tag = str;
                    newlogitem.Raw = "";
                    model.Logs.Add(newlogitem);
                    loglist.Add(model);
                    LogHelper.SaveLogJson(loglist);
                    LogHelper.SaveLogJsonAppend(loglist);
                    LogHelper.SaveLogExcelAppend(loglist);
                    loglist.Clear();
                }
                catch (Exception ex)
                {
                    ex.ToString().SaveErrorLog();
                }
           
        }

        public void OnMqttServerClientSubscribedTopic(MqttServerClientSubscribedTopicEventArgs e)
        {
       
                       string str = "";
            var tf = e.TopicFilter;
                try
                {
                    MqttServerClientSubscribedTopicEventArgs _sender = e;
                    string _topic = string.Empty;
                    // The topic is appended to the line only when a topic filter exists and its
                    // topic differs from the client ID; otherwise the line names only the client.
                    if (tf!=null)
                    {
                        if (_sender.ClientId!=tf.Topic)
                        {
                            _topic = tf.Topic;
                        }
                    }

               
                    str = string.Format("***(MQTT)Client Subscribed Topic   [{0}]   [{1}]{2}***", DateTime.Now,
                        _sender.ClientId,
                       !string.IsNullOrWhiteSpace(_topic)?string.Format("   [{0}]",_topic):"");

             
                    try
                    {
                        appendDisconnected(str, unique_id, null, Net_Type.TCP, _sender.ClientId);
                    }
                    catch (Exception e1)
                    {
                        e1.ToString().SaveErrorLog();
                    }


                    List<LogModel> loglist = new List<LogModel>();
                 

                    var model = new LogModel();
                    model.Info = new LogInfoModel();
                    model.Logs = new List<LogsInfoModel>();
                    model.Info.IMEI = unique_id;
                    model.Info.Port = TB_TCP_PORT.Text.Trim();
                    var newlogitem = new LogsInfoModel();
                    newlogitem.Tag = str;
                    newlogitem.Raw = "";
                    model.Logs.Add(newlogitem);
                    loglist.Add(model);
                    LogHelper.SaveLogJson(loglist);
                    LogHelper.SaveLogJsonAppend(loglist);
                    LogHelper.SaveLogExcelAppend(loglist);
                    loglist.Clear();
                }
                catch (Exception ex)
                {
                    ex.ToString().SaveErrorLog();
                }
            
           
        }

        public void OnMqttServerClientUnsubscribedTopic(MqttServerClientUnsubscribedTopicEventArgs e)
        {

            MqttServerClientUnsubscribedTopicEventArgs _sender = e;
            string str = "";
      // Here TopicFilter is a plain string, compared directly with the client ID under the same
      // rule as the subscribe handler.
      string tf =   e.TopicFilter;
            try
                {
                    string _topic = string.Empty;
                    if (tf!=null)
                    {
                        if (_sender.ClientId!=tf)
                        {
                            _topic = tf;
                        }
                    }

               
                    str = string.Format("***(MQTT)Client Unsubscribed Topic   [{0}]   [{1}]{2}***", DateTime.Now,
                        _sender.ClientId,
                        !string.IsNullOrWhiteSpace(_topic)?string.Format("   [{0}]",_topic):"");

             
                    try
                    {
                        appendDisconnected(str, unique_id, null, Net_Type.TCP, _sender.ClientId);
                    }
                    catch (Exception e1)
                    {
                        e1.ToString().SaveErrorLog();
                    }

                    List<LogModel> loglist = new List<LogModel>();
                   

                    var model = new LogModel();
                    model.Info = new LogInfoModel();
                    model.Logs = new List<LogsInfoModel>();
                    model.Info.IMEI = unique_id;
                    model.Info.Port = TB_TCP_PORT.Text.Trim();
                    var newlogitem = new LogsInfoModel();
                    newlogitem.Tag = str;
                    newlogitem.Raw = "";
                    model.Logs.Add(newlogitem);
                    loglist.Add(model);
                    LogHelper.SaveLogJson(loglist);
                    LogHelper.SaveLogJsonAppend(loglist);
                    LogHelper.SaveLogExcelAppend(loglist);
                    loglist.Clear();
                }
                catch (Exception ex)
                {
                    ex.ToString().SaveErrorLog();
                }
            }

        public void OnMqttServer_ApplicationMessageReceived(MqttApplicationMessageReceivedEventArgs e)
        {
             // Received application messages are handed straight to MqttBindMessageReceived with
             // the original event args.
             MqttBindMessageReceived(e);
            
        }
      
    }
}
