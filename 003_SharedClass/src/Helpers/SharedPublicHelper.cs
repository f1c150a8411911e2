/*
 * Helpers for a Windows Forms program: timestamped lines and append-only logs, scanners that
 * rewrite numeric JSON-like fields into dates or hex, number and date checks, byte dumps, colour
 * and path helpers, INI settings, OS checks and a CRC-8. Each log writer uses a folder, a yyyyMMdd
 * subfolder created when missing and a .txt file opened for appending; custom writers pass their
 * own failures to SaveErrorLog, which swallows errors. CaptureDate and CaptureCountNumber size
 * their passes with StrHowMuch and edit the string left to right. Shared_LoadConfiguration fills
 * Shared_StaticParams from the INI file or writes defaults, and the Shared_WriteValue methods
 * persist single keys.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Security.AccessControl;
using SharedClass.Enums;
using SharedClass.Comm;
using SharedClass.Models;
using Newtonsoft.Json;
namespace SharedClass.Helpers
{
    /// <summary>
    /// 公共辅助类
    /// </summary>
    public class SharedPublicHelper
    {
        /// <summary>
        /// 文件默认存储路径
        /// </summary>
        /// <returns>返回路径</returns>
        public static string GetRootPathShared()
        {
            // Environment.CurrentDirectory is the process working directory.
            // Directory.SetCurrentDirectory can change it while the program runs, so it need not
            // match GetStartupPath, which is fixed to the executable's folder.
            return System.Environment.CurrentDirectory;
        }

        /// <summary>
        /// 获取应用程序的当前工作目录。
        /// </summary>
        /// <returns>返回应用程序的当前工作目录。</returns>
        public static string GetStartupPath()
        {
            // Application.StartupPath is the executable's folder. GetProductFilePath,
            // Upgrade_GetConfigIniPath and Shared_LoadConfiguration build their paths on it, so
            // images and INI files resolve the same way whatever the working directory is.
            return System.Windows.Forms.Application.StartupPath;
        }
        /// <summary>
        /// 文件默认存储路径合并
        /// </summary>
        /// <param name="path"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static string SharedCombinePath(string path, string fileName)
        {
            // Path.Combine inserts a separator only when needed. If fileName is rooted, such as an
            // absolute path, the result is fileName alone and path is dropped.
            return System.IO.Path.Combine(path, fileName);
        }
        /// <summary>
        /// 总输出
        /// </summary>
        /// <param name="content"></param>
        /// <param name="isDate"></param>
        /// <param name="newline"></param>
        public static string SharedOutputValue(string content, bool isDate = true, bool newline = true, string date = "", bool isNewLine = true)
        {
            //将时间添加到输出队列
            string s = string.Format("【{0}】", (!string.IsNullOrWhiteSpace(date) ? date : DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff")));
            // s already holds the bracketed header: date when it is non-blank, otherwise the
            // current local time with milliseconds. Only date and isNewLine change the output;
            // content is appended as given, so "OK" with the defaults yields the bracketed current
            // time, then OK, then a line break.
            s += content;
            // With isNewLine false no terminator is added, so a caller can join several fragments
            // on one line.
            s += (isNewLine ? System.Environment.NewLine : "");
            return s;
        }

        /// <summary>
        /// 崩溃存储日志
        /// </summary>
        /// <param name="sb"></param>
        public static void SharedCrashSaveLog(StringBuilder sb, string imei = "", string port = "")
        {
            string filepath = System.Windows.Forms.Application.StartupPath;
            // The root actually used is the process's current directory, so crash logs follow the
            // working directory rather than the executable's folder.
            filepath = System.IO.Directory.GetCurrentDirectory();

            // Resulting layout: <root>\SharedCrash_Logs\yyyyMMdd[\port]\<imei or
            // Unknown>_SharedCrashLog.txt. Example: blank imei and port "COM3" give
            // ...\yyyyMMdd\COM3\Unknown_SharedCrashLog.txt.
            filepath = Path.Combine(filepath, "SharedCrash_Logs", DateTime.Now.ToString("yyyyMMdd"));
            if (!string.IsNullOrWhiteSpace(port))
            {
                // A non-blank port adds its own subfolder, so each port keeps a separate crash
                // file for the same device name on the same day.
                filepath = Path.Combine(filepath, port);
            }
            if (!Directory.Exists(filepath))
            {
                // CreateDirectory builds every missing level of the path in one call, so the day
                // folder and the port folder are both created here.
                Directory.CreateDirectory(filepath);
            }
            // SharedGetUnknown turns a null or blank imei into "Unknown", so the file name always
            // has a non-empty prefix.
            string name = SharedGetUnknown(imei) + "_SharedCrashLog" + ".txt";
            filepath = Path.Combine(filepath, name);
            // FileMode.Append creates the file when it is missing and writes after any existing
            // content. There is no try block here, so I/O errors such as a locked file reach the
            // caller, unlike the other log writers.
            StreamWriter sw = new StreamWriter(new FileStream(filepath, FileMode.Append));
            // The builder's text is written unchanged; no timestamp or separator is added, so the
            // caller must format each entry itself.
            sw.Write(sb);
            sw.Close();
        }

        /// <summary>
        /// 保存错误信息
        /// </summary>
        /// <param name="type">要写的类型</param>
        public static void SaveErrorLog(string msg, string type = "Platform")
        {
            // Every exception is swallowed, so this method never throws. The other log writers use
            // it as their fallback, so it has nowhere to report its own failures.
            try
            {
                // The type argument becomes the folder prefix, e.g. "Platform" gives
                // "Platform_Error_Logs".
                const string directory = "{0}_Error_Logs";

                // Header line put before each entry, filled with the current time down to
                // milliseconds.
                const string split = @"---------------------- Date:{0} ----------------------";

                // The folder path is relative, so it resolves against the current working
                // directory, not the executable's folder.
                string filepath = Path.Combine(string.Format(directory, type), DateTime.Now.ToString("yyyyMMdd"));
                if (!Directory.Exists(filepath))
                {
                    Directory.CreateDirectory(filepath);
                }
                // The file name repeats the day, so each day folder holds one file that grows by
                // appending.
                string name = DateTime.Now.ToString("yyyyMMdd") + ".txt";
                filepath = Path.Combine(filepath, name);
                // A StreamWriter built on a FileStream writes UTF-8 by default. The writer is
                // closed after the single Write below.
                StreamWriter sw = new StreamWriter(new FileStream(filepath, FileMode.Append));
                StringBuilder sb = new StringBuilder();
                // Each entry is the dated header, the message, then a dashed closing line, so
                // entries stay apart in the shared daily file.
                sb.AppendLine(string.Format(split, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff")));
                sb.AppendLine(msg);
                sb.AppendLine("---------------------------------------------------------------------");
                sw.Write(sb);
                sw.Close();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// 定制错误日志 - 
        /// </summary>
        /// <param name="file"></param>
        /// <param name="fileName"></param>
        public static void SharedSaveLog(StringBuilder sb,
                                                      string fileName = "Shared_Info_Log",
                                                      string folderName = "Shared_Custom_Logs")
        {
            // On any failure the exception text and the builder's content are passed to
            // SaveErrorLog under "Platform", so the payload is still recorded somewhere.
            try
            {
                // folderName is relative by default, so logs land under the current working
                // directory in a per-day subfolder.
                string path = Path.Combine(folderName, DateTime.Now.ToString("yyyyMMdd"));
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                // The using block disposes the writer even if Write throws, which releases the
                // file handle before the catch runs. ".txt" is always appended to fileName.
                using (StreamWriter sw = new StreamWriter(new FileStream(Path.Combine(path, fileName + ".txt"), FileMode.Append)))
                {
                    // Raw write with no header or separator. SharedCustomSaveLog is the variant
                    // that frames each entry.
                    sw.Write(sb);
                }
            }
            catch (Exception ex)
            {
                SaveErrorLog(string.Format("异常信息：【{0}】；数据源：【{1}】", ex.ToString(), sb.ToString()), "Platform");
            }
        }

        /// <summary>
        /// 定制错误日志 - 
        /// </summary>
        /// <param name="file"></param>
        /// <param name="fileName"></param>
        public static void SharedSaveLog(string sb,
                                         string fileName = "Shared_Info_Log",
                                         string folderName = "Shared_Custom_Logs")
        {
            // Same steps as the StringBuilder overload: relative folder, day subfolder, fileName
            // plus ".txt", append and fall back to SaveErrorLog.
            try
            {
                string path = Path.Combine(folderName, DateTime.Now.ToString("yyyyMMdd"));
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                using (StreamWriter sw = new StreamWriter(new FileStream(Path.Combine(path, fileName + ".txt"), FileMode.Append)))
                {
                    // A null string writes nothing, so the file is still created if it is missing.
                    sw.Write(sb);
                }
            }
            catch (Exception ex)
            {
                SaveErrorLog(string.Format("异常信息：【{0}】；数据源：【{1}】", ex.ToString(), sb.ToString()), "Platform");
            }
        }

        /// <summary>
        /// 定制错误日志
        /// </summary>
        /// <param name="file"></param>
        /// <param name="fileName"></param>
        public static void SharedCustomSaveLog(string msg, string fileName = "Shared_Info_Log", string folderName = "Shared_Custom_Logs")
        {
            // Same location rules as SharedSaveLog, but msg is framed by a dated header and a
            // dashed line, as in SaveErrorLog.
            try
            {
                string path = Path.Combine(folderName, DateTime.Now.ToString("yyyyMMdd"));
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                // This writer is not in a using block; any exception before Close goes straight to
                // the catch below.
                StreamWriter sw = new StreamWriter(new FileStream(Path.Combine(path, fileName + ".txt"), FileMode.Append));
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(string.Format("---------------------- Date:{0} ----------------------", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff")));
                sb.AppendLine(msg);
                sb.AppendLine("---------------------------------------------------------------------");
                sw.Write(sb);
                sw.Close();
            }
            catch (Exception ex)
            {
                // msg is logged as-is next to the exception text, so a failed write keeps its
                // content in the Platform error log.
                SaveErrorLog(string.Format("异常信息：【{0}】；数据源：【{1}】", ex.ToString(), msg), "Platform");
            }
        }

        /// <summary>
        /// 获取变量字符串 -
        /// </summary>
        /// <param name="str">str</param>
        /// <returns>返回变量字符串</returns>
        public static string SharedGetUnknown(string str)
        {
            string s = str;
            // Null, empty and whitespace-only input all map to "Unknown"; any other value is
            // returned unchanged, leading and trailing spaces included.
            if (string.IsNullOrWhiteSpace(s))
            {
                s = "Unknown";
            }
            return s;
        }

        /// <summary>
        /// 格式化毫秒转为时间格式。
        /// </summary>
        /// <param name="l">要格式化的时间长度，单位为毫秒。</param>
        /// <returns>返回格式化后的时间字符串，格式为"小时h分钟m秒s"。</returns>
        public static string SharedFormatLongToTimeStr(Int64 l)
        {
            // Works by truncating integer division. Example: 3,725,000 ms gives 3725 s, which
            // splits into 62 min 5 s and then 1 h 2 min, so the result is "1h2m5s". Hours are
            // never wrapped at 24.
            int hour = 0;
            int minute = 0;
            int second = 0;
            // Milliseconds are dropped, so 999 gives "0h0m0s". Negative input stays negative in
            // the seconds part, e.g. -5000 gives "0h0m-5s". Inputs above int.MaxValue seconds wrap
            // when cast, since the default context is unchecked.
            second = (int)(l / 1000);
            if (second >= 60)
            {
                minute = second / 60;
                second = second % 60;
            }
            if (minute >= 60)
            {
                hour = minute / 60;
                minute = minute % 60;
            }
            return (hour + "h" + minute + "m" + second + "s");
        }

        /// <summary>
        /// 替换Json中指定参数的值
        /// </summary>
        /// <param name="json">需要处理的Json字符串</param>
        /// <param name="parameterName">要替换的参数名称</param>
        /// <param name="newValue">指定这个参数则按照指定的填入，不指定则默认时间戳格式化转换</param>
        /// <param name="convertToString">是否将调整后的值，转换成字符串，默认为否</param>
        /// <param name="isHex">是否需要将这个值转换成Hex, 默认否</param>
        /// <param name="hexLength">转换Hex的长度</param>
        /// <returns>替换后的Json字符串</returns>
        public static string ReplaceJsonValue(string json, string parameterName, object newValue = null, bool convertToString = false, bool isHex = false, int hexLength = 2)
        {
            // 构造正则表达式来匹配指定的参数名
            string pattern = @"[""'](" + parameterName + @")[""']:\s*(""[^""]*""|'[^']*'|\d+)";
            // 替换操作
            return Regex.Replace(json, pattern, match =>
            {
                // 保留原始引号类型
                string originalQuote = match.Value[0].ToString();
                // The pattern matches a key in single or double quotes, a colon, optional spaces,
                // then a quoted string or a run of digits. parameterName goes into the pattern as
                // regex text, so characters such as . or ( keep their regex meaning. Group 0 is
                // the whole match, and splitting at the first colon leaves the value with its
                // quotes, e.g. "ts": 100 gives 100. originalQuote is the key's opening quote.
                string originalValue = match.Groups[0].Value.Split(new[] { ':' }, 2)[1].Trim();

                string modifiedValue;
                // Without newValue, the original value is converted: a bare integer becomes a
                // date, or with isHex a number becomes hex. Anything else, including quoted
                // strings that do not parse, is left unchanged.
                if (newValue == null)
                {
                    // 尝试将值解析为UNIX时间戳
                    if (!isHex && Int64.TryParse(originalValue, out long originalLongValue))
                    {
                        // Only unquoted digits reach here, because the quotes kept in
                        // originalValue make TryParse fail. The value is read as seconds after
                        // 1970-01-01 with no time-zone conversion. Example: 86400 becomes the
                        // following midnight, formatted and wrapped in the key's quote character.
                        // A value too large for AddSeconds throws out of Regex.Replace.
                        Int64 timestamp = Convert.ToInt64(originalLongValue);
                        // 将时间戳转换为日期时间
                        DateTime startTime = new DateTime(1970, 1, 1);
                        DateTime dateTime = startTime.AddSeconds(timestamp);
                        modifiedValue = originalQuote + dateTime.ToChangeDateTimeFormat("yyyy-MM-dd HH:mm:ss") + originalQuote;
                    }
                    else if (isHex && !IsHex(originalValue) && Int64.TryParse(originalValue.Replace("\"", "").Replace("\'", "").Replace(" ", ""), out Int64 lv))
                    {
                        // Quotes and spaces are stripped before parsing, so quoted numbers also
                        // convert. Example: 255 with hexLength 4 gives '00FF' in the key's quote
                        // style. PadLeft never truncates, so 70000 with length 2 gives "11170". A
                        // negative value gives its 64-bit two's-complement hex.
                        modifiedValue = originalQuote + string.Format("{0:X}", lv).PadLeft(hexLength, '0') + originalQuote;
                    }
                    else
                    {
                        // 不是时间戳，保持原样
                        modifiedValue = originalValue;
                    }
                }
                else
                {
                    // With an explicit newValue, FormatValue decides whether it is quoted, using
                    // the key's quote character.
                    modifiedValue = FormatValue(newValue, originalQuote, convertToString);
                }
                // The pair is rebuilt from parameterName rather than the matched key text. The
                // spacing after the colon becomes exactly one space, and both key quotes use the
                // opening quote character.
                return originalQuote + parameterName + originalQuote + ": " + modifiedValue;
            });
        }

        /// <summary>
        /// 判断值是否是十六进制
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool IsHex(string value)
        {
            // Requires a lowercase "0x" prefix and at least one hex digit. ({1,2})+ repeats, so
            // any number of digits passes: "0xABC" is true, while "0X1F", "0x" and quoted text are
            // false.
            return Regex.IsMatch(value, "^0x([0-9A-Fa-f]{1,2})+$");
        }

        /// <summary>
        /// 格式化值
        /// </summary>
        /// <param name="value"></param>
        /// <param name="originalQuote"></param>
        /// <param name="convertToString"></param>
        /// <returns></returns>
        public static string FormatValue(object value, string originalQuote, bool convertToString)
        {
            // Strings are always quoted and trimmed. Other types are quoted only when
            // convertToString is set, otherwise emitted via ToString, so a bool gives True with a
            // capital T. ReplaceJsonValue only calls this with a non-null value, since null would
            // fail on ToString.
            if (convertToString && !(value is string))
            {
                return originalQuote + value.ToString().Trim() + originalQuote;
            }
            else if (value is string valueStr)
            {
                return originalQuote + valueStr.Trim() + originalQuote;
            }
            else
            {
                return value.ToString();
            }
        }

        /// <summary>
        /// 替换掉时间格式
        /// </summary>
        /// <param name="str_json">json消息体</param>
        /// <param name="parameter">要替换的参数</param>
        /// <param name="plen">2 - 固定 '</param>
        /// <param name="issinglequotes">指定是否使用单引号包裹搜索的值</param>
        /// <param name="isbatch">是否搜索多个，默认为false</param>
        /// <returns>返回修改后的字符串</returns>
        public static string CaptureDate(string str_json,
               string parameter,
               int plen = 2,//('
               bool issinglequotes = true,//true:单引号 
               bool isbatch = false)
        {
            // Returns the input unchanged when the text or parameter is blank, or parameter does
            // not occur. Otherwise it rewrites up to batch numeric values that follow parameter
            // into quoted or bare formatted dates, working on str as it changes.
            string str = str_json;
            if (string.IsNullOrWhiteSpace(str_json))
            {
                return str;
            }
            if (string.IsNullOrWhiteSpace(parameter))
            {
                return str;
            }
            int index = str_json.IndexOf(parameter);
            if (index == -1)
            {
                return str;
            }

            string t = string.Empty;
            // plen counts the characters between the end of parameter and the value, such as a
            // closing quote and a colon, so index + len is where the value is expected to start.
            int len = parameter.Length + plen;
            int len2 = 0;
            int batch = 1;
            int start = 0;

            if (isbatch)
            {
                // With isbatch, the pass count is the number of non-overlapping occurrences in the
                // original text; otherwise only the first occurrence is handled.
                batch = SharedPublicHelper.StrHowMuch(str_json, parameter);
            }
            for (int ii = 1; ii <= batch; ii++)
            {
                //找到索引
                index = str.IndexOf(parameter, start);
                if (index != -1)
                {
                    // The next search starts 18 characters past this key, in the current string.
                    // Replacements only change text after index + len, so the offset stays
                    // meaningful. Example: a key at 100 means the next search begins at 118.
                    start = index + 18; //long:13;string:18;子字符串位置    
                    string sub = str.Substring(index + len);
                    if (!string.IsNullOrWhiteSpace(sub))
                    {
                        #region fix
                        // Adjusts the value start. A leading space moves index forward one place
                        // when the text has a second character. If the value then does not begin
                        // with 1 or 2, index (and start) step back one and the slice is taken
                        // again, so a value such as 86400 yields a slice starting with a non-digit
                        // and is left alone.
                        string firstchar = sub.Substring(0, 1);//获取第一个
                        if (firstchar == " " && sub.Length >= 2)
                        {
                            firstchar = sub.Substring(1, 1);
                            index++;
                        }
                        if (firstchar != "1" && firstchar != "2")
                        {
                            index--;
                            start--;
                            sub = str.Substring(index + len);
                        }
                        #endregion
                    }
                    // t is the run of leading digits after trimming, and is empty when the slice
                    // starts with anything else.
                    t = InterceptCharactersTimestamp(sub);
                    if (!string.IsNullOrWhiteSpace(t))  //long:13;string:18;
                    {
                        len2 = t.Length;
                        // Conversion happens when t is not read as a yyyyMMdd date, or when it
                        // starts with 16 or 17. A ten-digit count such as 1700000000 gives year
                        // 1700 and month 00, fails IsDateValidation and passes. t holds only
                        // digits, so the quote checks never block it; values starting with 20 and
                        // a lone 0 are left unchanged.
                        if (!IsDateValidation(t) || t.StartsWith("16") || t.StartsWith("17"))
                        {
                            if (!t.Contains("\'") && !t.Contains("\"") && !t.StartsWith("20") && t != "0")
                            {
                                // Digits beyond the Int64 range make Convert.ToInt64 throw
                                // OverflowException. Nothing here catches it, so it reaches the
                                // caller.
                                Int64 timestamp = Convert.ToInt64(t);
                                // 将时间戳转换为日期时间
                                DateTime startTime = new DateTime(1970, 1, 1);
                                DateTime dateTime = startTime.AddSeconds(timestamp);


                                string strk = string.Empty;
                                // Despite the name, true wraps the formatted date in double
                                // quotes, false inserts it bare.
                                if (issinglequotes)
                                {
                                    strk = string.Format("\"{0}\"", dateTime.ToChangeDateTimeFormat("yyyy-MM-dd HH:mm:ss"));
                                }
                                else
                                {
                                    strk = string.Format("{0}", dateTime.ToChangeDateTimeFormat("yyyy-MM-dd HH:mm:ss"));
                                }
                                // Replaces exactly the len2 digits at the value start. Example:
                                // 100000 becomes the epoch start plus 100000 seconds, formatted,
                                // in place of the six digits. Any quotes around the original
                                // digits stay where they were.
                                str = str.Remove(index + len, len2).Insert(index + len, strk);
                            }
                        }
                    }
                }
            }
            return str;
        }

        /// <summary>
        /// ThingModel计数器格式转换为HEX String
        /// </summary>
        /// <param name="str_json"></param>
        /// <param name="parameter"></param>
        /// <param name="plen"></param>
        /// <param name="issinglequotes"></param>
        /// <param name="isbatch"></param>
        /// <returns></returns>
        public static string CaptureCountNumber(string str_json, string parameter,
               int plen = 2,//('
               bool issinglequotes = true,//true:单引号 
               bool isbatch = false, string format = "X4")
        {
            // Like CaptureDate, returns the input unchanged for blank text, a blank parameter or
            // no occurrence. Otherwise it turns the integer after each handled occurrence into a
            // hex string in the given format.
            string str = str_json;
            if (string.IsNullOrWhiteSpace(str_json))
            {
                return str;
            }
            if (string.IsNullOrWhiteSpace(parameter))
            {
                return str;
            }
            int index = str_json.IndexOf(parameter);
            if (index == -1)
            {
                return str;
            }

            string t = string.Empty;
            int len = parameter.Length;
            int batch = 1;
            int start = 0;

            if (isbatch)
            {
                batch = SharedPublicHelper.StrHowMuch(str_json, parameter);
            }
            for (int ii = 1; ii <= batch; ii++)
            {
                //找到索引
                index = str.IndexOf(parameter, start);
                if (index != -1)
                {
                    // Scanning starts right after parameter. Characters are collected only after a
                    // colon and stop at the first comma, closing brace or double quote, so a quote
                    // before the colon ends the scan with nothing. The slice after parameter must
                    // reach the colon before any quote.
                    string sub = str.Substring(index + len);
                    if (!string.IsNullOrWhiteSpace(sub))
                    {
                        string sb = string.Empty;
                        bool valid = false;
                        for (int pp = 0; pp < sub.Length; pp++)
                        {
                            string csub = sub[pp].ToString();
                            if (csub == ":")
                            {
                                valid = true;
                                continue;
                            }
                            if (csub == "," || csub == "}" || csub == "\"")
                            {
                                valid = false;
                                break;
                            }
                            if (valid)
                            {
                                sb += csub;
                            }
                        }
                        if (!string.IsNullOrWhiteSpace(sb))
                        {
                            // Spaces inside the collected value are removed, so ": 12 " yields
                            // "12". The replacement below then spans t.Length characters.
                            sb = sb.Replace(" ", "");
                        }
                        sub = sb;
                    }

                    t = sub;
                    if (!string.IsNullOrWhiteSpace(t))
                    {
                        string strk = string.Empty;
                        if (issinglequotes)
                        {
                            // Convert.ToInt32 throws on non-numeric text such as true or 1.5, and
                            // on values outside the Int32 range. Example: 300 with format X4
                            // becomes 012C, wrapped in double quotes when issinglequotes is true.
                            strk = string.Format("\"{0}\"", Convert.ToInt32(t).ToString(format));
                        }
                        else
                        {
                            strk = string.Format("{0}", Convert.ToInt32(t).ToString(format));
                        }
                        // The replaced span starts plen characters after parameter and is t.Length
                        // long. plen must therefore equal the real gap to the first value
                        // character, or the cut lands on the wrong text.
                        str = str.Remove(index + len + plen, t.Length).Insert(index + len + plen, strk);
                    }
                    // The next search begins one character past this key's start plus its length,
                    // so the same key is never matched twice.
                    start = index + len + 1; //子字符串位置-->更新位置       
                }
            }
            return str;
        }

        /// <summary>
        /// 截取时间戳字符 - 当消息中携带时间戳<在字符末尾>，且把双引号去掉了之后，就需要截取出来做对比
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string InterceptCharactersTimestamp(string str)
        {
            // Trims the input and collects characters from the start while IsIntValidation accepts
            // each one on its own, as it does a decimal digit. Example: "123,\"x\"" gives "123";
            // null, blank or input starting with a non-digit gives "".
            string data = string.Empty;
            if (!string.IsNullOrWhiteSpace(str))
            {
                str = str.Trim();
                foreach (var item in str)
                {
                    if (!IsIntValidation(item.ToString()))
                    {
                        break;
                    }
                    data += item.ToString();
                }
            }
            return data;
        }

        /// <summary>
        /// 截取时间戳字符 - 当消息中携带时间戳<在字符末尾>，且把双引号去掉了之后，就需要截取出来做对比
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string InterceptCharactersValue(string str)
        {
            // Same leading-digit extraction as InterceptCharactersTimestamp: trims, then keeps
            // characters until the first one IsIntValidation rejects.
            string data = string.Empty;
            if (!string.IsNullOrWhiteSpace(str))
            {
                str = str.Trim();
                foreach (var item in str)
                {
                    if (!IsIntValidation(item.ToString()))
                    {
                        break;
                    }
                    data += item.ToString();
                }
            }
            return data;
        }

        /// <summary>
        /// 截取时间戳
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public string InterceptCharacters(string str, int type = 1)
        {
            // no counts non-digit characters seen so far. Digits are kept only while no equals
            // type, and the loop stops once no reaches type + 1. Example: "a12b34c" gives "12" for
            // type 1 and "34" for type 2. Every non-digit counts, so "ab12" with type 1 gives "".
            // A null str throws.
            string data = string.Empty;
            int no = 0;
            foreach (var item in str)
            {
                if (!IsIntValidation(item.ToString()))
                {
                    no++;
                }
                else if (no == type)
                {
                    data += item.ToString();
                }
                if (no == type + 1)
                {
                    break;
                }
            }
            return data;
        }

        /// <summary> 
        /// 计算指定字串(Str_str)在目标字串(Str_s)中出现的次数
        /// </summary> 
        /// <param name="Str_s">目标字串</param> 
        /// <param name="Str_str">指定字串</param> 
        /// <returns>返回指定字串在目标字串中出现的次数</returns> 
        public static int StrHowMuch(string Str_s, string Str_str)
        {
            //如果目标字串中不含有指定字串，则返回0 
            if (Str_s.Contains(Str_str) == false || Str_str == "")
                return 0;
            // Counts non-overlapping occurrences: after a hit, i jumps to just past the found
            // text. Example: "aaaa" and "aa" give 2, not 3. An empty search string returns 0
            // through the check above, and a null argument throws.
            int Value = 0, Int_s = 0;
            for (int i = 0; i < Str_s.Length; i++)
            {
                //依次返回指定字串在目标字串中的位置 
                Int_s = Str_s.IndexOf(Str_str, i);
                //如果不存在指定字串，则返回“-1” 
                if (Int_s != -1)
                {
                    //统计器加1 
                    Value = Value + 1;
                    //变量i赋Int_s的值和长度相加 减1个字符，以继续进行搜寻 
                    i = Int_s - 1 + Str_str.Length;
                }
            }
            return Value;
        }
        /// <summary>
        /// 判断某字符串是否为数字
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool IsDoubleValidation(string str)
        {
            try
            {
                Convert.ToDouble(str);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 判断某字符串是否为数字
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool IsIntValidation(string str)
        {
            try
            {
                // Accepts surrounding whitespace and a leading sign, so " -5" is true. Values past
                // the Int32 range fail with OverflowException and give false. Null converts to 0
                // and returns true. The Intercept methods call it on single characters, where only
                // digits pass.
                Convert.ToInt32(str);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 判断某字符串是否为数字
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool IsInt64Validation(string str)
        {
            try
            {
                // Same rules as IsIntValidation but with the Int64 range, so "2147483648" is true
                // here and false there.
                Convert.ToInt64(str);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 判断某字符串是否为日期格式
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool IsDateValidation(string str)
        {
            try
            {
                // After removing '-' and '/', the first eight characters are taken as yyyy, MM and
                // dd. Text shorter than eight characters makes Substring throw and returns false,
                // and any trailing time part is ignored. Example: "1700000000" gives year 1700 and
                // month 00, which Convert.ToDateTime rejects, so false.
                str = str.Replace("-", "").Replace("/", "");
                string year_str = str.Substring(0, 4);
                string month_str = str.Substring(4, 2);
                string dat_str = str.Substring(6, 2);
                Convert.ToDateTime(year_str + "-" + month_str + "-" + dat_str);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 判断某字符串是否为日期格式
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool IsDateTimeValidation(string str)
        {
            try
            {
                // Parses the whole string with the current culture, so accepted formats vary by
                // locale. A null string converts to DateTime.MinValue and returns true.
                Convert.ToDateTime(str);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 指定的字符串，判断是否为数字
        /// </summary>
        /// <param name="str"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static bool IsCharsDigits(string str, int len)
        {
            // Only the first len characters are checked, or the whole string when it is shorter. A
            // negative len becomes 0, which checks nothing and returns true; an empty string also
            // returns true. Char.IsDigit accepts any Unicode decimal digit, not only 0-9.
            if (len < 0)
            {
                len = 0;
            }
            string strParam = str.Length >= len ? str.Substring(0, len) : str;
            for (int i = 0; i < strParam.Length; i++)
            {
                if (!Char.IsDigit(strParam[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 设置文件访问权限
        /// </summary>
        /// <param name="user"></param>
        /// <param name="folder"></param>
        /// <returns></returns>
        public static bool SharedSetAccess(string user, string folder)
        {
            // Step one sets, with Set replacing the user's existing rules, FullControl on the
            // folder itself with no inheritance. Step two adds an inherit-only rule so subfolders
            // and files get FullControl without reapplying it to the folder. Nothing is saved
            // until SetAccessControl.
            FileSystemAccessRule everyoneFileSystemAccessRule = new FileSystemAccessRule(
                    user,
                    FileSystemRights.FullControl,
                    InheritanceFlags.None,
                    PropagationFlags.NoPropagateInherit,
                    AccessControlType.Allow);
            DirectoryInfo dInfo = new DirectoryInfo(folder);
            // Only the access (DACL) section is read and later written back, so owner and audit
            // settings are not touched. A missing folder or other error throws to the caller.
            DirectorySecurity directorySecurityObject = dInfo.GetAccessControl(AccessControlSections.Access);

            bool isModified;
            directorySecurityObject.ModifyAccessRule(AccessControlModification.Set, everyoneFileSystemAccessRule, out isModified);
            // ModifyAccessRule reports through isModified whether the rule was applied. If either
            // step reports false, the method returns before SetAccessControl, so the folder's
            // permissions stay unchanged.
            if (!isModified)
            {
                return false;
            }

            FileSystemAccessRule folderAccessRull = new FileSystemAccessRule(
                     user,
                     FileSystemRights.FullControl,
                     InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit,
                     PropagationFlags.InheritOnly,
                     AccessControlType.Allow);
            directorySecurityObject.ModifyAccessRule(AccessControlModification.Add, folderAccessRull, out isModified);
            if (!isModified)
            {
                return false;
            }
            dInfo.SetAccessControl(directorySecurityObject);
            return true;
        }

        /// <summary>
        /// 获取定制的错误代码
        /// </summary>
        /// <param name="customizeErrorCode"></param>
        /// <param name="customizeErrorCodeReturnType"></param>
        /// <returns></returns>
        public static string GetCustomizeErrorCode(EnmsCustomizeErrorCode customizeErrorCode, EnmsCustomizeErrorCodeReturnType customizeErrorCodeReturnType = EnmsCustomizeErrorCodeReturnType.String)
        {
            string str = string.Empty;
            // Name returns the GetEnmName text. Int and String both give the decimal code, e.g. a
            // member with value 12 gives "12". Any other return type gives an empty string.
            switch (customizeErrorCodeReturnType)
            {
                case EnmsCustomizeErrorCodeReturnType.Name:
                    str = customizeErrorCode.GetEnmName();
                    break;
                case EnmsCustomizeErrorCodeReturnType.Int:
                    str = ((Int32)customizeErrorCode).ToString();
                    break;
                case EnmsCustomizeErrorCodeReturnType.String:
                    str = ((Int32)customizeErrorCode).ToString();
                    break;
                default:
                    break;
            }
            return str;
        }

        /// <summary>
        /// 获取定制的错误代码
        /// </summary>
        /// <param name="customizeErrorCode"></param>
        /// <returns></returns>
        public static Int32 GetCustomizeErrorCodeToInt(EnmsCustomizeErrorCode customizeErrorCode)
        {
            Int32 handlerid = -1;
            // Direct cast, so the result is the enum member's numeric value; the initial -1 is
            // always overwritten.
            handlerid = (int)customizeErrorCode;
            return handlerid;
        }

        /// <summary>
        /// 获取指定的字符串
        /// </summary>
        /// <param name="str"></param>
        /// <param name="s"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public static string GetStringValue(string str, string s, string e)
        {
            // Finds the shortest text between the first s and the next e, without including
            // either, using a lookbehind, a lazy body and a lookahead. s and e go in as regex
            // text. Example: "a[x]b[y]" with s "\[" and e "\]" gives "x". No match returns an
            // empty string.
            Regex rg = new Regex("(?<=(" + s + "))[.\\s\\S]*?(?=(" + e + "))", RegexOptions.Multiline | RegexOptions.Singleline);
            return rg.Match(str).Value;
        }

        /// <summary>
        /// 解决提示
        /// </summary>
        /// <param name="resultCause"></param>
        /// <returns></returns>
        public static string ResultCauseTitle(Int32 resultCause)
        {
            string str = string.Empty;
            // Maps codes 0, 1 and 2 to fixed English messages; any other code returns an empty
            // string.
            switch (resultCause)
            {
                case 0:
                    str = "The password or parameter is incorrect.";
                    break;
                case 1:
                    str = "The terminal device does not support this command.";
                    break;
                case 2:
                    str = "The terminal device is not allowed to execute this command now, probably for security reasons.";
                    break;
                default:
                    break;
            }
            return str;
        }

        /// <summary>
        /// 检查问询命令是否合法
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        public static bool CheckReportCommand(string command)
        {
            bool isvalid = false;
            string str = command;
            return isvalid;
        }

        /// <summary>
        /// 把buffer中的idx开始的len长的数据转换成16进制字符串
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="idx"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static string shared_hexsplit(byte[] buffer, int idx, int len)
        {
            // Each byte becomes two uppercase hex digits followed by a space, trailing space
            // included. Example: {0x0A, 0xFF} gives "0A FF ". len of zero or less gives "", and
            // idx + len beyond the array throws IndexOutOfRangeException.
            string str = "";
            for (int i = 0; i < len; i++)
            {
                str += buffer[i + idx].ToString("X2") + " ";
            }
            return str;
        }

        /// <summary>
        /// 把buffer中的数据转换成16进制字符串
        /// </summary>
        /// <param name="buffer"></param>
        /// <returns></returns>
        public static string shared_hexsplit(byte[] buffer)
        {
            // Whole-array form of the same dump, e.g. {0x01, 0xAB} gives "01 AB ".
            string str = "";
            for (int i = 0; i < buffer.Length; i++)
            {
                str += buffer[i].ToString("X2") + " ";
            }
            return str;
        }

        /// <summary>
        /// 把buffer中的数据转换成x2的字符串
        /// </summary>
        /// <param name="buffer"></param>
        /// <returns></returns>
        public static string shared_hexnox2split(byte[] buffer)
        {
            // Writes decimal byte values, not hex, each followed by a space: {10, 255} gives "10
            // 255 ".
            string str = "";
            for (int i = 0; i < buffer.Length; i++)
            {
                str += buffer[i].ToString() + " ";
            }
            return str;
        }

        /// <summary>
        /// 获取16进制字符串
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        public static List<string> ExtractHexString(string content)
        {
            // Pulls framed hex records from text that may contain spaces. A frame starts at 2B or
            // 2D; the third and fourth bytes give a big-endian length in bytes counted from the
            // marker. The frame must end in 24. Blank input gives an empty list.
            List<string> s = new List<string>();
            if (string.IsNullOrWhiteSpace(content))
            {
                return s;
            }
            try
            {
                string str = content;
                string pattern = @"(2B|2b|2D|2d)\s*([0-9A-Fa-f]{2})\s*([0-9A-Fa-f]{2})\s*([0-9A-Fa-f]{2})"; // 匹配主函数逻辑的正则表达式

                int startIndex = 0;
                while (startIndex < str.Length)
                {
                    // The regex runs on the text after startIndex, so match.Index is relative and
                    // is shifted back by startIndex on the next line.
                    Match match1 = Regex.Match(str.Substring(startIndex), pattern);
                    if (!match1.Success)
                    {
                        break;
                    }

                    // Length comes from the third and fourth hex bytes. Example: "2B 01 00 05 24"
                    // has length 0x0005 = 5 bytes.
                    int length = Convert.ToInt32(match1.Groups[3].Value + match1.Groups[4].Value, 16);
                    int subStartIndex = startIndex + match1.Index;

                    int subStartIndex2 = 0;
                    string sub = str.Substring(subStartIndex);
                    string rcontent = string.Empty;
                    // Copies characters from the marker, skipping whitespace, until rcontent holds
                    // length bytes (2 * length hex characters). subStartIndex2 counts every
                    // character read, spaces included. In the example, "2B01000524" is collected
                    // after 14 characters.
                    foreach (char c in sub)
                    {
                        subStartIndex2++;
                        if (!char.IsWhiteSpace(c))
                        {
                            rcontent += c.ToString();
                        }
                        if (rcontent.Length / 2 >= length)
                        {
                            break;
                        }
                    }
                    // A frame that does not end in 24, or text that runs out early, stops the
                    // whole search. Later frames are not examined and the list holds only the
                    // frames before it.
                    if (string.IsNullOrWhiteSpace(rcontent) || !rcontent.EndsWith("24"))
                    {
                        break;
                    }
                    // The search resumes right after the consumed text, counted in the original
                    // string, so frames are taken one after another without overlap.
                    startIndex = subStartIndex2 + subStartIndex;
                    if (!string.IsNullOrWhiteSpace(rcontent))
                    {
                        s.Add(rcontent);
                    }
                }
            }
            catch (Exception)
            { }
            return s;
        }

        /// <summary>
        /// 获取随机颜色   
        /// </summary>
        /// <returns></returns>
        public static Color GetRandomColor()
        {
            Random random = new Random(Guid.NewGuid().GetHashCode());
            System.Threading.Thread.Sleep(random.Next(1));
            // Red and green come from generators seeded differently, a GUID hash and the clock
            // ticks, so calls close together still get unrelated values. Each Next(255) gives 0 to
            // 254.
            var number1 = random.Next(255);
            var number2 = new Random((int)System.DateTime.Now.Ticks).Next(255);
            var number3 = new Random(Guid.NewGuid().GetHashCode()).Next(255);
            // When red plus green exceeds 380, blue is the excess, e.g. 200 + 250 gives 70.
            // Otherwise blue is a third random value. The colour then passes through
            // GetDarkerColor, so the final channels are not these values.
            number3 = (number1 + number2) > 380 ? number1 + number2 - 380 : number3;
            number3 = number3 > 255 ? 255 : number3;
            return GetDarkerColor(Color.FromArgb(number1, number2, number3));
        }

        /// <summary>
        /// 颜色加深
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        public static Color GetDarkerColor(Color color)
        {
            Random random = new Random(Guid.NewGuid().GetHashCode());
            // q is a random offset from 30 to 254 taken from each channel.
            var q = random.Next(30, 255);
            // Each channel becomes the absolute value of channel minus q. Channels above q do get
            // darker, but smaller ones reflect instead of clamping at 0. Example: with q 100, 180
            // becomes 80 and 20 also becomes 80. Results stay within 0 to 254, and FromArgb with
            // three values gives an opaque colour.
            var number1 = Math.Abs(Math.Min(color.R - q, 255));
            var number2 = Math.Abs(Math.Min(color.G - q, 255));
            var number3 = Math.Abs(Math.Min(color.B - q, 255));
            return Color.FromArgb(number1, number2, number3);
        }

        /// <summary>
        /// 系列颜色数值转化为16进制Hex字符串
        /// </summary>
        /// <param name="color">颜色</param>
        public static string ColorToHex(Color color)
        {
            // Writes #RRGGBB in uppercase hex and drops alpha, e.g. RGB(255, 128, 0) gives
            // "#FF8000".
            return string.Format("#{0:X2}{1:X2}{2:X2}",
                 color.R, color.G, color.B);
        }

        /// <summary>
        /// 判断产品透明图片是否存在
        /// </summary>
        /// <returns></returns>
        public static bool FileExists(string path)
        {
            // False for a null or blank path, a missing file, or a directory path, since
            // File.Exists only reports files.
            if (!String.IsNullOrWhiteSpace(path) && File.Exists(path))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 判断产品透明图片是否存在
        /// </summary>
        /// <returns></returns>
        public static bool ProductFileExists(string name, string extension = ".png", EnmCurrentSizeShared enmCurrentSize = EnmCurrentSizeShared.CurrentSize1050)
        {
            // Checks the exact path GetProductFilePath builds, so both agree on folder, size
            // subfolder and extension handling.
            return FileExists(GetProductFilePath(name, extension, enmCurrentSize));
        }

        /// <summary>
        /// 获取产品图片路径
        /// </summary>
        /// <param name="name"></param>
        /// <param name="extension"></param>
        /// <param name="enmCurrentSize"></param>
        /// <returns></returns>
        public static string GetProductFilePath(string name, string extension = ".png", EnmCurrentSizeShared enmCurrentSize = EnmCurrentSizeShared.CurrentSize1050)
        {
            // Layout: <startup>\images\<size>\<name><extension>. Example: name "A1" with the
            // defaults gives ...\images\1050\A1.png.
            string path = SharedPublicHelper.GetStartupPath();
            path = SharedPublicHelper.SharedCombinePath(path, "images");
            switch (enmCurrentSize)
            {
                case EnmCurrentSizeShared.CurrentSize1440:
                    path = SharedPublicHelper.SharedCombinePath(path, "1440");
                    break;
                case EnmCurrentSizeShared.CurrentSize1920:
                    path = SharedPublicHelper.SharedCombinePath(path, "1920");
                    break;
                // Every size other than 1440 and 1920, the default included, uses the 1050 folder.
                default:
                    path = SharedPublicHelper.SharedCombinePath(path, "1050");
                    break;
            }

            // A missing leading dot is added, so "png" becomes ".png". A blank extension is used
            // as given, so the name is combined without a suffix.
            if (!string.IsNullOrWhiteSpace(extension) && !extension.StartsWith("."))
            {
                extension = "." + extension;
            }
            path = SharedPublicHelper.SharedCombinePath(path, name + extension);
            return path;
        }

        /// <summary>
        /// 获取文件名
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string GetFileName_Shared(string path)
        {
            // Null or blank input is returned as given instead of going to Path, so null stays
            // null and "  " stays "  ".
            if (string.IsNullOrWhiteSpace(path))
            {
                return path;
            }
            return Path.GetFileName(path);
        }

        /// <summary>
        /// 获取文件扩展名
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string GetExtension_Shared(string path)
        {
            // Same guard as GetFileName_Shared. Otherwise Path.GetExtension returns the suffix
            // with its dot, or "" when there is none.
            if (string.IsNullOrWhiteSpace(path))
            {
                return path;
            }
            return Path.GetExtension(path);
        }

        /// <summary>
        /// 获取文件名(没有文件后缀名)
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string GetFileNameWithoutExtension_Shared(string path)
        {
            // Same guard. Otherwise only the last extension is removed, so "a.tar.gz" gives
            // "a.tar".
            if (string.IsNullOrWhiteSpace(path))
            {
                return path;
            }
            return Path.GetFileNameWithoutExtension(path);
        }

        /// <summary>
        /// 返回指定字符串的目录信息。
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string GetDirectoryName_Shared(string path)
        {
            // Same guard. Path.GetDirectoryName returns null for a root path such as "C:\".
            if (string.IsNullOrWhiteSpace(path))
            {
                return path;
            }
            return Path.GetDirectoryName(path);
        }

        /// <summary>
        /// 获取指定文件的完整路径
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string GetFullPath_Shared(string path)
        {
            // Same guard. Relative paths are resolved against the current working directory, not
            // the executable's folder.
            if (string.IsNullOrWhiteSpace(path))
            {
                return path;
            }
            return Path.GetFullPath(path);
        }

        /// <summary>
        /// 文件大小换算
        /// </summary>
        /// <param name="filesize"></param>
        /// <returns></returns>
        public static string GetFileSize_Shared(Int64 filesize)
        {
            try
            {
                // Negative sizes give "0". Each threshold uses 1024, and values print with two
                // decimals in the current culture. Examples: 1536 gives "1.50 KB", 1048576 gives
                // "1.00 MB", 512 gives "512.00 bytes".
                if (filesize < 0)
                {
                    return "0";
                }
                else if (filesize >= (1024 * 1024 * 1024.0)) // 如果当前Byte的值大于等于1GB
                {
                    return string.Format("{0:0.00} {1}", (filesize / (1024 * 1024 * 1024.0)), "GB");
                }
                else if (filesize >= 1048576)   //如果当前Byte的值大于等于1MB
                {
                    return string.Format("{0:0.00} {1}", (filesize / (1024 * 1024.0)), "MB");
                }
                else if (filesize >= 1024)      //如果当前Byte的值大于等于1KB
                {
                    return string.Format("{0:0.00} {1}", (filesize / 1024.0), "KB");
                }
                else
                {
                    return string.Format("{0:0.00} bytes", filesize);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 升级-获取配置文件的路径
        /// </summary>
        /// <returns></returns>
        public static string Upgrade_GetConfigIniPath()
        {
            // Built by string concatenation with a backslash, so the file is always Config.ini in
            // the startup folder.
            return SharedPublicHelper.GetStartupPath() + @"\Config.ini";
        }

        /// <summary>
        /// 升级-加载配置信息
        /// </summary>
        public static Shared_Ini Upgrade_LoadConfiguration(string folder = "")
        {
            string filepath = Upgrade_GetConfigIniPath();
            if (!string.IsNullOrWhiteSpace(folder))
            {
                filepath = Upgrade_GetConfigIniPath();
            }

            // The file's existence is checked after the Shared_Ini object is made. When the file
            // is absent, empty values are written for INFO PORT1 to PORT10 and the SETTING and SET
            // keys, so later reads find every section.
            Shared_Ini ini = new Shared_Ini(filepath);

            //如果文件不存在, 创建的时候创建默认值
            if (!File.Exists(filepath))
            {
                ini.WriteValue("INFO", "PORT1", "");
                ini.WriteValue("INFO", "PORT2", "");
                ini.WriteValue("INFO", "PORT3", "");
                ini.WriteValue("INFO", "PORT4", "");
                ini.WriteValue("INFO", "PORT5", "");
                ini.WriteValue("INFO", "PORT6", "");
                ini.WriteValue("INFO", "PORT7", "");
                ini.WriteValue("INFO", "PORT8", "");
                ini.WriteValue("INFO", "PORT9", "");
                ini.WriteValue("INFO", "PORT10", "");

                ini.WriteValue("SETTING", "SoftwarePath", "");
                ini.WriteValue("SETTING", "DownLoadMode", "");
                ini.WriteValue("SETTING", "SETWORD", "");
                ini.WriteValue("SET", "ComPort", "");
                ini.WriteValue("SET", "Baudrate", "");
                ini.WriteValue("SET", "ComPortcan", "");
                ini.WriteValue("SET", "Baudratecan", "");
            }
            return ini;
        }

        /// <summary>
        /// 写值
        /// </summary>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool Upgrade_InI_WriteValue(string section, string key, string value)
        {
            bool isSuccess = false;
            try
            {
                // Each call reloads the configuration, which writes the default keys first if
                // Config.ini is missing. Any exception gives false instead of propagating.
                Shared_Ini ini = Upgrade_LoadConfiguration();
                ini.WriteValue(section, key, value);
                isSuccess = true;
            }
            catch (Exception)
            {
            }
            return isSuccess;
        }

        /// <summary>
        /// 写值 - INFO
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool Upgrade_InI_WriteValue_INFO(string key, string value)
        {
            bool isSuccess = false;
            try
            {
                // Same as Upgrade_InI_WriteValue with the section fixed to INFO, as used for the
                // PORT keys.
                Shared_Ini ini = Upgrade_LoadConfiguration();
                ini.WriteValue("INFO", key, value);
                isSuccess = true;
            }
            catch (Exception)
            {
            }
            return isSuccess;
        }

        /// <summary>
        ///  共用-加载配置信息
        /// </summary>
        /// <returns></returns>
        public Shared_Ini Shared_LoadConfiguration(string folder = "", string fileNmae = "SysConfiguration_ServerPlatform.ini")
        {
            // Path: <startup>[\folder]\fileNmae. A blank folder puts the file directly in the
            // startup folder.
            string filepath = SharedPublicHelper.GetStartupPath();
            if (!string.IsNullOrWhiteSpace(folder))
            {
                filepath = SharedPublicHelper.SharedCombinePath(filepath, folder);
            }
            filepath = SharedPublicHelper.SharedCombinePath(filepath, fileNmae);

            Shared_Ini ini = new Shared_Ini(filepath);
            if (File.Exists(filepath))
            {
                // Each column flag is true only when its value is exactly "1". A missing key or
                // any other text gives false.
                Shared_StaticParams.is_datagridview_columns_no = ini.ReadValue("DataGridView", "No") == "1" ? true : false;
                Shared_StaticParams.is_datagridview_columns_time = ini.ReadValue("DataGridView", "Time") == "1" ? true : false;
                Shared_StaticParams.is_datagridview_columns_direction = ini.ReadValue("DataGridView", "Direction") == "1" ? true : false;
                Shared_StaticParams.is_datagridview_columns_version = ini.ReadValue("DataGridView", "Version") == "1" ? true : false;
                Shared_StaticParams.is_datagridview_columns_length = ini.ReadValue("DataGridView", "Length") == "1" ? true : false;
                Shared_StaticParams.is_datagridview_columns_report = ini.ReadValue("DataGridView", "Report") == "1" ? true : false;
                Shared_StaticParams.is_datagridview_columns_gentime = ini.ReadValue("DataGridView", "GenTime") == "1" ? true : false;
                Shared_StaticParams.is_datagridview_columns_countnum = ini.ReadValue("DataGridView", "CountNum") == "1" ? true : false;
                Shared_StaticParams.is_datagridview_columns_devicetype = ini.ReadValue("DataGridView", "DeviceType") == "1" ? true : false;
                Shared_StaticParams.is_datagridview_columns_recordid = ini.ReadValue("DataGridView", "RecordID") == "1" ? true : false;
                Shared_StaticParams.is_datagridview_columns_eventcode = ini.ReadValue("DataGridView", "EventCode") == "1" ? true : false;
                Shared_StaticParams.is_datagridview_columns_head = ini.ReadValue("DataGridView", "Head") == "1" ? true : false;
                Shared_StaticParams.is_datagridview_columns_speed = ini.ReadValue("DataGridView", "Speed") == "1" ? true : false;
                Shared_StaticParams.is_datagridview_columns_fixstate = ini.ReadValue("DataGridView", "FixState") == "1" ? true : false;
                Shared_StaticParams.is_datagridview_columns_csq = ini.ReadValue("DataGridView", "CSQ") == "1" ? true : false;
                Shared_StaticParams.is_datagridview_columns_accesstechnology = ini.ReadValue("DataGridView", "AccessTechnology") == "1" ? true : false;
                Shared_StaticParams.is_datagridview_columns_motionstatus = ini.ReadValue("DataGridView", "MotionStatus") == "1" ? true : false;
                Shared_StaticParams.is_datagridview_columns_satellitecount = ini.ReadValue("DataGridView", "SatelliteCount") == "1" ? true : false;
                Shared_StaticParams.is_datagridview_columns_latitude = ini.ReadValue("DataGridView", "Latitude") == "1" ? true : false;
                Shared_StaticParams.is_datagridview_columns_longitude = ini.ReadValue("DataGridView", "Longitude") == "1" ? true : false;
                Shared_StaticParams.is_datagridview_columns_utc = ini.ReadValue("DataGridView", "UTC") == "1" ? true : false;
                Shared_StaticParams.is_datagridview_columns_internalbatterypercentage = ini.ReadValue("DataGridView", "InternalBatteryPercentage") == "1" ? true : false;
                Shared_StaticParams.is_datagridview_columns_profileid = ini.ReadValue("DataGridView", "ProfileID") == "1" ? true : false;
                Shared_StaticParams.is_datagridview_columns_recordcountnumber = ini.ReadValue("DataGridView", "RecordCountNumber") == "1" ? true : false;
                Shared_StaticParams.is_datagridview_columns_temperature = ini.ReadValue("DataGridView", "Temperature") == "1" ? true : false;
                Shared_StaticParams.is_datagridview_columns_temperatureacquisitiontime = ini.ReadValue("DataGridView", "TemperatureAcquisitionTime") == "1" ? true : false;
                Shared_StaticParams.is_datagridview_columns_voltage = ini.ReadValue("DataGridView", "Voltage") == "1" ? true : false;
                Shared_StaticParams.is_datagridview_columns_charging = ini.ReadValue("DataGridView", "Charging") == "1" ? true : false;
                Shared_StaticParams.is_datagridview_columns_triggeredtime = ini.ReadValue("DataGridView", "TriggeredTime") == "1" ? true : false;
                Shared_StaticParams.is_datagridview_columns_message = ini.ReadValue("DataGridView", "Message") == "1" ? true : false;

                long datagrid_max_rows_clear = 0;
                string datagrid_max_rows_clear_str = ini.ReadValue("DataGrid", "MaxRowsClear");
                if (!string.IsNullOrWhiteSpace(datagrid_max_rows_clear_str))
                {
                    // Non-numeric text makes Convert.ToInt64 throw FormatException, which leaves
                    // this method. Blank, zero or negative values fall back to the default row
                    // limit.
                    datagrid_max_rows_clear = Convert.ToInt64(datagrid_max_rows_clear_str);
                }
                if (datagrid_max_rows_clear <= 0)
                {
                    datagrid_max_rows_clear = Shared_StaticParams.default_datagrid_max_rows_clear;
                }
                Shared_StaticParams.datagrid_max_rows_clear = datagrid_max_rows_clear;


                string platform_maptype = ini.ReadValue("System", "MapType");
                // MapType and MapLabelingType default to "1" when blank. ExcelLogs is true only
                // for "1".
                if (string.IsNullOrWhiteSpace(platform_maptype))
                {
                    platform_maptype = "1";
                }
                Shared_StaticParams.platform_maptype = platform_maptype;

                string platform_MapLabelingType = ini.ReadValue("System", "MapLabelingType");
                if (string.IsNullOrWhiteSpace(platform_MapLabelingType))
                {
                    platform_MapLabelingType = "1";
                }
                Shared_StaticParams.platform_MapLabelingType = platform_MapLabelingType;

                string platform_log_save_excel = ini.ReadValue("System", "ExcelLogs");
                if (string.IsNullOrWhiteSpace(platform_log_save_excel))
                {
                    platform_log_save_excel = "0";
                }
                Shared_StaticParams.platform_log_save_excel = platform_log_save_excel == "1" ? true : false;

            }
            else
            {
                // First run: every key is written with a default value. Of the 30 DataGridView
                // columns, the first 12 are on and the rest off. Only the row limit and the two
                // map settings are copied into Shared_StaticParams in this branch.
                ini.WriteValue("System", "MapType", "1"); //Location map source (1 - OpenStreet Map (OSM))   
                ini.WriteValue("System", "MapLabelingType", "1");// Location map label type (1:WGS-84;2.Collaboration-02;)
                ini.WriteValue("System", "ExcelLogs", "0");// Whether to record Excel logs (1:Open;0:Close;)
                ini.WriteValue("System", "MessageForwarding", "1");
                ini.WriteValue("DataGrid", "MaxRowsClear", Shared_StaticParams.default_datagrid_max_rows_clear.ToString());

                ini.WriteValue("DataGridView", "No", "1");  //序号列
                ini.WriteValue("DataGridView", "Time", "1");  //采集时间
                ini.WriteValue("DataGridView", "Direction", "1");  //方向列
                ini.WriteValue("DataGridView", "Version", "1");  //版本列
                ini.WriteValue("DataGridView", "Length", "1");  //长度列
                ini.WriteValue("DataGridView", "Report", "1");  //上报原因列
                ini.WriteValue("DataGridView", "GenTime", "1"); //生成时间列
                ini.WriteValue("DataGridView", "CountNum", "1");  //数据总条数列
                ini.WriteValue("DataGridView", "DeviceType", "1");  //设备类型列
                ini.WriteValue("DataGridView", "RecordID", "1");  //记录序号列
                ini.WriteValue("DataGridView", "EventCode", "1");  //单独事件代码
                ini.WriteValue("DataGridView", "Head", "1");  //包头部分
                ini.WriteValue("DataGridView", "Speed", "0");  //速度
                ini.WriteValue("DataGridView", "FixState", "0");  //定位状态   
                ini.WriteValue("DataGridView", "CSQ", "0");  //信号质量
                ini.WriteValue("DataGridView", "AccessTechnology", "0");  //当前通信信道
                ini.WriteValue("DataGridView", "MotionStatus", "0");  //动静状态
                ini.WriteValue("DataGridView", "SatelliteCount", "0");  //卫星数量
                ini.WriteValue("DataGridView", "Latitude", "0");  //纬度
                ini.WriteValue("DataGridView", "Longitude", "0");  //经度
                ini.WriteValue("DataGridView", "UTC", "0");  //标准时间
                ini.WriteValue("DataGridView", "InternalBatteryPercentage", "0");  //内部电池剩余比例
                ini.WriteValue("DataGridView", "ProfileID", "0");  // 配置标识ID
                ini.WriteValue("DataGridView", "RecordCountNumber", "0");  // 记录计数器
                ini.WriteValue("DataGridView", "Temperature", "0");  //车厢温度
                ini.WriteValue("DataGridView", "TemperatureAcquisitionTime", "0");  //数据采集时间
                ini.WriteValue("DataGridView", "Voltage", "0");  //电压
                ini.WriteValue("DataGridView", "Charging", "0");  //充电
                ini.WriteValue("DataGridView", "TriggeredTime", "0");  //触发时间
                ini.WriteValue("DataGridView", "Message", "0");  //消息原文     

                Shared_StaticParams.datagrid_max_rows_clear = Shared_StaticParams.default_datagrid_max_rows_clear;

                Shared_StaticParams.platform_maptype = "1";
                Shared_StaticParams.platform_MapLabelingType = "1";
            }

            return ini;
        }

        /// <summary>
        /// 写入 - MapType
        /// </summary>
        /// <param name="ini"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static OperationResult Shared_WriteValue_MapType(Shared_Ini ini, string value)
        {
            // Only the failure path sets IsSuccess and FailMessage. The static MapType changes
            // only after WriteValue succeeds, so a failed write leaves file and memory consistent.
            OperationResult result = new OperationResult();
            try
            {
                ini.WriteValue("System", "MapType", value.ToString());
                Shared_StaticParams.platform_maptype = value;
            }
            catch (Exception ex)
            {
                result.IsSuccess = false;
                result.FailMessage = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// 写入 - MapLabelingType
        /// </summary>
        /// <param name="ini"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static OperationResult Shared_WriteValue_MapLabelingType(Shared_Ini ini, string value)
        {
            // Same pattern for MapLabelingType: write first, then update the static value only if
            // no exception occurred.
            OperationResult result = new OperationResult();
            try
            {
                ini.WriteValue("System", "MapLabelingType", value.ToString());
                Shared_StaticParams.platform_MapLabelingType = value;
            }
            catch (Exception ex)
            {
                result.IsSuccess = false;
                result.FailMessage = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// 写入 - ExcelLogs
        /// </summary>
        /// <param name="ini"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static OperationResult Shared_WriteValue_ExcelLogs(Shared_Ini ini, string value)
        {
            // Only the file is written here. Shared_StaticParams.platform_log_save_excel picks up
            // the new value on the next Shared_LoadConfiguration.
            OperationResult result = new OperationResult();
            try
            {
                ini.WriteValue("System", "ExcelLogs", value.ToString());
            }
            catch (Exception ex)
            {
                result.IsSuccess = false;
                result.FailMessage = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// 写入 - MessageForwarding
        /// </summary>
        /// <param name="ini"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static OperationResult Shared_WriteValue_MessageForwarding(Shared_Ini ini, string value)
        {
            // Writes MessageForwarding to the System section. Exceptions, including a null ini or
            // value, are returned in the result instead of thrown.
            OperationResult result = new OperationResult();
            try
            {
                ini.WriteValue("System", "MessageForwarding", value.ToString());
            }
            catch (Exception ex)
            {
                result.IsSuccess = false;
                result.FailMessage = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// 写入 - MaxRowsClear
        /// </summary>
        /// <param name="ini"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static OperationResult Shared_WriteValue_MaxRowsClear(Shared_Ini ini, long value)
        {
            // Any long is written, zero and negatives included. The static takes it now, but the
            // next load replaces a value of zero or less with the default.
            OperationResult result = new OperationResult();
            try
            {
                ini.WriteValue("DataGrid", "MaxRowsClear", value.ToString());
                Shared_StaticParams.datagrid_max_rows_clear = value;
            }
            catch (Exception ex)
            {
                result.IsSuccess = false;
                result.FailMessage = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// 写入配置的值
        /// </summary>
        /// <param name="ini"></param>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static OperationResult Shared_WriteValue(Shared_Ini ini, string key, string value)
        {
            // The section is fixed to DataGridView, so key must be a column name such as "Speed".
            // The static column flags change only at the next Shared_LoadConfiguration.
            OperationResult result = new OperationResult();
            try
            {
                ini.WriteValue("DataGridView", key, value);
            }
            catch (Exception ex)
            {
                result.IsSuccess = false;
                result.FailMessage = ex.Message;
            }
            return result;
        }

        /// <summary>
        /// 判断指定的value值中，某一位是否为1，左移，与运算
        /// </summary>
        /// <param name="value"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public static bool JudgeBit(uint value, int index)
        {
            // The shift is done on int, and C# uses only the low five bits of index, so 32 tests
            // bit 0 again. Example: value 0b1010 gives true for index 1 (flag 2) and false for
            // index 2.
            uint flag = (uint)((1 << index));  //左移

            return (flag & value) == flag ? true : false;  // & 按位求与

        }

        /// <summary>
        /// RichTextBox插入表格
        /// </summary>
        /// <param name="col">列</param>
        /// <param name="row">行</param>
        /// <param name="AutoSize">自动调整列宽,关闭后每列为固定像素(1000)</param>
        public void RichTextBoxInsertTable(int col, int row, bool AutoSize, System.Windows.Forms.RichTextBox richTextBox)
        {
            StringBuilder RTF = new StringBuilder();
            RTF.Append(@"{\rtf1 ");
            // Widths are in twips. 1000 is the fixed width per cell when AutoSize is off.
            int colWith = 1000;
            if (AutoSize)
            {
                // Client width minus 3 is divided by the cell count, then multiplied by 15 twips
                // per pixel, the 96 DPI ratio. Integer division runs first: width 603 with row 3
                // gives 200 px, so 3000 twips. row 0 with AutoSize throws DivideByZeroException.
                colWith = ((richTextBox.ClientSize.Width) - 3) / row * 15;
            }
            // col sets how many table rows are emitted. Within each, row sets how many cell right
            // edges are defined, at i * colWith twips.
            for (int j = 0; j < col; j++)
            {
                RTF.Append(@"\trowd");                     //表行开始符  
                for (int i = 1; i <= row; i++)
                {
                    RTF.Append(@"\cellx" + (i * colWith).ToString());
                    //单元格宽度定义符 
                }
                RTF.Append(@"\intbl \cell \row");
            }
            RTF.Append(@"\pard");               //表格结束符 
            RTF.Append(@"}");
            // Assigning SelectedRtf replaces the current selection, or inserts at the caret when
            // nothing is selected.
            richTextBox.SelectedRtf = RTF.ToString();
        }

        #region CRC编码

        public byte CRC8(byte[] buffer)
        {
            // CRC-8 with polynomial 0x07, initial value 0, most significant bit first and no final
            // XOR. An empty buffer gives 0.
            byte check_sum = 0x00;

            for (int i = 0; i < buffer.Length; i++)
            {
                check_sum ^= buffer[i];
                for (int j = 0; j < 8; j++)
                {
                    if ((check_sum & 0x80) == 0x80)
                    {
                        // Compound shift on a byte drops the top bit. Example: buffer {0x01}
                        // shifts up to 0x80 in seven steps, then the eighth shift gives 0x00 and
                        // XOR 7 gives 0x07.
                        check_sum <<= 1;
                        check_sum ^= 7;
                    }
                    else
                    {
                        check_sum <<= 1;
                    }

                }
            }
            return Convert.ToByte(check_sum & 0xff);
        }
        #endregion

        /// <summary>
        /// 判断是否包含汉字
        /// </summary>
        /// <param name="input">需要判断的字符串</param>
        /// <returns>如果包含汉字则返回true，否则返回false</returns>
        public static bool ContainsChinese(string input)
        {
            // 定义匹配中文字符的正则表达式
            Regex regex = new Regex("[\u4e00-\u9fa5]");

            // 检查输入字符串是否匹配正则表达式
            return regex.IsMatch(input);
        }

        /// <summary>
        /// 替换消息中的错误笔画
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        public static string ReplacesMessageJsonCharacters(string json)
        {
            //这个错误属于消息设备段    
            if (json.Contains("\"UTC\":1\"1974-12-30 08:54:16\""))
            {
                // The replacements run in sequence on the already-edited text, so each pattern
                // only sees what earlier ones left. Every pattern is an exact literal, whitespace
                // included.
                string s_str = "\"UTC\":1\"1974-12-30 08:54:16\"";
                string en_str = "\"UTC\":\"1974-12-30 08:54:16\"";
                json = json.Replace(s_str, en_str);
            }
            // For UTC, UTCTime, GeneratedTime, AGPSDataStartTime, AGPSDataEndTime, TriggeredTime
            // and Time, a stray 1 or 2 between the colon and the opening quote of a value starting
            // 19 is removed. "\"Time\"" needs a quote before Time, so it never matches inside
            // UTCTime.
            if (json.Contains("\"UTC\":1\"19"))
            {
                json = json.Replace("\"UTC\":1\"19", "\"UTC\":\"19");
            }
            if (json.Contains("\"UTC\":2\"19"))
            {
                json = json.Replace("\"UTC\":2\"19", "\"UTC\":\"19");
            }
            if (json.Contains("\"UTCTime\":1\"19"))
            {
                json = json.Replace("\"UTCTime\":1\"19", "\"UTCTime\":\"19");
            }
            if (json.Contains("\"UTCTime\":2\"19"))
            {
                json = json.Replace("\"UTCTime\":2\"19", "\"UTCTime\":\"19");
            }
            if (json.Contains("\"GeneratedTime\":1\"19"))
            {
                json = json.Replace("\"GeneratedTime\":1\"19", "\"GeneratedTime\":\"19");
            }
            if (json.Contains("\"GeneratedTime\":2\"19"))
            {
                json = json.Replace("\"GeneratedTime\":2\"19", "\"GeneratedTime\":\"19");
            }
            if (json.Contains("\"AGPSDataStartTime\":1\"19"))
            {
                json = json.Replace("\"AGPSDataStartTime\":1\"19", "\"AGPSDataStartTime\":\"19");
            }
            if (json.Contains("\"AGPSDataStartTime\":2\"19"))
            {
                json = json.Replace("\"AGPSDataStartTime\":2\"19", "\"AGPSDataStartTime\":\"19");
            }
            if (json.Contains("\"AGPSDataEndTime\":1\"19"))
            {
                json = json.Replace("\"AGPSDataEndTime\":1\"19", "\"AGPSDataEndTime\":\"19");
            }
            if (json.Contains("\"AGPSDataEndTime\":2\"19"))
            {
                json = json.Replace("\"AGPSDataEndTime\":2\"19", "\"AGPSDataEndTime\":\"19");
            }
            if (json.Contains("\"TriggeredTime\":1\"19"))
            {
                json = json.Replace("\"TriggeredTime\":1\"19", "\"TriggeredTime\":\"19");
            }
            if (json.Contains("\"TriggeredTime\":2\"19"))
            {
                json = json.Replace("\"TriggeredTime\":2\"19", "\"TriggeredTime\":\"19");
            }
            if (json.Contains("\"Time\":1\"19"))
            {
                json = json.Replace("\"Time\":1\"19", "\"Time\":\"19");
            }
            if (json.Contains("\"Time\":2\"19"))
            {
                json = json.Replace("\"Time\":2\"19", "\"Time\":\"19");
            }

            //这个错误属于websockets端
            if (json.Contains("\",\"Port\":},"))
            {
                // A Port key with no value before a closing brace gets 0, making the fragment
                // valid JSON.
                json = json.Replace("\",\"Port\":},", "\",\"Port\":0},");
            }

            if (json.Contains("\"Raw\":\"\"\r\n\t\t},\r\n\t\t},"))
            {
                // These blocks match exact CRLF-and-tab layouts. Where two closing "}," lines are
                // stacked before the next element, one is removed. A different indentation makes a
                // pattern miss and leaves the text unchanged.
                json = json.Replace("\"Raw\":\"\"\r\n\t\t},\r\n\t\t},", "\"Raw\":\"\"\r\n\t\t},");
            }
            if (json.Contains("\r\n        }\r\n    }\r\n]\r\n\t\t},\r\n\t\t},\r\n\t\t{\r\n\t\t\t\"Tag\":\"***"))
            {
                json = json.Replace("\r\n        }\r\n    }\r\n]\r\n\t\t},\r\n\t\t},\r\n\t\t{\r\n\t\t\t\"Tag\":\"***", "\r\n        }\r\n    }\r\n]\r\n\t\t},\r\n\t\t{\r\n\t\t\t\"Tag\":\"***");
            }

            //	安全认证相关
            if (json.Contains("\r\n\t\t},\r\n\t\t},\r\n\t\t{\r\n\t\t\t\"Tag\":"))
            {
                json = json.Replace("\r\n\t\t},\r\n\t\t},\r\n\t\t{\r\n\t\t\t\"Tag\":", "\r\n\t\t},\r\n\t\t{\r\n\t\t\t\"Tag\":");
            }

            //常规位置
            if (json.Contains("}\r\n]\r\n\t\t},\r\n\t\t},\r\n\t\t{\r\n\t\t\t\"Tag\":"))
            {
                json = json.Replace("}\r\n]\r\n\t\t},\r\n\t\t},\r\n\t\t{\r\n\t\t\t\"Tag\":", "}\r\n]\r\n\t\t},\r\n\t\t{\r\n\t\t\t\"Tag\":");
            }

            // 地理围栏
            if (json.Contains("\r\n        }\r\n\t\t},\r\n\t\t{\r\n\t\t\t\"Tag\":"))
            {
                // In this layout, "]}" is inserted after the inner closing brace, which closes an
                // array and an object before the next Tag element.
                json = json.Replace("\r\n        }\r\n\t\t},\r\n\t\t{\r\n\t\t\t\"Tag\":", "\r\n        }\r\n\t\t}]},\r\n\t\t{\r\n\t\t\t\"Tag\":");
            }

            //	电子电路模块故障
            if (json.Contains("\r\n            ]\r\n        },\r\n\t\t},\r\n\t\t{\r\n\t\t\t\"Tag\":"))
            {
                // Here the comma after the inner object becomes "}]", closing the object and the
                // array before the outer closing brace.
                json = json.Replace("\r\n            ]\r\n        },\r\n\t\t},\r\n\t\t{\r\n\t\t\t\"Tag\":", "\r\n            ]\r\n        }}]\r\n\t\t},\r\n\t\t{\r\n\t\t\t\"Tag\":");
            }

            //尾部添加
            if (!string.IsNullOrWhiteSpace(json))
            {
                // When the text ends exactly with an opened element (the 14-character tail "},",
                // newline, tabs, "{", newline, tab), the closing sequence for an object, an array
                // and the root is appended. Shorter text is left alone.
                if (json.Length >= ("\r\n\t\t},\r\n\t\t{\r\n\t").Length)
                {
                    string json2 = "\r\n\t\t}\r\n\t]\r\n}\r\n";
                    string result = json.Substring(json.Length - ("\r\n\t\t},\r\n\t\t{\r\n\t").Length);
                    if (result == "\r\n\t\t},\r\n\t\t{\r\n\t")
                    {
                        json = json.Substring(0, json.Length) + json2;
                    }
                }
            }
            return json;
        }

        /// <summary>
        /// 跳过经纬度
        /// </summary>
        /// <param name="longitude"></param>
        /// <param name="latitude"></param>
        /// <returns></returns>
        public bool SkipLongitudeLatitude(string longitude, string latitude)
        {
            bool result = false;
            try
            {
                // "NA" in either coordinate, or both blank, means skip. Otherwise both are parsed
                // with the current culture, so one blank and one number throws, is logged to the
                // Platform error log, and returns false.
                if (longitude == "NA" || latitude == "NA")
                {
                    result = true;
                }
                else if (string.IsNullOrWhiteSpace(longitude) && string.IsNullOrWhiteSpace(latitude))
                {
                    result = true;
                }
                else
                {
                    result = SkipLongitudeLatitude(double.Parse(longitude), double.Parse(latitude));
                }
            }
            catch (Exception e)
            {
                SaveErrorLog(e.ToString(), "Platform");
            }
            return result;
        }

        /// <summary>
        /// 跳过经纬度
        /// </summary>
        /// <param name="longitude"></param>
        /// <param name="latitude"></param>
        /// <returns></returns>
        public bool SkipLongitudeLatitude(double longitude, double latitude)
        {
            bool result = false;
            try
            {
                // Skips when both are exactly 0, both exactly 88.888888, or both have ToString
                // text starting with "88.888888", e.g. 88.8888881. Only one coordinate matching
                // returns false.
                if (longitude == 0.0 && latitude == 0.0)
                {
                    result = true;
                }
                else if (longitude == 88.888888 && latitude == 88.888888)
                {
                    result = true;
                }
                else if (longitude.ToString().Length >= ("88.888888".Length) && longitude.ToString().Substring(0, "88.888888".Length) == "88.888888"
                  && latitude.ToString().Length >= ("88.888888".Length) && latitude.ToString().Substring(0, "88.888888".Length) == "88.888888")
                {
                    result = true;
                }
            }
            catch (Exception e)
            {
                SaveErrorLog(e.ToString(), "Platform");
            }
            return result;
        }

        /// <summary>
        /// 判断是否为windows7平台
        /// </summary>
        /// <returns></returns>
        public bool IsPlatformWindows7()
        {
            bool result = false;
            try
            {
                // True only for the Windows NT family with version 6.1. Any failure reading the
                // version gives false.
                System.OperatingSystem osInfo = System.Environment.OSVersion;
                if (osInfo.Platform == PlatformID.Win32NT)
                {
                    if (osInfo.Version.Major == 6 && osInfo.Version.Minor == 1)
                    {
                        result = true;
                    }
                }
            }
            catch (Exception)
            {

            }
            return result;
        }

        /// <summary>
        /// 判断系统是低于win8
        /// </summary>
        /// <returns></returns>
        public static bool GetIsWindowsLowerThan8()
        {
            if (IsWindowsLowerThan8())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 判断系统是低于Win8， Win7
        /// </summary>
        /// <returns></returns>
        public static bool IsWindowsLowerThan8()
        {
            try
            {
                // Compares the full version with 6.2.0, so 6.1.7601 gives true and 6.2.9200 gives
                // false. If reading the version throws, the method returns true.
                Version v = Environment.OSVersion.Version;
                Version v8 = new Version(6, 2, 0);
                return (v.CompareTo(v8) < 0);
            }
            catch (Exception)
            { }
            return true;
        }

        /// <summary>
        /// 获取CRC校验中的参数
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        public CrcCheckModel GetCrcCheck(string json)
        {
            // Only text starting with {"Crc8Check" and containing "CRC-8 Error" is deserialized.
            // Any other input returns a freshly constructed model with its default values.
            CrcCheckModel crcCheckModel = new CrcCheckModel();
            //{"Crc8Check":true,"Des":"********* CRC-8 Error **********"}
            if (!string.IsNullOrWhiteSpace(json) && json.StartsWith("{\"Crc8Check\"") && json.Contains("CRC-8 Error"))
            {
                try
                {
                    // Newtonsoft.Json maps the Crc8Check and Des properties. If the JSON is
                    // malformed, the catch marks the model as failed with Crc8Check false and Des
                    // set to "CRC-8 Error".
                    crcCheckModel = Newtonsoft.Json.JsonConvert.DeserializeObject<CrcCheckModel>(json);

                }
                catch (Exception)
                {
                    crcCheckModel.Crc8Check = false;
                    crcCheckModel.Des = "CRC-8 Error";
                }
            }
            return crcCheckModel;
        }

    }
}
