/*
 * Builds human-readable log text from device reports. The first report_analyse overload hands a
 * raw buffer and session straight to GB200SLITE_Report.report_analyse. The second walks
 * CrashDataMainModel.CrashData and, for each item whose ID is 143, writes the message hex, a
 * comma-separated +CRD line rebuilt from header fields, and one decoded sample row per fixed-width
 * unit of the item's hex data, then saves that text through SharedPublicHelper.SharedCrashSaveLog
 * keyed by IMEI and Port. Both overloads return a newly built OperationResult.
 */
using System;
using System.Linq;
using System.Text;

using SharedClass.Enums;
using SharedClass.Models;
using SharedClass.Helpers;

namespace SharedClass.Report
{
    public class Main_Report
    {
        public static OperationResult report_analyse(byte[] buffer, object mysession, bool is_ascii_report = true)
        {
            OperationResult result = new OperationResult();
            AnalyseData result_data = new AnalyseData();

            // The ascii flag moves to the first argument in this call; the parsed AnalyseData is
            // kept in result_data.
            result_data = GB200SLITE_Report.report_analyse(is_ascii_report, buffer, mysession);

            return result;
        }


        public static OperationResult report_analyse(CrashDataMainModel crashDataMainModel)
        {
            OperationResult result = new OperationResult();

            // A null model, a null CrashData list or an empty list all skip straight to returning
            // the result.
            if (crashDataMainModel != null)
            {
                if (crashDataMainModel.CrashData != null && crashDataMainModel.CrashData.Count > 0)
                {
                    foreach (var item in crashDataMainModel.CrashData)
                    {
                        // A fresh builder per item means each crash record is saved as its own log
                        // entry; items with null Data or an ID other than 143 leave it empty, so
                        // nothing is saved for them.
                        StringBuilder stringBuilder = new StringBuilder();
                        if (item != null && item.Data != null)
                        {
                            switch (item.ID)
                            {
                                case 143://crash data
                                    stringBuilder.AppendFormat("Hex Data:\n{0}\n", crashDataMainModel.Message);
                                    stringBuilder.Append("Ascii Data:\n");
                                    stringBuilder.AppendFormat("{0},", "+CRD");
                                    stringBuilder.AppendFormat("{0},", crashDataMainModel.MessageHeader);
                                    // The Length property is written as reported, not computed
                                    // from the data string.
                                    stringBuilder.AppendFormat("{0},", item.Data.Length.ToString());
                                    stringBuilder.AppendFormat("{0},", crashDataMainModel.DeviceType);
                                    stringBuilder.AppendFormat("{0},", crashDataMainModel.ProtocolVersion);
                                    stringBuilder.AppendFormat("{0},", crashDataMainModel.FirmwareVersion);
                                    stringBuilder.AppendFormat("{0},", crashDataMainModel.IMEI);
                                    stringBuilder.AppendFormat("{0},", "");
                                    stringBuilder.AppendFormat("{0},", crashDataMainModel.GeneratedTime);
                                    // Type becomes its decimal text here and is later parsed as
                                    // hex by Convert.ToByte(eventCode, 16), so Type 12 is read as
                                    // 0x12 (18); a Type whose decimal text exceeds FF as hex, such
                                    // as 100 (0x100), throws OverflowException.
                                    string eventCode = item.Data.Type.ToString();
                                    stringBuilder.AppendFormat("{0},", eventCode);
                                    stringBuilder.AppendFormat("{0},", "");
                                    if (!crashDataMainModel.ProtocolVersion.Equals("0200"))
                                    {
                                        stringBuilder.AppendFormat("{0},", "");
                                        stringBuilder.AppendFormat("{0},", "");
                                    }
                                    stringBuilder.AppendFormat("{0},", crashDataMainModel.FrameCount);
                                    stringBuilder.AppendFormat("{0},", crashDataMainModel.FrameNumber);
                                    stringBuilder.AppendFormat("{0},", crashDataMainModel.RawDataLength);
                                    string data = item.Data.Data;
                                    stringBuilder.AppendFormat("{0},", data);
                                    stringBuilder.AppendFormat("{0},", crashDataMainModel.GeneratedTime);
                                    stringBuilder.AppendFormat("{0},", crashDataMainModel.CountNumber);
                                    stringBuilder.AppendFormat("{0}\n", "");
                                    // The low two bits of the parsed code pick the heading: 0x12 &
                                    // 0x03 = 2 gives pre low rate, 0x80 & 0x03 = 0 gives pre high
                                    // rate.
                                    if ((Convert.ToByte(eventCode, 16) & 0x03) == 0x02)
                                    {
                                        stringBuilder.AppendFormat("pre low rate data:\n");
                                    }
                                    else if ((Convert.ToByte(eventCode, 16) & 0x03) == 0x00)
                                    {
                                        stringBuilder.AppendFormat("pre high rate data:\n");
                                    }
                                    else if ((Convert.ToByte(eventCode, 16) & 0x03) == 0x01)
                                    {
                                        stringBuilder.AppendFormat("post high rate data:\n");
                                    }
                                    else if ((Convert.ToByte(eventCode, 16) & 0x03) == 0x03)
                                    {
                                        stringBuilder.AppendFormat("post low rate data:\n");
                                    }
                                    // unitLength counts hex characters per sample: 4 (one 16-bit
                                    // value, x) when bit 0x02 is set, else 24 (six values) when
                                    // bit 0x80 is set, else 12 (three values). For code 0x80, bit
                                    // 0x02 is clear and 0x80 is set, so 24.
                                    int unitLength = 0;
                                    if ((Convert.ToByte(eventCode, 16) & 0x02) == 0x02)
                                    {
                                        unitLength = 4;
                                    }
                                    else
                                    {
                                        unitLength = (Convert.ToByte(eventCode, 16) & 0x80) == 0x80 ? 24 : 12;
                                    }
                                    // Integer division drops any trailing characters shorter than
                                    // one unit: 26 characters with unitLength 12 give two rows and
                                    // ignore the last 2. data must not be null here.
                                    int lineLength = data.Length / unitLength;
                                    for (int j = 0; j < lineLength; j++)
                                    {
                                        // Each value is two hex bytes joined high then low and
                                        // read as a signed 16-bit number, so "0001" gives 1 and
                                        // "FFFE" gives -2; for "0001FFFE0003" with unitLength 12
                                        // the row is "1, -2, 3".
                                        short x = Convert.ToInt16(data.Substring(j * unitLength, 2) + data.Substring(j * unitLength + 2, 2), 16);
                                        // With 4-character units only x is read, and y and z are
                                        // printed as 0.
                                        short y = unitLength == 4 ? (short)0 : Convert.ToInt16(data.Substring(j * unitLength + 4, 2) + data.Substring(j * unitLength + 6, 2), 16);
                                        short z = unitLength == 4 ? (short)0 : Convert.ToInt16(data.Substring(j * unitLength + 8, 2) + data.Substring(j * unitLength + 10, 2), 16);
                                        short gX = 0;
                                        short gY = 0;
                                        short gZ = 0;
                                        // Gyro values are read only for 24-character units;
                                        // otherwise they stay 0 and are not printed.
                                        if (unitLength == 24)
                                        {
                                            gX = Convert.ToInt16(data.Substring(j * unitLength + 12, 2) + data.Substring(j * unitLength + 14, 2), 16);
                                            gY = unitLength == 4 ? (short)0 : Convert.ToInt16(data.Substring(j * unitLength + 16, 2) + data.Substring(j * unitLength + 18, 2), 16);
                                            gZ = unitLength == 4 ? (short)0 : Convert.ToInt16(data.Substring(j * unitLength + 20, 2) + data.Substring(j * unitLength + 22, 2), 16);
                                        }
                                        if (unitLength == 24)
                                        {
                                            stringBuilder.AppendFormat("{0}, {1}, {2}, {3}, {4}, {5}\n", x, y, z, gX, gY, gZ);
                                        }
                                        else
                                        {
                                            stringBuilder.AppendFormat("{0}, {1}, {2}\n", x, y, z);
                                        }
                                    }
                                    break;
                            }
                        }
                        // Only filled builders reach the log; the extra newline separates this
                        // record from the next one saved.
                        if (stringBuilder.Length > 0)
                        {
                            stringBuilder.AppendFormat("{0}\n", "");
                            SharedPublicHelper.SharedCrashSaveLog(stringBuilder, crashDataMainModel.IMEI, crashDataMainModel.Port);
                        }
                    }
                }
            }
            return result;
        }
    }
}
