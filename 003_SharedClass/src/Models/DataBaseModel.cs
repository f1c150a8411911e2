/*
 * Defines per-field data records that all derive from the empty DataBaseModel, so any of them can
 * be held in a DataBaseModel variable or collection and told apart by runtime type. Each Data_
 * class pairs an int DataID with the value or values of one field, and the value types differ from
 * class to class: string, int, long, float, double or decimal, plus lists of
 * SurroundingCellsModel, GSVModel, ConfigNumberModel and AllGEOStatusModel entries. No class holds
 * logic or validation, and nothing in these classes ties DataID to the number in the class name.
 */
using System.Collections.Generic;

namespace SharedClass.Models
{
    /// <summary>
    /// Declares no members; it serves only as the common base type, so code that receives one must
    /// cast to a Data_ class to read any value.
    /// </summary>
    public class DataBaseModel
    {
    }

    /// <summary>
    /// IMEI is kept as a string, so leading zeros and length stay exactly as assigned.
    /// </summary>
    public class Data_0 : DataBaseModel
    {
        public int DataID { get; set; }
        public string IMEI { get; set; }
    }

    /// <summary>
    /// ProfileID is a string here while CustomColumnsModel.ProfileID is a long, so moving a value
    /// between them needs a conversion.
    /// </summary>
    public class Data_1 : DataBaseModel
    {
        public int DataID { get; set; }
        public string ProfileID { get; set; }
    }

    public class Data_2 : DataBaseModel
    {
        public int DataID { get; set; }
        public string DeviceName { get; set; }
    }

    public class Data_3 : DataBaseModel
    {
        public int DataID { get; set; }
        public string DevicePassword { get; set; }
    }

    public class Data_4 : DataBaseModel
    {
        public int DataID { get; set; }
        public string DeviceSerialNumber { get; set; }
    }

    /// <summary>
    /// The percentage is stored as text, unlike the long InternalBatteryPercentage and Percentage
    /// of CustomColumnsModel.
    /// </summary>
    public class Data_10 : DataBaseModel
    {
        public int DataID { get; set; }
        public string BackupBatteryPercentage { get; set; }
    }

    /// <summary>
    /// Speed is a double, matching CustomColumnsModel.Speed.
    /// </summary>
    public class Data_12 : DataBaseModel
    {
        public int DataID { get; set; }
        public double Speed { get; set; }
    }

    /// <summary>
    /// TriggeredTime is a long, the same type as CustomColumnsModelV3.TriggeredTime.
    /// </summary>
    public class Data_19 : DataBaseModel
    {
        public int DataID { get; set; }
        public long TriggeredTime { get; set; }
    }

    public class Data_22 : DataBaseModel
    {
        public int DataID { get; set; }
        public int ReportCount { get; set; }
    }

    public class Data_23 : DataBaseModel
    {
        public int DataID { get; set; }
        public int MotionStatus { get; set; }
    }

    public class Data_26 : DataBaseModel
    {
        public int DataID { get; set; }
        public int TowStatus { get; set; }
    }

    public class Data_27 : DataBaseModel
    {
        public int DataID { get; set; }
        public int IgnitionStatus { get; set; }
    }

    /// <summary>
    /// Mileage here is long, while AnalysisV2Model holds CurrentMileage and TotalMileage as int, so
    /// copying into those needs an explicit narrowing cast.
    /// </summary>
    public class Data_31 : DataBaseModel
    {
        public int DataID { get; set; }
        public long TotalMileage { get; set; }
    }

    public class Data_32 : DataBaseModel
    {
        public int DataID { get; set; }
        public long CurrentMileage { get; set; }
    }

    /// <summary>
    /// Hour counters are longs, like the mileage records.
    /// </summary>
    public class Data_34 : DataBaseModel
    {
        public int DataID { get; set; }
        public long TotalHourMeterCount { get; set; }
    }

    public class Data_35 : DataBaseModel
    {
        public int DataID { get; set; }
        public long CurrentHourMeterCount { get; set; }
    }

    public class Data_40 : DataBaseModel
    {
        public int DataID { get; set; }
        public int ExternalPowerSupply { get; set; }
    }

    public class Data_41 : DataBaseModel
    {
        public int DataID { get; set; }
        public int PressureInformation { get; set; }
    }

    public class Data_42 : DataBaseModel
    {
        public int DataID { get; set; }
        public long LightIntensityInformation { get; set; }
    }

    public class Data_59 : DataBaseModel
    {
        public int DataID { get; set; }
        public int VehicleModel { get; set; }
    }

    public class Data_60 : DataBaseModel
    {
        public int DataID { get; set; }
        public string VIN { get; set; }
    }

    /// <summary>
    /// Fuel figures use float, the only single-precision values in these records.
    /// </summary>
    public class Data_61 : DataBaseModel
    {
        public int DataID { get; set; }
        public float AverageFuelConsumption { get; set; }
    }

    public class Data_62 : DataBaseModel
    {
        public int DataID { get; set; }
        public float TripFuelConsumption { get; set; }
    }

    /// <summary>
    /// The temperature is an int here, while AnalysisV2Model.EngineCoolantTemperature is a double.
    /// </summary>
    public class Data_65 : DataBaseModel
    {
        public int DataID { get; set; }
        public int EngineCoolantTemperature { get; set; }
    }

    public class Data_68 : DataBaseModel
    {
        public int DataID { get; set; }
        public int AbsoluteThrottlePosition { get; set; }
    }

    public class Data_70 : DataBaseModel
    {
        public int DataID { get; set; }
        public int EngineRPM { get; set; }
    }

    public class Data_71 : DataBaseModel
    {
        public int DataID { get; set; }
        public int EngineLoad { get; set; }
    }

    public class Data_75 : DataBaseModel
    {
        public int DataID { get; set; }
        public int MILStatus { get; set; }
    }

    public class Data_77 : DataBaseModel
    {
        public int DataID { get; set; }
        public int WiFiClientsCount { get; set; }
    }

    /// <summary>
    /// Besides the fix fields, this record carries lists of supported and existing configs and two
    /// running-config snapshots; any of them is null until assigned.
    /// </summary>
    public class Data_80 : DataBaseModel
    {
        public int DataID { get; set; }
        public int FixState { get; set; }
        public int FixMode { get; set; }
        public decimal Longitude { get; set; }
        public decimal Latitude { get; set; }
        public List<ConfigNumberModel> SupportedConfigs { get; set; }
        public List<ConfigNumberModel> ExistingConfigs { get; set; }
        public RunningConfigModel CurrentRunningConfig { get; set; }
        public RunningConfigModel PreviousRunningConfig { get; set; }
        
    }

    /// <summary>
    /// Coordinates are decimal here and in Data_80 and Data_82, whereas CustomColumnsModel uses
    /// double and the crash models use strings.
    /// </summary>
    public class Data_81 : DataBaseModel
    {
        public int DataID { get; set; }
        public int FixState { get; set; }
        public int FixMode { get; set; }
        public decimal Longitude { get; set; }
        public decimal Latitude { get; set; }
        public long UTCTime { get; set; }
        public double Speed { get; set; }
    }

    /// <summary>
    /// Holds the same position fields as CAInfoModel but typed numerically rather than as text;
    /// UTCTime is a long.
    /// </summary>
    public class Data_82 : DataBaseModel
    {
        public int DataID { get; set; }
        public int FixState { get; set; }
        public int FixMode { get; set; }
        public double Altitude { get; set; }
        public int Azimuth { get; set; }
        public double HDOP { get; set; }
        public decimal Latitude { get; set; }
        public decimal Longitude { get; set; }        
        public int SatelliteCount { get; set; }
        public double Speed { get; set; }
        public long UTCTime { get; set; }
    }

    public class Data_84 : DataBaseModel
    {
        public int DataID { get; set; }
        public int Status { get; set; }
    }

    /// <summary>
    /// LAC and CellID are strings while PLMN is a long and the signal values are ints; CSQRSSI and
    /// BitErrorRate are ints here but doubles in CSQModel.
    /// </summary>
    public class Data_85 : DataBaseModel
    {
        public int DataID { get; set; }
        public long PLMN { get; set; }
        public string LAC { get; set; }
        public string CellID { get; set; }
        public int AccessTechnology { get; set; }
        public int Roaming { get; set; }
        public int Band { get; set; }
        public int CSQRSSI { get; set; }
        public int BitErrorRate { get; set; }
    }

    /// <summary>
    /// Number is a separate int from the SurroundingCells list; no code here keeps it equal to the
    /// list's Count.
    /// </summary>
    public class Data_86 : DataBaseModel
    {
        public int DataID { get; set; }
        public int Number { get; set; }
        public List<SurroundingCellsModel> SurroundingCells { get; set; }
    }

    public class Data_87 : DataBaseModel
    {
        public int DataID { get; set; }
        public int ConnectionStatus { get; set; }
        public int Voltage { get; set; }
    }

    public class Data_88 : DataBaseModel
    {
        public int DataID { get; set; }
        public string IMSI { get; set; }
        public string ICCID { get; set; }
        public int SIMCardStatus { get; set; }
    }

    /// <summary>
    /// GSV is a list of GSVModel entries alongside a single GNSSID int.
    /// </summary>
    public class Data_89 : DataBaseModel
    {
        public int DataID { get; set; }
        public List<GSVModel> GSV { get; set; }
        public int GNSSID { get; set; }
    }

    /// <summary>
    /// Every version value, including VersionMask, is a string, so comparing versions is textual
    /// unless the caller parses them.
    /// </summary>
    public class Data_90 : DataBaseModel
    {
        public int DataID { get; set; }
        public string VersionMask { get; set; }
        public string BootloaderVersion { get; set; }
        public string FirmwareVersion { get; set; }
        public string HardwareVersion { get; set; }
        public string ModemFirmwareVersion { get; set; }
        public string BLEBootloader { get; set; }
        public string BLEFirmwareVersion { get; set; }
        public string ECUFirmwareVersion { get; set; }
        public string BLEBootloaderVersion { get; set; }
        public string WiFiFirmwareVersion { get; set; }
        public string OBDFirmwareVersion { get; set; }
        public string WirepasFirmwareVersion { get; set; }
        public string WirepasMeshAPIVersion { get; set; }
        public string PlatformVersion { get; set; }
        public string CoprocessorFirmwareVersion { get; set; }
        public string ModemHardwareVersion { get; set; }
    }

    /// <summary>
    /// One motion status with current and previous durations, all ints.
    /// </summary>
    public class Data_91 : DataBaseModel
    {
        public int DataID { get; set; }
        public int MotionStatus { get; set; }
        public int CurrentDuration { get; set; }
        public int PreviousDuration { get; set; }
    }

    /// <summary>
    /// GEOID and GEOStatus are both strings.
    /// </summary>
    public class Data_92 : DataBaseModel
    {
        public int DataID { get; set; }
        public string GEOID { get; set; }
        public string GEOStatus { get; set; }
    }

    /// <summary>
    /// As in Data_86, Number stands beside the AllGEOStatus list and is not tied to its Count.
    /// </summary>
    public class Data_93 : DataBaseModel
    {
        public int DataID { get; set; }
        public int Number { get; set; }
        public List<AllGEOStatusModel> AllGEOStatus { get; set; }
    }
}
