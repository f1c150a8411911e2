/*
 * Groups device log lines under one IMEI and port, keeping each line's tag, raw text, parsed
 * result and grid row.
 */
using SharedClass.Helpers;
using System.Collections.Generic;

namespace SharedClass.Models
{
    public class LogModel
    {
        public LogInfoModel Info { get; set; }
        public List<LogsInfoModel> Logs { get; set; }
        public bool IsFromImport { get; set; }
    }

    public class LogInfoModel
    {
        public string IMEI { get; set; }
        public string Port { get; set; }
    }

    public class LogsInfoModel
    {
        public string Tag { get; set; }
        public string Raw { get; set; }
        /// <summary>
        /// Typed as object, so a parsed result of any shape can be stored here.
        /// </summary>
        public object Parsed { get; set; }
        public DataGridViewRowModel DataGridViewRow { get; set; }
    }
}
