/*
 * Serial baud rates whose member values are their positions 0 to 8, not the rates, so
 * (int)BaudRate_9600 is 1. The rate itself must be parsed from the Description or Display Name
 * text.
 */
using System.ComponentModel;

namespace SharedClass.Enums
{
    public enum EnmBaudRate
    {
        /// <summary>
        /// Description and Display Name carry the same rate text, and each Order equals the
        /// member's value.
        /// </summary>
        [DescriptionAttribute("4800")]
        [System.ComponentModel.DataAnnotations.Display(Name = "4800", Order = 0)]
        BaudRate_4800,
        [DescriptionAttribute("9600")]
        [System.ComponentModel.DataAnnotations.Display(Name = "9600", Order = 1)]
        BaudRate_9600,
        [DescriptionAttribute("19200")]
        [System.ComponentModel.DataAnnotations.Display(Name = "19200", Order = 2)]
        BaudRate_19200,
        [DescriptionAttribute("38400")]
        [System.ComponentModel.DataAnnotations.Display(Name = "38400", Order = 3)]
        BaudRate_38400,
        [DescriptionAttribute("57600")]
        [System.ComponentModel.DataAnnotations.Display(Name = "57600", Order = 4)]
        BaudRate_57600,
        [DescriptionAttribute("115200")]
        [System.ComponentModel.DataAnnotations.Display(Name = "115200", Order = 5)]
        BaudRate_115200,
        [DescriptionAttribute("230400")]
        [System.ComponentModel.DataAnnotations.Display(Name = "230400", Order = 6)]
        BaudRate_230400,
        [DescriptionAttribute("460800")]
        [System.ComponentModel.DataAnnotations.Display(Name = "460800", Order = 7)]
        BaudRate_460800,
        /// <summary>
        /// Last member, at 8. Appending after it keeps earlier values, while inserting earlier
        /// shifts every later one.
        /// </summary>
        [DescriptionAttribute("921600")]
        [System.ComponentModel.DataAnnotations.Display(Name = "921600", Order = 8)]
        BaudRate_921600
    }
}
