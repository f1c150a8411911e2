// Stand-in for the Windows Runtime BLE stack: the one simulated BLE device that the stand-in's watcher finds.
// It has one service with one characteristic (write + notify); each value written to it is sent back as a
// notification once notifications are switched on.
using System;
using System.Threading.Tasks;

namespace Windows
{
    internal static class SimulatedDevice
    {
        public const ulong Address = 0x123456789abc;
        public const string Name = "Simulated BLE Device";
        public const string Id = "BluetoothLE#BluetoothLE00:00:00:00:00:00-12:34:56:78:9a:bc";
        public static readonly Guid ServiceUuid = new Guid("0000fff0-0000-1000-8000-00805f9b34fb");
        public static readonly Guid CharacteristicUuid = new Guid("0000fff1-0000-1000-8000-00805f9b34fb");
        public static bool IsPaired;

        /// <summary>Raises an event off the caller's thread, as the system does.</summary>
        public static void Raise(Action action)
        {
            Task.Run(action);
        }
    }
}
