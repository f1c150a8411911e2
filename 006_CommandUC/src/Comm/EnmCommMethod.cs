/*
 * Communication links a device can use, each with a Description and a Display name and order for
 * UI lists. Unknown is value 0, so an unset field reads as Unknown. UART_USB is a separate member
 * from UART and USB, not a combination of their values.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace CommandUC.Comm
{
    public enum EnmCommMethod
    {
        /// <summary>
        /// 未知
        /// </summary>
        [Description("Unknown")]
        [Display(Name = "Unknown", Order = 0)]
        Unknown,

        /// <summary>
        /// UART模式
        /// </summary>
        [Description("UART")]
        [Display(Name = "UART", Order = 1)]
        UART,

        /// <summary>
        /// USB模式
        /// </summary>
        [Description("USB")]
        [Display(Name = "USB", Order = 2)]
        USB,

        /// <summary>
        /// COMBine模式
        /// </summary>
        [Description("UART_USB")]
        [Display(Name = "UART_USB", Order = 3)]
        UART_USB
    }
}
