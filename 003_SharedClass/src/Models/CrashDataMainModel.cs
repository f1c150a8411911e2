/*
 * Carries one decoded crash message: header fields, framing through FrameCount and FrameNumber,
 * and a list of CrashDataModel items, each an ID plus a CrashDataInfoModel.
 * Main_Report.report_analyse reads it, handling only items with ID 143 and turning each into log
 * text.
 */
using System;
using System.Collections.Generic;

namespace SharedClass.Models
{
    /// <summary>
    /// CrashDataMainModel   
    /// </summary>
    public class CrashDataMainModel
    {
        public string Message { get; set; }
        public string IMEI { get; set; }
        public string Port { get; set; }
        public string MessageHeader { get; set; }
        public string CountNumber { get; set; }
        public string GeneratedTime { get; set; }
        public int FrameCount { get; set; }
        public int FrameNumber { get; set; }
        public string MessageType { get; set; }
        public int RawDataLength { get; set; }
        /// <summary>
        /// ProtocolVersion is an int while FirmwareVersion is a string.
        /// </summary>
        public int ProtocolVersion { get; set; }
        public string FirmwareVersion { get; set; }
        public string DeviceType { get; set; }
        public List<CrashDataModel> CrashData { get; set; }
    }

    /// <summary>
    /// CrashDataModel   
    /// </summary>
    public class CrashDataModel
    {
        public int ID { get; set; }
        public CrashDataInfoModel Data { get; set; }
    }

    /// <summary>
    /// CrashDataInfoModel   
    /// </summary>
    public class CrashDataInfoModel
    {
        public int CrashID { get; set; }
        /// <summary>
        /// Main_Report turns Type into decimal text and parses that as hex; the low two bits pick
        /// the sample heading, and bits 0x02 and 0x80 pick the unit width.
        /// </summary>
        public int Type { get; set; }
        public int SensorFrequency { get; set; }
        public int UnitDataType { get; set; }
        public int UnitDataSize { get; set; }
        public int TimePoint { get; set; }
        public int AccelerationRange { get; set; }
        public int AccelerationResolution { get; set; }
        public int GyroscopeRange { get; set; }
        public int GyroscopeResolution { get; set; }
        public int Length { get; set; }
        /// <summary>
        /// Main_Report reads Data as hex text in 4, 12 or 24 character units, each 4 characters
        /// forming one signed 16-bit value.
        /// </summary>
        public string Data { get; set; }
        public int Samples0p2Hz { get; set; }
        public int Samples1Hz { get; set; }
        public string GNSSData0p2Hz { get; set; }
        public string GNSSData1Hz { get; set; }
    }
}
