/*
 * Holds one flat record that merges a crash entry's header (IDs, peak acceleration, sample counts,
 * unit data type and size), one GNSS point's fields, the sensor settings also carried by
 * SensorInfoModel, and vehicle readings such as engine RPM, gear, signals, mileage and battery
 * voltage. Only plain auto-properties are declared, so every reference property starts null and
 * every number starts 0 until a caller fills it.
 */
using System;
using System.Collections.Generic;

namespace SharedClass.Models
{
    /// <summary>
    /// AnalysisV2Model   
    /// </summary>
    public class AnalysisV2Model
    {
        public int ID { get; set; }
        public int DataID { get; set; }
        public int CrashID { get; set; }
        public int PeakAcceleration { get; set; }
        public int Samples0p2Hz { get; set; }
        public int Samples1Hz { get; set; }
        public int UnitDataSize { get; set; }
        public string UnitDataType { get; set; }
        /// <summary>
        /// These two lists are typed List&lt;object&gt;, while the before and after lists further
        /// down use CAInfoModel, so readers of these must cast each element.
        /// </summary>
        public List<object> GNSSData0p2Hz { get; set; }
        public List<object> GNSSData0p1Hz { get; set; }
        public string Data0p2Hz { get; set; }
        public string Data1Hz { get; set; }
        public string TimePoint { get; set; }
        public int Length { get; set; }
        public int DataLength { get; set; }
        /// <summary>
        /// Data is typed object, so what it holds depends entirely on whoever assigns it.
        /// </summary>
        public object Data { get; set; }
        /// <summary>
        /// Same ten fields, all strings, as CAInfoModel, kept here for a single point.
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
        public string Type { get; set; }
        public string SensorFrequency { get; set; }
        public string AccelerationRange { get; set; }
        public string AccelerationSolution { get; set; }
        public string AccelerationResolution { get; set; }
        public string GyroscopeRange { get; set; }
        public string GyroscopeSolution { get; set; }
        public string GyroscopeResolution { get; set; }
        /// <summary>
        /// Same fields as SensorInfoModel, all as strings.
        /// </summary>
        public string BeforeDataBytes { get; set; }
        public string AfterDataBytes { get; set; }
        public string BeforeData { get; set; }
        public string AfterData { get; set; }
        public List<CAInfoModel> BeforeData0p2Hz { get; set; }
        public List<CAInfoModel> GNSSData1Hz { get; set; }
        public List<CAInfoModel> AfterData1Hz { get; set; }



        /// <summary>
        /// Vehicle readings are mostly ints; coolant temperature and battery voltage are doubles.
        /// </summary>
        public int EngineRPM { get; set; }
        public double EngineCoolantTemperature { get; set; }
        public int Gear { get; set; }
        public int FuelLevel { get; set; }
        public int HighBeam { get; set; }
        public int LeftSignal { get; set; }
        public int RightSignal { get; set; }
        public int OilPressureIndicator { get; set; }
        public int ABSIndicator { get; set; }
        public int OBDIndicator { get; set; }
        public int KlineAndWaterTemperature { get; set; }
        public int CurrentMileage { get; set; }
        public int TotalMileage { get; set; }
        public double BatteryVoltage { get; set; }
    }
}
