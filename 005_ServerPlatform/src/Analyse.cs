using com.torvanor.middleware;
using Newtonsoft.Json.Linq;
using ServerPlatform.Comm;
using SharedClass.Helpers;
using System;

namespace ServerPlatform
{
    /// <summary>
    /// Turns received bytes, or a frame's JSON text from a log, into a Report_Group. The frame is
    /// found and parsed by the protocol parser (Parser.toJSONString); its JSON becomes the entry of
    /// List_ascii_data and List_log_data, and its head and tail fill the identity fields. When no
    /// frame is found (text commands, partial packets, CRC errors) the status stays UNFINISHED.
    /// </summary>
    public static class Analyse
    {
        /// <summary>
        /// isFromImport marks a parsed frame Success (imported log entries) rather than Custom
        /// (live reports); both mean the frame was parsed.
        /// </summary>
        public static Report_Group analyse(Received_Group received_group, bool isFromImport)
        {
            Report_Group report_group = new Report_Group
            {
                My_Session = received_group.My_Session,
                Net_Type = received_group.Net_Type,
                Received_Time = received_group.Data_Time,
                Hex_Data = received_group.Hex_Data
            };
            byte[] data = received_group.Hex_Data;
            if (data == null || data.Length == 0)
            {
                return report_group;
            }

            string json = string.Empty;
            try
            {
                json = Parser.toJSONString(data, data.Length);
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "Analysis");
            }
            report_group.Crc8Check = new SharedPublicHelper().GetCrcCheck(json);
            if (Fill(report_group, json))
            {
                report_group.Report_Status = isFromImport ? Report_Status.Success : Report_Status.Custom;
            }
            return report_group;
        }

        /// <summary>Reads a frame's JSON text (the Parsed part of a log entry, one object or an array).</summary>
        public static Report_Group analyse(string json)
        {
            Report_Group report_group = new Report_Group
            {
                Net_Type = Net_Type.TCP,
                Received_Time = DateTime.Now
            };
            if (Fill(report_group, json))
            {
                report_group.Report_Status = Report_Status.Success;
            }
            return report_group;
        }

        /// <summary>True when json holds a frame with a head; the group then gets its identity and the text.</summary>
        private static bool Fill(Report_Group report_group, string json)
        {
            if (string.IsNullOrWhiteSpace(json))
            {
                return false;
            }
            JObject frame;
            try
            {
                JToken token = JToken.Parse(json);
                frame = (token is JArray ? ((JArray)token).First : token) as JObject;
            }
            catch (Exception)
            {
                return false;
            }
            JObject head = frame == null ? null : Value(frame, "Head") as JObject;
            if (head == null)
            {
                return false;
            }
            report_group.Unique_ID = (string)Value(head, "IMEI");
            report_group.Device_Type = (string)Value(head, "DeviceType");
            report_group.Protocol_Version = (string)Value(head, "ProtocolVersion");
            JObject tail = Value(frame, "Tail") as JObject;
            if (tail != null)
            {
                report_group.Count_Number = (string)Value(tail, "CountNumber");
            }
            report_group.Is_HBD_Report = string.Equals((string)Value(frame, "MessageType"), "HBD", StringComparison.OrdinalIgnoreCase);
            report_group.List_ascii_data.Add(json);
            report_group.List_log_data.Add(json);
            return true;
        }

        private static JToken Value(JObject obj, string name)
        {
            return obj.GetValue(name, StringComparison.OrdinalIgnoreCase);
        }
    }
}
