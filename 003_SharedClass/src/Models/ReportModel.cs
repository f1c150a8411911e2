using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SharedClass.Models
{
    /// <summary>
    /// Holds Head, Body and Tail alongside top-level properties with the same names. These are
    /// separate values, and nothing here keeps them in step.
    /// </summary>
    public class ReportModel
    {
        public int RowId { get; set; }
        public string CountNumber { get; set; }

        public string RecordCountNumber { get; set; }

        public string DeviceType { get; set; }

        public int FrameLength { get; set; }

        public string FrameVersion { get; set; }

        public string IMEI { get; set; }

        public string MessageType { get; set; }

        public int MultiPacketFlag { get; set; }

        public int FrameCount { get; set; }

        public int FrameNumber { get; set; }

        public int OffsetAddress { get; set; }

        public int ProtocolSubVersion { get; set; }
        //For v1
        public int CustomerVersion { get; set; }
        //For v3
        public int CustomVersion { get; set; }
        //For v3
        public int ProtocolVersion { get; set; }

        public int RawDataLength { get; set; }

        public HeadModel Head { get; set; }

        public BodyModel Body { get; set; }
        //For v1 only
        public List<RecordsModel> Records { get; set; }

        public int TimeType { get; set; }
        //The CommandWord of getRequest is 80, of getAck is 81
        public string CommandWord { get; set; }

        public string SubCommand { get; set; }
        //Response for commands by getAck
        public string Cause { get; set; }

        public long SerialNumber { get; set; }

        public string GeneratedTime { get; set; }

        public TailModel Tail { get; set; }
    }

    /// <summary>
    /// Has no Body, unlike ReportV3Model, so records cannot be held here.
    /// </summary>
    public class ReportV2Model
    {
        public string MessageType { get; set; }
        public HeadModel Head { get; set; }
        public TailModel Tail { get; set; }
    }

    public class ReportV3Model
    {
        public string MessageType { get; set; }
        public HeadModel Head { get; set; }
        public BodyModel Body { get; set; }
        public TailModel Tail { get; set; }
    }

    /// <summary>
    /// CurrentFrame counts from zero. The third of 5 frames has TotalFrame 5 and CurrentFrame 2, so
    /// the last frame has CurrentFrame equal to TotalFrame - 1.
    /// </summary>
    public class HeadModel
    {
        public string IMEI { get; set; }

        public string DeviceType { get; set; }

        public int ProtocolVersion { get; set; }
        /// <summary>
        /// The OTA version number of the device. 0xFF is reserved.
        /// </summary>
        public int CustomVersion { get; set; }
        /// <summary>
        /// Total frame number of the segmented data packets
        /// </summary>
        public int TotalFrame { get; set; }
        /// <summary>
        /// The current frame number minus 1
        /// </summary>
        public int CurrentFrame { get; set; }
        /// <summary>
        /// The CommandWord of getRequest is 80, of getAck is 81
        /// </summary>
        public string CommandWord { get; set; }

        public int MultiPacketFlag { get; set; }
        /// <summary>
        /// The subcommand of getRequest
        /// </summary>
        public string SubCommand { get; set; }
        /// <summary>
        /// Response for commands by getAck
        /// </summary>
        public string Cause { get; set; }
        /// <summary>
        /// serial number for command
        /// </summary>
        public long SerialNumber { get; set; }

        public string GeneratedTime { get; set; }
    }

    public class BodyModel
    {
        public List<RecordsModel> Records { get; set; }
    }

    public class TailModel
    {
        public string CountNumber { get; set; }

        public string GeneratedTime { get; set; }
    }

    public class RecordsModel
    {
        public bool Appended { get; set; }

        /// <summary>
        /// Elements are untyped. After Newtonsoft.Json reading they arrive as JObject, not Data_
        /// classes, and must be converted before use.
        /// </summary>
        public List<Object> DataIDs { get; set; }

        public int EventCode { get; set; }

        public string GeneratedTime { get; set; }

        public int RecordLength { get; set; }

        /// <summary>
        /// Differs from RecordLength only in letter case. The two are separate values, and
        /// Newtonsoft.Json writes both keys.
        /// </summary>
        public int recordLength { get; set; }

        public string ReportID { get; set; }

        public string RecordID { get; set; }

        public int RecordCountNumber { get; set; }
        public string ID { get; set; }
    }
}
