// Stand-in for Windows.Devices.Bluetooth and .Advertisement (Windows Runtime): connects to the one simulated
// BLE device and hears its advertisement.
using System;
using System.Threading.Tasks;
using Windows.Devices.Bluetooth.GenericAttributeProfile;
using Windows.Foundation;

namespace Windows.Devices.Bluetooth
{
    public enum BluetoothConnectionStatus
    {
        Disconnected,
        Connected
    }

    public enum BluetoothCacheMode
    {
        Cached,
        Uncached
    }

    public class BluetoothLEDevice : IDisposable
    {
        public string Name { get { return SimulatedDevice.Name; } }
        public string DeviceId { get { return SimulatedDevice.Id; } }
        public BluetoothConnectionStatus ConnectionStatus { get; private set; }
        public event TypedEventHandler<BluetoothLEDevice, object> ConnectionStatusChanged;

        public static string GetDeviceSelector()
        {
            return "System.Devices.Aep.ProtocolId:=\"BluetoothLE\"";
        }

        /// <summary>Gives the simulated device for its Id, null for any other.</summary>
        public static Task<BluetoothLEDevice> FromIdAsync(string deviceId)
        {
            return Task.FromResult(deviceId == SimulatedDevice.Id ? new BluetoothLEDevice() : null);
        }

        /// <summary>Connects (as the system does on the first GATT request) and lists the one service.</summary>
        public Task<GattDeviceServicesResult> GetGattServicesAsync(BluetoothCacheMode cacheMode)
        {
            if (ConnectionStatus != BluetoothConnectionStatus.Connected)
            {
                ConnectionStatus = BluetoothConnectionStatus.Connected;
                SimulatedDevice.Raise(() => ConnectionStatusChanged?.Invoke(this, null));
            }
            return Task.FromResult(new GattDeviceServicesResult(new[] { new GattDeviceService() }));
        }

        public void Dispose()
        {
            ConnectionStatus = BluetoothConnectionStatus.Disconnected;
        }
    }
}

namespace Windows.Devices.Bluetooth.Advertisement
{
    public class BluetoothLEAdvertisementReceivedEventArgs
    {
        public ulong BluetoothAddress { get; internal set; }
        public short RawSignalStrengthInDBm { get; internal set; }
    }

    public class BluetoothLEAdvertisementWatcher
    {
        public event TypedEventHandler<BluetoothLEAdvertisementWatcher, BluetoothLEAdvertisementReceivedEventArgs> Received;

        public void Start()
        {
            // Windows keeps reporting advertisements while the watcher runs; this stub reports
            // one, at Start, with a fixed -60 dBm.
            SimulatedDevice.Raise(() => Received?.Invoke(this, new BluetoothLEAdvertisementReceivedEventArgs
            {
                BluetoothAddress = SimulatedDevice.Address,
                RawSignalStrengthInDBm = -60
            }));
        }

        /// <summary>
        /// Stop does nothing here; Windows stops the scan and raises the watcher's Stopped event,
        /// which this stub lacks.
        /// </summary>
        public void Stop() { }
    }
}
