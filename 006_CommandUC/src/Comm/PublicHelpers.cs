/*
 * Helpers for a WinForms device tool. They pull digit runs out of strings and validate numbers and
 * dates, format data-id lists from the shared UCStaticParams tables, and scan the registry for
 * installed programs. They also answer device-type questions, append text logs into dated folders,
 * and paint borders or clip controls to rounded or circular regions. Most methods read shared
 * state in StaticParams.probe_obj and UCStaticParams.device_obj, so those objects must be
 * populated before the helpers that read them run. Every log writer follows the same steps: build
 * a folder from a name plus yyyyMMdd, create it if absent, append to a file and swallow failures.
 * When a write fails, several writers hand the exception to SaveErrorLog.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.IO;
using Communication;

using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using SharedClass.Helpers;
using CommandUC.Models;
using System.Management;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;

namespace CommandUC.Comm
{
    public class PublicHelpers
    {
        /// <summary>
        /// Returns the digits that follow the type-th non-digit character, up to the next
        /// non-digit. Trace for "a12b34c" with type 1: 'a' moves the counter to 1, so '1' and '2'
        /// are kept. 'b' moves it to 2, and the next digit '3' finds the counter at type+1 and
        /// stops the loop, giving "12". With type 0 it returns the leading digits. A null str
        /// throws, because the foreach dereferences it.
        /// </summary>
        public string InterceptCharacters(string str, int type = 1)
        {
            string result_str = string.Empty;
            int str_index = 0;
            foreach (char ch in str)
            {
                // Each character is tested as a one-character string, so in practice only a digit
                // passes; signs, spaces and letters all bump the separator counter.
                if (!IsIntValidation(ch.ToString()))
                {
                    str_index++;
                    continue;
                }

                // Digits in any segment other than segment `type` are skipped, not collected.
                if (str_index == type)
                    result_str += ch.ToString();

                // The check runs only for a digit, so the loop stops at the first digit of segment
                // type+1 rather than at the separator itself.
                if (str_index == type + 1)
                    break;

                continue;
            }
            return result_str;
        }

        /// <summary>
        /// Returns the leading run of digits, stopping at the first non-digit, e.g. "1234.56" gives
        /// "1234". A null, empty or whitespace input gives "".
        /// </summary>
        public string InterceptCharactersTimestamp(string str)
        {
            string result_str = string.Empty;
            if (!string.IsNullOrWhiteSpace(str))
            {
                foreach (char ch in str)
                {
                    // If the first character is already a non-digit, the result is "".
                    if (!IsIntValidation(ch.ToString()))
                        break;
                    result_str += ch.ToString();
                }
            }
            return result_str;
        }

        /// <summary>
        /// Same leading-digits extraction as InterceptCharactersTimestamp: "42ms" gives "42", and a
        /// blank input gives "".
        /// </summary>
        public string InterceptCharactersValue(string str)
        {
            string result_str = string.Empty;
            if (!string.IsNullOrWhiteSpace(str))
            {
                foreach (char ch in str)
                {
                    if (!IsIntValidation(ch.ToString()))
                        break;
                    result_str += ch.ToString();
                }
            }
            return result_str;
        }

        /// <summary>
        /// Decides by attempting Convert.ToInt32. Text that is not an integer or is outside the
        /// Int32 range throws and yields false, e.g. "1.5" or "99999999999". A null string converts
        /// to 0 without throwing, so null reports true.
        /// </summary>
        public bool IsIntValidation(string str)
        {
            try
            {
                Convert.ToInt32(str);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Accepts strings whose first eight characters, after removing '-' and '/', form year,
        /// month and day. Extra trailing characters are ignored. Input shorter than eight
        /// characters makes Substring throw, and null makes Replace throw; both are caught and give
        /// false.
        /// </summary>
        public bool IsDateValidation(string str)
        {
            try
            {
                str = str.Replace("-", "").Replace("/", "");
                string year = str.Substring(0, 4);
                string month = str.Substring(4, 2);
                string day = str.Substring(6, 2);

                // Rebuilding the text as yyyy-MM-dd lets Convert.ToDateTime reject impossible
                // days, such as a 30th day in the second month, not just non-digits.
                Convert.ToDateTime(year + "-" + month + "-" + day);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// True whenever Convert.ToDateTime can parse the text under the current culture. A null
        /// string converts to DateTime.MinValue rather than throwing, so null also reports true.
        /// </summary>
        public static bool IsDateTimeValidation(string str)
        {
            try
            {
                Convert.ToDateTime(str);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Appends to the caller's list_dataids the ids stored as a '|'-separated Default string
        /// for report "QRC"+qrcKey at index idxKey. It then renders every id in the list as "id
        /// name" joined by the display separator. Ids already in the list are kept, so duplicates
        /// are possible. Example: Default "3|7" with names A and B gives "3 A | 7 B".
        /// </summary>
        public string GetDefaultDataIds(List<int> list_dataids, string qrcKey, int idxKey)
        {
            string str = string.Empty;
            try
            {
                // A missing QRC key throws KeyNotFoundException, which the empty catch absorbs. An
                // idxKey with no entry gives a null content and so adds nothing.
                string content =
                    UCStaticParams.device_obj.Protocol_Obj.Dic_Reports_IdxDetails[string.Format("QRC{0}", qrcKey)].Where(w => w.Key == idxKey).Select(s => s.Value.Default).FirstOrDefault();
                if (!string.IsNullOrEmpty(content))
                {
                    string[] ids = content.Split('|');
                    foreach (string id in ids)
                    {
                        // A non-numeric piece such as "3|x" throws here. The ids parsed before it
                        // stay in the caller's list, and an empty string is returned.
                        list_dataids.Add(int.Parse(id));
                    }
                }

                foreach (int id in list_dataids)
                {
                    // An id absent from dic_id_data throws mid-loop, and the text built so far is
                    // returned untrimmed, still ending in the separator.
                    str += string.Format("{0} {1}{2}", id, UCStaticParams.dic_id_data[id], DataIdsDisplayTempSeparator());
                }
                if (str.EndsWith(","))
                    str = str.Substring(0, str.Length - 1);
                // Removes the trailing " | " left by the last iteration.
                str = GetDataIdsDisplayTemp(str);
            }
            catch (Exception) { }
            return str;
        }

        /// <summary>
        /// Registers a display name for a data id. A new id is always added, while an existing id
        /// is overwritten only when reset is true. A non-positive id or a blank name is ignored but
        /// still reports true. Only an exception reports false, and it is written to the error log.
        /// </summary>
        public static bool EditDataIds(int id, string name, bool reset = false)
        {
            bool result = default;
            result = true;
            if (id <= 0 || string.IsNullOrWhiteSpace(name))
            {
                return result;
            }

            try
            {
                if (UCStaticParams.dic_id_data.ContainsKey(id))
                {
                    if (reset)
                        UCStaticParams.dic_id_data[id] = name;
                }
                else
                {
                    UCStaticParams.dic_id_data.Add(id, name);
                }
            }
            catch (Exception ex)
            {
                result = false;
                SaveErrorLog(ex.ToString());
            }
            return result;
        }

        /// <summary>
        /// Three characters long; GetDataIdsDisplayTemp trims exactly three characters, so changing
        /// this text requires changing that count too.
        /// </summary>
        public static string DataIdsDisplayTempSeparator()
        {
            return " | ";
        }

        /// <summary>
        /// Strips one trailing separator, e.g. "3 A | 7 B | " becomes "3 A | 7 B". Other input,
        /// including null or blank, is returned unchanged.
        /// </summary>
        public string GetDataIdsDisplayTemp(string str)
        {
            string result = str;
            if (!string.IsNullOrWhiteSpace(result) && result.EndsWith(DataIdsDisplayTempSeparator()))
            {
                // The literal 3 is the length of DataIdsDisplayTempSeparator().
                result = result.Substring(0, result.Length - 3);
            }
            return result;
        }

        /// <summary>
        /// Substitutes "Unknown" for a null, empty or whitespace value; the log writers use it so a
        /// missing serial number still yields a file name.
        /// </summary>
        public static string GetUnknown(string str)
        {
            string result = str;
            if (string.IsNullOrWhiteSpace(result))
                result = "Unknown";
            return result;
        }

        /// <summary>
        /// Lists installed programs from the HKLM uninstall keys of both the native and the
        /// Wow6432Node view. An entry qualifies only if it has DisplayName and UninstallString and
        /// is not marked as an update. InstallLocation is optional and becomes "" when absent. When
        /// softName is given, the list is narrowed to names containing it, case-sensitively.
        /// </summary>
        public static List<NamePathModel> GetProgramAndPath(string softName = "")
        {
            List<NamePathModel> list = new List<NamePathModel>();
            string[] rootKey = { @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall", @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall" };
            string ReleaseType = null;
            int i = 0;
            foreach (string path in rootKey)
            {
                object obj_DisplayName = null;
                object obj_UninstallString = null;
                object obj_InstallLocation = null;
                object obj_ReleaseType = null;
                // A root that does not exist is skipped, so the method still returns results from
                // the other view.
                RegistryKey registryKey_Rt = Registry.LocalMachine.OpenSubKey(path);
                if (registryKey_Rt == null)
                    continue;

                foreach (string subkeyName in registryKey_Rt.GetSubKeyNames())
                {
                    NamePathModel namePathM = new NamePathModel();
                    RegistryKey registryKey = registryKey_Rt.OpenSubKey(subkeyName);
                    obj_DisplayName = registryKey.GetValue("DisplayName");
                    obj_InstallLocation = registryKey.GetValue("InstallLocation");
                    obj_UninstallString = registryKey.GetValue("UninstallString");
                    obj_ReleaseType = registryKey.GetValue("ReleaseType");

                    // Entries whose ReleaseType is "Security Update" or "Update" are flagged and
                    // excluded below.
                    bool flag = false;
                    if (obj_ReleaseType != null)
                    {
                        ReleaseType = obj_ReleaseType.ToString();
                        if (ReleaseType == "Security Update" || ReleaseType == "Update")
                        {
                            flag = true;
                        }
                    }

                    // Only this branch assigns Name, so an entry that fails these checks keeps a
                    // null Name and an unset Path.
                    if (!flag && obj_DisplayName != null && obj_UninstallString != null)
                    {
                        i++;
                        if (obj_InstallLocation == null)
                        {

                            namePathM.Name = obj_DisplayName.ToString();
                            namePathM.Path = "";
                        }
                        else
                        {
                            namePathM.Name = obj_DisplayName.ToString();
                            namePathM.Path = obj_InstallLocation.ToString();
                        }
                    }

                    // Drops the entries left unfilled above. An entry with a blank DisplayName is
                    // still kept when it has an install location.
                    if (!string.IsNullOrWhiteSpace(namePathM.Name) || !string.IsNullOrWhiteSpace(namePathM.Path))
                    {
                        list.Add(namePathM);
                    }
                }
            }
            if (list.Count > 0 && !string.IsNullOrWhiteSpace(softName))
            {
                // Name is never null here, because every kept entry came through the branch that
                // assigned it, so Contains cannot throw.
                list = list.Where(w => w.Name.Contains(softName)).Distinct().ToList();
            }
            return list;
        }

        /// <summary>
        /// Counts non-overlapping occurrences of Str_str in Str_s. Example: "aaaa" and "aa" gives
        /// 2, not 3. An empty pattern returns 0, and a null Str_s throws on Contains.
        /// </summary>
        public int StrHowMuch(string Str_s, string Str_str)
        {
            if (!Str_s.Contains(Str_str) || Str_str == "")
            {
                return 0;
            }
            else
            {
                int count = 0;
                int index = 0;
                for (int i = 0; i < Str_s.Length; i++)
                {
                    // Searches from position i onward; after a hit, i is moved past the match.
                    index = Str_s.IndexOf(Str_str, i);

                    if (index != -1)
                    {
                        count++;
                        // Setting i to the end of the match minus one lets the loop's i++ land on
                        // the first character after it. For "aaaa" this takes i from 0 to 2, which
                        // keeps matches from overlapping.
                        i = index - 1 + Str_str.Length;
                    }
                }
                return count;
            }
        }

        /// <summary>
        /// Formats len bytes starting at buffer[idx] as uppercase two-digit hex separated by single
        /// spaces, e.g. {0x0A, 0xFF} gives "0A FF". A len of 0 gives "", and a range past the end
        /// of buffer throws IndexOutOfRangeException.
        /// </summary>
        public static string hexsplit(byte[] buffer, int idx, int len)
        {
            string hexStr = string.Empty;
            for (int i = 0; i < len; i++)
            {
                hexStr = hexStr + buffer[i + idx].ToString("X2") + " ";
            }
            return hexStr.Trim();
        }

        /// <summary>
        /// Always the opposite of IsSkipSleep: CSUB is skipped for every device type except the
        /// special ones.
        /// </summary>
        public static bool IsSkipCSUB()
        {
            return !IsSpecialHandling();
        }

        /// <summary>
        /// Sleep is skipped only for the special device types listed in IsSpecialHandling.
        /// </summary>
        public static bool IsSkipSleep()
        {
            return IsSpecialHandling();
        }

        /// <summary>
        /// True when the probe or the current device reports type 8201, 8301 or 8303; any other
        /// type gives false.
        /// </summary>
        public static bool IsSpecialHandling()
        {
            bool result = false;
            // probe_obj is dereferenced without a null check, so it must be set before any caller
            // reaches this. device_obj may be null and is then ignored.
            if (StaticParams.probe_obj.Device_Type == "8201"
                || (UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "8201"))
            {
                result = true;
            }
            else if (StaticParams.probe_obj.Device_Type == "8301"
                || (UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "8301"))
            {
                result = true;
            }
            else if (StaticParams.probe_obj.Device_Type == "8303"
                || (UCStaticParams.device_obj != null && UCStaticParams.device_obj.Device_Type == "8303"))
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Reports whether profile ids 0 and 63 appear in the device protocol's extended profile
        /// list. If anything along the chain is null, or the list does not hold exactly one
        /// element, the model is returned with its own defaults.
        /// </summary>
        public ProfilesIdsAlwaysOnModel GetProfilesIdsAlwaysOn()
        {
            ProfilesIdsAlwaysOnModel obj = new ProfilesIdsAlwaysOnModel();
            try
            {
                if (UCStaticParams.device_obj != null && UCStaticParams.device_obj.Protocol_Obj != null
                    && UCStaticParams.device_obj.Protocol_Obj.List_ProfileIdsExt != null
                    && UCStaticParams.device_obj.Protocol_Obj.List_ProfileIdsExt.Count == 1)
                {
                    // With exactly one element, at most one of the two flags can end up true.
                    obj.ProfileID_0 = UCStaticParams.device_obj.Protocol_Obj.List_ProfileIdsExt.Exists(w => w == 0);
                    obj.ProfileID_63 = UCStaticParams.device_obj.Protocol_Obj.List_ProfileIdsExt.Exists(w => w == 63);
                }
            }
            catch (Exception ex)
            {
                SaveErrorLog(ex.ToString());
            }
            return obj;
        }

        /// <summary>
        /// Stores border settings on the form and subscribes FORM_BORDER_Paint. Each call adds
        /// another subscription, so repeated calls on one form draw the border more than once per
        /// paint.
        /// </summary>
        public static void SET_FORM_BORDER(TForm form)
        {
            form.BorderColor = Color.FromArgb(6, 93, 162);
            form.BorderWidth = 3;
            form.BorderStyle = ButtonBorderStyle.Solid;
            form.Paint += new PaintEventHandler(FORM_BORDER_Paint);
        }

        public static void SET_FORM_BORDER_V2(TForm form)
        {
            // Same subscription as SET_FORM_BORDER, with a transparent stored colour.
            form.BorderColor = Color.Transparent;
            form.BorderWidth = 3;
            form.BorderStyle = ButtonBorderStyle.Solid;
            form.Paint += new PaintEventHandler(FORM_BORDER_Paint);
        }

        /// <summary>
        /// Draws a 3-pixel solid border on all four sides of the client area. The colour and width
        /// are fixed here; the values the SET_FORM_BORDER methods store on the form are not read by
        /// this handler.
        /// </summary>
        public static void FORM_BORDER_Paint(object sender, PaintEventArgs e)
        {
            TForm control = (TForm)sender;

            Color borderColor = Color.FromArgb(6, 93, 162);
            ControlPaint.DrawBorder(e.Graphics, control.ClientRectangle,
            borderColor, 3, ButtonBorderStyle.Solid,
            borderColor, 3, ButtonBorderStyle.Solid,
            borderColor, 3, ButtonBorderStyle.Solid,
            borderColor, 3, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Returns the MT log file path: startup path\MT_Logs\yyyyMMdd\&lt;SN or
        /// "Unknown"&gt;[_yyyyMMdd][_yyyyMMddHH]_MTLog.txt. It creates the folder as a side effect.
        /// With the defaults the name has the date part only. If anything throws, it returns "".
        /// </summary>
        public static string GetSaveLogPath(bool isDateHour = false, bool isDate = true)
        {
            string filePath = string.Empty;
            try
            {
                string logPath = LogFolderName() + "\\" + DateTime.Now.ToString("yyyyMMdd");
                // Anchoring at the startup path keeps the file location independent of the
                // process's current directory.
                logPath = SharedPublicHelper.SharedCombinePath(SharedPublicHelper.GetStartupPath(), logPath);
                if (!Directory.Exists(logPath))
                {
                    Directory.CreateDirectory(logPath);
                }

                string sn = string.Empty;
                try
                {
                    // A null probe or a missing SN key lands in this catch; sn then stays empty
                    // and GetUnknown turns it into "Unknown".
                    sn = StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.SN];
                }
                catch (Exception) { }

                filePath = logPath + "\\" + GetUnknown(sn) + (isDate ? "_" + DateTime.Now.ToString("yyyyMMdd") : "") + (isDateHour ? ("_" + DateTime.Now.ToString("yyyyMMddHH")) : "") + "_MTLog.txt";
            }
            catch (Exception) { }
            return filePath;
        }

        /// <summary>
        /// Appends msg to &lt;type&gt;_Error_Logs\yyyyMMdd\yyyyMMdd.txt, wrapped in banner lines
        /// that carry a millisecond timestamp. Every exception is swallowed, so the other log
        /// writers can call it from their own catch blocks without risk of throwing.
        /// </summary>
        public static void SaveErrorLog(string msg, string type = "MT")
        {
            try
            {
                // The path is relative, so it resolves against the process's current directory
                // (see GetRootPath).
                string programName = Path.Combine(string.Format("{0}_Error_Logs", type), DateTime.Now.ToString("yyyyMMdd"));
                if (!Directory.Exists(programName))
                {
                    Directory.CreateDirectory(programName);
                }

                // FileMode.Append creates the file if needed and positions at its end, so every
                // call adds to the day's file.
                FileStream fs = new FileStream(Path.Combine(programName, DateTime.Now.ToString("yyyyMMdd") + ".txt"), FileMode.Append);
                StreamWriter sw = new StreamWriter(fs);

                StringBuilder sb = new StringBuilder();
                sb.AppendLine(string.Format("---------------------- Date:{0} ----------------------", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff")));
                sb.AppendLine(msg);
                sb.AppendLine("---------------------------------------------------------------------");

                sw.Write(sb);
                sw.Close();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same block format and daily file as SaveErrorLog, but under &lt;type&gt;_Upgrade_Logs.
        /// </summary>
        public static void SaveUpgradeLog(string msg, string type = "MT")
        {
            try
            {
                string programName = Path.Combine($"{type}_Upgrade_Logs", DateTime.Now.ToString("yyyyMMdd"));
                if (!Directory.Exists(programName))
                {
                    Directory.CreateDirectory(programName);
                }

                FileStream fs = new FileStream(Path.Combine(programName, DateTime.Now.ToString("yyyyMMdd") + ".txt"), FileMode.Append);
                StreamWriter sw = new StreamWriter(fs);

                StringBuilder sb = new StringBuilder();
                sb.AppendLine(string.Format("---------------------- Date:{0} ----------------------", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff")));
                sb.AppendLine(msg);
                sb.AppendLine("---------------------------------------------------------------------");

                sw.Write(sb);
                sw.Close();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Appends the builder's text verbatim, with no timestamp or banner, to the MT log file
        /// named as in GetSaveLogPath. If the write fails, the exception text and the unwritten
        /// payload go to SaveErrorLog so the content is not lost.
        /// </summary>
        public static void Save_log(StringBuilder sb, bool isDateHour = false, bool isDate = true)
        {
            try
            {
                // Relative to the current directory, unlike GetSaveLogPath, which anchors the same
                // folder at the startup path.
                string logPath = Path.Combine(LogFolderName(), DateTime.Now.ToString("yyyyMMdd"));
                if (!Directory.Exists(logPath))
                {
                    Directory.CreateDirectory(logPath);
                }

                string sn = string.Empty;
                try
                {
                    sn = StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.SN];
                }
                catch (Exception) { }

                // With isDate and isDateHour both true, the name carries both the day and the hour
                // stamp, e.g. Unknown_<day>_<day+hour>_MTLog.txt.
                FileStream fs = new FileStream(Path.Combine(logPath, GetUnknown(sn) + (isDate ? "_" + DateTime.Now.ToString("yyyyMMdd") : "") + (isDateHour ? ("_" + DateTime.Now.ToString("yyyyMMddHH")) : "") + "_MTLog.txt"), FileMode.Append);
                StreamWriter sw = new StreamWriter(fs);
                sw.Write(sb);
                sw.Close();
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(string.Format("异常信息：【{0}】；数据源：【{1}】", ex.ToString(), sb.ToString()));
            }
        }

        /// <summary>
        /// Appends to an hourly file under HttpServer_Logs\yyyyMMdd, in an optional per-port
        /// subfolder. For example, port "8080" and customName "api" write to
        /// HttpServer_Logs\&lt;day&gt;\8080\api_&lt;yyyyMMddHH&gt;_MTHttpServerLog.txt. A new file
        /// therefore starts each hour.
        /// </summary>
        public static void SaveHttpServerLog(StringBuilder sb, string customName = "", string port = "")
        {
            try
            {
                string logPath = HttpServerLogFolderName() + "\\" + DateTime.Now.ToString("yyyyMMdd");
                if (!string.IsNullOrWhiteSpace(port))
                {
                    logPath += $"\\{port}";
                }
                if (!Directory.Exists(logPath))
                {
                    Directory.CreateDirectory(logPath);
                }
                FileStream fs = new FileStream(logPath + "\\" + (!string.IsNullOrWhiteSpace(customName) ? customName + "_" : "") + DateTime.Now.ToString("yyyyMMddHH") + "_MTHttpServerLog.txt", FileMode.Append);
                StreamWriter sw = new StreamWriter(fs);
                sw.Write(sb);
                sw.Close();
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(string.Format("异常信息：【{0}】；数据源：【{1}】", ex.ToString(), sb.ToString()));
            }
        }

        /// <summary>
        /// Writes the string plus a newline to &lt;type&gt;_Debug_Logs\yyyyMMdd. Without isDateHour
        /// the file name has no time part, so each serial number gets one file per day folder.
        /// </summary>
        public static void SaveDebugLog(string sb, bool isDateHour = false, string type = "MT")
        {
            try
            {
                string programName = Path.Combine(string.Format("{0}_Debug_Logs", type), DateTime.Now.ToString("yyyyMMdd"));

                if (!Directory.Exists(programName))
                {
                    Directory.CreateDirectory(programName);
                }

                string sn = string.Empty;
                try
                {
                    sn = StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.SN];
                }
                catch (Exception) { }

                FileStream fs = new FileStream(Path.Combine(programName, GetUnknown(sn) + (isDateHour ? ("_" + DateTime.Now.ToString("yyyyMMddHH")) : "") + "_MTLog.txt"), FileMode.Append);
                StreamWriter sw = new StreamWriter(fs);
                // WriteLine, unlike the other writers' Write, guarantees each entry ends on its
                // own line.
                sw.WriteLine(sb);
                sw.Close();
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(string.Format("异常信息：【{0}】；数据源：【{1}】", ex.ToString(), sb.ToString()));
            }
        }

        /// <summary>
        /// Appends to an hourly file under &lt;type&gt;_Info_Logs\yyyyMMdd in one of three layouts,
        /// chosen by format. Format 1 is a bannered block. Format 2 escapes CR, LF and tab so a
        /// multi-line message stays on one line. Any other value gives "[dir] [timestamp]   msg".
        /// All failures are swallowed silently.
        /// </summary>
        public static void SaveInfoLog(string msg, string type = "MT", Uart_DirectionType directionType = Uart_DirectionType.Unknown, int format = 0)
        {
            try
            {
                string programName = Path.Combine(string.Format("{0}_Info_Logs", type), DateTime.Now.ToString("yyyyMMdd"));

                if (!Directory.Exists(programName))
                {
                    Directory.CreateDirectory(programName);
                }

                FileStream fs = new FileStream(Path.Combine(programName, DateTime.Now.ToString("yyyyMMddHH") + ".txt"), FileMode.Append);
                StreamWriter sw = new StreamWriter(fs);

                StringBuilder sb = new StringBuilder();
                if (format == 1)
                {
                    sb.AppendLine(string.Format("---------------------- Date:{0} ----------------------", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff")));
                    sb.AppendLine(msg);
                    sb.AppendLine("---------------------------------------------------------------------");
                }
                else if (format == 2)
                {
                    // Example: "OK\r\n" is written as the literal text OK\r\n followed by a real
                    // line break.
                    sb.AppendLine(msg.Replace("\r", "\\r").Replace("\n", "\\n").Replace("\t", "\\t"));
                }
                else
                {
                    // For a Received message the line starts "[IN ] [", while Unknown yields "[]
                    // [".
                    sb.AppendLine(string.Format("[{0}] [{1}]   {2}", GetDirection(directionType), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"), msg));
                }

                sw.Write(sb);
                sw.Close();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// "IN " is padded to three characters so received and written lines align with "OUT"; any
        /// other direction gives "".
        /// </summary>
        private static string GetDirection(Uart_DirectionType directionType)
        {
            string result_str = "";
            if (directionType == Uart_DirectionType.Received)
                result_str = "IN ";
            else if (directionType == Uart_DirectionType.Write)
                result_str = "OUT";
            return result_str;
        }

        /// <summary>
        /// A relative folder name; callers either combine it with the startup path or leave it
        /// relative to the current directory.
        /// </summary>
        public static string LogFolderName()
        {
            return $"MT_Logs";
        }
        public static string HttpServerLogFolderName()
        {
            return "HttpServer_Logs";
        }
        public static string GetRootPath()
        {
            // Environment.CurrentDirectory can change at runtime, and every relative log path in
            // this class resolves against it.
            return Environment.CurrentDirectory;
        }

        /// <summary>
        /// Exact, case-sensitive match against six command names; anything else, including
        /// lower-case spellings, returns false.
        /// </summary>
        public bool IsExcludeReadCommand(string command)
        {
            bool result = false;
            if (command == "PASSTHRU" || command == "PASSDATA" || command == "PASSCANF" || command == "UPD" || command == "UPC" || command == "GTC")
            {
                result = true;
            }
            return result;
        }
        /// <summary>
        /// Checks the same six names as IsExcludeReadCommand.
        /// </summary>
        public bool IsExcludeSendCommand(string command)
        {
            bool result = false;
            if (command == "PASSTHRU" || command == "PASSDATA" || command == "PASSCANF" || command == "UPD" || command == "UPC" || command == "GTC")
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// DrawBorder takes widths in the order left, top, right, bottom; only the top gets width 1
        /// here, giving a light grey line across the top.
        /// </summary>
        public static void PAN_SEPARATED_TOP_LINE_Paint(object sender, PaintEventArgs e)
        {
            Control panel = (Control)sender;

            Color borderColor = Color.FromArgb(220, 220, 220);
            ControlPaint.DrawBorder(e.Graphics, panel.ClientRectangle,
            borderColor, 0, ButtonBorderStyle.Solid,
            borderColor, 1, ButtonBorderStyle.Solid,
            borderColor, 0, ButtonBorderStyle.Solid,
            borderColor, 0, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Black variant of the single top line.
        /// </summary>
        public static void PAN_SEPARATED_TOP_LINE_V2_Paint(object sender, PaintEventArgs e)
        {
            Control panel = (Control)sender;

            Color borderColor = Color.FromArgb(0, 0, 0);
            ControlPaint.DrawBorder(e.Graphics, panel.ClientRectangle,
            borderColor, 0, ButtonBorderStyle.Solid,
            borderColor, 1, ButtonBorderStyle.Solid,
            borderColor, 0, ButtonBorderStyle.Solid,
            borderColor, 0, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// White variant of the single top line.
        /// </summary>
        public static void PAN_SEPARATED_TOP_LINE_V3_Paint(object sender, PaintEventArgs e)
        {
            Control panel = (Control)sender;

            Color borderColor = Color.FromArgb(255, 255, 255);
            ControlPaint.DrawBorder(e.Graphics, panel.ClientRectangle,
            borderColor, 0, ButtonBorderStyle.Solid,
            borderColor, 1, ButtonBorderStyle.Solid,
            borderColor, 0, ButtonBorderStyle.Solid,
            borderColor, 0, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Only the bottom side has a width, so a single light grey line is drawn along the bottom
        /// edge.
        /// </summary>
        public static void PAN_SEPARATED_BOTTOM_LINE_Paint(object sender, PaintEventArgs e)
        {
            Control panel = (Control)sender;

            Color borderColor = Color.FromArgb(220, 220, 220);
            ControlPaint.DrawBorder(e.Graphics, panel.ClientRectangle,
            borderColor, 0, ButtonBorderStyle.Solid,
            borderColor, 0, ButtonBorderStyle.Solid,
            borderColor, 0, ButtonBorderStyle.Solid,
            borderColor, 1, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Draws 2-pixel lines on the right and bottom sides only.
        /// </summary>
        public static void PAN_SEPARATED_BOTTOM_LINE_V2_Paint(object sender, PaintEventArgs e)
        {
            Control panel = (Control)sender;

            Color borderColor = Color.FromArgb(244, 245, 245);
            ControlPaint.DrawBorder(e.Graphics, panel.ClientRectangle,
            borderColor, 0, ButtonBorderStyle.Solid,
            borderColor, 0, ButtonBorderStyle.Solid,
            borderColor, 2, ButtonBorderStyle.Solid,
            borderColor, 2, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Clips the control to a rounded rectangle rebuilt from its current size on every paint,
        /// so the shape follows resizes. Anything outside the Region is neither drawn nor
        /// hit-tested.
        /// </summary>
        public static void PAN_ROUNDED_CORNERS_Paint(object sender, PaintEventArgs e)
        {
            Control panel = (Control)sender;
            GraphicsPath myGraphPath = new GraphicsPath();
            // The value 18 is an arc box size, not the visible radius (see GetRoundedRectPath).
            myGraphPath = GetRoundedRectPath(new Rectangle(0, 0, panel.Width, panel.Height), 18);
            panel.Region = new Region(myGraphPath);
        }

        public static void PAN_ROUNDED_CORNERS_1050_Paint(object sender, PaintEventArgs e)
        {
            Control panel = (Control)sender;
            GraphicsPath myGraphPath = new GraphicsPath();
            // Arc size is the shared 1050 radius plus 5, which GetRoundedRectPath uses as a
            // diameter. The figure is closed: Mono's region of the open one is empty once clipped
            // to, which hid a double-buffered control (a Button) from its second paint on.
            myGraphPath = GetRoundedRectPath(new Rectangle(0, 0, panel.Width, panel.Height), PublicParams.PublicRoundedCornersRadius_1050 + 5);
            myGraphPath.CloseFigure();
            panel.Region = new Region(myGraphPath);
        }

        public static void PAN_ROUNDED_CORNERS_Left_1050_Paint(object sender, PaintEventArgs e)
        {
            Control panel = (Control)sender;
            GraphicsPath myGraphPath = new GraphicsPath();
            // Rounds only the left corners, using a 25-pixel arc box.
            myGraphPath = GetRoundedRectPath_Left(new Rectangle(0, 0, panel.Width, panel.Height), 25);
            panel.Region = new Region(myGraphPath);
        }

        public static void PAN_ROUNDED_CORNERS_Left_V2_1050_Paint(object sender, PaintEventArgs e)
        {
            Control panel = (Control)sender;
            GraphicsPath myGraphPath = new GraphicsPath();
            myGraphPath = GetRoundedRectPath_Left(new Rectangle(0, 0, panel.Width, panel.Height), 10);
            panel.Region = new Region(myGraphPath);
        }

        public static void PAN_ROUNDED_CORNERS_Right_1050_Paint(object sender, PaintEventArgs e)
        {
            Control panel = (Control)sender;
            GraphicsPath myGraphPath = new GraphicsPath();
            // Rounds only the right corners, using a 10-pixel arc box.
            myGraphPath = GetRoundedRectPath_Right(new Rectangle(0, 0, panel.Width, panel.Height), 10);
            panel.Region = new Region(myGraphPath);
        }

        public static void PAN_ROUNDED_CORNERS_1440_Paint(object sender, PaintEventArgs e)
        {
            Control panel = (Control)sender;
            GraphicsPath myGraphPath = new GraphicsPath();
            // The shared 1440 radius plus 5 is passed as the arc box size, like the 1050 variant.
            myGraphPath = GetRoundedRectPath(new Rectangle(0, 0, panel.Width, panel.Height), PublicParams.PublicRoundedCornersRadius_1440 + 5);
            panel.Region = new Region(myGraphPath);
        }

        public static void PAN_ROUNDED_CORNERS_1920_Paint(object sender, PaintEventArgs e)
        {
            Control panel = (Control)sender;
            GraphicsPath myGraphPath = new GraphicsPath();
            // The same pattern using the shared 1920 radius.
            myGraphPath = GetRoundedRectPath(new Rectangle(0, 0, panel.Width, panel.Height), PublicParams.PublicRoundedCornersRadius_1920 + 5);
            panel.Region = new Region(myGraphPath);
        }

        public static void PAN_ROUNDED_CORNERS_V2_Paint(object sender, PaintEventArgs e)
        {
            Control panel = (Control)sender;
            GraphicsPath myGraphPath = new GraphicsPath();
            myGraphPath = GetRoundedRectPath(new Rectangle(0, 0, panel.Width, panel.Height), 9);
            panel.Region = new Region(myGraphPath);
        }

        public static void PAN_ROUNDED_CORNERS_V3_Paint(object sender, PaintEventArgs e)
        {
            Control panel = (Control)sender;
            GraphicsPath myGraphPath = new GraphicsPath();
            myGraphPath = GetRoundedRectPath(new Rectangle(0, 0, panel.Width, panel.Height), 12);
            panel.Region = new Region(myGraphPath);
        }

        public static void PAN_ROUNDED_CORNERS_V4_Paint(object sender, PaintEventArgs e)
        {
            Control panel = (Control)sender;
            GraphicsPath myGraphPath = new GraphicsPath();
            myGraphPath = GetRoundedRectPath(new Rectangle(0, 0, panel.Width, panel.Height), 7);
            panel.Region = new Region(myGraphPath);
        }

        /// <summary>
        /// Clips the control to a circle whose diameter is the shorter side, anchored top-left. A
        /// 40x30 control becomes a 30-pixel circle at its left, and the remaining 10 pixels on the
        /// right are clipped away.
        /// </summary>
        public static void PAN_ROUNDED_CIRCLE_Paint(object sender, PaintEventArgs e)
        {
            Control panel = (Control)sender;
            GraphicsPath myGraphPath = new GraphicsPath();
            int d = Math.Min(panel.Width, panel.Height);
            Rectangle rect = new Rectangle(0, 0, d, d);
            myGraphPath.AddEllipse(rect);
            panel.Region = new Region(myGraphPath);
        }

        /// <summary>
        /// Left and right sides only, 1 pixel each, so the control shows two vertical light grey
        /// lines.
        /// </summary>
        public static void PAN_SEPARATED_LINE_Paint(object sender, PaintEventArgs e)
        {
            Control panel = (Control)sender;

            Color borderColor = Color.FromArgb(220, 220, 220);
            ControlPaint.DrawBorder(e.Graphics, panel.ClientRectangle,
            borderColor, 1, ButtonBorderStyle.Solid,
            borderColor, 0, ButtonBorderStyle.Solid,
            borderColor, 1, ButtonBorderStyle.Solid,
            borderColor, 0, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// All four sides 1 pixel wide in a grey-blue.
        /// </summary>
        public static void PAN_SEPARATED_LINE_V2_Paint(object sender, PaintEventArgs e)
        {
            Control panel = (Control)sender;

            Color borderColor = Color.FromArgb(140, 169, 193);
            ControlPaint.DrawBorder(e.Graphics, panel.ClientRectangle,
            borderColor, 1, ButtonBorderStyle.Solid,
            borderColor, 1, ButtonBorderStyle.Solid,
            borderColor, 1, ButtonBorderStyle.Solid,
            borderColor, 1, ButtonBorderStyle.Solid);
        }

        public static void PAN_SEPARATED_LINE_V3_Paint(object sender, PaintEventArgs e)
        {
            Control panel = (Control)sender;

            Color borderColor = Color.FromArgb(165, 165, 165);
            ControlPaint.DrawBorder(e.Graphics, panel.ClientRectangle,
            borderColor, 1, ButtonBorderStyle.Solid,
            borderColor, 1, ButtonBorderStyle.Solid,
            borderColor, 1, ButtonBorderStyle.Solid,
            borderColor, 1, ButtonBorderStyle.Solid);
        }

        public static void PAN_SEPARATED_LINE_V4_Paint(object sender, PaintEventArgs e)
        {
            Control panel = (Control)sender;

            Color borderColor = Color.FromArgb(153, 153, 153);
            ControlPaint.DrawBorder(e.Graphics, panel.ClientRectangle,
            borderColor, 1, ButtonBorderStyle.Solid,
            borderColor, 1, ButtonBorderStyle.Solid,
            borderColor, 1, ButtonBorderStyle.Solid,
            borderColor, 1, ButtonBorderStyle.Solid);
        }

        public static void PAN_SEPARATED_LINE_V5_Paint(object sender, PaintEventArgs e)
        {
            Control panel = (Control)sender;

            Color borderColor = Color.FromArgb(153, 153, 153);
            ControlPaint.DrawBorder(e.Graphics, panel.ClientRectangle,
            borderColor, 0, ButtonBorderStyle.Solid,
            borderColor, 1, ButtonBorderStyle.Solid,
            borderColor, 0, ButtonBorderStyle.Solid,
            borderColor, 0, ButtonBorderStyle.Solid);
        }

        public static void PAN_SEPARATED_LINE_V6_Paint(object sender, PaintEventArgs e)
        {
            Control panel = (Control)sender;

            Color borderColor = Color.FromArgb(255, 255, 255);
            ControlPaint.DrawBorder(e.Graphics, panel.ClientRectangle,
            borderColor, 1, ButtonBorderStyle.Solid,
            borderColor, 1, ButtonBorderStyle.Solid,
            borderColor, 1, ButtonBorderStyle.Solid,
            borderColor, 1, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Top and bottom 2 pixels wide; the left and right sides are not drawn.
        /// </summary>
        public static void PAN_SEPARATED_LINE_V7_Paint(object sender, PaintEventArgs e)
        {
            Control panel = (Control)sender;

            Color borderColor = Color.FromArgb(11, 82, 138);
            ControlPaint.DrawBorder(e.Graphics, panel.ClientRectangle,
            borderColor, 0, ButtonBorderStyle.Solid,
            borderColor, 2, ButtonBorderStyle.Solid,
            borderColor, 0, ButtonBorderStyle.Solid,
            borderColor, 2, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Only a 1-pixel top line, in the same blue as V7.
        /// </summary>
        public static void PAN_SEPARATED_LINE_V8_Paint(object sender, PaintEventArgs e)
        {
            Control panel = (Control)sender;

            Color borderColor = Color.FromArgb(11, 82, 138);
            ControlPaint.DrawBorder(e.Graphics, panel.ClientRectangle,
            borderColor, 0, ButtonBorderStyle.Solid,
            borderColor, 1, ButtonBorderStyle.Solid,
            borderColor, 0, ButtonBorderStyle.Solid,
            borderColor, 0, ButtonBorderStyle.Solid);
        }

        public static void PAN_SEPARATED_LINE_V9_Paint(object sender, PaintEventArgs e)
        {
            Control panel = (Control)sender;

            Color borderColor = Color.FromArgb(212, 212, 212);
            ControlPaint.DrawBorder(e.Graphics, panel.ClientRectangle,
            borderColor, 1, ButtonBorderStyle.Solid,
            borderColor, 1, ButtonBorderStyle.Solid,
            borderColor, 1, ButtonBorderStyle.Solid,
            borderColor, 1, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Every side width is 0, so no border line is drawn.
        /// </summary>
        public static void PAN_SEPARATED_LINE_V10_Paint(object sender, PaintEventArgs e)
        {
            Control panel = (Control)sender;

            Color borderColor = Color.FromArgb(255, 255, 255);
            ControlPaint.DrawBorder(e.Graphics, panel.ClientRectangle,
            borderColor, 0, ButtonBorderStyle.Solid,
            borderColor, 0, ButtonBorderStyle.Solid,
            borderColor, 0, ButtonBorderStyle.Solid,
            borderColor, 0, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Top and bottom 1 pixel wide in dark blue.
        /// </summary>
        public static void PAN_SEPARATED_LINE_V11_Paint(object sender, PaintEventArgs e)
        {
            Control panel = (Control)sender;

            Color borderColor = Color.FromArgb(0, 66, 119);
            ControlPaint.DrawBorder(e.Graphics, panel.ClientRectangle, borderColor, 0, ButtonBorderStyle.Solid,
                borderColor, 1, ButtonBorderStyle.Solid, borderColor, 0, ButtonBorderStyle.Solid, borderColor, 1,
                ButtonBorderStyle.Solid);
        }

        public static void PAN_SEPARATED_LINE_V12_Paint(object sender, PaintEventArgs e)
        {
            Control panel = (Control)sender;

            Color borderColor = Color.FromArgb(231, 239, 246);
            ControlPaint.DrawBorder(e.Graphics, panel.ClientRectangle, borderColor, 1, ButtonBorderStyle.Solid,
                borderColor, 1, ButtonBorderStyle.Solid, borderColor, 1, ButtonBorderStyle.Solid, borderColor, 1,
                ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Only the bottom side is drawn.
        /// </summary>
        public static void PAN_SEPARATED_LINE_V13_Paint(object sender, PaintEventArgs e)
        {
            Control panel = (Control)sender;

            Color borderColor = Color.FromArgb(231, 239, 246);
            ControlPaint.DrawBorder(e.Graphics, panel.ClientRectangle,
            borderColor, 0, ButtonBorderStyle.Solid,
            borderColor, 0, ButtonBorderStyle.Solid,
            borderColor, 0, ButtonBorderStyle.Solid,
            borderColor, 1, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Only the top side is drawn.
        /// </summary>
        public static void PAN_SEPARATED_LINE_V14_Paint(object sender, PaintEventArgs e)
        {
            Control panel = (Control)sender;

            Color borderColor = Color.FromArgb(231, 239, 246);
            ControlPaint.DrawBorder(e.Graphics, panel.ClientRectangle,
            borderColor, 0, ButtonBorderStyle.Solid,
            borderColor, 1, ButtonBorderStyle.Solid,
            borderColor, 0, ButtonBorderStyle.Solid,
            borderColor, 0, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Only the left side is drawn.
        /// </summary>
        public static void PAN_SEPARATED_LINE_V15_Paint(object sender, PaintEventArgs e)
        {
            Control panel = (Control)sender;

            Color borderColor = Color.FromArgb(231, 239, 246);
            ControlPaint.DrawBorder(e.Graphics, panel.ClientRectangle,
            borderColor, 1, ButtonBorderStyle.Solid,
            borderColor, 0, ButtonBorderStyle.Solid,
            borderColor, 0, ButtonBorderStyle.Solid,
            borderColor, 0, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Only the right side is drawn.
        /// </summary>
        public static void PAN_SEPARATED_LINE_V16_Paint(object sender, PaintEventArgs e)
        {
            Control panel = (Control)sender;

            Color borderColor = Color.FromArgb(231, 239, 246);
            ControlPaint.DrawBorder(e.Graphics, panel.ClientRectangle,
            borderColor, 0, ButtonBorderStyle.Solid,
            borderColor, 0, ButtonBorderStyle.Solid,
            borderColor, 1, ButtonBorderStyle.Solid,
            borderColor, 0, ButtonBorderStyle.Solid);
        }

        public static void PAN_SEPARATED_LINE_V17_Paint(object sender, PaintEventArgs e)
        {
            Control panel = (Control)sender;

            Color borderColor = Color.FromArgb(243, 241, 234);
            ControlPaint.DrawBorder(e.Graphics, panel.ClientRectangle,
                borderColor, 1, ButtonBorderStyle.Solid,
                borderColor, 1, ButtonBorderStyle.Solid,
                borderColor, 1, ButtonBorderStyle.Solid,
                borderColor, 1, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Overlays the whole client area with white at alpha 25 of 255, about 10 percent opacity,
        /// which lightens whatever the control has already drawn.
        /// </summary>
        public static void panel1_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Control control = (Control)sender;
            Rectangle rc = control.ClientRectangle;
            // The brush is created on each paint.
            Brush brush = new SolidBrush(Color.FromArgb(25, 255, 255, 255));
            g.FillRectangle(brush, rc);
        }

        /// <summary>
        /// radius is the width and height of each corner arc's bounding box, so the visible corner
        /// radius is half of it: 18 gives a 9-pixel curve. Edges and arcs are added clockwise from
        /// the top edge. The figure is left open: Windows' Region fills it as if closed, Mono's does
        /// not (see PAN_ROUNDED_CORNERS_1050_Paint).
        /// </summary>
        public static GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)

        {
            GraphicsPath path = new GraphicsPath();

            // The top and left edges, and the arcs touching them, sit at Top-1 and Left-1, one
            // pixel outside the rectangle, while the right and bottom edges sit on Right and
            // Bottom.
            path.AddLine(rect.Left + radius - 1, rect.Top - 1, rect.Right - radius, rect.Top - 1);

            path.AddArc(rect.Right - radius, rect.Top - 1, radius, radius, 270, 90);

            path.AddLine(rect.Right, rect.Top + radius, rect.Right, rect.Bottom - radius);

            path.AddArc(rect.Right - radius, rect.Bottom - radius, radius, radius, 0, 90);

            path.AddLine(rect.Right - radius, rect.Bottom, rect.Left + radius, rect.Bottom);

            path.AddArc(rect.Left - 1, rect.Bottom - radius, radius, radius, 90, 90);

            path.AddLine(rect.Left - 1, rect.Top + radius, rect.Left - 1, rect.Bottom - radius);

            path.AddArc(rect.Left - 1, rect.Top - 1, radius, radius, 180, 90);

            return path;
        }

        /// <summary>
        /// Builds a closed rounded rectangle from four arcs only. GraphicsPath joins consecutive
        /// arcs with straight segments, and CloseFigure supplies the final left edge. As in
        /// GetRoundedRectPath, radius is the arc box size, so 4 gives a 2-pixel visible curve.
        /// </summary>
        public static GraphicsPath GetRoundedRectPathV2(Rectangle rect, int radius)
        {
            int d = radius;
            Rectangle r = new Rectangle(rect.Location, new Size(d, d));
            GraphicsPath gp = new GraphicsPath();
            gp.AddArc(r, 180f, 90f);
            r.X = rect.Right - d;
            gp.AddArc(r, 270f, 90f);
            r.Y = rect.Bottom - d;
            gp.AddArc(r, 0f, 90f);
            r.X = rect.Left;
            gp.AddArc(r, 90f, 90f);
            // Closing the figure makes DrawPath in SetWindowRegionCustomRoundedCorners stroke the
            // last side as well.
            gp.CloseFigure();
            return gp;
        }

        /// <summary>
        /// Square top edge and right side, with rounded corners on the left; like
        /// GetRoundedRectPath, the figure is left open.
        /// </summary>
        public static GraphicsPath GetRoundedRectPath_Left(Rectangle rect, int radius)
        {
            GraphicsPath gp = new GraphicsPath();
            gp.AddLine(rect.Left, rect.Top, rect.Right, rect.Top);
            gp.AddLine(rect.Right, rect.Top, rect.Right, rect.Bottom);

            gp.AddArc(rect.Right, rect.Bottom, radius, radius, 0f, 90f);
            gp.AddLine(rect.Right - radius, rect.Bottom, rect.Left + radius, rect.Bottom);

            gp.AddArc(rect.Left - 1, rect.Bottom - radius, radius, radius, 90f, 90f);
            gp.AddLine(rect.Left - 1, rect.Top + radius, rect.Left - 1, rect.Bottom - radius);

            gp.AddArc(rect.Left - 1, rect.Top - 1, radius, radius, 180f, 90f);
            return gp;
        }

        /// <summary>
        /// Square top edge and left side, with rounded corners on the right.
        /// </summary>
        public static GraphicsPath GetRoundedRectPath_Right(Rectangle rect, int radius)
        {
            GraphicsPath gp = new GraphicsPath();
            gp.AddLine(rect.Left, rect.Top, rect.Right, rect.Top);

            gp.AddArc(rect.Right - radius, rect.Top - 1, radius, radius, 270f, 90f);

            gp.AddLine(rect.Right, rect.Top + radius, rect.Right, rect.Bottom - radius);

            gp.AddArc(rect.Right - radius, rect.Bottom - radius, radius, radius, 0f, 90f);

            gp.AddLine(rect.Right - radius, rect.Bottom, rect.Left + radius, rect.Bottom);

            gp.AddArc(rect.Left, rect.Bottom, radius, radius, 90f, 90f);

            gp.AddLine(rect.Left, rect.Top, rect.Left, rect.Bottom);

            return gp;
        }

        /// <summary>
        /// Strokes a 1-pixel anti-aliased rounded outline onto g; it does not assign any Region.
        /// The path is shrunk by decrement, so with width 200 and decrement 2 the outline spans 198
        /// pixels and the pen stays inside the drawable area.
        /// </summary>
        public static void SetWindowRegionCustomRoundedCorners(Graphics g, System.Drawing.Color color, int width, int height, int radius = 4, int decrement = 2)
        {
            // The smoothing mode stays set on the caller's Graphics after this returns.
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            gp = GetRoundedRectPathV2(new Rectangle(new Point(0, 0), new Size(width - decrement, height - decrement)), radius);

            Pen p = new System.Drawing.Pen(color, 1);
            g.DrawPath(p, gp);
        }

        /// <summary>
        /// Recursively deletes the files and subfolders under path, then path itself. A file or
        /// folder that cannot be deleted is skipped silently, so true means only that enumeration
        /// succeeded, not that everything is gone. It returns false when path does not exist or
        /// listing its contents throws.
        /// </summary>
        public static bool DeleteFiles(string path)
        {
            if (!Directory.Exists(path))
            {
                return false;
            }

            DirectoryInfo directoryInfo = new DirectoryInfo(path);

            try
            {
                FileInfo[] fileInfo_list = directoryInfo.GetFiles();
                foreach (FileInfo fileInfo in fileInfo_list)
                {
                    try
                    {
                        File.Delete(fileInfo.FullName);
                    }
                    catch (Exception) { }
                }

                if (directoryInfo.GetDirectories().Length != 0)
                {
                    foreach (DirectoryInfo fi in directoryInfo.GetDirectories())
                    {
                        // Subfolder paths are built with a backslash, so this assumes Windows path
                        // syntax.
                        DeleteFiles(directoryInfo.ToString() + @"\" + fi.ToString());
                    }
                }

                // This fails if anything inside could not be removed, and that failure is ignored.
                try
                {
                    Directory.Delete(path);
                }
                catch (Exception) { }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Forces a full garbage collection and waits for finalizers, then on Windows NT asks the
        /// OS to trim the process working set.
        /// </summary>
        public static void FlushMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // For the Win32 function of this name, passing -1 for both sizes asks the system
                // to remove as many pages as possible from the working set.
                WinAPI.SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
            }
        }

        /// <summary>
        /// Returns a Stopwatch that is already running; pass it to GetEndStopwatch to stop it and
        /// read the result.
        /// </summary>
        public Stopwatch GetStartStopwatch()
        {
            Stopwatch watch = new Stopwatch();
            watch.Start();
            return watch;
        }

        /// <summary>
        /// Stops the watch and formats the elapsed time as HH:mm:ss.cc. For example, 1 h 2 min
        /// 3.456 s gives "01:02:03.45". Days are not shown, so 25 hours prints as "01".
        /// </summary>
        public string GetEndStopwatch(Stopwatch stopWatch)
        {
            stopWatch.Stop();
            TimeSpan timespan = stopWatch.Elapsed;
            // Dividing milliseconds by 10 truncates to hundredths, so 456 ms shows as 45, not 46.
            return string.Format($"{timespan.Hours:00}:{timespan.Minutes:00}:{timespan.Seconds:00}.{timespan.Milliseconds / 10:00}");
        }
    }
}
