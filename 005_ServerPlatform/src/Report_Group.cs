/*
 * Holds two data carriers for device traffic. Received_Group records one raw packet as it arrived,
 * with its network type, session and arrival time. Report_Group holds the state of one report
 * while it is parsed: its raw bytes, ASCII and log text, identity fields, timing and a CRC check
 * result.
 */
using SharedClass;
using SharedClass.Models;
using System;
using System.Collections.Generic;

namespace ServerPlatform
{
    public class Received_Group
    {
        private Comm.Net_Type net_type;

        private MySession my_session;

        private byte[] hex_data;

        private DateTime date_time;

        /// <summary>
        /// The timestamp comes from DateTime.Now at construction, so it is local time and marks
        /// when this object was created.
        /// </summary>
        public Received_Group(Comm.Net_Type _net_type, MySession _session, byte[] _data)
        {
            net_type = _net_type;
            my_session = _session;
            hex_data = _data;
            date_time = DateTime.Now;
        }

        public MySession My_Session { get => my_session; set => my_session = value; }
        public byte[] Hex_Data { get => hex_data; set => hex_data = value; }
        public DateTime Data_Time { get => date_time; set => date_time = value; }
        public Comm.Net_Type Net_Type { get => net_type; set => net_type = value; }

    }
    public class Report_Group
    {

        private MySession my_session;
        private string unique_id;
        private string device_type;
        private string protocol_version;
        private string count_number;
        private string port;
        private Comm.Net_Type net_type;
        private DateTime received_time;
        /// <summary>
        /// New reports start as UNFINISHED until code sets Report_Status to something else.
        /// </summary>
        private Comm.Report_Status report_status = Comm.Report_Status.UNFINISHED;
        private byte[] hex_data;
        /// <summary>
        /// Both lists are public fields created empty, so a new report never holds null here,
        /// although a caller may still replace them.
        /// </summary>
        public List<string> List_ascii_data = new List<string>();
        public List<string> List_log_data = new List<string>();
        private string ascii_save_data;
        private string ascii_show_data;
        private string ascii_data;
        
        private string log_data;
        private bool is_hbd_report;        // 是否hbd补报数据

        public MySession My_Session { get => my_session; set => my_session = value; }
        public string Unique_ID { get => unique_id; set => unique_id = value; }
        public string Device_Type { get => device_type; set => device_type = value; }
        public string Protocol_Version { get => protocol_version; set => protocol_version = value; }
        public string Count_Number { get => count_number; set => count_number = value; }
        public string Port { get => port; set => port = value; }
        public byte[] Hex_Data { get => hex_data; set => hex_data = value; }

        /// <summary>
        /// Nullable, unlike Received_Time, so a report can exist before its report time is known,
        /// and it stays null until set.
        /// </summary>
        public DateTime? ReportTime { get; set; }
 
        public DateTime Received_Time { get => received_time; set => received_time = value; }

        public Comm.Net_Type Net_Type { get => net_type; set => net_type = value; }
        public Comm.Report_Status Report_Status { get => report_status; set => report_status = value; }
        public bool Is_HBD_Report { get => is_hbd_report; set => is_hbd_report = value; }
        /// <summary>
        /// An auto-property with no default, so it is null until a check result is assigned.
        /// </summary>
        public CrcCheckModel Crc8Check { get; set; }
        public string Ascii_Save_Data { get => ascii_save_data; set => ascii_save_data = value; }
        public string Ascii_Show_Data { get => ascii_show_data; set => ascii_show_data = value; }
        public string Ascii_Data { get => ascii_data; set => ascii_data = value; }
        public string Log_Data { get => log_data; set => log_data = value; }
    }
}
