/*
 * Reads a JSON log file into a list of crash analysis entries. ReadCrashAnalysis accepts only
 * .json paths, deserializes a LogModel when the text mentions Info or Logs, and passes each log's
 * Raw and Parsed text to fileAnalyse. fileAnalyse parses the Parsed text as a list of reports,
 * walks their records and DataIDs, and tests for specific record and DataID pairs. Any other
 * extension, a blank file, or text without those words gives an empty list.
 */
using Newtonsoft.Json;
using SharedClass.Models;
using System;
using System.Collections.Generic;
using System.IO;

namespace ServerPlatform.Comm
{
    public class CrashAnalysisHelper
    {
        public static  List<CrashAnalysisModel> ReadCrashAnalysis(string path)
        {
            List<CrashAnalysisModel> dataCrashAnalysis = new List<CrashAnalysisModel>();
            // The extension test ignores case, so .JSON files are read too.
            if (Path.GetExtension(path).ToLower() == ".json")
            {
               
                using (StreamReader streamReader = new StreamReader(path))
                {
                    string str = streamReader.ReadToEnd();
                    if (!string.IsNullOrWhiteSpace(str))
                    {
                        // A cheap substring check runs before deserializing, so a file with
                        // neither word is skipped without parsing.
                        if (str.Contains("Info") || str.Contains("Logs"))
                        {
                            LogModel dataLog = JsonConvert.DeserializeObject<LogModel>(str);
                            if (dataLog != null)
                            {
                                foreach (LogsInfoModel log in dataLog.Logs)
                                {
                                    // An entry is analysed only if it has a non-blank Raw or a
                                    // non-blank Parsed text.
                                    if (!string.IsNullOrWhiteSpace(log.Raw) || (log.Parsed != null && !string.IsNullOrWhiteSpace(log.Parsed.ToString())))
                                    {
                                        //整理非编码的上传数据
                                        if (log.Raw == null || !log.Raw.Contains("+"))
                                        {
                                            // Entries whose Raw contains "+" are skipped above,
                                            // while a null Raw passes. A null or blank Parsed is
                                            // sent as an empty string, so fileAnalyse then skips
                                            // parsing.
                                            CrashAnalysisModel dataCrash = fileAnalyse(log.Raw ,(log.Parsed == null || string.IsNullOrWhiteSpace(log.Parsed.ToString()))?"": log.Parsed.ToString());
                                            if (dataCrash != null)
                                                dataCrashAnalysis.Add(dataCrash);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return dataCrashAnalysis;
        }

        //分析数据
        private static CrashAnalysisModel fileAnalyse(string raw,string parsed)
        {
            CrashAnalysisModel crashAnalysis = new CrashAnalysisModel();

            string parsedData = string.Empty;
            if (!string.IsNullOrWhiteSpace(parsed))
            {
                List<ReportModel> reportCollection = new List<ReportModel>();
                try
                {
                    // Malformed report JSON is swallowed here, leaving the empty list so the loops
                    // below do nothing; a JSON null gives null, which the next check catches.
                    reportCollection = JsonConvert.DeserializeObject<List<ReportModel>>(parsed);
                }
                catch (Exception){}

                if (reportCollection != null && reportCollection.Count > 0)
                {
                    foreach (ReportModel report in reportCollection)
                    {
                        if (report.Records != null)
                        {
                            foreach (RecordsModel record in report.Records)
                            {
                                //遍历DataID数据
                                foreach (var item in record.DataIDs)
                                {
                                    // Strips CRLF and runs of two spaces from the DataID token's
                                    // JSON text before it is deserialized again as a
                                    // DataIDInfoModel.
                                    string strDataID = item.ToString().Replace("\r\n", "").Replace("  ", "").Replace("  \"", "\"");
                                    string dataId = string.Empty;
                                    if (!string.IsNullOrWhiteSpace(strDataID))
                                    {
                                        try
                                        {
                                            DataIDInfoModel dataIDModel = new DataIDInfoModel();
                                            dataIDModel = JsonConvert.DeserializeObject<DataIDInfoModel>(strDataID);
                                            if (dataIDModel != null)
                                            {
                                                // PadLeft(2, '0') widens one-digit IDs, so 5 becomes
                                                // "05"; longer IDs such as 142 stay as they are.
                                                dataId = dataIDModel.DataID.ToString().PadLeft(2, '0');
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // A DataID that fails to parse is logged, and dataId
                                            // stays empty, so the pair test below cannot match.
                                            PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
                                        }

                                        //dataId不为空且记录是74 or 75 or 76，整理崩溃数据
                                        if (record.RecordID == "74" && (dataId == "82" || dataId == "142") || (record.RecordID == "75" && dataId == "143") || record.RecordID == "76" && dataId == "144")
                                        {
                                            // Reached only for record 74 with DataID 82 or 142,
                                            // record 75 with 143, and record 76 with 144, because
                                            // && binds tighter than || in the test.
                                            CrashModel crash = new CrashModel();
                                            crash.DeviceType = report.DeviceType;
                                            crash.IMEI = report.IMEI;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return crashAnalysis;
        }
    }
}
