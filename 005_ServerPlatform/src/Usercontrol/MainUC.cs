using Newtonsoft.Json.Linq;
using ServerPlatform.Comm;
using SharedClass.Comm;
using SharedClass.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ServerPlatform.Usercontrol
{
    /// <summary>
    /// The per-device panel above the bottom detail panel: a grid with one row per received report,
    /// sent command or connection event of one device (the columns the ini's [DataGridView] switches
    /// on), the device's session for replies and commands, and the auto-ACK/heartbeat replies. Rows
    /// with a parsed frame also go to the Excel log.
    /// </summary>
    public partial class MainUC : UserControl
    {
        private MySession my_session;
        private string unique_id;
        private readonly MainForm main_form;
        private readonly string port;
        private long row_number = 0;
        /// <summary>Rows waiting for the Excel log, flushed by Closing_Save_Log.</summary>
        private readonly List<LogModel> log_list = new List<LogModel>();

        private delegate void DelegateAppend(string type, string len, string time, string addr, string textsave, string textshow, bool issavelog);

        public MainUC(MySession session, string uniqueId, MainForm mainForm, string port)
        {
            InitializeComponent();
            this.my_session = session;
            this.unique_id = uniqueId;
            this.main_form = mainForm;
            this.port = port;
            this.CHECK_STOP_REFRESH.CheckedChanged += (sender, e) => UC_Is_Stop_Refresh = CHECK_STOP_REFRESH.Checked;
        }

        /// <summary>True while "Stop Refresh" is ticked: the panels then keep what they show.</summary>
        public bool UC_Is_Stop_Refresh;

        public bool get_UC_Is_Stop_Refresh()
        {
            return UC_Is_Stop_Refresh;
        }

        /// <summary>
        /// Takes one analysed report: first replies to it when the matching auto flag is on (heartbeat
        /// with +SHBD, a report with +SACK on TCP or UDP, each carrying the frame's count number), then
        /// adds a row per parsed frame.
        /// </summary>
        public void Report_Handle(Report_Group report_group, bool auto_hbd, bool auto_sack_tcp, bool auto_sack_udp, bool auto_lock, Net_Type net_type)
        {
            if (report_group.My_Session != null)
            {
                this.my_session = report_group.My_Session;
            }
            if (!string.IsNullOrWhiteSpace(report_group.Unique_ID))
            {
                this.unique_id = report_group.Unique_ID;
            }

            string reply = AutoReply(report_group, auto_hbd, (net_type == Net_Type.TCP && auto_sack_tcp) || (net_type == Net_Type.UDP && auto_sack_udp));
            if (reply != null)
            {
                session_send(reply, true, this.my_session);
            }

            string addr = string.Empty;
            try
            {
                addr = this.my_session.RemoteEndPoint.ToString();
            }
            catch (Exception)
            {
            }
            string hex = report_group.Hex_Data == null ? string.Empty : PublicHelpers.hexsplit(report_group.Hex_Data, 0, report_group.Hex_Data.Length);
            int length = report_group.Hex_Data == null ? 0 : report_group.Hex_Data.Length;
            string time = report_group.Received_Time.ToString("yyyy-MM-dd HH:mm:ss");
            if (report_group.List_ascii_data.Count == 0)
            {
                DGV_Append("Receive", length.ToString(), time, addr, hex, hex, false);
            }
            foreach (string json in report_group.List_ascii_data)
            {
                string text = hex + "\r\n\r\n" + json;
                DGV_Append("Receive", length.ToString(), time, addr, text, text, true);
            }
        }

        /// <summary>The reply a parsed heartbeat or report asks for, or null.</summary>
        private static string AutoReply(Report_Group report_group, bool auto_hbd, bool auto_sack)
        {
            if (report_group.Report_Status == Report_Status.UNFINISHED || report_group.List_ascii_data.Count == 0)
            {
                return null;
            }
            int count;
            int.TryParse(report_group.Count_Number, out count);
            if (report_group.Is_HBD_Report)
            {
                return auto_hbd ? string.Format("+SHBD:{0:X4}$", count) : null;
            }
            JObject frame = FirstFrame(report_group.List_ascii_data[0]);
            bool isReport = frame != null && string.Equals((string)frame.GetValue("MessageType", StringComparison.OrdinalIgnoreCase), "Report", StringComparison.OrdinalIgnoreCase);
            return isReport && auto_sack ? string.Format("+SACK:{0:X4}$", count) : null;
        }

        /// <summary>Sends a command, terminated with "\r\n", to the device over its session and lists it.</summary>
        public void session_send(string context, bool issavelog, MySession session)
        {
            string message = context + "\r\n";
            byte[] data = Encoding.UTF8.GetBytes(message);
            string addr = string.Empty;
            try
            {
                session.Send(data, 0, data.Length);
                addr = session.RemoteEndPoint.ToString();
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
            }
            DGV_Append("Send", data.Length.ToString(), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), addr, message, message, false);
        }

        /// <summary>
        /// Adds one row. textsave is "hex dump\r\n\r\nframe JSON" for parsed reports (or plain text);
        /// the JSON fills the report columns, and with issavelog the row is kept for the Excel log.
        /// </summary>
        public void DGV_Append(string type, string len, string time, string addr, string textsave, string textshow, bool issavelog)
        {
            if (DGV_REPORT.InvokeRequired)
            {
                DGV_REPORT.Invoke(new DelegateAppend(DGV_Append), type, len, time, addr, textsave, textshow, issavelog);
                return;
            }
            if (Shared_StaticParams.datagrid_max_rows_clear > 0 && DGV_REPORT.Rows.Count >= Shared_StaticParams.datagrid_max_rows_clear)
            {
                DGV_REPORT.Rows.Clear();
            }
            DataGridViewRowModel row = BuildRow(type, len, time, textsave ?? string.Empty);
            int index = DGV_REPORT.Rows.Add();
            foreach (DataGridViewColumn column in DGV_REPORT.Columns)
            {
                DGV_REPORT.Rows[index].Cells[column.Index].Value = column.Name == "Message"
                    ? textshow : typeof(DataGridViewRowModel).GetProperty(column.Name).GetValue(row);
            }
            if (!UC_Is_Stop_Refresh)
            {
                DGV_REPORT.FirstDisplayedScrollingRowIndex = index;
            }
            if (issavelog)
            {
                lock (log_list) log_list.Add(new LogModel
                {
                    Info = new LogInfoModel { IMEI = unique_id, Port = port },
                    Logs = new List<LogsInfoModel> { new LogsInfoModel { Tag = string.Format("***{0}   Bytes:{1}   [{2}]   [{3}]***", type, len, time, addr), Raw = textsave, DataGridViewRow = row } }
                });
            }
        }

        /// <summary>Adds a connection event line (connected, disconnected, subscribed ...).</summary>
        public void DGV_Append_Disconnected(string messages)
        {
            DGV_Append("Event", "0", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), string.Empty, messages, messages, false);
        }

        /// <summary>Writes the rows kept since the last flush to the Excel log.</summary>
        public void Closing_Save_Log()
        {
            try
            {
                lock (log_list)
                if (log_list.Count > 0)
                {
                    LogHelper.SaveLogExcelAppend(log_list.ToList());
                    log_list.Clear();
                }
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "Platform");
            }
        }

        /// <summary>Hands a parsed position of this device on to the main form's map.</summary>
        public void mainFormSetMapTrack(MapInfoModel model, string imei, Net_Type net_Type)
        {
            main_form.mainFormSetMapTrack(model, imei, net_Type);
        }

        private DataGridViewRowModel BuildRow(string type, string len, string time, string textsave)
        {
            DataGridViewRowModel row = new DataGridViewRowModel
            {
                No = (++row_number).ToString(),
                Time = time,
                Direction = type,
                Length = len
            };
            string[] parts = textsave.Split(new[] { "\r\n\r\n" }, StringSplitOptions.None);
            row.Head = parts[0].Split(' ').FirstOrDefault();
            JObject frame = parts.Length > 1 ? FirstFrame(parts[1]) : null;
            if (frame == null)
            {
                return row;
            }
            JObject head = Get(frame, "Head") as JObject;
            JObject tail = Get(frame, "Tail") as JObject;
            JToken records = Get(frame, "Records") ?? (Get(frame, "Body") is JObject ? Get((JObject)Get(frame, "Body"), "Records") : null);
            JObject record = records is JArray ? ((JArray)records).FirstOrDefault() as JObject : null;
            row.Report = (string)Get(frame, "MessageType");
            row.Version = head == null ? null : (string)Get(head, "ProtocolVersion");
            row.DeviceType = head == null ? null : (string)Get(head, "DeviceType");
            row.CountNum = tail == null ? null : (string)Get(tail, "CountNumber");
            row.GenTime = record != null ? (string)Get(record, "GeneratedTime") : (tail == null ? null : (string)Get(tail, "GeneratedTime"));
            row.RecordID = record == null ? null : (string)Get(record, "RecordID");
            row.EventCode = record == null ? null : (string)Get(record, "EventCode");
            row.RecordCountNumber = record == null ? null : (string)Get(record, "RecordCountNumber");
            return row;
        }

        private static JObject FirstFrame(string json)
        {
            try
            {
                JToken token = JToken.Parse(json);
                return (token is JArray ? ((JArray)token).FirstOrDefault() : token) as JObject;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static JToken Get(JObject obj, string name)
        {
            JToken value = obj.GetValue(name, StringComparison.OrdinalIgnoreCase);
            return value == null || value.Type == JTokenType.Object || value.Type == JTokenType.Array || value.Type == JTokenType.Null ? value : new JValue(value.ToString());
        }
    }
}
