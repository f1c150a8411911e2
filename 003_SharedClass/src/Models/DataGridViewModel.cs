/*
 * Describes grid layout and content: DataGridViewColunmModel sets a column's width, header, name
 * and read-only flag; DataGridViewRowModel holds one display row with every value as a
 * preformatted string; DataGridViewParameterModel bundles groups of WinForms controls with row
 * data, where each row is a SysCode plus a list of name and value pairs.
 */
using System;
using System.Collections.Generic;

namespace SharedClass.Models
{
    /// <summary>
    /// DataGridViewColunmModel   
    /// </summary>
    public class DataGridViewColunmModel
    {
        /// <summary>
        /// ReadOnly starts true, so a column is read-only unless a caller sets it false.
        /// </summary>
        private bool readOnly = true;
        public int Width { get; set; }
        public string HeaderText { get; set; }
        public string Name { get; set; }
        public bool ReadOnly
        {
            get
            {
                return readOnly;
            }
            set
            {
                readOnly = value;
            }
        }
    }

    /// <summary>
    /// DataGridViewRowModel   
    /// </summary>
    public class DataGridViewRowModel
    {
        /// <summary>
        /// All fields are strings, so numbers and times must be formatted before they reach the
        /// row.
        /// </summary>
        public string No { get; set; }
        public string Time { get; set; }
        public string Direction { get; set; }
        public string Version { get; set; }
        public string Length { get; set; }
        public string Report { get; set; }
        public string GenTime { get; set; }
        public string CountNum { get; set; }
        public string DeviceType { get; set; }
        public string RecordID { get; set; }
        public string EventCode { get; set; }
        public string Head { get; set; }
        public string Speed { get; set; }
        public string FixState { get; set; }
        public string CSQ { get; set; }
        public string AccessTechnology { get; set; }
        public string MotionStatus { get; set; }
        public string SatelliteCount { get; set; }
        public string Longitude { get; set; }
        public string Latitude { get; set; }
        public string UTC { get; set; }
        public string InternalBatteryPercentage { get; set; }
        public string ProfileID { get; set; }
        public string RecordCountNumber { get; set; }
        public string Temperature { get; set; }
        public string TemperatureAcquisitionTime { get; set; }
        public string Voltage { get; set; }
        public string Charging { get; set; }
        public string TriggeredTime { get; set; }
    }

    public class DataGridViewParameterModel
    {
        /// <summary>
        /// Each element is a list of controls; how controls are grouped is up to whoever builds the
        /// sequence.
        /// </summary>
        public IEnumerable<List<System.Windows.Forms.Control>> ColunmControls { get; set; }
        /// <summary>
        /// RowsList and Rows both use DataGridViewRowDataModel, one for many rows and one for a
        /// single row; either may be null.
        /// </summary>
        public List<DataGridViewRowDataModel> RowsList { get; set; }
        public DataGridViewRowDataModel Rows { get; set; }
    }

    public class DataGridViewRowDataModel
    {
        public string SysCode { get; set; }
        public List<DataGridViewColunmDataModel> Colunms { get; set; }
    }

    public class DataGridViewColunmDataModel
    {
        /// <summary>
        /// Name and Value are both strings; nothing here checks Name against a defined column.
        /// </summary>
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
