/*
 * USB device change of removal or arrival, with Unknown as the zero default; Description and
 * Display repeat each member's name, and Display Order equals its value.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace SharedClass.Enums
{
    public enum EnmUSBDeviceState
    {
        [Description("Unknown")]
        [Display(Name = "Unknown", Order = 0)]
        Unknown = 0,

        [Description("DeviceRemove")]
        [Display(Name = "DeviceRemove", Order = 1)]
        DeviceRemove = 1,

        [Description("DeviceArrival")]
        [Display(Name = "DeviceArrival", Order = 2)]
        DeviceArrival = 2,
    }
}
