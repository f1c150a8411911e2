/*
 * Operation state of Start or Stop, with Unknown as the zero default; Description and Display
 * repeat each member's name, and Display Order equals its value.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace SharedClass.Enums
{
    public enum EnmOperationStatus
    {
        [Description("Unknown")]
        [Display(Name = "Unknown", Order = 0)]
        Unknown = 0,

        [Description("Start")]
        [Display(Name = "Start", Order = 1)]
        Start = 1,

        [Description("Stop")]
        [Display(Name = "Stop", Order = 2)]
        Stop = 2,
    }
}
