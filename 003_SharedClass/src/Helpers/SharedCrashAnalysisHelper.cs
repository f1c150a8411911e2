/*
 * Parses one crash-analysis data record, given as JSON text with a "Data <id>" prefix, into a
 * CrashAnalysisModel wrapped in an OperationResult. The numeric id after "Data " is cut off the
 * front and the rest is deserialized into AnalysisV2Model. That id, together with recordID
 * (inferred from the id when empty), selects one of three branches: crash id and peak acceleration
 * or a GNSS location (record 74), a sensor snapshot whose hex sample string is decoded into a text
 * table (75), or GNSS sample lists whose hex string is decoded into a location table (76). Any
 * exception is logged and reported through IsSuccess and FailMessage instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SharedClass.Models;
using Newtonsoft.Json;

namespace SharedClass.Helpers
{
    /// <summary>
    /// Crash Analysis公共方法
    /// </summary>
    public class SharedCrashAnalysisHelper
    {
        /// <summary>
        /// Crash Analysis 报告
        /// </summary>
        /// <param name="recordID">记录ID</param>
        /// <param name="json_DataIDs">分析数据源</param>
        /// <returns></returns>
        public static OperationResult CrashAnalysisReport(string recordID, string json_DataIDs)
        {
            OperationResult result = new OperationResult();
            // IsSkip starts true, and only a matched record/data id pair sets it to false, so
            // callers can tell an unrecognised record from a decoded one.
            result.IsSkip = true;
            try
            {
                string dataID = "";

                // The prefix scans below count characters, so line breaks and doubled spaces are
                // taken out first.
                var dataJson = json_DataIDs.ToString().Replace("\r\n", "").Replace("  ", "").Replace("  \"", "\"");
                string json = "";


                if (!string.IsNullOrWhiteSpace(dataJson))
                {
                    // dataID is still empty here, so in practice only the "Data " prefix test
                    // decides.
                    if (string.IsNullOrWhiteSpace(dataID) && dataJson.StartsWith("Data "))
                    {
                        // Example: "Data 142: {...}" becomes "142:{...}" once "Data " and every
                        // space are removed.
                        string withoutPrefix = dataJson.Replace("Data ", "").Replace(" ", "");

                        string sIDs = string.Empty;
                        // Characters are copied up to the first ':' or '{', looking at no more
                        // than 15 of them, so the example gives dataID "142". If the text is
                        // shorter than the scan and holds neither character, Substring throws and
                        // the catch reports it.
                        for (int i = 0; i < 15; i++)
                        {
                            string item = withoutPrefix.Substring(i, 1);
                            if (item == ":" || item == "{")
                            {
                                break;
                            }
                            sIDs += withoutPrefix.Substring(i, 1);
                        }
                        dataID = sIDs;
                    }
                    if (dataJson.StartsWith("Data "))
                    {
                        int iLength = 0;
                        // Counts the characters before the first '{' in the text that still has
                        // its spaces. "Data 142: {...}" gives 10, so the Substring below leaves
                        // JSON that starts at '{'.
                        for (int i = 0; i < 15; i++)
                        {
                            var mV = dataJson.Substring(i, 1);
                            if (mV == "{")
                            {
                                break;
                            }
                            iLength++;
                        }
                        dataJson = dataJson.Substring(iLength);
                    }
                }

                json = dataJson;


                CrashAnalysisModel model = new CrashAnalysisModel();
                CrashModel cModel = new CrashModel();
                SensorModel sModel = new SensorModel();
                GNSSModel gnssModel = new GNSSModel();


                // Empty input skips all decoding: the result carries empty sub-models and IsSkip
                // stays true.
                if (!string.IsNullOrWhiteSpace(json))
                {
                    AnalysisV2Model jsonModel = new AnalysisV2Model();
                    // JsonConvert maps the cleaned text onto AnalysisV2Model, and properties
                    // absent from the JSON keep their defaults.
                    jsonModel = JsonConvert.DeserializeObject<AnalysisV2Model>(json);


                    // int.Parse needs the id taken from the prefix. Without a "Data " prefix
                    // dataID stays empty, and the resulting FormatException ends in the catch.
                    jsonModel.ID = int.Parse(dataID);
                    jsonModel.DataID = int.Parse(dataID);
                    // When the caller passes no recordID, it is inferred from the data id: 142 and
                    // 82 belong to record 74, 143 to 75, and 144 to 76. Any other id leaves it
                    // empty, so no branch runs.
                    if (string.IsNullOrWhiteSpace(recordID))
                        {
                        switch (dataID)
                        {
                            case "142":
                            case "82":
                                recordID = "74";
                                break;
                            case "143":
                                recordID = "75";
                                break;
                            case "144":
                                recordID = "76";
                                break;
                            default:
                                break;
                        }
                    }
                    if (jsonModel !=null)
                    {
                        #region 74 距离定位模块 Crash Audo and Crash GPS  组装

                        // Record 74 covers two data ids: 142 fills the crash id and peak
                        // acceleration, and 82 fills the location block. Each call fills only the
                        // part for its own id.
                        if (recordID == "74")
                        {
                            if (dataID == "142" || dataID == "82")
                            {
                                result.IsSkip = false;
                                cModel.RecordID = recordID;
                                cModel.DataID = dataID;

                                if (dataID == "142")
                                {
                                    cModel.CrashID = jsonModel.CrashID;
                                    cModel.PeakAcceleration = jsonModel.PeakAcceleration.ToString();
                                }
                                else if (dataID == "82")
                                {
                                    // Every location field is copied as text except UTCTime, which
                                    // is taken over as it is.
                                    CAInfoModel info = new CAInfoModel();
                                    info.FixState = jsonModel.FixState.ToString();
                                    info.FixMode = jsonModel.FixMode.ToString();
                                    info.Longitude = jsonModel.Longitude.ToString();
                                    info.Latitude = jsonModel.Latitude.ToString();
                                    info.UTCTime = jsonModel.UTCTime;
                                    info.Speed = jsonModel.Speed.ToString();
                                    info.HDOP = jsonModel.HDOP.ToString();
                                    info.Azimuth = jsonModel.Azimuth.ToString();
                                    info.Altitude = jsonModel.Altitude.ToString();
                                    info.SatelliteCount = jsonModel.SatelliteCount.ToString();

                                    cModel.Location = info;
                                }
                            }
                        }
                        #endregion
                        #region 75 距离定位模块 Screen Snapshot For Crash  组装
                        if (recordID == "75")
                        {
                            if (dataID == "143")
                            {
                                result.IsSkip = false;
                                sModel.RecordID = recordID;
                                sModel.DataID = dataID;
                                // DataLength falls back to Length when it is zero or negative, so
                                // the byte count recorded below has a value either way.
                                if (jsonModel.DataLength <= 0 && jsonModel.Length > 0)
                                {
                                    jsonModel.DataLength = jsonModel.Length;
                                }

                                string st_data = string.Empty;
                                // TimePoint arrives either as a code or as text. "0" or the
                                // before-crash wording stores Data as BeforeData, and "1" or the
                                // after-crash wording stores it as AfterData. Any other value
                                // leaves st_data empty.
                                if (jsonModel.TimePoint == "0" || jsonModel.TimePoint == "The data is recorded before crash")
                                {
                                    sModel.BeforeData = jsonModel.Data.ToString();
                                    st_data = sModel.BeforeData;
                                }
                                else if (jsonModel.TimePoint == "1" || jsonModel.TimePoint == "The data is recorded after crash")
                                {
                                    sModel.AfterData = jsonModel.Data.ToString();
                                    st_data = sModel.AfterData;
                                }

                                SensorInfoModel info = new SensorInfoModel();
                                info.Type = jsonModel.Type.ToString();
                                info.SensorFrequency = jsonModel.SensorFrequency.ToString();
                                info.AccelerationRange = jsonModel.AccelerationRange.ToString();
                                info.AccelerationSolution = jsonModel.AccelerationSolution;
                                info.AccelerationResolution = jsonModel.AccelerationResolution.ToString();
                                info.GyroscopeRange = jsonModel.GyroscopeRange.ToString();
                                info.GyroscopeSolution = jsonModel.GyroscopeSolution;
                                info.GyroscopeResolution = jsonModel.GyroscopeResolution.ToString();
                                // The same TimePoint test decides whether the byte count goes to
                                // BeforeDataBytes or AfterDataBytes.
                                if (jsonModel.TimePoint == "0" || jsonModel.TimePoint == "The data is recorded before crash")
                                {
                                    info.BeforeDataBytes = jsonModel.DataLength.ToString();
                                }
                                else if (jsonModel.TimePoint == "1" || jsonModel.TimePoint == "The data is recorded after crash")
                                {
                                    info.AfterDataBytes = jsonModel.DataLength.ToString();
                                }

                                sModel.Info = info;


                                bool isNine = false;
                                string arrDatas = string.Empty;
                                // Type 1 (written as "1", "01" or its text form) means
                                // acceleration plus gyroscope: six 16-bit values, 24 hex digits
                                // per sample. Any other type is read as acceleration only: three
                                // values in 12 hex digits. The width is passed to
                                // StringHelper.customString, and its output is split on spaces,
                                // each piece read as one sample.
                                if (info.Type == "1" || info.Type == "01" || info.Type == "Acceleration data and gyroscope data")
                                {
                                    arrDatas = StringHelper.customString(st_data, 24);
                                    isNine = true;
                                }
                                else
                                {
                                    arrDatas = StringHelper.customString(st_data, 12);
                                }



                                if (!string.IsNullOrWhiteSpace(arrDatas))
                                {
                                    StringBuilder sb = new StringBuilder();
                                    string[] arr = arrDatas.Split(' ');

                                    if (arr.Length > 0)
                                    {
                                        if (isNine)
                                        {
                                            // The header names six value columns for type 1 and
                                            // three otherwise, matching how many values each row
                                            // prints.
                                            sb.AppendFormat("A Set of 6-axis Data:\r\n");
                                            sb.AppendFormat("No.       X-axis Acceleration      Y-axis Acceleration      Z-axis Acceleration      X-axis Gyroscope      Y-axis Gyroscope      Z-axis Gyroscope\r\n");
                                        }
                                        else
                                        {
                                            sb.AppendFormat("A Set of 3-axis Data:\r\n");
                                            sb.AppendFormat("No.       X-axis Acceleration      Y-axis Acceleration      Z-axis Acceleration\r\n");
                                        }
                                        int idx = 0;
                                        int supolIdx = 0;
                                        foreach (string item in arr)
                                        {
                                            if (!string.IsNullOrWhiteSpace(arrDatas))
                                            {
                                                idx++;

                                                // Each 4-digit hex field is read as a signed 16-bit
                                                // value, so "0010" gives 16 and "FFF0" gives -16. A
                                                // piece shorter than the expected width makes
                                                // Substring throw, which ends in the catch.
                                                Int16 accelX = Convert.ToInt16(item.Substring(0, 4), 16);
                                                Int16 accelY = Convert.ToInt16(item.Substring(4, 4), 16);
                                                Int16 accelZ = Convert.ToInt16(item.Substring(8, 4), 16);

                                                // Columns are padded to fixed widths, 11 for the row
                                                // number and 31 per value, so rows line up under the
                                                // header.
                                                sb.AppendFormat("{0}{1}{2}{3}",
                                                    idx.ToString().PadRight(11, ' '),
                                                    accelX.ToString().PadRight(31, ' '),
                                                    accelY.ToString().PadRight(31, ' '),
                                                    (accelZ.ToString() + (!isNine ? "" : "")).PadRight(31, ' '));

                                                Int16 gyroX = 0;
                                                Int16 gyroY = 0;
                                                Int16 gyroZ = 0;
                                                if (isNine)
                                                {
                                                    // Gyroscope X, Y and Z follow the acceleration
                                                    // fields at offsets 12, 16 and 20 of the same piece.
                                                    gyroX = Convert.ToInt16(item.Substring(12, 4), 16);
                                                    gyroY = Convert.ToInt16(item.Substring(16, 4), 16);
                                                    gyroZ = Convert.ToInt16(item.Substring(20, 4), 16);
                                                    sb.AppendFormat("{0}{1}{2}",
                                                        gyroX.ToString().PadRight(31, ' '),
                                                        gyroY.ToString().PadRight(31, ' '),
                                                        gyroZ.ToString().PadRight(31, ' '));
                                                }

                                                sb.Append("\r\n");
                                                supolIdx++;
                                            }
                                        }
                                    }
                                    // The finished table text is stored in Tag alongside the
                                    // structured Info.
                                    sModel.Tag = sb.ToString();
                                }
                            }
                        }
                        #endregion
                        #region 76 距离定位模块 GNSS After Power On(CA GPS)  组装
                        if (recordID == "76")
                        {
                            if (dataID == "144")
                            {
                                result.IsSkip = false;

                                gnssModel.RecordID = recordID;
                                gnssModel.DataID = dataID;

                                List<CAInfoModel> beforeData0p2Hz_new = new List<CAInfoModel>();
                                List<CAInfoModel> beforeData0p1Hz_new = new List<CAInfoModel>();

                                if (jsonModel.GNSSData0p1Hz != null)
                                {
                                    foreach (var item in jsonModel.GNSSData0p1Hz)
                                    {
                                        if(item != null)
                                        beforeData0p1Hz_new.Add(JsonConvert.DeserializeObject<CAInfoModel>(item.ToString()));
                                        
                                    }
                                }

                                if (jsonModel.GNSSData0p2Hz != null)
                                {
                                    // Each non-null entry of GNSSData0p2Hz is re-read through its
                                    // JSON text as a CAInfoModel and collected for
                                    // BeforeData0p2Hz.
                                    foreach (var item in jsonModel.GNSSData0p2Hz)
                                    {
                                        if (item != null)
                                        beforeData0p2Hz_new.Add(JsonConvert.DeserializeObject<CAInfoModel>(item.ToString()));
                                    }
                                    
                                }

                                gnssModel.BeforeData0p2Hz = beforeData0p2Hz_new;
                                // The 1 Hz before and after lists are taken over as they are.
                                gnssModel.BeforeData1Hz = jsonModel.GNSSData1Hz;
                                gnssModel.AfterData1Hz = jsonModel.AfterData1Hz;

                                GNSSInfoModel info = new GNSSInfoModel();
                                // A missing list counts as 0 samples.
                                info.BeforeSamples0p2Hz = gnssModel.BeforeData0p2Hz == null ? 0 : gnssModel.BeforeData0p2Hz.Count;
                                info.BeforeSamples1Hz = gnssModel.BeforeData1Hz == null ? 0 : gnssModel.BeforeData1Hz.Count;
                                info.AfterSamples1Hz = gnssModel.AfterData1Hz == null ? 0 : gnssModel.AfterData1Hz.Count;
                                gnssModel.Info = info;

                                bool isFourteen = false;
                                string arrDatas = string.Empty;
                                string query = "";
                                // The 0.2 Hz hex string comes first and the 1 Hz string is
                                // appended after it, so table rows follow that order and are
                                // numbered continuously.
                                if(!string.IsNullOrWhiteSpace(jsonModel.Data0p2Hz))
                                {
                                    query += jsonModel.Data0p2Hz;
                                }
                                if (!string.IsNullOrWhiteSpace(jsonModel.Data1Hz))
                                {
                                    query += jsonModel.Data1Hz;
                                }

                                // UnitDataType sets the sample width: Mini Location ("010") has 30
                                // hex digits per sample and Full Location ("011") has 44. Any
                                // other value leaves arrDatas empty, so no table is built and Tag
                                // stays unset.
                                if (jsonModel.UnitDataType == "010" || jsonModel.UnitDataType == "Mini Location")
                                {
                                    arrDatas = StringHelper.customString(query, 30);
                                    
                                }
                                else if (jsonModel.UnitDataType == "011" || jsonModel.UnitDataType == "Full Location")
                                {
                                    arrDatas = StringHelper.customString(query, 44);
                                    isFourteen = true;
                                }

                                if (!string.IsNullOrWhiteSpace(arrDatas))
                                {
                                    StringBuilder sb = new StringBuilder();
                                    string[] arr = arrDatas.Split(' ');

                                    if (arr.Length > 0)
                                    {
                                        if (isFourteen)
                                        {
                                            sb.AppendFormat("Unit Data is ‘Full Location’ :\r\n");
                                        }
                                        else
                                        {
                                            sb.AppendFormat("Unit Data is ‘Mini Location’:\r\n");
                                        }
                                        // Full Location adds four header columns, matching the
                                        // four extra values each of its rows prints.
                                        sb.AppendFormat("No.       Fix State & Fix Mode      Longitude         Latitude            UTC Time                          Speed        ");

                                        if (isFourteen)
                                        {
                                            sb.AppendFormat("HDOP        Azimuth        Altitude        Satellite Count");
                                        }
                                        sb.Append("\r\n");
                                        int idx = 0;
                                        int supolIdx = 0;
                                        foreach (string item in arr)
                                        {
                                            if (!string.IsNullOrWhiteSpace(arrDatas))
                                            {
                                                idx++;

                                                // Mini layout: 2 digits of status, then 8 digits
                                                // each of longitude, latitude and UTC time, then 4
                                                // of speed, 30 digits in all. The 8-digit fields are
                                                // signed 32-bit, so "FFFFFFFF" reads as -1.
                                                Int16 status = Convert.ToInt16(item.Substring(0, 2), 16);
                                                Int32 longitude = Convert.ToInt32(item.Substring(2, 8), 16);
                                                Int32 latitude = Convert.ToInt32(item.Substring(10, 8), 16);
                                                Int32 utcTime = Convert.ToInt32(item.Substring(18, 8), 16);
                                                Int16 speed = Convert.ToInt16(item.Substring(26, 4), 16);

                                                string fixState = "";
                                                // The status bits that JudgeBit reports at positions
                                                // 3 and 2 give the fix state: "00" is Off, "01" No
                                                // fix, "10" Fix, and "11" leaves it empty.
                                                string fMode = SharedPublicHelper.JudgeBit((ushort)status, 3) ? "1" : "0";
                                                string fState = SharedPublicHelper.JudgeBit((ushort)status, 2) ? "1" : "0";
                                                switch (fMode + fState)
                                                {
                                                    case "00":
                                                        fixState = "Off";
                                                        break;
                                                    case "01":
                                                        fixState = "No fix";
                                                        break;
                                                    case "10":
                                                        fixState = "Fix";
                                                        break;
                                                    default:
                                                        break;
                                                }

                                                // fMode and fState are reused for positions 1 and 0,
                                                // which give the mode appended after "&": "00" is
                                                // 2D, "01" 3D, and "10" or "11" Unknown. Example: if
                                                // positions 3 to 0 report 1,0,0,1, the text is "Fix
                                                // & 3D GNSS fix".
                                                fMode = SharedPublicHelper.JudgeBit((ushort)status, 1) ? "1" : "0";
                                                fState = SharedPublicHelper.JudgeBit((ushort)status, 0) ? "1" : "0";
                                                switch (fMode + fState)
                                                {
                                                    case "00":
                                                        fixState = fixState + " & 2D GNSS fix";
                                                        break;
                                                    case "01":
                                                        fixState = fixState + " & 3D GNSS fix";
                                                        break;
                                                    case "10":
                                                    case "11":
                                                        fixState = fixState + " & Unknown";
                                                        break;
                                                    default:
                                                        break;
                                                }

                                                // Coordinates are stored in millionths of a degree,
                                                // so a raw 116397000 prints as 116.397. UTC time
                                                // goes through ConvertIntDatetime and prints as
                                                // yyyy-MM-dd HH:mm:ss. Speed is in tenths, so a raw
                                                // 123 gives 12.3 after rounding to two decimals.
                                                sb.AppendFormat("{0}{1}{2}{3}{4}{5}",
                                                    idx.ToString().PadRight(11, ' '),
                                                    fixState.ToString().PadRight(26, ' '),
                                                    (longitude / 1000000.0).ToString().PadRight(17, ' '),
                                                    (latitude / 1000000.0).ToString().PadRight(17, ' '),
                                                    SharedPublicHelperExt.ConvertIntDatetime(utcTime).ToChangeDateTimeFormat("yyyy-MM-dd HH:mm:ss").ToString().PadRight(30, ' '),
                                                    ((float)Math.Round((speed * 0.1f * 100.00f)) / 100 + (!isFourteen ? "" : "")).PadRight(16, ' '));

                                                if (isFourteen)
                                                {
                                                    // Full layout adds HDOP in tenths (2 digits; raw 15
                                                    // gives 1.5), azimuth (4), altitude (6) and
                                                    // satellite count (2) at offsets 30 to 43. A 6-digit
                                                    // field read as Int32 is never negative and reaches
                                                    // at most 16777215.
                                                    Int16 hdop = Convert.ToInt16(item.Substring(30, 2), 16);
                                                    Int16 azimuth = Convert.ToInt16(item.Substring(32, 4), 16);
                                                    Int32 altitude = Convert.ToInt32(item.Substring(36, 6), 16);
                                                    Int16 satelliteCount = Convert.ToInt16(item.Substring(42, 2), 16);
                                                    sb.AppendFormat("{0}{1}{2}{3}",
                                                        ((float)Math.Round((hdop * 0.1f * 100.00f)) / 100 + "").PadRight(17, ' '),
                                                        azimuth.ToString().PadRight(19, ' '),
                                                        altitude.ToString().PadRight(16, ' '),
                                                        satelliteCount.ToString().PadRight(15, ' '));
                                                }

                                                sb.Append("\r\n");
                                                supolIdx++;
                                            }
                                        }
                                    }
                                    gnssModel.Tag = sb.ToString();
                                }
                            }

                        }
                        #endregion

                    }
                }

                // All three sub-models are attached every time, so the ones no branch filled come
                // back as empty objects.
                model.Crash = cModel;
                model.Sensor = sModel;
                model.GNSS = gnssModel;

                result.Tag = model;
            }
            catch (Exception ex)
            {
                // The full exception text goes to the error log under "Platform", while the caller
                // receives only the message.
                SharedClass.Helpers.SharedPublicHelper.SaveErrorLog(ex.ToString(), "Platform");
                result.IsSuccess = false;
                result.FailMessage = ex.Message;
            }
            return result;
        }
    }
}
