// Stand-in for Windows.Devices.Bluetooth.GenericAttributeProfile (Windows Runtime): the simulated device's one
// service and its write + notify characteristic, which sends each written value back as a notification.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Windows.Devices.Enumeration;
using Windows.Foundation;
using Windows.Storage.Streams;

namespace Windows.Devices.Bluetooth.GenericAttributeProfile
{
    public enum GattCommunicationStatus
    {
        Success,
        Unreachable,
        ProtocolError,
        AccessDenied
    }

    [Flags]
    public enum GattCharacteristicProperties : uint
    {
        None = 0,
        Broadcast = 1,
        Read = 2,
        WriteWithoutResponse = 4,
        Write = 8,
        Notify = 16,
        Indicate = 32
    }

    public enum GattClientCharacteristicConfigurationDescriptorValue
    {
        None,
        Notify,
        Indicate
    }

    public static class GattPresentationFormatTypes
    {
        public static byte Utf8 { get { return 0x19; } }
    }

    public class GattPresentationFormat
    {
        public byte FormatType { get; internal set; }
    }

    public class GattDeviceServicesResult
    {
        internal GattDeviceServicesResult(IReadOnlyList<GattDeviceService> services)
        {
            Services = services;
        }
        /// <summary>
        /// Status is fixed at Success in this stub, whereas the real result carries the outcome of
        /// the device query.
        /// </summary>
        public GattCommunicationStatus Status { get { return GattCommunicationStatus.Success; } }
        public IReadOnlyList<GattDeviceService> Services { get; }
    }

    public class GattCharacteristicsResult
    {
        internal GattCharacteristicsResult(IReadOnlyList<GattCharacteristic> characteristics)
        {
            Characteristics = characteristics;
        }
        public GattCommunicationStatus Status { get { return GattCommunicationStatus.Success; } }
        public IReadOnlyList<GattCharacteristic> Characteristics { get; }
    }

    public class GattWriteResult
    {
        public GattCommunicationStatus Status { get; internal set; }
    }

    public class GattValueChangedEventArgs
    {
        public IBuffer CharacteristicValue { get; internal set; }
    }

    public class GattDeviceService
    {
        private readonly GattCharacteristic characteristic = new GattCharacteristic();

        public Guid Uuid { get { return SimulatedDevice.ServiceUuid; } }

        /// <summary>
        /// This stub always grants access, whereas the real RequestAccessAsync can return a denied
        /// status.
        /// </summary>
        public Task<DeviceAccessStatus> RequestAccessAsync()
        {
            return Task.FromResult(DeviceAccessStatus.Allowed);
        }

        /// <summary>
        /// The cache mode is ignored here, whereas the real call reads from the system cache or
        /// from the device, as the mode says.
        /// </summary>
        public Task<GattCharacteristicsResult> GetCharacteristicsAsync(BluetoothCacheMode cacheMode)
        {
            return Task.FromResult(new GattCharacteristicsResult(new[] { characteristic }));
        }
    }

    public class GattCharacteristic
    {
        private bool notifying;

        public Guid Uuid { get { return SimulatedDevice.CharacteristicUuid; } }
        public GattCharacteristicProperties CharacteristicProperties
        {
            get { return GattCharacteristicProperties.Write | GattCharacteristicProperties.Notify; }
        }
        public event TypedEventHandler<GattCharacteristic, GattValueChangedEventArgs> ValueChanged;

        public Task<GattCommunicationStatus> WriteClientCharacteristicConfigurationDescriptorAsync(GattClientCharacteristicConfigurationDescriptorValue value)
        {
            notifying = value == GattClientCharacteristicConfigurationDescriptorValue.Notify;
            return Task.FromResult(value == GattClientCharacteristicConfigurationDescriptorValue.Indicate
                ? GattCommunicationStatus.ProtocolError : GattCommunicationStatus.Success);
        }

        /// <summary>The device takes the value and answers it through a notification.</summary>
        public Task<GattWriteResult> WriteValueWithResultAsync(IBuffer value)
        {
            if (notifying)
            {
                byte[] answer = ((Windows.Storage.Streams.Buffer)value).ToArray();
                SimulatedDevice.Raise(() => ValueChanged?.Invoke(this, new GattValueChangedEventArgs
                {
                    CharacteristicValue = new Windows.Storage.Streams.Buffer(answer)
                }));
            }
            return Task.FromResult(new GattWriteResult { Status = GattCommunicationStatus.Success });
        }
    }
}
