/*
 * Two static helpers for device report text. RealTimeMapOperation runs only when the auto-lock,
 * real-time map and tracking flags are all set and TrackingData is non-blank. It parses the
 * content as a JSON list of ReportModel, fills blank top-level fields from Head and Tail, and
 * turns each data item with DataID 81 or 82 into a MapInfoModel stored in the result's Tag.
 * ExtractReportData scans a text file line by line for hex frames that start with 2B or 2D, carry
 * a length and end in 24. It then replaces each frame with a placeholder, or inserts the
 * placeholder after it, and returns the rewritten text. The two methods share no state; most
 * failures are swallowed or logged instead of being thrown.
 */
using Newtonsoft.Json;
using SharedClass.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SharedClass.Helpers
{
    public partial class ReportHelper
    {
        /// <summary>
        /// Handle real-time EWM and traces
        /// </summary>
        public static OperationResult RealTimeMapOperation(string content, bool is_real_time_track_map = true, bool auto_lock = false, bool RealTimeTrackMap = false, string TrackingData = "")
        {
            // Returned as created whenever no 81/82 item is found, so callers see a Tag of null in
            // that case.
            OperationResult result = new OperationResult();

            // The && applies only to the grouped send and transport markers, so "+SACK:" or
            // "+SHBD:" alone qualifies, while a "Send CMD:" style line must also mention
            // "Disconnected".
            if (content.Contains("+SACK:") || content.Contains("+SHBD:")
                || (content.Contains("Send CMD:") || content.Contains("Send MQTT CMD:")
                || content.Contains("*** MQTT") || content.Contains("***(MQTT)")
                || content.Contains("*** (TCP)") || content.Contains("***(TCP)")
                || content.Contains("*** (UDP)") || content.Contains("***(UDP)")) && content.Contains("Disconnected"))
            {
                // A qualifying line that also holds "$\r\n\r\n" ends the call at once with the
                // empty result.
                if (content.Contains("$\r\n\r\n"))
                    return result;
            }

            // All four settings must hold; otherwise nothing is parsed and the empty result is
            // returned. The same test is repeated before the TrackingData switch, so inside this
            // block that switch is always reached.
            if (auto_lock && RealTimeTrackMap && !string.IsNullOrWhiteSpace(TrackingData)
                && is_real_time_track_map)
            {
                List<ReportModel> lstReports = new List<ReportModel>();

                try
                {
                    // Wraps the content as a JSON array so a bare object also parses as a list,
                    // e.g. {"IMEI":"1"} becomes [{"IMEI":"1"}]; text already in brackets is left
                    // as is.
                    if (!content.StartsWith("["))
                    {
                        content = '[' + content;
                    }

                    if (!content.EndsWith("]"))
                    {
                        content = content + ']';
                    }

                    // A parse failure is swallowed and leaves the empty list, so the loops below
                    // simply do nothing.
                    lstReports = JsonConvert.DeserializeObject<List<ReportModel>>(content);
                }
                catch (Exception)
                {
                }

                try
                {
                    if (lstReports != null && lstReports.Count > 0)
                    {
                        foreach (var item in lstReports)
                        {
                            // Reports that keep their records under Body get them copied up, so
                            // the record loop below reads a single place.
                            if ((item.Records == null || item.Records.Count <= 0) && item.Body != null)
                            {
                                item.Records = item.Body.Records;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }

                try
                {
                    if (lstReports.Count > 0)
                    {
                        foreach (ReportModel reportData in lstReports)
                        {
                            try
                            {
                                // Each blank top-level field is filled from Head; numeric fields
                                // count as missing when they are zero or below. A failure here is
                                // swallowed and the report still goes on to the type check.
                                if (string.IsNullOrWhiteSpace(reportData.IMEI) && reportData.Head != null)
                                {
                                    reportData.IMEI = reportData.Head.IMEI;
                                }

                                if (string.IsNullOrWhiteSpace(reportData.DeviceType) && reportData.Head != null)
                                {
                                    reportData.DeviceType = reportData.Head.DeviceType;
                                }

                                if (reportData.ProtocolVersion <= 0 && reportData.Head != null)
                                {
                                    reportData.ProtocolVersion = reportData.Head.ProtocolVersion;
                                }

                                if (reportData.CustomVersion <= 0 && reportData.Head != null)
                                {
                                    reportData.CustomVersion = reportData.Head.CustomVersion;
                                }

                                if (string.IsNullOrWhiteSpace(reportData.IMEI) && reportData.Head != null)
                                {
                                    reportData.IMEI = reportData.Head.IMEI;
                                }

                                if (string.IsNullOrWhiteSpace(reportData.CommandWord) && reportData.Head != null)
                                {
                                    reportData.CommandWord = reportData.Head.CommandWord;
                                }

                                if (reportData.MultiPacketFlag <= 0 && reportData.Head != null)
                                {
                                    reportData.MultiPacketFlag = reportData.Head.MultiPacketFlag;
                                }

                                if (string.IsNullOrWhiteSpace(reportData.SubCommand) && reportData.Head != null)
                                {
                                    reportData.SubCommand = reportData.Head.SubCommand;
                                }

                                if (string.IsNullOrWhiteSpace(reportData.Cause) && reportData.Head != null)
                                {
                                    reportData.Cause = reportData.Head.Cause;
                                }

                                if (reportData.SerialNumber <= 0 && reportData.Head != null)
                                {
                                    reportData.SerialNumber = reportData.Head.SerialNumber;
                                }

                                if (string.IsNullOrWhiteSpace(reportData.GeneratedTime) && reportData.Head != null)
                                {
                                    reportData.GeneratedTime = reportData.Head.GeneratedTime;
                                }

                                // GeneratedTime falls back to Head first and only then to Tail,
                                // while CountNumber comes from Tail alone.
                                if (string.IsNullOrWhiteSpace(reportData.GeneratedTime) && reportData.Tail != null)
                                {
                                    reportData.GeneratedTime = reportData.Tail.GeneratedTime;
                                }

                                if (string.IsNullOrWhiteSpace(reportData.CountNumber) && reportData.Tail != null)
                                {
                                    reportData.CountNumber = reportData.Tail.CountNumber;
                                }
                            }
                            catch (Exception)
                            {
                            }

                            // Responses, acknowledgements and queries are skipped and never
                            // produce map data.
                            if (reportData.MessageType == "QueryReponse" || reportData.MessageType == "RESP" || reportData.MessageType == "ACK" || reportData.MessageType == "NACK" || reportData.MessageType == "QRY")
                            {
                                continue;
                            }

                            if (reportData.Records != null)
                            {
                                foreach (RecordsModel record in reportData.Records)
                                {
                                    // Length and record id fall back to the alternate properties,
                                    // so a record 50 from either spelling still matches the "50"
                                    // check below.
                                    if (record.RecordLength <= 0)
                                    {
                                        record.RecordLength = record.recordLength;
                                    }
                                    if (string.IsNullOrWhiteSpace(record.RecordID))
                                    {
                                        record.RecordID = record.ID;
                                    }

                                    foreach (var item in record.DataIDs)
                                    {
                                        // Each DataIDs element is turned into its text and has
                                        // line breaks and double spaces removed before it is
                                        // parsed again.
                                        string dataIDInfo = item.ToString().Replace("\r\n", "").Replace("  ", "").Replace("  \"", "\"");
                                        string DataID = string.Empty;
                                        if (!string.IsNullOrWhiteSpace(dataIDInfo))
                                        {
                                            try
                                            {
                                                DataIDInfoModel dataInfo = new DataIDInfoModel();

                                                dataInfo = JsonConvert.DeserializeObject<DataIDInfoModel>(dataIDInfo);

                                                if (dataInfo != null)
                                                {
                                                    // The frame parser writes the id as "ID".
                                                    if (dataInfo.DataID <= 0) dataInfo.DataID = dataInfo.ID;
                                                    // DataID is the decimal id padded to two digits,
                                                    // e.g. 5 gives "05" and 81 gives "81". When parsing
                                                    // fails it stays empty, the error is logged under
                                                    // "Platform", and no case below matches.
                                                    DataID = dataInfo.DataID.ToString().PadLeft(2, '0');
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                SharedPublicHelper.SaveErrorLog(ex.ToString(), "Platform");
                                            }

                                            try
                                            {
                                                MapInfoModel m81 = null;

                                                if (auto_lock && RealTimeTrackMap && !string.IsNullOrWhiteSpace(TrackingData)
                                                && is_real_time_track_map)
                                                {
                                                    // TrackingData picks the mode: the 50H mode accepts
                                                    // only items inside records whose RecordID is "50",
                                                    // the All mode accepts them in any record, and any
                                                    // other text produces nothing.
                                                    switch (TrackingData)
                                                    {
                                                        case "Data 81/82 in 50H reports":
                                                            if (record.RecordID == "50" && (DataID == "81" || DataID == "82"))
                                                            {
                                                                // The same text is parsed again, this time as
                                                                // MapInfoModel, to get the map fields.
                                                                m81 = JsonConvert.DeserializeObject<MapInfoModel>(dataIDInfo);
                                                                if (m81 != null)
                                                                {
                                                                    // The outer ID and DataID are saved because copying
                                                                    // from the nested Data object below can overwrite
                                                                    // them with zero.
                                                                    int ID = m81.ID;
                                                                    int DataID1 = m81.DataID;
                                                                    if (m81.Data != null)
                                                                    {
                                                                        MapInfoModel data = m81.Data;
                                                                        // After CloneTo is called with the nested Data and
                                                                        // the outer object, Data is set back to its saved
                                                                        // reference.
                                                                        ObjectHelper.CloneTo(m81.Data, m81);
                                                                        m81.Data = data;
                                                                    }
                                                                    // A zero id is replaced with its saved value, and
                                                                    // DataID then falls back to ID, e.g. an outer ID of
                                                                    // 81 with no DataID anywhere ends with DataID 81.
                                                                    m81.ID = m81.ID == 0 ? ID : m81.ID;
                                                                    m81.DataID = m81.DataID == 0 ? DataID1 : m81.DataID;
                                                                    if (m81.DataID == 0 && m81.ID > 0)
                                                                    {
                                                                        m81.DataID = m81.ID;
                                                                    }
                                                                    try
                                                                    {
                                                                        // A numeric count is re-rendered as four-digit
                                                                        // upper-case hex, e.g. "26" becomes "001A" and
                                                                        // "70000" becomes "11170". Non-numeric or negative
                                                                        // text throws and is copied unchanged; a null count
                                                                        // converts to 0 and becomes "0000".
                                                                        m81.CountNumber = Convert.ToUInt32(reportData.CountNumber).ToString("X4");
                                                                    }
                                                                    catch (Exception)
                                                                    {
                                                                        m81.CountNumber = reportData.CountNumber;
                                                                    }
                                                                    m81.RecordID = record.RecordID;
                                                                    m81.IMEI = reportData.IMEI;
                                                                    m81.GeneratedTime = record.GeneratedTime;
                                                                    // Tag is overwritten on every match and the loops go
                                                                    // on, so the last 81/82 item in the content is the
                                                                    // one returned.
                                                                    result.Tag = m81;
                                                                }
                                                            }
                                                            break;
                                                        case "Data 81/82 in All reports":
                                                            // Same build as the 50H case, but with no RecordID
                                                            // filter.
                                                            if (DataID == "81" || DataID == "82")
                                                            {
                                                                m81 = JsonConvert.DeserializeObject<MapInfoModel>(dataIDInfo);

                                                                if (m81 != null)
                                                                {
                                                                    int ID = m81.ID;
                                                                    int DataID1 = m81.DataID;
                                                                    if (m81.Data != null)
                                                                    {
                                                                        MapInfoModel data = m81.Data;
                                                                        ObjectHelper.CloneTo(m81.Data, m81);
                                                                        m81.Data = data;
                                                                    }
                                                                    m81.ID = m81.ID == 0 ? ID : m81.ID;
                                                                    m81.DataID = m81.DataID == 0 ? DataID1 : m81.DataID;
                                                                    if (m81.DataID == 0 && m81.ID > 0)
                                                                    {
                                                                        m81.DataID = m81.ID;
                                                                    }
                                                                    try
                                                                    {
                                                                        m81.CountNumber = Convert.ToUInt32(reportData.CountNumber).ToString("X4");
                                                                    }
                                                                    catch (Exception)
                                                                    {
                                                                        m81.CountNumber = reportData.CountNumber;
                                                                    }
                                                                    m81.RecordID = record.RecordID;
                                                                    m81.IMEI = reportData.IMEI;
                                                                    m81.GeneratedTime = record.GeneratedTime;
                                                                    result.Tag = m81;
                                                                }
                                                            }
                                                            break;
                                                        default:
                                                            break;
                                                    }
                                                }
                                            }
                                            catch (Exception)
                                            {
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            return result;
        }

        /// <summary>
        /// Rewrites a text file with its hex frames marked. With isReplaceReport each frame is
        /// replaced by the placeholder; otherwise the placeholder is inserted after the frame. The
        /// result Tag holds a StringBuilder with every line, and type 1 sends error logs to "MT"
        /// instead of "Platform".
        /// </summary>
        public static OperationResult ExtractReportData(string filePath, bool isReplaceReport = true, int type = 0)
        {
            OperationResult operationResult = new OperationResult();

            StringBuilder stb = new StringBuilder();

            try
            {
                // A missing or unreadable file lands in the catch below and marks the result as
                // failed.
                string[] lines = File.ReadAllLines(filePath, Encoding.UTF8);

                // 定义正则表达式模式，匹配 "2B"/"2b"/"2D"/"2d" 后面跟着三个字节，后两个字节为长度
                string pattern1 = @"(2B|2b|2D|2d)\s*([0-9A-Fa-f]{2})\s*([0-9A-Fa-f]{2})\s*([0-9A-Fa-f]{2})";

                // Frames are searched within one line at a time and never across line breaks.
                foreach (var item in lines)
                {
                    string line = item;

                    // 匹配第一个符合条件的位置
                    int startIndex = 0;
                    // Marker text written where a frame was found; its letters contain no 2B or
                    // 2D, so the pattern cannot match it again.
                    string placeholder = "--ABCDEF--";

                    while (startIndex < line.Length)
                    {
                        // The search covers only the text after startIndex, so match.Index is
                        // relative and is rebased below.
                        Match match = Regex.Match(line.Substring(startIndex), pattern1);

                        if (!match.Success)
                            break; // 如果没有找到匹配项，退出循环

                        // Groups 3 and 4 form the frame length as a big-endian hex number, e.g.
                        // "2B 01 00 1A" gives 0x001A, which is 26 bytes.
                        int tempLength = Convert.ToInt32($"{match.Groups[3].Value}{match.Groups[4].Value}", 16);

                        // position is the absolute index of the frame start in the current line.
                        int position = startIndex + match.Index;
                        int cs = 0;
                        string output = line.Substring(position);
                        string content = string.Empty;

                        // cs counts every character scanned, spaces included, while content keeps
                        // only non-space characters, so cs is the span of the frame in the line.
                        foreach (char ch in output)
                        {
                            cs++;
                            if (!char.IsWhiteSpace(ch))
                            {
                                content += ch;
                            }
                            // Stops once content holds the frame length in bytes, counted from the
                            // 2B header, e.g. 26 bytes stop after 52 hex characters. A length of
                            // zero stops after one character.
                            if (content.Length / 2 >= tempLength)
                            {
                                break;
                            }
                        }

                        // A frame that is cut short or does not end in 24 ends the scan of this
                        // whole line, so any later frames on it are left untouched.
                        if (string.IsNullOrWhiteSpace(content) || !content.EndsWith("24"))
                            break;

                        Console.WriteLine($"提取值: {content}");

                        // 更新起始索引，继续查找
                        if (isReplaceReport)
                        {
                            // In replace mode the scan restarts where the placeholder is put; in
                            // insert mode it restarts just past the frame.
                            startIndex = position;
                        }
                        else
                        {
                            startIndex = cs + position;
                        }

                        // 替换提取出来的值为指定字符串
                        if (!string.IsNullOrWhiteSpace(content))
                        {
                            if (isReplaceReport)
                            {
                                // Swaps the frame span [position, position+cs) for the
                                // placeholder, with both cuts clamped to the line length, e.g. "ab
                                // 2B..24 cd" becomes "ab --ABCDEF-- cd".
                                line = line.Substring(0, position > line.Length ? line.Length : position) + placeholder + line.Substring(position + cs > line.Length ? line.Length : position + cs); // 替换子串
                            }
                            else
                            {
                                // Keeps the frame and puts the placeholder right after it.
                                line = line.Substring(0, startIndex > line.Length ? line.Length : startIndex) + placeholder + line.Substring(startIndex > line.Length ? line.Length : startIndex); // 替换子串
                            }
                            Console.WriteLine($"data:{line}");
                            // Moves past the placeholder so the next search begins after the
                            // marked frame.
                            startIndex = startIndex + placeholder.Length; // 跳过已替换部分
                        }
                    }

                    // The line is appended whether or not it was changed, so the output has as
                    // many lines as the input.
                    stb.AppendLine(line);
                }

                // On success IsSuccess and FailMessage are left unchanged, and Tag carries the
                // rebuilt text.
                operationResult.Tag = stb;
            }
            catch (Exception ex)
            {
                operationResult.IsSuccess = false;
                // Only the generic message goes back to the caller; the full exception text goes
                // to the log.
                operationResult.FailMessage = "Fetch data exception";
                SharedPublicHelper.SaveErrorLog(ex.ToString(), type == 1 ? "MT" : "Platform");
            }

            return operationResult;
        }
    }
}
