// Stand-in for Windows.Devices.Enumeration (Windows Runtime): a watcher that finds the one simulated BLE device.
using System;
using System.Threading.Tasks;
using Windows.Foundation;

namespace Windows.Devices.Enumeration
{
    public enum DeviceAccessStatus
    {
        Unspecified,
        Allowed,
        DeniedByUser,
        DeniedBySystem
    }

    public enum DevicePairingResultStatus
    {
        Paired,
        NotReadyToPair,
        NotPaired,
        AlreadyPaired,
        Failed
    }

    public class DevicePairingResult
    {
        public DevicePairingResultStatus Status { get; internal set; }
    }

    public class DeviceInformationPairing
    {
        public bool CanPair { get { return true; } }
        public bool IsPaired { get { return SimulatedDevice.IsPaired; } }

        public Task<DevicePairingResult> PairAsync()
        {
            var status = SimulatedDevice.IsPaired ? DevicePairingResultStatus.AlreadyPaired : DevicePairingResultStatus.Paired;
            SimulatedDevice.IsPaired = true;
            return Task.FromResult(new DevicePairingResult { Status = status });
        }
    }

    public class DeviceInformationUpdate
    {
        public string Id { get; internal set; }
    }

    public class DeviceInformation
    {
        public string Id { get; internal set; }
        public string Name { get; internal set; }
        public DeviceInformationPairing Pairing { get; } = new DeviceInformationPairing();

        /// <summary>
        /// The body is empty in this stub, so nothing changes, whereas the real Update applies the
        /// update's changed properties to this object.
        /// </summary>
        public void Update(DeviceInformationUpdate updateInfo)
        {
        }

        /// <summary>
        /// The filter is ignored here, so the watcher always reports the simulated device, whereas
        /// the real CreateWatcher lists only the devices the filter matches.
        /// </summary>
        public static DeviceWatcher CreateWatcher(string aqsFilter)
        {
            return new DeviceWatcher();
        }
    }

    public class DeviceWatcher
    {
        public event TypedEventHandler<DeviceWatcher, DeviceInformation> Added;
        public event TypedEventHandler<DeviceWatcher, DeviceInformationUpdate> Updated;
        public event TypedEventHandler<DeviceWatcher, DeviceInformationUpdate> Removed;
        public event TypedEventHandler<DeviceWatcher, object> EnumerationCompleted;
        public event TypedEventHandler<DeviceWatcher, object> Stopped;

        public void Start()
        {
            SimulatedDevice.Raise(() =>
            {
                Added?.Invoke(this, new DeviceInformation { Id = SimulatedDevice.Id, Name = SimulatedDevice.Name });
                Updated?.Invoke(this, new DeviceInformationUpdate { Id = SimulatedDevice.Id });
                EnumerationCompleted?.Invoke(this, null);
            });
        }

        public void Stop()
        {
            SimulatedDevice.Raise(() => Stopped?.Invoke(this, null));
        }
    }
}
