using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace SharedClass.Models
{
    /// <summary>
    /// Record with three axis readings, an angle and a time, all kept as raw integers. No unit or
    /// scaling is applied here, so any conversion is up to the code that reads it.
    /// </summary>
    public class Data_94
        : DataBaseModel
    {
        public int DataID { get; set; }

        public int Status { get; set; }

        public int Xaxis { get; set; }

        public int Yaxis { get; set; }

        public int Zaxis { get; set; }

        public int Angle { get; set; }

        public long Time { get; set; }
    }


    /// <summary>
    /// Location is typed object. When the record comes from Newtonsoft.Json it holds a JObject or a
    /// primitive, not a typed location model, so readers must inspect it before casting.
    /// </summary>
    public class Data_95
        : DataBaseModel
    {
        /// <summary>
        /// A fixed value 95. Represents the overspeed data
        /// </summary>
        public int DataID { get; set; }

        /// <summary>
        /// The overspeed duration in seconds
        /// </summary>
        public int OverspeedTime { get; set; }

        /// <summary>
        /// The overspeed mileage in meters
        /// </summary>
        public int OverspeedMileage { get; set; }

        /// <summary>
        /// Indicates the fastest speed during overspeed in kilometer per hour
        /// </summary>
        public float MaxSpeed { get; set; }

        /// <summary>
        /// Special object.
        /// </summary>
        public object Location { get; set; }
    }


    /// <summary>
    /// TowMileage counts meters from the start of the tow, so it has meaning only once a tow has
    /// begun. TowStatus takes the four codes listed below.
    /// </summary>
    public class Data_96
        : DataBaseModel
    {
        /// <summary>
        /// A fixed value 96. Represents the towing data.
        /// </summary>
        public int DataID { get; set; }

        /// <summary>
        /// Tow detection status
        /// 0x00 - Normal
        /// 0x01 - Tow
        /// 0x02 - Two
        /// 0x03 - Three
        /// </summary>
        public int TowStatus { get; set; }

        /// <summary>
        /// The mileage in meters is counted from the start of the tow.
        /// </summary>
        public int TowMileage { get; set; }
    }


    /// <summary>
    /// ConnectionStatus and DisabledStatus are bool here, while Percentage and Charging stay raw
    /// integer codes.
    /// </summary>
    public class Data_97
        : DataBaseModel
    {
        public int DataID { get; set; }
        public int Percentage { get; set; }
        public int Charging { get; set; }
        /// <summary>
        /// This is a bool, whereas BatteryStatusModel.ConnectionStatus is the int code 0x00/0x01,
        /// so copying between the two needs an explicit mapping.
        /// </summary>
        public bool ConnectionStatus { get; set; }
        public bool DisabledStatus { get; set; }
    }


    /// <summary>
    /// IdlingDuration has meaning only when IdlingStatus is an idling code. For the other codes it
    /// carries no duration.
    /// </summary>
    public class Data_98
        : DataBaseModel
    {
        /// <summary>
        /// A fixed value 98. Represents the idling data.
        /// </summary>
        public int DataID { get; set; }

        /// <summary>
        /// 0x00 - Current device status
        ///
        /// 0x01 - Idle
        ///
        /// 0x02 - Gentle
        ///
        /// </summary>
        public int IdlingStatus { get; set; }

        /// <summary>
        /// If the data is an Idling code, indicate the duration in seconds
        /// </summary>
        public int IdlingDuration { get; set; }
    }

    /// <summary>
    /// CurrentStatus and PreviousStatus form a transition, and PreviousStatusDuration gives how
    /// long the previous status held. Data_125, Data_126 and Data_141 use the same three-field
    /// shape.
    /// </summary>
    public class Data_99
        : DataBaseModel
    {
        /// <summary>
        /// A fixed value 99. Represents the device relay controlled locked data.
        /// </summary>
        public int DataID { get; set; }

        /// <summary>
        /// Lock Type.
        /// 0 - Door Lock
        /// 1 - Ignition Lock
        /// 2 - Fuel Pump Lock
        /// </summary>
        public int LockType { get; set; }

        /// <summary>
        /// Raw status code for the lock named by LockType. No translation is done here.
        /// </summary>
        public int CurrentStatus { get; set; }

        /// <summary>
        /// Status before the current one. It pairs with PreviousStatusDuration, which is in
        /// seconds.
        /// </summary>
        public int PreviousStatus { get; set; }

        /// <summary>
        /// How long this status lasted in seconds
        /// </summary>
        public long PreviousStatusDuration { get; set; }
    }


    /// <summary>
    /// Number is stored apart from Hotspots. Nothing here keeps it equal to Hotspots.Count, and
    /// Hotspots stays null unless assigned, so check both.
    /// </summary>
    public class Data_100
        : DataBaseModel
    {
        /// <summary>
        /// A fixed value 100. Represents the WiFi data.
        /// </summary>
        public int DataID { get; set; }

        /// <summary>
        /// Number of WiFi found
        /// </summary>
        public int Number { get; set; }

        /// <summary>
        /// List of Wifi
        /// </summary>
        public List<HotspotsModel> Hotspots { get; set; }
    }

    /// <summary>
    /// Here Code and SubCode are file names. In Data_102 the same names hold versions, and in
    /// Data_103 a file name and an attribute. UpdateType 0x03 may also need a reboot after the
    /// configuration update.
    /// </summary>
    public class Data_101
        : DataBaseModel
    {
        /// <summary>
        /// A fixed value 101. Represents the configuration file name data.
        /// </summary>
        public int DataID { get; set; }

        /// <summary>
        // Firmware file name
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        // Configuration file name
        /// </summary>
        public string SubCode { get; set; }

        /// <summary>
        /// 0x00 - No updated file
        ///
        /// 0x01 - New configuration
        ///
        /// 0x02 - New firmware with the same configuration
        ///
        /// 0x03 - New firmware with the new configuration (might also need a reboot after the configuration has been updated)
        /// </summary>
        public int UpdateType { get; set; }
    }

    /// <summary>
    /// Gives what is running, whereas Data_101 gives files offered for update. Both use Code for
    /// firmware and SubCode for configuration.
    /// </summary>
    public class Data_102
        : DataBaseModel
    {
        /// <summary>
        /// A fixed value 102. Represents the configuration file running data.
        /// </summary>
        public int DataID { get; set; }

        /// <summary>
        // The firmware version
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        // The configuration version
        /// </summary>
        public string SubCode { get; set; }
    }


    /// <summary>
    /// Code and SubCode mean file name and extended attribute here, not firmware and configuration.
    /// FileURL is kept as the string given.
    /// </summary>
    public class Data_103
        : DataBaseModel
    {
        /// <summary>
        /// A fixed value 103. Represents the file information data
        /// </summary>
        public int DataID { get; set; }

        /// <summary>
        /// File name
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Extended attribute
        /// </summary>
        public string SubCode { get; set; }

        /// <summary>
        /// The file url which is donwloaded from PHP server
        /// </summary>
        public string FileURL { get; set; }
    }

    /// <summary>
    /// Radius, Longitude and Latitude are long integers, so a fractional coordinate cannot be
    /// stored without scaling. Mode and Status stay raw codes.
    /// </summary>
    public class Data_105
        : DataBaseModel
    {
        public int DataID { get; set; }

        public int Mode { get; set; }

        public int Status { get; set; }

        public long Radius { get; set; }

        public long Longitude { get; set; }

        public long Latitude { get; set; }

    }


    public class Data_107
        : DataBaseModel
    {
        public int DataID { get; set; }

        /// <summary>
        /// 0x00：Idle
        /// 0x01：Motion
        /// </summary>
        public int Status { get; set; }
    }


    /// <summary>
    /// Number, BluetoothLockStatus and BLELocks are independent. Either list may be null or differ
    /// in length from Number.
    /// </summary>
    public class Data_109
        : DataBaseModel
    {
        public int DataID { get; set; }

        public int Number { get; set; }

        /// <summary>
        /// Same element type as BLELocks, but a separate list that is null unless assigned.
        /// </summary>
        public List<BluetoothLockStatusModel> BluetoothLockStatus { get; set; }

        public List<BluetoothLockStatusModel> BLELocks { get; set; }

        public int CurrentStatus { get; set; }

        public int PreviousStatus { get; set; }
    }


    /// <summary>
    /// Speed is a float while EngineRPM and the other readings are integers, so only speed keeps a
    /// fraction.
    /// </summary>
    public class Data_110
        : DataBaseModel
    {
        public int DataID { get; set; }

        public int EngineRPM { get; set; }

        public float Speed { get; set; }

        public int EngineCoolantTemperature { get; set; }

        public int DTCsClearedDistance { get; set; }

        public int MILActivatedDistance { get; set; }

        public int MILStatus { get; set; }

        /// <summary>
        /// Null unless assigned. Newtonsoft.Json writes a null list and an empty list differently,
        /// so callers that serialize this record see the difference.
        /// </summary>
        public List<DTCsModel> DTCs { get; set; }
        public int AbsoluteThrottlePosition { get; set; }
        public int EngineLoad { get; set; }
        public int FuelLevelInput { get; set; }
    }


    /// <summary>
    /// Single-input form of the InputID/Status pair that Data_112 holds as a list.
    /// </summary>
    public class Data_111
        : DataBaseModel
    {
        public int DataID { get; set; }

        public int InputID { get; set; }

        public int Status { get; set; }
    }


    public class Data_112
        : DataBaseModel
    {
        public int DataID { get; set; }

        /// <summary>
        /// Number is stored apart from this list. Nothing here keeps Number equal to
        /// AllDigitalInputStatus.Count.
        /// </summary>
        public List<AllDigitalInputStatusModel> AllDigitalInputStatus { get; set; }

        public int Number { get; set; }
    }

    /// <summary>
    /// Each Connectivity property is a raw int code for one component, and Time is a long. No code
    /// is translated here.
    /// </summary>
    public class Data_120
        : DataBaseModel
    {
        public int DataID { get; set; }

        public long Time { get; set; }

        public int ConnectivityMCU { get; set; }

        public int ConnectivityModem { get; set; }

        public int ConnectivityReadingIMEI { get; set; }

        public int ConnectivitySIM { get; set; }

        public int ConnectivityGNSS { get; set; }

        public int ConnectivityGSensor { get; set; }

        public int ConnectivityExternalFlash { get; set; }

        public int ConnectivityBluetooth { get; set; }

        public int ConnectivityReadingBluetoothMAC { get; set; }

        public int ConnectivityPowerManagementChip { get; set; }

        public int ConnectivityReadingBackupBatteryVoltage { get; set; }

        public int ConnectivityReadingExternalPowerVoltage { get; set; }

        public int ConnectivityCAN { get; set; }

    }

    public class Data_121
        : DataBaseModel
    {
        /// <summary>
        /// Temperature data.
        /// </summary>
        public int DataID { get; set; }

        /// <summary>
        /// This is a float, while ExternalTemperatureAndHumidityModel.Temperature is an int, so a
        /// value copied from here to there loses its fraction.
        /// </summary>
        public float Temperature { get; set; }

        public long Time { get; set; }
    }

    /// <summary>
    /// Number and ExternalTemperatureAndHumidity are not kept in step here, and the list is null
    /// unless assigned.
    /// </summary>
    public class Data_122
        : DataBaseModel
    {
        /// <summary>
        /// A fixed value 122. Represents the external temperature data.
        /// </summary>
        public int DataID { get; set; }

        /// <summary>
        /// Number of external temperatures and humidity
        /// </summary>
        public int Number { get; set; }

        /// <summary>
        /// The list of external temperatures and humidity
        /// </summary>
        public List<ExternalTemperatureAndHumidityModel> ExternalTemperatureAndHumidity { get; set; }
    }

    public class Data_123
        : DataBaseModel
    {
        /// <summary>
        /// Batteries and BatteryStatus are two separate lists of BatteryStatusModel. Either may be
        /// null, so don't assume one mirrors the other.
        /// </summary>
        public int DataID { get; set; }

        /// <summary>
        /// Movement detection sensitivity threshold
        /// Unit is mG by vibration sensor
        /// Unit is mEs by acceleration sensor
        /// </summary>
        public int SensitivityThreshold { get; set; }

        /// <summary>
        /// External light intensity
        /// Unit is Lux of light sensor
        /// Otherwise, set to 0
        /// </summary>
        public long LightIntensity { get; set; }

        /// <summary>
        /// External batteries
        /// </summary>
        public List<BatteryStatusModel> Batteries { get; set; }

        /// <summary>
        /// External batteries status
        /// </summary>
        public List<BatteryStatusModel> BatteryStatus { get; set; }
    }

    /// <summary>
    /// CurrentStatus and PreviousStatus are bit masks with one bit per input port. For example,
    /// 0x05 means ports 0 and 2 are high and all others are low.
    /// </summary>
    public class Data_125
        : DataBaseModel
    {
        public int DataID { get; set; }

        /// <summary>
        /// The bit0~bit7 represent the status of the input ports.
        /// 0x00 - the port state is low
        /// 0x01 - the port state is high
        /// </summary>
        public int CurrentStatus { get; set; }

        /// <summary>
        /// Same layout as CurrentStatus, so XOR gives the ports that changed. For example, 0x05 ^
        /// 0x01 = 0x04 means only port 2 changed.
        /// </summary>
        public int PreviousStatus { get; set; }

        /// <summary>
        /// How long this status lasted in seconds
        /// </summary>
        public long PreviousStatusDuration { get; set; }
    }


    /// <summary>
    /// Output-port counterpart of Data_125 with the same mask layout. For example, 0x80 means only
    /// port 7 is high.
    /// </summary>
    public class Data_126
        : DataBaseModel
    {
        public int DataID { get; set; }

        /// <summary>
        /// The bit0~bit7 represent the status of the output ports.
        /// 0x00 - the port state is low
        /// 0x01 - the port state is high
        /// </summary>
        public int CurrentStatus { get; set; }

        /// <summary>
        /// Same bit layout as CurrentStatus, for the output ports.
        /// </summary>
        public int PreviousStatus { get; set; }

        /// <summary>
        /// How long this status lasted in seconds
        /// </summary>
        public long PreviousStatusDuration { get; set; }
    }

    /// <summary>
    /// Mode, HeartRateStatus and SpO2Status are raw codes. HeartRate is in BPM.
    /// </summary>
    public class Data_127
        : DataBaseModel
    {
        /// <summary>
        /// A fixed value 127. Represents the heart rate status data.
        /// </summary>
        public int DataID { get; set; }

        public int Mode { get; set; }
        public int HeartRateStatus { get; set; }
        public int SpO2Status { get; set; }
        /// <summary>
        /// Heart rate in BPM
        /// </summary>
        public int HeartRate { get; set; }

        /// <summary>
        /// Whole-number value with no scaling applied here.
        /// </summary>
        public int SpO2 { get; set; }

    }

    /// <summary>
    /// Number is stored apart from WirepasData. Nothing here keeps it equal to WirepasData.Count.
    /// </summary>
    public class Data_128
        : DataBaseModel
    {
        /// <summary>
        /// A fixed value 128. Represents the Wirepas data.
        /// </summary>
        public int DataID { get; set; }

        /// <summary>
        /// Wirepas data count
        /// </summary>
        public int Number { get; set; }

        /// <summary>
        // Wirepas data
        /// </summary>
        public List<WirepasDataModel> WirepasData { get; set; }

    }

    /// <summary>
    /// MaximumAcceleration is valid only when Type is 0x00 to 0x05. When Type is 0x06, ignore it.
    /// </summary>
    public class Data_140
        : DataBaseModel
    {
        /// <summary>
        /// A fixed value 140.
        /// </summary>
        public int DataID { get; set; }

        /// <summary>
        /// The coresponding of X, Y or Z axis
        /// 0x00 positive X axis
        /// 0x01 negative X axis
        /// 0x02 positive Y axis
        /// 0x03 negative Y axis
        /// 0x04 positive Z axis
        /// 0x05 negative Z axis
        /// 0x06 normal, in this case the Maximum acceleration is not valid
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// Maximum acceleration before crash in the range of ±256 mG
        /// </summary>
        public int MaximumAcceleration { get; set; }

    }

    /// <summary>
    /// Same transition shape as Data_99: the current status, the previous status and how long the
    /// previous one held.
    /// </summary>
    public class Data_141
        : DataBaseModel
    {
        public int DataID { get; set; }

        /// <summary>
        /// 0x01 device is Operating in Normal Mode
        /// 0x02 device is Operating in Static Mode
        /// </summary>
        public int CurrentStatus { get; set; }

        public int PreviousStatus { get; set; }

        public long PreviousStatusDuration { get; set; }
    }

    /// <summary>
    /// CrashID ties this record to the Data_143 and Data_144 records with the same CrashID. Its
    /// range 0 to 65535 fits in 16 bits.
    /// </summary>
    public class Data_142
        : DataBaseModel
    {
        /// <summary>
        /// A fixed value 142. Represents the crash detection data.
        /// </summary>
        public int DataID { get; set; }

        /// <summary>
        /// The start of crash. It is increased by 1 every time the crash is detected. In the range of 0~65535
        /// </summary>
        public int CrashID { get; set; }

        /// <summary>
        /// The acceleration of the crash in the range of ±256 mG
        /// </summary>
        public int PeakAcceleration { get; set; }

    }

    /// <summary>
    /// TimePoint counts milliseconds from detection, so 1500 means 1.5 s after the crash was
    /// detected. As in Data_140, Type 0x06 marks the acceleration as not valid.
    /// </summary>
    public class Data_143
        : DataBaseModel
    {
        /// <summary>
        /// A fixed value 143. Represents the Detailed data of crash detection.
        /// </summary>
        public int DataID { get; set; }

        /// <summary>
        /// 0x00 crash end
        /// 0x01 crash detail
        /// </summary>
        public int DataType { get; set; }

        /// <summary>
        /// The coresponding Crash data
        /// </summary>
        public int CrashID { get; set; }

        /// <summary>
        /// The coresponding of X, Y or Z axis
        /// 0x00 positive X axis
        /// 0x01 negative X axis
        /// 0x02 positive Y axis
        /// 0x03 negative Y axis
        /// 0x04 positive Z axis
        /// 0x05 negative Z axis
        /// 0x06 normal, in this case the Maximum acceleration is not valid
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// Sampling frequency of acceleration sample and gyroscope sample in Hz
        /// </summary>
        public int SensorFrequency { get; set; }

        /// <summary>
        /// Time point from when the crash is detected in 1/1000 sec.
        /// </summary>
        public int TimePoint { get; set; }

        /// <summary>
        /// Acceleration range in mG
        /// </summary>
        public int AccelerationRange { get; set; }

        /// <summary>
        /// Acceleration resolution in mG
        /// </summary>
        public float AccelerationResolution { get; set; }

        /// <summary>
        /// Gyroscope range in degree/sec
        /// </summary>
        public int GyroscopeRange { get; set; }

        /// <summary>
        /// Gyroscope resolution in degree/sec
        /// </summary>
        public float GyroscopeResolution { get; set; }

        /// <summary>
        /// GNSS data length in bytes.
        /// </summary>
        public int DataLength { get; set; }

    }

    /// <summary>
    /// Groups GNSS samples for one crash, matched by CrashID. TimePoint uses the same millisecond
    /// scale as Data_143.
    /// </summary>
    public class Data_144
        : DataBaseModel
    {
        /// <summary>
        /// A fixed value 144. Represents the the GNSS data format with high frequency.
        /// </summary>
        public int DataID { get; set; }

        /// <summary>
        /// The amount of GNSS data.
        /// </summary>
        public int Number { get; set; }

        /// <summary>
        /// The coresponding Crash data
        /// </summary>
        public int CrashID { get; set; }

        /// <summary>
        /// Samples for the window from TimePoint -0.5 s to +0.5 s. Elements are untyped objects
        /// that must be inspected before use.
        /// </summary>
        public List<object> GNSSData0p2Hz { get; set; }

        /// <summary>
        /// Samples for the windows ending at TimePoint +1 s through +6 s. Elements are untyped
        /// objects.
        /// </summary>
        public List<object> GNSSData0p1Hz { get; set; }

        /// <summary>
        /// TimePoint - 0.5 sec - Start -> GNSSData0p2Hz
        /// TimePoint + 0.5 sec - End -> GNSSData0p2Hz
        /// TimePoint + 1 sec - End -> GNSSData0p1Hz
        /// TimePoint + 2 sec - End -> GNSSData0p1Hz
        /// TimePoint + 3 sec - End -> GNSSData0p1Hz
        /// TimePoint + 4 sec - End -> GNSSData0p1Hz
        /// TimePoint + 5 sec - End -> GNSSData0p1Hz
        /// TimePoint + 6 sec - End -> GNSSData0p1Hz
        ///
        /// Time point from when the crash is detected in 1/1000 sec.
        /// </summary>
        public int TimePoint { get; set; }

        /// <summary>
        /// 0x0000 - No data type. No Crash Data
        /// 0x0001 - Crash data happened within 2 sec from ignition off
        /// 0x0002 - Crash data happened within 2 sec from ignition on
        /// 0x0003 - Crash data, but not detect ignition off / on
        /// 0x0004 - Crash data, but not observed ignition off / on caused by low speed
        /// </summary>
        public int UnitDataType { get; set; }
    }

    /// <summary>
    /// Number is stored apart from Keyfobs. Nothing here keeps it equal to Keyfobs.Count.
    /// </summary>
    public class Data_156
        : DataBaseModel
    {
        /// <summary>
        /// A fixed value 156. Represents the bluetooth key fob information.
        /// </summary>
        public int DataID { get; set; }

        /// <summary>
        /// Number of bluetooth key fob found
        /// </summary>
        public int Number { get; set; }

        /// <summary>
        /// List of Keyfobs
        /// </summary>
        public List<KeyfobsModel> Keyfobs { get; set; }
    }

    /// <summary>
    /// Some fields apply only in monitor mode and others only in server mode, so check Role before
    /// reading them.
    /// </summary>
    public class Data_172
        : DataBaseModel
    {
        /// <summary>
        /// A fixed value 172. Represents the Server-Monitor mode.
        /// </summary>
        public int DataID { get; set; }

        /// <summary>
        /// Represents current mode.
        /// </summary>
        public int Role { get; set; }

        /// <summary>
        /// Monitor mode only - Indicate the connection state with Server.
        /// </summary>
        public int ConnectionState { get; set; }

        /// <summary>
        /// Monitor mode only - Indicate the  mac address of connected Server
        /// </summary>
        public string ConnectedDeviceMAC { get; set; }

        /// <summary>
        /// Server mode only - realtime data is uploading(real time upload allows the server to receive status from the monitor in real time)
        /// </summary>
        public int RealtimeState { get; set; }

        /// <summary>
        /// Monitor mode only - Indicate the battery percentage in percents.
        /// </summary>
        public int BatteryPercentage { get; set; }

        /// <summary>
        /// Null unless assigned. Each MonitorStateModel field is a separate int flag.
        /// </summary>
        public MonitorStateModel MonitorState { get; set; }

        public int RSSI { get; set; }
    }

    /// <summary>
    /// Source 1 means GPRS and 2 means SMS. Other values are not named.
    /// </summary>
    public class Data_255
        : DataBaseModel
    {
        /// <summary>
        /// Represents the last generic request data type.
        /// </summary>
        public int DataID { get; set; }

        /// <summary>
        /// 2 means the last command was sent by a SMS. 1 means the last command was sent by GPRS
        /// </summary>
        public int Source { get; set; }
    }

    /// <summary>
    /// All readings are raw integers except OxygenSensorOutputVoltage1, which is a double, and
    /// OxygenSensor, which is an untyped list.
    /// </summary>
    public class Data_256
        : DataBaseModel
    {
        public int DataID { get; set; }

        /// <summary>
        /// 现有燃油系统1工作状态
        /// </summary>
        public int FuelSystem1Status { get; set; }

        /// <summary>
        /// 现有燃油系统2工作状态
        /// </summary>
        public int FuelSystem2Status { get; set; }

        /// <summary>
        /// 负荷计算值
        /// </summary>
        public int LoadCalculationValue { get; set; }

        /// <summary>
        /// 燃料成分1短期修正值(第0-1张表)
        /// </summary>
        public int ShortTermFuelTrim1 { get; set; }

        /// <summary>
        /// 燃料成分2短期修正值(第0-1张表)
        /// </summary>
        public int ShortTermFuelTrim2 { get; set; }

        /// <summary>
        /// 歧管绝对压力
        /// </summary>
        public int ManifoldAbsolutePressure { get; set; }

        /// <summary>
        /// 发动机转速
        /// </summary>
        public int EngineRPM { get; set; }

        /// <summary>
        /// 点火提前角1
        /// </summary>
        public int IgnitionAdvanceAngle1 { get; set; }

        /// <summary>
        /// 充气温度
        /// </summary>
        public int AirChargeTemperature { get; set; }

        /// <summary>
        /// 绝对节气门位置
        /// </summary>
        public int AbsoluteThrottlePosition { get; set; }

        /// <summary>
        /// A non-generic ArrayList, so every element is object and must be cast when read. When
        /// filled by Newtonsoft.Json, the elements are JObject or primitive values.
        /// </summary>
        public ArrayList OxygenSensor { get; set; }

        /// <summary>
        /// 氧传感器输出电压1
        /// </summary>
        public double OxygenSensorOutputVoltage1 { get; set; }

        /// <summary>
        /// 传感器t1短期燃油改装(第1张表)
        /// </summary>
        public int SensorShortTermFuelTrim1 { get; set; }

        /// <summary>
        /// 引擎运行时间
        /// </summary>
        public int EngineRunningTime { get; set; }

        /// <summary>
        /// 自上次清除代码以来的暖机周期
        /// </summary>
        public int WarmingUpCycles { get; set; }

        /// <summary>
        /// 大气压力
        /// </summary>
        public int AtmosphericPressure { get; set; }

        /// <summary>
        /// 相对节气门位置
        /// </summary>
        public int RelativeThrottlePosition { get; set; }

        /// <summary>
        /// 跛行模式下的驾驶时间
        /// </summary>
        public int LimpDrivingTime { get; set; }

        /// <summary>
        /// 自上次清除代码后的无故障运行时间
        /// </summary>
        public int TroubleFreeRunningTime { get; set; }

        /// <summary>
        /// 外部ECU电压
        /// </summary>
        public int ECUVoltage { get; set; }

        /// <summary>
        /// 发动机机油温度
        /// </summary>
        public int EngineOilTemperature { get; set; }

        /// <summary>
        /// 注入提前角度
        /// </summary>
        public int InjectionAdvanceAngle { get; set; }

        /// <summary>
        /// 发动机冷却液温度
        /// </summary>
        public int CoolantTemperature { get; set; }
    }


    /// <summary>
    /// Gear, FuelLevelSensor and ModeSwitch are raw integer codes.
    /// </summary>
    public class Data_257
        : DataBaseModel
    {
        public int DataID { get; set; }

        /// <summary>
        /// 档位
        /// </summary>
        public int Gear { get; set; }

        /// <summary>
        /// 油位传感器
        /// </summary>
        public int FuelLevelSensor { get; set; }

        /// <summary>
        /// 模式切换开关
        /// </summary>
        public int ModeSwitch { get; set; }
    }

    /// <summary>
    /// VehicleDataList is of this same type, so records can nest. If an instance reaches itself,
    /// Newtonsoft.Json throws on the self-referencing loop under its default settings.
    /// </summary>
    public class Data_258
        : DataBaseModel
    {
        public int DataID { get; set; }

        public int VehicleModel { get; set; }

        /// <summary>
        /// if v1 has this data, this value should on highest bit of single byte , others are zero.
        /// </summary>
        public int Gear { get; set; }

        public int FuelLevel { get; set; }

        /// <summary>
        /// if v1 has this data, this value should be 0x04.
        /// </summary>
        public int HighBeam { get; set; }

        /// <summary>
        /// if v1 has this data, this value should be 0x02.
        /// </summary>
        public int LeftSignal { get; set; }

        /// <summary>
        /// if v1 has this data, this value should be 0x02.
        /// </summary>
        public int RightSignal { get; set; }

        /// <summary>
        /// if v1 has this data, this value should be 0x80.
        /// </summary>
        public int OilPressureIndicator { get; set; }

        /// <summary>
        /// if v1 has this data, this value should be 0x01.
        /// </summary>
        public int ABSIndicator { get; set; }

        /// <summary>
        /// if v1 has this data, this value should on highest bit of single byte , others are zero.
        /// </summary>
        public int OBDIndicator { get; set; }



        /// <summary>
        /// V3 report data only.
        /// </summary>
        public Data_258 VehicleDataList { get; set; }


        /// <summary>
        /// V3 report data only.
        /// </summary>
        public DataModel Data { get; set; }
    }


    /// <summary>
    /// IgnitionOnLocation and IgnitionOffLocation have identical members but distinct types, so one
    /// cannot be assigned to the other without copying each field.
    /// </summary>
    public class Data_260
        : DataBaseModel
    {
        public int DataID { get; set; }

        public long IgnitionOnTime { get; set; }

        public IgnitionOnLocationModel IgnitionOnLocation { get; set; }

        public long IgnitionOffTime { get; set; }

        public IgnitionOffLocationModel IgnitionOffLocation { get; set; }

        public int CurrentMileage { get; set; }

        public int FuelConsumption { get; set; }

        public int MaxSpeed { get; set; }

        public int IdlingTime { get; set; }

        public int IdlingFuelConsumption { get; set; }

        public int HarshAccelerationCounts { get; set; }

        public int HarshBrakeCounts { get; set; }

        public int HarshTurnCounts { get; set; }

        public int TripAMileage { get; set; }

        public int TripBMileage { get; set; }

        public int TotalMileage { get; set; }

        public int TotalFuelConsumption { get; set; }

        public int TotalDrivingTime { get; set; }
    }


    /// <summary>
    /// DTCs is null unless assigned. DTCsVersion is a raw code kept beside the list.
    /// </summary>
    public class Data_262
        : DataBaseModel
    {
        public int DataID { get; set; }
        public int DTCsVersion { get; set; }
        public List<DTCsModel> DTCs { get; set; }
    }

    public class GSVModel
    {
        /// <summary>
        /// Example: 0x0105 splits into system 0x01 (SVID &gt;&gt; 8) and satellite 5 (SVID &amp;
        /// 0xFF).
        /// </summary>
        public int SVID { get; set; }  //高8bit表示系统类别，低8位表示慧星编号；不可用，相应的地址设为0
        public int SignalStrength { get; set; }  //卫星信号强度
        public int Elevation { get; set; } //卫星仰角
        public int Azimuth { get; set; } //可见卫星方位角
    }

    /// <summary>
    /// Speed is an int here but a float in Data_110, and EngineCoolantTemperature is a double here
    /// but an int there, so copied values change type.
    /// </summary>
    public class DataModel
    {
        public int EngineRPM { get; set; }
        public int Speed { get; set; }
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

    /// <summary>
    /// Longitude and Latitude are long integers here, while MapInfoModel holds them as double.
    /// </summary>
    public class IgnitionOnLocationModel
    {
        public int FixState { get; set; }

        public int FixMode { get; set; }

        public long Longitude { get; set; }

        public long Latitude { get; set; }

        public long UTCTime { get; set; }

        public double Speed { get; set; }

        public double HDOP { get; set; }

        public double Azimuth { get; set; }

        public double Altitude { get; set; }

        public long SatelliteCount { get; set; }
    }

    public class IgnitionOffLocationModel
    {
        public int FixState { get; set; }

        public int FixMode { get; set; }

        public long Longitude { get; set; }

        public long Latitude { get; set; }

        public long UTCTime { get; set; }

        public double Speed { get; set; }

        public double HDOP { get; set; }

        public double Azimuth { get; set; }

        public double Altitude { get; set; }

        public long SatelliteCount { get; set; }
    }

    /// <summary>
    /// PCBUFaultCode holds the code type in bits 7-6 of byte 0, in the order P, C, B, U. For
    /// example, bits 7-6 = 01 select C.
    /// </summary>
    public class DTCsModel
    {
        /// <summary>
        /// 0(7-6) 位 代码类型: P, C, B, U;
        /// 0(5-4) 位 描述组：0 OBD-II DTC, 1 manufacturer controlled DTC, 2 Reserved, 3 Reserved
        /// 0(3-0) _1(3-0) 位 故障代码部分
        /// 描述：汽车故障代码，通过ISO 15031-6 规定的转换
        /// </summary>
        public int PCBUFaultCode { get; set; }

        /// <summary>
        /// 故障代码状态
        ///
        /// bit0:测试失败 位0    bit1: 在当前或最后的操作周期
        /// 位1    bit2:待端状态 位2（将会在MIL上面反映）
        /// bit3: MIL 状态 位3
        /// bit4: 在上一个360s暖机周期,从dtc清除后的首次或者末次检测
        /// 中检测到失败? 位4
        /// bit5:1表示dtc清除之后的首次或者末次检测中报告测试失效
        /// 位5
        /// bit6:这个故障码上次清除以来是否曾经失效? 位6
        /// bit 7 测试未知:这个监测尚未在此车辆生命周期内完成 位7
        ///
        ///
        ///
        /// </summary>
        public int FaultCodeStatus { get; set; }
    }

    /// <summary>
    /// AlarmID runs from 1 to 20. Temperature and Humidity are whole numbers with no scaling
    /// applied here.
    /// </summary>
    public class ExternalTemperatureAndHumidityModel
    {
        /// <summary>
        ///Alarm ID (1~20)
        /// </summary>
        public int AlarmID { get; set; }

        /// <summary>
        /// Temperature
        /// </summary>
        public int Temperature { get; set; }

        /// <summary>
        /// Humidity
        /// </summary>
        public int Humidity { get; set; }

        /// <summary>
        /// How long this status lasted in seconds
        /// </summary>
        public long Time { get; set; }
    }

    /// <summary>
    /// The id and the status are both strings, not numeric codes.
    /// </summary>
    public class AllGEOStatusModel
    {
        public string GEOID { set; get; }
        public string GEOStatus { set; get; }
    }

    /// <summary>
    /// RSSI is a string here, while KeyfobsModel and SurroundingCellsModel hold it as int, so parse
    /// it before comparing or sorting.
    /// </summary>
    public class HotspotsModel
    {
        public string MAC { get; set; }
        public string RSSI { get; set; }
    }

    /// <summary>
    /// The statuses are strings here, unlike the int statuses in Data_99 and Data_109.
    /// </summary>
    public class BluetoothLockStatusModel
    {
        public string MAC { get; set; }
        public string CurrentStatus { get; set; }
        public string PreviousStatus { get; set; }
    }

    /// <summary>
    /// Example: InputID 3 refers to bit 3 of the status byte, mask 0x08.
    /// </summary>
    public class AllDigitalInputStatusModel
    {
        /// <summary>
        /// The bit index of the status byte that represents the corresponding digital input
        /// 0x00 - the port state is low
        /// 0x01 - the port state is high
        /// </summary>
        public int InputID { get; set; }

        /// <summary>
        /// Level of the input named by InputID: 0x00 is low and 0x01 is high.
        /// </summary>
        public int Status { get; set; }
    }

    public class WirepasDataModel
    {
        /// <summary>
        /// Current node role type
        /// Sink - 0x01
        /// Sink + Rssi - 0x03
        /// </summary>
        public int NodeRole { get; set; }
        /// <summary>
        /// Current node address
        /// </summary>
        public long NodeAddress { get; set; }

        /// <summary>
        /// Current data find from wirepas device
        /// </summary>
        public string Data { get; set; }
    }

    public class SurroundingCellsModel
    {
        /// <summary>
        /// Public Land Mobile Network
        /// </summary>
        public string PLMN { get; set; }
        /// <summary>
        /// Location Area Code
        /// </summary>
        public string LAC { get; set; }
        /// <summary>
        /// Cell ID
        /// </summary>
        public string CellID { get; set; }
        /// <summary>
        /// Received Strength 
        /// </summary>
        public int RSSI { get; set; }
    }

    public class SubCodeInfoModel
    {
        public int SubCode { get; set; }
    }

    /// <summary>
    /// Charging uses 0x00 for charging and 0x01 for not charging, so a nonzero value does not mean
    /// charging.
    /// </summary>
    public class BatteryStatusModel
    {
        /// <summary>
        /// 0x00 - disconnection
        /// 0x01 - connection
        /// </summary>
        public int ConnectionStatus { get; set; }

        /// <summary>
        /// 0 ~ 100
        /// </summary>
        public int Percentage { get; set; }

        /// <summary>
        /// 0x00 - in charging
        /// 0x01 - no charging
        /// 0x02 - discharging
        /// </summary>
        public int Charging { get; set; }
    }

    public class ConfigNumberModel
    {
        public int ConfigNumber { get; set; }
    }

    public class RunningConfigModel
    {
        public int ConfigNumber { get; set; }
    }
    /// <summary>
    /// Each flag is a separate int, so several can be set at once.
    /// </summary>
    public class MonitorStateModel
    {
        public int GnssFixFail { get; set; }
        public int FakeCell { get; set; }
        public int BatteryLow { get; set; }
        public int RtcFail { get; set; }
        public int SimError { get; set; }
        public int GsmUnavailable { get; set; }
        public int GprsUnavailable { get; set; }
        public int ServerConnectionFail { get; set; }
        public int CommunicationError { get; set; }
    }
    /// <summary>
    /// Voltage is in mV, so 3000 means 3.0 V. Type is a raw code.
    /// </summary>
    public class KeyfobsModel
    {
        public int Type { get; set; }
        public string MAC { get; set; }
        /// <summary>
        /// Remaining voltage of battery in mV
        /// </summary>
        public int Voltage { get; set; }
        /// <summary>
        /// Keyfob strength
        /// </summary>
        public int RSSI { get; set; }
    }
    /// <summary>
    /// Newtonsoft.Json writes these names exactly as declared, so renaming a property changes the
    /// JSON key. When reading, it matches keys without regard to case.
    /// </summary>
    public class DownloadModel
    {
        public string command { get; set; }
        public string group { get; set; }
        public string name { get; set; }
        public string value { get; set; }
        public string image { get; set; }
        public string partition { get; set; }
        public object productionOnly { get; set; }
        public string weight { get; set; }
        /// <summary>
        /// productionOnly and Event are object, so after reading they hold a JToken or a primitive,
        /// not a typed value.
        /// </summary>
        public object Event { get; set; }
        public string locationInfo { get; set; }
        public string message { get; set; }
    }

    public class gps_info
    {
        /// <summary>
        /// The fields start as empty strings, but both constructors overwrite every one, so a null
        /// argument leaves that field null.
        /// </summary>
        public string gps_time = "";
        public string longitude = "";
        public string latitude = "";
        public string serial_number = "";
        public bool is_turn_point = false;
        public bool is_special_number = false;
        /// <summary>
        /// This form always sets is_special_number to false.
        /// </summary>
        public gps_info(string _gps_time, string _longitude, string _latitude, bool _is_turn_point, string _serial_number)
        {//used for export xml when _is_turn_point is true
            gps_time = _gps_time;
            longitude = _longitude;
            latitude = _latitude;
            serial_number = _serial_number;
            is_turn_point = _is_turn_point;
            is_special_number = false;
        }
        /// <summary>
        /// Same as the five-argument form, except that is_special_number comes from the caller.
        /// </summary>
        public gps_info(string _gps_time, string _longitude, string _latitude, bool _is_turn_point, string _serial_number, bool _is_special_number)
        {//used for export xml when _is_turn_point is false
            gps_time = _gps_time;
            longitude = _longitude;
            latitude = _latitude;
            serial_number = _serial_number;
            is_turn_point = _is_turn_point;
            is_special_number = _is_special_number;
        }
    }
}
