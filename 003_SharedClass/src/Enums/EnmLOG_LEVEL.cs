/*
 * Log levels whose Description and Display Name repeat the member name, with Order equal to the
 * value 0 to 4.
 */
using System.ComponentModel;

namespace SharedClass.Enums
{
    public enum EnmLOG_LEVEL
    {
        /// <summary>
        /// Values don't rank severity: LOG_ERROR is 0 and LOG_INFO 1, so a test like level &gt;=
        /// LOG_WARN doesn't select the more severe levels.
        /// </summary>
        [Description("LOG_ERROR")]
        [System.ComponentModel.DataAnnotations.Display(Name = "LOG_ERROR", Order = 0)]
        LOG_ERROR,

        [Description("LOG_INFO")]
        [System.ComponentModel.DataAnnotations.Display(Name = "LOG_INFO", Order = 1)]
        LOG_INFO,

        [Description("LOG_WARN")]
        [System.ComponentModel.DataAnnotations.Display(Name = "LOG_WARN", Order = 2)]
        LOG_WARN,

        [Description("LOG_EVENT")]
        [System.ComponentModel.DataAnnotations.Display(Name = "LOG_EVENT", Order = 3)]
        LOG_EVENT,

        [Description("LOG_STATUS")]
        [System.ComponentModel.DataAnnotations.Display(Name = "LOG_STATUS", Order = 4)]
        LOG_STATUS
    }
}
