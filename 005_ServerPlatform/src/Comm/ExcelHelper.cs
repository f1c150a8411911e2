/*
 * Appends device log rows to Excel workbooks through Aspose.Cells, keeping one file per IMEI and
 * port under a dated folder. Insert works through each LogModel in a fixed order: getFilePath sets
 * basePath, InitializeWorkbook opens or creates that file, InsertData writes rows, and
 * SaveWorkbookAsync writes the file back. All state is static and shared between those steps: the
 * open workbook, current sheet, next row, next sheet number, target path and a row counter. When a
 * sheet fills, InsertData calls CreateNewWorksheet, which starts a new sheet with a header row.
 * The semaphore only serialises the save itself.
 */
using Aspose.Cells;
using Aspose.Cells.Charts;
using Aspose.Cells.Drawing;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SharedClass.Comm;
using SharedClass.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ServerPlatform.Comm
{
    public class ExcelHelper
    {
        /// <summary>
        /// Replaced by InitializeWorkbook for every model, so it always refers to the file at the
        /// current basePath.
        /// </summary>
        private static Workbook workbook;
        private static Worksheet currentWorksheet;
        /// <summary>
        /// Zero-based index of the next data row; row 0 holds the headers, so a new sheet starts
        /// writing at 1.
        /// </summary>
        private static int currentRow = 1;
        private static int maxRowsPerSheet = Shared_StaticParams.platform_excel_maxdatarow_xlsx;
        private static int sheetIndex = 1;
        private static string basePath = "";
        /// <summary>
        /// Once insertedRows reaches 1000, Insert runs an extra save and resets the counter.
        /// </summary>
        private static int saveThreshold = 1000;
        private static int insertedRows = 0;
        /// <summary>
        /// A count of 1 lets only one save run at a time across overlapping Insert calls.
        /// </summary>
        private static readonly SemaphoreSlim semaphore = new SemaphoreSlim(1, 1);
        /// <summary>
        /// A null or empty list does nothing. Each model is handled separately, and a save follows
        /// every model even when it has no logs, so a new file is written with only its header row.
        /// </summary>
        public static async Task Insert(List<LogModel> list)
        {
            if (list != null && list.Count > 0)
            {
                foreach (var model in list)
                {
                    // A missing Info gives empty IMEI and port, so no port subfolder is added and
                    // the IMEI part comes from PublicHelpers.GetUnknown(""). isAccumulationExcel
                    // picks the Excel extension and skips the 13 MB size rollover.
                    basePath = getFilePath((model.Info != null ? model.Info.IMEI : ""), (model.Info != null ? model.Info.Port : ""), isFromImport: model.IsFromImport, isAccumulationExcel: true);
                    if (Path.GetExtension(basePath).ToLower() == ".xls")
                    {
                        maxRowsPerSheet = Shared_StaticParams.platform_excel_maxdatarow_xls;
                    }
                    // The file is reopened from disk, so new rows continue after whatever the file
                    // already holds.
                    InitializeWorkbook();
                    if (model.Logs.Count > 0)
                    {
                        InsertData(model);
                        if (insertedRows >= saveThreshold)
                        {
                            await SaveWorkbookAsync();
                            insertedRows = 0;
                        }
                    }
                    await SaveWorkbookAsync();

                }
            }
        }

        /// <summary>
        /// Logs without a DataGridViewRow are skipped and take no row. Each written row fills 29
        /// columns, whose order must match the headers array in SetColumnHeaders.
        /// </summary>
        private static void InsertData(LogModel model)
        {
            foreach (var log in model.Logs)
            {
                if (log.DataGridViewRow != null)
                {
                    // 检查当前工作表是否已满
                    if (currentRow >= maxRowsPerSheet)
                    {
                        // With a limit of 1000, a sheet holds the header plus data rows 1 to 999,
                        // because the check is >=.
                        CreateNewWorksheet();
                    }
                    var r = log.DataGridViewRow;
                    int col = 0;
                    currentWorksheet.Cells[currentRow, col++].PutValue(r.No);
                    currentWorksheet.Cells[currentRow, col++].PutValue(r.Time);
                    currentWorksheet.Cells[currentRow, col++].PutValue(r.Direction);
                    currentWorksheet.Cells[currentRow, col++].PutValue(r.Version);
                    currentWorksheet.Cells[currentRow, col++].PutValue(r.Length);
                    currentWorksheet.Cells[currentRow, col++].PutValue(r.Report);
                    currentWorksheet.Cells[currentRow, col++].PutValue(r.GenTime);
                    currentWorksheet.Cells[currentRow, col++].PutValue(r.CountNum);
                    currentWorksheet.Cells[currentRow, col++].PutValue(r.DeviceType);
                    currentWorksheet.Cells[currentRow, col++].PutValue(r.RecordID);
                    currentWorksheet.Cells[currentRow, col++].PutValue(r.EventCode);
                    currentWorksheet.Cells[currentRow, col++].PutValue(r.Head);
                    currentWorksheet.Cells[currentRow, col++].PutValue(r.Speed);
                    currentWorksheet.Cells[currentRow, col++].PutValue(r.FixState);
                    currentWorksheet.Cells[currentRow, col++].PutValue(r.CSQ);
                    currentWorksheet.Cells[currentRow, col++].PutValue(r.AccessTechnology);
                    currentWorksheet.Cells[currentRow, col++].PutValue(r.MotionStatus);
                    currentWorksheet.Cells[currentRow, col++].PutValue(r.SatelliteCount);
                    currentWorksheet.Cells[currentRow, col++].PutValue(r.Longitude);
                    currentWorksheet.Cells[currentRow, col++].PutValue(r.Latitude);
                    currentWorksheet.Cells[currentRow, col++].PutValue(r.UTC);
                    currentWorksheet.Cells[currentRow, col++].PutValue(r.InternalBatteryPercentage);
                    currentWorksheet.Cells[currentRow, col++].PutValue(r.ProfileID);
                    currentWorksheet.Cells[currentRow, col++].PutValue(r.RecordCountNumber);
                    currentWorksheet.Cells[currentRow, col++].PutValue(r.Temperature);
                    currentWorksheet.Cells[currentRow, col++].PutValue(r.TemperatureAcquisitionTime);
                    currentWorksheet.Cells[currentRow, col++].PutValue(r.Voltage);
                    currentWorksheet.Cells[currentRow, col++].PutValue(r.Charging);
                    currentWorksheet.Cells[currentRow, col++].PutValue(r.TriggeredTime);

                    // Both counters advance only for rows actually written.
                    currentRow++;
                    insertedRows++;
                }
            }
        }

        private static void InitializeWorkbook()
        {
            // For an existing file, writing resumes on its last sheet just below its last data
            // row.
            if (File.Exists(basePath))
            {
                workbook = new Workbook();
                workbook.Open(basePath);
                currentWorksheet = workbook.Worksheets[workbook.Worksheets.Count - 1];
                currentRow = FindLastUsedRow(currentWorksheet);

                // 初始化 sheetIndex：根据现有工作表数量 + 1
                sheetIndex = workbook.Worksheets.Count + 1;
            }
            else
            {
                workbook = new Workbook();
                // 移除默认工作表（如果有）
                if (workbook.Worksheets.Count > 0)
                {
                    // A new Workbook comes with a default sheet; removing it lets the first sheet
                    // be created with headers through CreateNewWorksheet.
                    workbook.Worksheets.RemoveAt(0); // 删除默认 Sheet1
                }

                sheetIndex = 1; // 第一个工作表从 1 开始
                CreateNewWorksheet();
            }
        }
        /// <summary>
        /// If "Sheet4" already exists, the new sheet is named "Sheet4_4". The suffixed name is not
        /// checked again.
        /// </summary>
        private static void CreateNewWorksheet()
        {
            string newSheetName = $"Sheet{sheetIndex}";
            if (workbook.Worksheets.Cast<Worksheet>().Any(sheet=>sheet.Name== newSheetName))
            {
                newSheetName = $"{newSheetName}_{sheetIndex}";
            }
            currentWorksheet = workbook.Worksheets.Add(newSheetName); // 默认分表规则
            currentRow = 1;
            sheetIndex++;
            SetColumnHeaders();
        }
        /// <summary>
        /// Writes the header names into row 0, centred, and sets each column width to the larger of
        /// the name length and 10. For example, "InternalBatteryPercentage" gets 25 and "No" gets
        /// 10.
        /// </summary>
        private static void SetColumnHeaders()
        {
            string[] headers = { "No", "Time", "Direction", "Version", "Length", "Report", "GenTime", "CountNum",
                             "DeviceType", "RecordID", "EventCode", "Head", "Speed", "FixState", "CSQ",
                             "AccessTechnology", "MotionStatus", "SatelliteCount", "Longitude", "Latitude",
                             "UTC", "InternalBatteryPercentage", "ProfileID", "RecordCountNumber", "Temperature",
                             "TemperatureAcquisitionTime", "Voltage", "Charging", "TriggeredTime" };
            var startWidth = 10;
            for (int col = 0; col < headers.Length; col++)
            {
                currentWorksheet.Cells[0, col].PutValue(headers[col]);
                var style = currentWorksheet.Cells[0, col].GetStyle();
                style.HorizontalAlignment = TextAlignmentType.Center;
                currentWorksheet.Cells[0, col].SetStyle(style);
                int len = headers[col].Length;
                double desiredWidth = Math.Max(len, startWidth);
                currentWorksheet.Cells.SetColumnWidth(col, desiredWidth);
            }
        }

        /// <summary>
        /// MaxDataRow is -1 on an empty sheet, which gives 0. If the last data is in row 57, the
        /// result is 58.
        /// </summary>
        private static int FindLastUsedRow(Worksheet worksheet)
        {
            int maxRow = worksheet.Cells.MaxDataRow;
            return maxRow == -1 ? 0 : maxRow + 1;
        }

        /// <summary>
        /// Makes up to five save attempts, 1 second apart, and retries only on IOException. The
        /// last IOException and any other exception are logged and never reach the caller.
        /// </summary>
        private static async Task SaveWorkbookAsync()
        {
            try
            {
                await semaphore.WaitAsync();
                int retryCount = 5;
                int delay = 1000;
                for (int i = 0; i < retryCount; i++)
                {
                    try
                    {
                        // The blocking Save runs on a thread-pool thread.
                        await Task.Run(() => workbook.Save(basePath));
                        break;
                    }
                    catch (IOException ex)
                    {
                        if (i == retryCount - 1)
                            throw;
                        await Task.Delay(delay);
                    }
                }
            }
            catch (IOException ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
            }
            finally
            {
                semaphore.Release();
            }
        }
        /// <summary>
        /// Builds &lt;parent of startup
        /// dir&gt;\Excel_Platform_Logs\yyyyMMdd[\port]\&lt;GetUnknown(imei)&gt;[_count]_PlatformLog.&lt;ext&gt;,
        /// creating the folder if needed. It also changes the process current directory.
        /// </summary>
        private static string getFilePath(string imei, string port, int count = 0, bool isFromImport = false, bool isAccumulation = false, bool isAccumulationExcel = false, string excelExtension = "xlsx")
        {
            var fullDirPath = Application.StartupPath;
            Directory.SetCurrentDirectory(Directory.GetParent(fullDirPath).FullName);
            fullDirPath = Directory.GetCurrentDirectory();
            var subDirName = "Excel_Platform_Logs";
            fullDirPath = fullDirPath + "\\" + subDirName + "\\";
            if (isAccumulation)
            {
                // Only in accumulation mode, a port equal to the TCP or UDP port takes its date
                // from that listener's start time instead of today.
                if (!string.IsNullOrWhiteSpace(port) && Shared_StaticParams.platform_tcp_port == port)
                {
                    fullDirPath += Shared_StaticParams.platform_tcp_start_time.ToString("yyyyMMdd");
                }
                else if (!string.IsNullOrWhiteSpace(port) && Shared_StaticParams.platform_udp_port == port)
                {
                    fullDirPath += Shared_StaticParams.platform_udp_start_time.ToString("yyyyMMdd");
                }
                else
                {
                    fullDirPath += DateTime.Now.ToString("yyyyMMdd");
                }
            }
            else
            {
                fullDirPath += DateTime.Now.ToString("yyyyMMdd");
            }
            if (!string.IsNullOrWhiteSpace(port))
            {
                fullDirPath = fullDirPath + "\\" + port;
            }

            if (!Directory.Exists(fullDirPath))
            {
                Directory.CreateDirectory(fullDirPath);
            }

            fullDirPath = fullDirPath + "\\" + PublicHelpers.GetUnknown(imei) + (count > 0 ? "_" + count.ToString() : "") + string.Format("_PlatformLog.{0}", isAccumulationExcel ? excelExtension : "json");

            try
            {

                // The 13 MB size rollover applies only to JSON paths (both accumulation flags
                // false).
                if ((!isAccumulation && !isAccumulationExcel))
                {
                    long fileSize = 0;
                    if (File.Exists(fullDirPath))
                    {
                        fileSize = new FileInfo(fullDirPath).Length;
                    }
                    int maxFileSize = 13;
                    // 13 × 1048576 = 13631488 bytes. A file at least that large moves to the next
                    // suffix: _1, then _2, and so on, found by recursion with the accumulation
                    // flags left false.
                    if (fileSize >= (1048576 * maxFileSize))//自增数字尾缀 13MB
                    {
                        count = count + 1;
                        return getFilePath(imei, port, count, isFromImport);
                    }
                }


            }
            catch (Exception ex)
            {
            }
            // If the size check throws, the exception is caught and ignored and the unsuffixed
            // path is returned.
            return fullDirPath;
        }
    }
}
