using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace CommandUC.Comm
{
    /// <summary>
    /// Unknown is zero, so an unset value means no firmware kind was chosen. Display Order equals
    /// the numeric value, from 0 for Unknown to 4 for GPS_Firmware.
    /// </summary>
    public enum EnmUpdateType
    {
        /// <summary>
        /// 未知
        /// </summary>
        [Description("Unknown")]
        [Display(Name = "Unknown", Order = 0)]
        Unknown,

        /// <summary>
        /// APP 升级文件
        /// </summary>
        [Description("APP Firmware")]
        [Display(Name = "APP Firmware", Order = 1)]
        APP_Firmware,

        /// <summary>
        /// MCU 升级文件
        /// </summary>
        [Description("MCU Firmware")]
        [Display(Name = "MCU Firmware", Order = 2)]
        MCU_Firmware,

        /// <summary>
        /// Modem 升级文件
        /// </summary>
        [Description("Modem Firmware")]
        [Display(Name = "Modem Firmware", Order = 3)]
        Modem_Firmware,

        /// <summary>
        /// GPS 升级文件
        /// </summary>
        [Description("GPS Firmware")]
        [Display(Name = "GPS Firmware", Order = 4)]
        GPS_Firmware
    }
}
