/*
 * Member names match WMI Win32 class names; values are implicit, so Win32_ParallelPort is zero and
 * reordering changes every value.
 */
namespace SharedClass.Enums
{
    public enum HardwareEnum
    {
        // 硬件
        Win32_ParallelPort,
        Win32_SerialPort,
        Win32_SerialPortConfiguration,
        Win32_USBController,
        Win32_PnPEntity,
        /// <summary>
        /// 调制解调器
        /// </summary>
        Win32_POTSModemToSerialPort,
        Win32_POTSModem,
    }
}
