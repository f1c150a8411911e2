/*
 * Upgrade target platforms, each with a Description and Display name used as a short label and a
 * Display Order equal to its value. Unknown is 0 and the default. The UART entries are members in
 * their own right, so PF_MDM9205 and PF_UART_MDM9205 are different choices, and PF_UART_EC616S has
 * no non-UART counterpart.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace CommandUC.Comm
{
    public enum EnmUpgradePlatformType
    {
        /// <summary>
        /// 未知
        /// </summary>
        [Description("Unknown")]
        [Display(Name = "Unknown", Order = 0)]
        Unknown,

        /// <summary>
        /// PlatForm 8207
        /// </summary>
        [Description("8207")]
        [Display(Name = "8207", Order = 1)]
        PF_MDM8207,

        /// <summary>
        /// PlatForm BG96
        /// </summary>
        [Description("BG96")]
        [Display(Name = "BG96", Order = 2)]
        PF_BG96,

        /// <summary>
        /// PlatForm 9205
        /// </summary>
        [Description("9205")]
        [Display(Name = "9205", Order = 3)]
        PF_MDM9205,

        /// <summary>
        /// PlatForm 9205 UART
        /// </summary>
        [Description("UART_9205")]
        [Display(Name = "UART_9205", Order = 4)]        
        PF_UART_MDM9205,

        [Description("UART_EC616S")]
        [Display(Name = "UART_EC616S", Order = 5)]
        PF_UART_EC616S
    }
}
