/*
 * Defines column models that each nest another instance of their own type through Data and, in the
 * first class, Location, so one object can carry a parent row and child values of the same shape.
 * The nested properties stay null until assigned, so nesting goes only as deep as the caller
 * builds it. CSQModel pairs RSSI with BitErrorRate as doubles.
 */
namespace SharedClass.Models
{
    /// <summary>
    /// CustomColumnsModel   
    /// </summary>
    public class CustomColumnsModel
    {
        /// <summary>
        /// Coordinates and speed are doubles here; UTC, voltage, charging and percentages are
        /// longs.
        /// </summary>
        public double Speed { get; set; }
        public string FixState { get; set; }
        public CSQModel CSQ { get; set; }
        public long AccessTechnology { get; set; }
        public long MotionStatus { get; set; }
        public long SatelliteCount { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public long UTC { get; set; }
        public long Voltage { get; set; }
        public long Charging { get; set; }
        public long InternalBatteryPercentage { get; set; }
        public long Percentage { get; set; }
        public long ProfileID { get; set; }
        public int RecordCountNumber { get; set; }
        public int ID { get; set; }
        public CustomColumnsModel Data { get; set; }
        public CustomColumnsModel Location { get; set; }
        public int DataID { get; set; }
    }

    public class CustomColumnsModelV2
    {
        public int ID { get; set; }
        public int DataID { get; set; }
        public string Temperature { get; set; }
        public long Time { get; set; }
        public CustomColumnsModelV2 Data { get; set; }
    }

    public class CustomColumnsModelV3
    {
        public int ID { get; set; }
        public int DataID { get; set; }
        public long TriggeredTime { get; set; }
        public CustomColumnsModelV3 Data { get; set; }
    }

    /// <summary>
    /// CSQModel   
    /// </summary>
    public class CSQModel
    {
        public double RSSI { get; set; }
        public double BitErrorRate { get; set; }
    }
}
