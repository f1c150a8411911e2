/*
 * Carries one positioned record for a map: identifiers, fix and motion values, generation time,
 * and crash and device details.
 */
using System.Windows.Forms;

using SharedClass;
using SharedClass.Enums;


namespace SharedClass.Models
{
    public class MapInfoModel
    {

        #region Base Information
        public string IMEI { get; set; }
        public string RecordID { get; set; }
        public int DataID { get; set; }
        public string CountNumber { get; set; }
        public string RecordCountNumber { get; set; }
        #endregion

        #region Position Information
        public string FixState { get; set; }
        public string FixMode { get; set; }
        /// <summary>
        /// Coordinates are doubles here, while the location models beside the report data keep them
        /// as long values.
        /// </summary>
        public double Longitude { get; set; }
        public double Latitude { get; set; }
        public long UTCTime { get; set; }
        public long UTC { get; set; }
        public double Speed { get; set; }
        public double HDOP { get; set; }
        public double Azimuth { get; set; }
        public double Altitude { get; set; }
        public long SatelliteCount { get; set; }
        #endregion

        #region Time

        public string GeneratedTime { get; set; }
        #endregion

        #region Extra Information
        public int ID { get; set; }
        public int CrashID { get; set; }
        public string DeviceType { get; set; }


        /// <summary>
        /// A record of the same type can be nested inside this one, so the chain may have any depth
        /// or end in null.
        /// </summary>
        public MapInfoModel Data { get; set; }

        #endregion

    }

}
