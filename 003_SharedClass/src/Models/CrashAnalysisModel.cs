/*
 * Groups the parts of one crash analysis: CrashAnalysisModel holds a crash header, a sensor
 * section and a GNSS section. Each section repeats RecordID and DataID as strings and has an
 * object Tag for caller-defined data. CAInfoModel carries one position with all ten fields as
 * strings and is used both for the single crash Location and for the three sample lists in
 * GNSSModel, whose sizes GNSSInfoModel states as separate ints.
 */
using System;
using System.Collections.Generic;

namespace SharedClass.Models
{
    /// <summary>
    /// CrashAnalysisModel   
    /// </summary>
    public class CrashAnalysisModel
    {
        public CrashModel Crash { get; set; }
        public SensorModel Sensor { get; set; }
        public GNSSModel GNSS { get; set; }
    }

    /// <summary>
    /// CrashModel   
    /// </summary>
    public class CrashModel
    {
        public string RecordID { get; set; }
        public string DataID { get; set; }
        public string DeviceType { get; set; }
        public string IMEI { get; set; }
        public int CrashID { get; set; }
        public string RecordTime { get; set; }
        /// <summary>
        /// PeakAcceleration is a string here but an int in AnalysisV2Model, so copying between them
        /// needs parsing.
        /// </summary>
        public string PeakAcceleration { get; set; }
        public CAInfoModel Location { get; set; }
        public object Tag { get; set; }
    }

    /// <summary>
    /// SensorModel   
    /// </summary>
    public class SensorModel
    {
        public string RecordID { get; set; }
        public string DataID { get; set; }
        public SensorInfoModel Info { get; set; }
        /// <summary>
        /// BeforeData and AfterData are single strings, while their byte sizes live in
        /// SensorInfoModel.BeforeDataBytes and AfterDataBytes.
        /// </summary>
        public string BeforeData { get; set; }
        public string AfterData { get; set; }
        public object Tag { get; set; }
    }

    /// <summary>
    /// SensorInfoModel   
    /// </summary>
    public class SensorInfoModel
    {
        public string Type { get; set; }
        public string SensorFrequency { get; set; }
        public string AccelerationRange { get; set; }
        public string AccelerationSolution { get; set; }
        public string AccelerationResolution { get; set; }
        public string GyroscopeRange { get; set; }
        public string GyroscopeSolution { get; set; }
        public string GyroscopeResolution { get; set; }
        public string BeforeDataBytes { get; set; }
        public string AfterDataBytes { get; set; }
    }

    /// <summary>
    /// GNSSModel   
    /// </summary>
    public class GNSSModel
    {
        public string RecordID { get; set; }
        public string DataID { get; set; }
        public GNSSInfoModel Info { get; set; }
        public List<CAInfoModel> BeforeData0p2Hz { get; set; }
        public List<CAInfoModel> BeforeData1Hz { get; set; }
        public List<CAInfoModel> AfterData1Hz { get; set; }
        public MapInfoModel MapInfo { get; set; }
        public object Tag { get; set; }
    }

    /// <summary>
    /// GNSSInfoModel   
    /// </summary>
    public class GNSSInfoModel
    {
        /// <summary>
        /// These counts are stored apart from the GNSSModel lists; no code here checks that they
        /// match the lists' Count.
        /// </summary>
        public int BeforeSamples0p2Hz { get; set; }
        public int BeforeSamples1Hz { get; set; }
        public int AfterSamples1Hz { get; set; }
        public string UnitDataType { get; set; }
    }

    /// <summary>
    /// CAInfoModel   
    /// </summary>
    public class CAInfoModel
    {
        /// <summary>
        /// Every field is a string, so numeric checks or arithmetic on a point need parsing first.
        /// </summary>
        public string FixState { get; set; }
        public string FixMode { get; set; }
        public string Longitude { get; set; }
        public string Latitude { get; set; }
        public string UTCTime { get; set; }
        public string Speed { get; set; }
        public string HDOP { get; set; }
        public string Azimuth { get; set; }
        public string Altitude { get; set; }
        public string SatelliteCount { get; set; }
    }
}
