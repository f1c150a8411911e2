/*
 * Writes device log batches to per-device files under a folder in the parent of the application's
 * startup directory, and passes batches to an Excel writer. Each LogModel becomes JSON text built
 * by hand in one of two ways. The rolling writer keeps a single object per file and reopens and
 * extends its Logs array on every save. The accumulation writer appends one complete object per
 * call. getFilePath picks the folder from the import, accumulation and Excel flags, a date and the
 * port, names the file after the IMEI, and moves plain logs on to numbered files once they reach
 * 13 MiB.
 */
using Aspose.Cells;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace ServerPlatform.Comm
{
    /// <summary>
    /// All members are static. The only state shared between calls is excel_lock, the files on disk
    /// and the process working directory that getFilePath resets.
    /// </summary>
    public class LogHelper
    {
        /// <summary>
        /// Held around each Excel insert so that concurrent SaveLogExcelAppend calls from any
        /// thread in the process run one after another.
        /// </summary>
        private static readonly object excel_lock = new object();

        /// <summary>
        /// Saves each model with the single-model SaveLogJson, which reports failure as a non-empty
        /// message, and retries that model until a call returns an empty string. The first ten
        /// attempts follow each other directly. Up to four more each come after a
        /// StaticPublicHelpers.Delay(100, 10) call. So when no exception escapes, a model gets at
        /// most 14 tries, and a model that still fails is dropped without notice before the next
        /// one is tried.
        /// </summary>
        public static String SaveLogJson(List<SharedClass.Models.LogModel> list)
        {
            // Never reassigned, so callers always receive an empty string. Failures are only
            // visible in the error log written by the single-model overload.
            string result = string.Empty;
            // A null or empty list writes nothing.
            if (list != null && list.Count > 0)
            {
                foreach (var model in list)
                {
                    try
                    {
                        #region 阻塞
                        // First attempt. An empty return means the model was written, and none of
                        // the retries below run.
                        string saveResult = SaveLogJson(model);
                        if (!string.IsNullOrWhiteSpace(saveResult))
                        {
                            try
                            {
                                saveResult = SaveLogJson(model);
                                if (!string.IsNullOrWhiteSpace(saveResult))
                                {
                                    try
                                    {
                                        saveResult = SaveLogJson(model);
                                        if (!string.IsNullOrWhiteSpace(saveResult))
                                        {
                                            try
                                            {
                                                saveResult = SaveLogJson(model);
                                                if (!string.IsNullOrWhiteSpace(saveResult))
                                                {
                                                    try
                                                    {
                                                        saveResult = SaveLogJson(model);
                                                        if (!string.IsNullOrWhiteSpace(saveResult))
                                                        {
                                                            try
                                                            {
                                                                saveResult = SaveLogJson(model);
                                                                if (!string.IsNullOrWhiteSpace(saveResult))
                                                                {
                                                                    try
                                                                    {
                                                                        saveResult = SaveLogJson(model);
                                                                        if (!string.IsNullOrWhiteSpace(saveResult))
                                                                        {
                                                                            try
                                                                            {
                                                                                saveResult = SaveLogJson(model);
                                                                                if (!string.IsNullOrWhiteSpace(saveResult))
                                                                                {
                                                                                    try
                                                                                    {
                                                                                        saveResult = SaveLogJson(model);
                                                                                        if (!string.IsNullOrWhiteSpace(saveResult))
                                                                                        {
                                                                                            try
                                                                                            {
                                                                                                saveResult = SaveLogJson(model);
                                                                                                if (!string.IsNullOrWhiteSpace(saveResult))
                                                                                                {
                                                                                                    try
                                                                                                    {
                                                                                                        // From the eleventh attempt on, each retry is
                                                                                                        // preceded by this delay call.
                                                                                                        StaticPublicHelpers.Delay(100, 10);
                                                                                                        saveResult = SaveLogJson(model);
                                                                                                        try
                                                                                                        {
                                                                                                            if (!string.IsNullOrWhiteSpace(saveResult))
                                                                                                            {
                                                                                                                StaticPublicHelpers.Delay(100, 10);
                                                                                                                saveResult = SaveLogJson(model);
                                                                                                                try
                                                                                                                {
                                                                                                                    if (!string.IsNullOrWhiteSpace(saveResult))
                                                                                                                    {
                                                                                                                        StaticPublicHelpers.Delay(100, 10);
                                                                                                                        saveResult = SaveLogJson(model);
                                                                                                                        try
                                                                                                                        {
                                                                                                                            if (!string.IsNullOrWhiteSpace(saveResult))
                                                                                                                            {
                                                                                                                                StaticPublicHelpers.Delay(100, 10);
                                                                                                                                saveResult = SaveLogJson(model);
                                                                                                                            }
                                                                                                                        }
                                                                                                                        catch (Exception)
                                                                                                                        {
                                                                                                                            StaticPublicHelpers.Delay(100, 10);
                                                                                                                            saveResult = SaveLogJson(model);
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                                catch (Exception)
                                                                                                                {
                                                                                                                    StaticPublicHelpers.Delay(100, 10);
                                                                                                                    saveResult = SaveLogJson(model);
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                        catch (Exception)
                                                                                                        {
                                                                                                            StaticPublicHelpers.Delay(100, 10);
                                                                                                            saveResult = SaveLogJson(model);
                                                                                                        }
                                                                                                    }
                                                                                                    catch (Exception)
                                                                                                    {
                                                                                                        StaticPublicHelpers.Delay(100, 10);
                                                                                                        saveResult = SaveLogJson(model);
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                            catch (Exception)
                                                                                            {
                                                                                                StaticPublicHelpers.Delay(100, 10);
                                                                                                saveResult = SaveLogJson(model);
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                    catch (Exception)
                                                                                    {
                                                                                        StaticPublicHelpers.Delay(100, 10);
                                                                                        saveResult = SaveLogJson(model);
                                                                                    }
                                                                                }
                                                                            }
                                                                            catch (Exception)
                                                                            {
                                                                                StaticPublicHelpers.Delay(100, 10);
                                                                                saveResult = SaveLogJson(model);
                                                                            }
                                                                        }
                                                                    }
                                                                    catch (Exception)
                                                                    {
                                                                        StaticPublicHelpers.Delay(100, 10);
                                                                        saveResult = SaveLogJson(model);
                                                                    }
                                                                }
                                                            }
                                                            catch (Exception)
                                                            {
                                                                StaticPublicHelpers.Delay(100, 10);
                                                                saveResult = SaveLogJson(model);
                                                            }
                                                        }
                                                    }
                                                    catch (Exception)
                                                    {
                                                        StaticPublicHelpers.Delay(100, 10);
                                                        saveResult = SaveLogJson(model);
                                                    }
                                                }
                                            }
                                            catch (Exception)
                                            {
                                                StaticPublicHelpers.Delay(100, 10);
                                                saveResult = SaveLogJson(model);
                                            }
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        StaticPublicHelpers.Delay(100, 10);
                                        saveResult = SaveLogJson(model);
                                    }
                                }
                            }
                            catch (Exception)
                            {
                                // Each catch level retries once more after a delay instead of
                                // rethrowing, so an exception inside the chain does not reach the
                                // caller directly.
                                StaticPublicHelpers.Delay(100, 10);
                                saveResult = SaveLogJson(model);
                            }
                        }
                        #endregion
                    }
                    catch (Exception)
                    {
                        // Anything that escapes the chain is swallowed after a delay, and the loop
                        // moves on to the next model.
                        StaticPublicHelpers.Delay(100, 10);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Appends each model once to its accumulation file, with no retries. Exceptions are
        /// swallowed and the return value is always empty, so failures only show in the error log
        /// written by the single-model overload.
        /// </summary>
        public static String SaveLogJsonAppend(List<SharedClass.Models.LogModel> list)
        {
            string result = string.Empty;
            if (list != null && list.Count > 0)
            {
                foreach (var model in list)
                {
                    try
                    {
                        SaveLogJsonAppend(model);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            return result;
        }

        // 定义异步任务方法
        private static async Task ExecuteAsyncTask(SharedClass.Models.LogModel log)
        {
            // There is no limit on attempts. Each retry nests one more awaited call, and an
            // exception at any depth ends the whole chain silently.
            try
            {
                // 等待3秒
                await Task.Delay(3000);
                // 执行任务逻辑
                // 如果任务失败，再次递归执行
                if (!string.IsNullOrWhiteSpace(SaveLogJson(log)))
                {
                    await ExecuteAsyncTask(log);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Adds one model's entries to the rolling JSON file for its IMEI and port so that the file
        /// stays a single object. It cuts off the last three lines of the previous save, and the
        /// new entries continue the same Logs array. Returns an empty string on success, or the
        /// exception message after logging the full exception; the list overload uses this to
        /// decide whether to retry.
        /// </summary>
        public static String SaveLogJson(SharedClass.Models.LogModel model)
        {
            string result = string.Empty;
            string tabStr = "\t";
            StringBuilder sbstr = new StringBuilder();

            try
            {
                // Both accumulation flags are false, so this is a .json file under Platform_Logs
                // or Import_Platform_Logs, possibly a numbered rollover file. The "xlsx" argument
                // has no effect on this path.
                string path = getFilePath(model.Info == null ? "" : model.Info.IMEI, model.Info == null ? "" : model.Info.Port, 0, model.IsFromImport, false,false,"xlsx");
                // An existing file is continued; otherwise the else branch starts a new object.
                if (File.Exists(path) && !string.IsNullOrWhiteSpace(path))
                {
                    // 尝试以独占方式打开文件
                    int retryCount = 5;  // 设置最大重试次数
                    // Probes until no other handle holds the file, closing the probe stream at
                    // once. After five failed probes the code goes on and reads the file anyway.
                    for (int attempt = 0; attempt < retryCount; attempt++)
                    {
                        try
                        {
                            // 尝试以独占方式打开文件
                            using (FileStream fs = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.None))
                            {
                                break;  // 如果打开成功，退出重试循环
                            }
                        }
                        catch (IOException ex)
                        {
                            // 当文件正在被写入时，捕获异常
                            // 等待3秒后重试
                            StaticPublicHelpers.Delay(3000, 10);
                        }
                    }
                    // Every earlier save ended with the lines "\t\t}", "\t]" and "}". ReadAllLines
                    // drops the final newline, so those are the last three elements of lines.
                    var lines = File.ReadAllLines(path);
                    if (lines.Length > 0)
                    {
                        File.WriteAllText(path, string.Join(Environment.NewLine, lines, 0, lines.Length - 3 >= 0 ? lines.Length - 3 : 0));
                    }
                    // Fewer than three lines, including an empty file, leaves no array to
                    // continue, so a fresh header follows the truncation above.
                    if (lines.Length - 3 < 0)
                    {
                        sbstr.AppendLine("{");
                        // Port is written unquoted, as a number, and becomes 0 when Info is null
                        // or Port is blank. IMEI is a quoted string, empty when Info is null.
                        sbstr.AppendLine(tabStr + "\"Info\":{\"IMEI\":\"" + (model.Info == null ? "" : model.Info.IMEI) + "\",\"Port\":" + (model.Info == null ? "0" : string.IsNullOrWhiteSpace(model.Info.Port) ? "0" : model.Info.Port) + "},");
                        sbstr.AppendLine(tabStr + "\"Logs\":[");
                    }
                    else
                    {
                        // Ends the last kept line, which was the final member of the previous last
                        // entry. It then closes that entry with a comma so the new entries follow
                        // it inside the same array.
                        sbstr.AppendLine();
                        sbstr.AppendLine(tabStr + tabStr + "},");
                    }
                }
                else
                {
                    sbstr.AppendLine("{");
                    sbstr.AppendLine(tabStr + "\"Info\":{\"IMEI\":\"" + (model.Info == null ? "" : model.Info.IMEI) + "\",\"Port\":" + (model.Info == null ? "0" : string.IsNullOrWhiteSpace(model.Info.Port) ? "0" : model.Info.Port) + "},");
                    sbstr.AppendLine(tabStr + "\"Logs\":[");
                }
                // Counts entries so the last one can be closed without a trailing comma.
                int i = 0;
                foreach (var sub in model.Logs)
                {
                    i++;
                    sbstr.AppendLine(tabStr + tabStr + "{");
                    sbstr.AppendLine(tabStr + tabStr + tabStr + string.Format("\"Tag\":\"{0}\",", sub.Tag));
                    // Tag and Raw are placed between quotes as they are. The comma after Raw is
                    // written only when a Parsed line follows, which keeps the entry's member list
                    // valid.
                    sbstr.AppendLine(tabStr + tabStr + tabStr + string.Format("\"Raw\":\"{0}\"" + (sub.Parsed != null && !string.IsNullOrWhiteSpace(sub.Parsed.ToString()) ? "," : ""), sub.Raw));
                    if (sub.Parsed != null && !string.IsNullOrWhiteSpace(sub.Parsed.ToString()))
                    {
                        // The text from Parsed.ToString() is inserted without quotes, so it
                        // becomes a raw JSON value.
                        sbstr.AppendLine(tabStr + tabStr + tabStr + string.Format("\"Parsed\":{0}", sub.Parsed));
                    }
                    if (i == model.Logs.Count)
                    {
                        sbstr.AppendLine(tabStr + tabStr + "}");
                    }
                    else
                    {
                        sbstr.AppendLine(tabStr + tabStr + "},");
                    }
                }
                // These two lines, with the last entry's closing brace, are the three lines the
                // next call strips off.
                sbstr.AppendLine(tabStr + "]");
                sbstr.AppendLine("}");


                // FileMode.Append creates the file if it is missing, and otherwise writes after
                // the text left by the truncation.
                StreamWriter sw = new StreamWriter(new FileStream(path, FileMode.Append));
                sw.Write(sbstr);
                sw.Close();
            }
            catch (Exception ex)
            {
                // A non-empty result signals failure to the retrying callers.
                result = ex.Message;
                PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
            }

            return result;
        }

        /// <summary>
        /// Appends one model as a complete, self-contained JSON object to its accumulation file.
        /// The file thus becomes a series of objects rather than one object with a growing array,
        /// and nothing already in it is read or rewritten.
        /// </summary>
        public static String SaveLogJsonAppend(SharedClass.Models.LogModel model)
        {
            string result = string.Empty;
            string tabStr = "\t";
            StringBuilder sbstr = new StringBuilder();

            try
            {
                // isAccumulation is true, so the file lives under Accumulation_Platform_Logs in a
                // date folder that may follow a listener's start time. It is never rolled over by
                // size.
                string path = getFilePath(model.Info == null ? "" : model.Info.IMEI, model.Info == null ? "" : model.Info.Port, 0, model.IsFromImport, true,false,"xlsx");
                sbstr.AppendLine("{");
                sbstr.AppendLine(tabStr + "\"Info\":{\"IMEI\":\"" + (model.Info == null ? "" : model.Info.IMEI) + "\",\"Port\":" + (model.Info == null ? "0" : string.IsNullOrWhiteSpace(model.Info.Port) ? "0" : model.Info.Port) + "},");
                sbstr.AppendLine(tabStr + "\"Logs\":[");

                int i = 0;
                foreach (var sub in model.Logs)
                {
                    i++;
                    sbstr.AppendLine(tabStr + tabStr + "{");
                    sbstr.AppendLine(tabStr + tabStr + tabStr + string.Format("\"Tag\":\"{0}\",", sub.Tag));
                    // Same entry layout as the rolling writer: a comma after Raw only when Parsed
                    // follows, Parsed inserted unquoted, and no trailing comma after the last
                    // entry.
                    sbstr.AppendLine(tabStr + tabStr + tabStr + string.Format("\"Raw\":\"{0}\"" + (sub.Parsed != null && !string.IsNullOrWhiteSpace(sub.Parsed.ToString()) ? "," : ""), sub.Raw));
                    if (sub.Parsed != null && !string.IsNullOrWhiteSpace(sub.Parsed.ToString()))
                    {
                        sbstr.AppendLine(tabStr + tabStr + tabStr + string.Format("\"Parsed\":{0}", sub.Parsed));
                    }
                    if (i == model.Logs.Count)
                    {
                        sbstr.AppendLine(tabStr + tabStr + "}");
                    }
                    else
                    {
                        sbstr.AppendLine(tabStr + tabStr + "},");
                    }
                }

                sbstr.AppendLine(tabStr + "]");
                sbstr.AppendLine("}");

                // Append mode creates the file on first use for that folder and IMEI.
                StreamWriter sw = new StreamWriter(new FileStream(path, FileMode.Append));
                sw.Write(sbstr);
                sw.Close();
            }
            catch (Exception ex)
            {
                result = ex.Message;
                PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
            }

            return result;
        }

        /// <summary>
        /// Passes the whole batch to ExcelHelper.Insert when the shared platform_log_save_excel
        /// setting is on; otherwise it returns an empty string and does nothing. The calling thread
        /// blocks until the insert finishes.
        /// </summary>
        public static String SaveLogExcelAppend(List<SharedClass.Models.LogModel> list)
        {
            string result = string.Empty;
            if (!SharedClass.Comm.Shared_StaticParams.platform_log_save_excel)
            {
                return result;
            }
            try
            {
                // Insert shares ExcelHelper's one workbook, path and row, so one call runs at a time,
                // to its end, off the caller's context (on the UI thread its awaits would wait for it).
                lock (excel_lock)
                {
                    Task.Run(() => ExcelHelper.Insert(list)).Wait();
                }
            }
            catch (Exception ex)
            {
                // Wait wraps a failure inside Insert in an AggregateException, so the returned
                // message and the logged text come from that wrapper.
                result = ex.Message;
                PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
            }
            return result;
        }

        /// <summary>
        /// Builds the full path of a log file, creates its folder and returns the path: parent of
        /// startup folder, log folder, yyyyMMdd, optional port folder, then the file name. Throws
        /// IOException when port or IMEI would place the file outside the chosen folder. For plain
        /// and import logs, count selects a numbered file and is raised by recursion past files
        /// that are full.
        /// </summary>
        static String getFilePath(String imei, String port, int count = 0, bool isFromImport = false, bool isAccumulation = false, bool isAccumulationExcel = false,String excelExtension="xlsx")
        {
            string CurrentDirectory = System.Windows.Forms.Application.StartupPath;
            // Moves the process working directory to the parent of the startup folder. This
            // changes where every later relative path in the process resolves.
            Directory.SetCurrentDirectory(Directory.GetParent(CurrentDirectory).FullName);
            CurrentDirectory = Directory.GetCurrentDirectory();
            string logFolder = "Platform_Logs";
            // Later flags override earlier ones: Excel over accumulation over import.
            // Platform_Logs is used when none is set.
            if (isFromImport)
            {
                logFolder = "Import_Platform_Logs";
            }
            if (isAccumulation)
            {
                logFolder = "Accumulation_Platform_Logs";
            }
            if (isAccumulationExcel)
            {
                logFolder = "Excel_Platform_Logs";
            }
            CurrentDirectory = CurrentDirectory + @"\" + logFolder + @"\";
            // This path ends with a separator, so the prefix check below matches only paths inside
            // this folder, not a sibling whose name merely starts the same way.
            string logRoot = Path.GetFullPath(CurrentDirectory);
            if (isAccumulation)
            {
                // Accumulation files for the platform's own TCP or UDP port are dated by that
                // listener's start time. A session running past midnight therefore keeps writing
                // into the folder of the day it started. Any other port uses today's date.
                if (!string.IsNullOrWhiteSpace(port) && SharedClass.Comm.Shared_StaticParams.platform_tcp_port == port)
                {
                    CurrentDirectory += SharedClass.Comm.Shared_StaticParams.platform_tcp_start_time.ToString("yyyyMMdd");
                }
                else if (!string.IsNullOrWhiteSpace(port) && SharedClass.Comm.Shared_StaticParams.platform_udp_port == port)
                {
                    CurrentDirectory += SharedClass.Comm.Shared_StaticParams.platform_udp_start_time.ToString("yyyyMMdd");
                }
                else
                {
                    CurrentDirectory += DateTime.Now.ToString("yyyyMMdd");
                }
            }
            else
            {
                CurrentDirectory += DateTime.Now.ToString("yyyyMMdd");
            }
            if (!string.IsNullOrWhiteSpace(port))
            {
                CurrentDirectory = CurrentDirectory + @"\" + port;
            }
            // Resolving the full path collapses any ".." in port. A port such as "..\..\x" that
            // climbs out of logRoot is refused here, before any folder is created.
            string logDirectory = Path.GetFullPath(CurrentDirectory);
            if (!logDirectory.StartsWith(logRoot, StringComparison.OrdinalIgnoreCase))
            {
                throw new IOException("Invalid log folder for port: " + port);
            }
            if (!Directory.Exists(CurrentDirectory))
            {
                Directory.CreateDirectory(CurrentDirectory);
            }
            // The name stem is PublicHelpers.GetUnknown(imei). Count 0 adds no suffix, and count 2
            // gives stem_2_PlatformLog.json. excelExtension replaces "json" only for Excel paths.
            CurrentDirectory = CurrentDirectory + @"\" + PublicHelpers.GetUnknown(imei) + (count > 0 ? "_" + count.ToString() : "") + @"_PlatformLog."+ (isAccumulationExcel? excelExtension : "json");
            // The file must sit directly in logDirectory. A name that contains separators or ".."
            // fails this comparison and throws.
            if (!string.Equals(Path.GetDirectoryName(Path.GetFullPath(CurrentDirectory)), logDirectory.TrimEnd(Path.DirectorySeparatorChar), StringComparison.OrdinalIgnoreCase))
            {
                throw new IOException("Invalid log file name for IMEI: " + imei);
            }
            try
            {
                // Only plain and import logs roll over by size. Accumulation and Excel files grow
                // without limit.
                if (!(isAccumulation || isAccumulationExcel))
                {
                    long length = 0;
                    if (File.Exists(CurrentDirectory))
                    {
                        length = new FileInfo(CurrentDirectory).Length;
                    }
                    int lenM = 13;
                    // The limit is 13 × 1024 × 1024 = 13,631,488 bytes. Example: if
                    // stem_PlatformLog.json holds 14 MB and stem_1_PlatformLog.json holds 2 MB,
                    // the first call recurses once with count 1 and returns the _1 path.
                    if (length >= (1024 * 1024 * lenM))
                    {
                        count++;
                        // The recursive call passes false for both accumulation flags. This
                        // matches the current call, because this branch only runs when both are
                        // false.
                        return getFilePath(imei, port, count, isFromImport, false, false, "xlsx");
                    }
                }
            }
            catch (Exception ex)
            {

            }
            // If reading the size fails, the error is ignored and the current candidate path is
            // returned.
            return CurrentDirectory;
        }
    }
}
