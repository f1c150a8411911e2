/*
 * Device states whose Description and Display Name repeat the member name, with Order equal to the
 * value 0 to 3.
 */
using System.ComponentModel;

namespace SharedClass.Enums
{
    public enum EnmDeviceState
    {
        [Description("Device_Nothing")]
        [System.ComponentModel.DataAnnotations.Display(Name = "Device_Nothing", Order = 0)]
        Device_Nothing,
        [Description("Device_Connected")]
        [System.ComponentModel.DataAnnotations.Display(Name = "Device_Connected", Order = 1)]
        Device_Connected,
        [Description("Device_Disconnected")]
        [System.ComponentModel.DataAnnotations.Display(Name = "Device_Disconnected", Order = 2)]
        Device_Disconnected,
        /// <summary>
        /// Device_Unknown is 3, so default(EnmDeviceState) is Device_Nothing rather than this
        /// member.
        /// </summary>
        [Description("Device_Unknown")]
        [System.ComponentModel.DataAnnotations.Display(Name = "Device_Unknown", Order = 3)]
        Device_Unknown
    }
}
