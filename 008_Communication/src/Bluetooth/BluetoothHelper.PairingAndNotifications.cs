/*
 * Handles the connect path of the BLE helper: a device watcher fills the device list, pair
 * connects the selected entry, and subscribe turns on notifications. pair stops the watcher and
 * pairs when the device allows it. It then replaces any previous connection, loads the services
 * and the first service's characteristics, and subscribes to ble_Characteristic. The members share
 * deviceWatcher, devices, ble_Device, ble_Services, ble_Characteristic and
 * callback_Characteristic. Each notification then reaches two handlers, one of which logs the
 * bytes and raises received_event.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Windows.Devices.Bluetooth;
using Windows.Devices.Bluetooth.GenericAttributeProfile;
using Windows.Devices.Enumeration;
using Windows.Security.Cryptography;

namespace Communication.Bluetooth
{
    /// <summary>
    /// 搜索（设备监视器）、配对连接和通知订阅
    /// </summary>
    public partial class BluetoothHelper
    {
        private void StartBleDeviceWatcher()
        {
            // Stopping first means a second start replaces the running watcher instead of leaving
            // two watchers attached to the same handlers.
            StopBleDeviceWatcher();
            deviceWatcher = DeviceInformation.CreateWatcher(BluetoothLEDevice.GetDeviceSelector());
            deviceWatcher.Added += DeviceWatcher_Added;
            deviceWatcher.Updated += DeviceWatcher_Updated;
            deviceWatcher.Removed += DeviceWatcher_Removed;
            deviceWatcher.EnumerationCompleted += DeviceWatcher_EnumerationCompleted;
            deviceWatcher.Stopped += DeviceWatcher_Stopped;
            deviceWatcher.Start();
        }

        private void StopBleDeviceWatcher()
        {
            // The null check lets this be called any number of times, including before any start.
            if (deviceWatcher != null)
            {
                // Stopped is raised after the stop, so its handler stays attached.
                deviceWatcher.Added -= DeviceWatcher_Added;
                deviceWatcher.Updated -= DeviceWatcher_Updated;
                deviceWatcher.Removed -= DeviceWatcher_Removed;
                deviceWatcher.EnumerationCompleted -= DeviceWatcher_EnumerationCompleted;
                deviceWatcher.Stop();
                deviceWatcher = null;
            }
        }

        /// <summary>
        /// 配对并连接设备列表中选中的设备，取得服务、特征值，并订阅其通知
        /// </summary>
        public void pair()
        {
            // getService changes the controls directly, so the whole connect runs on the UI thread.
            lv_device.Invoke(new Action(async () =>
            {
                // Invoke returns when this async lambda reaches its first await; the rest resumes
                // on the UI thread. So pair returns before the connection is made, and failures
                // after an await surface only through this try.
                try
                {
                    // The selected item's Name is the key into devices; a stale or empty selection
                    // stops here with only a log line.
                    if (lv_device.SelectedItems.Count == 0 || !devices.ContainsKey(lv_device.SelectedItems[0].Name))
                    {
                        log("Please select a device");
                        return;
                    }
                    DeviceInformation deviceInfo = devices[lv_device.SelectedItems[0].Name];
                    // The watcher is stopped before pairing and connecting, so the device list no
                    // longer updates after a connect attempt.
                    StopBleDeviceWatcher();
                    // The pairing result is only logged; a failed pairing does not stop the
                    // connection attempt below.
                    if (deviceInfo.Pairing.CanPair && !deviceInfo.Pairing.IsPaired)
                    {
                        DevicePairingResult pairingResult = await deviceInfo.Pairing.PairAsync();
                        log("Pairing result: " + pairingResult.Status);
                    }
                    // Any earlier device is disconnected before ble_Device is overwritten, so only
                    // one connection is held.
                    if (ble_Device != null)
                    {
                        DisconnectDevice();
                    }
                    ble_Device = await BluetoothLEDevice.FromIdAsync(deviceInfo.Id);
                    // FromIdAsync gives null when the device cannot be opened.
                    if (ble_Device == null)
                    {
                        log("Failed to connect to device " + deviceInfo.Name);
                        return;
                    }
                    ble_Device.ConnectionStatusChanged += CurrentDevice_ConnectionStatusChanged;
                    txt_devicename.Text = ble_Device.Name;
                    txt_deviceID.Text = ble_Device.DeviceId;
                    await getService();
                    // Selecting service 0 lets getCharacteristic fill the characteristics.
                    // subscribe then works on whatever ble_Characteristic holds and logs if that
                    // is null.
                    if (ble_Services != null && ble_Services.Count > 0)
                    {
                        cmb_service.SelectedIndex = 0;
                        getCharacteristic();
                    }
                    await subscribe();
                }
                catch (Exception e)
                {
                    log("Failed to connect: " + e.Message);
                    // The on-screen log gets only the message; the error log file gets the full
                    // exception text.
                    SaveErrorLog(e.ToString());
                }
            }));
        }

        /// <summary>
        /// 订阅选中特征值的通知（或指示），收到的数据经 After_Bluetooth_Received_Event 交出
        /// </summary>
        private async Task subscribe()
        {
            if (ble_Characteristic == null)
            {
                log("No characteristic to subscribe");
                return;
            }
            // Both handlers are detached from the previous characteristic first; without this, a
            // resubscribe would deliver each notification twice.
            if (callback_Characteristic != null)
            {
                callback_Characteristic.ValueChanged -= Characteristic_ValueChanged;
                callback_Characteristic.ValueChanged -= Characteristic_Received;
                callback_Characteristic = null;
            }
            GattCharacteristicProperties properties = ble_Characteristic.CharacteristicProperties;
            // When a characteristic offers both, notify is chosen over indicate.
            GattClientCharacteristicConfigurationDescriptorValue cccdValue = properties.HasFlag(GattCharacteristicProperties.Notify)
                ? GattClientCharacteristicConfigurationDescriptorValue.Notify
                : properties.HasFlag(GattCharacteristicProperties.Indicate) ? GattClientCharacteristicConfigurationDescriptorValue.Indicate
                : GattClientCharacteristicConfigurationDescriptorValue.None;
            if (cccdValue == GattClientCharacteristicConfigurationDescriptorValue.None)
            {
                log("The characteristic supports neither notify nor indicate");
                return;
            }
            // Writing the client configuration descriptor is what makes the device start sending.
            // The handlers are attached only when this write succeeds.
            GattCommunicationStatus status = await ble_Characteristic.WriteClientCharacteristicConfigurationDescriptorAsync(cccdValue);
            if (status == GattCommunicationStatus.Success)
            {
                callback_Characteristic = ble_Characteristic;
                callback_Characteristic.ValueChanged += Characteristic_ValueChanged;
                callback_Characteristic.ValueChanged += Characteristic_Received;
                log("Subscribed to notifications");
            }
            else
            {
                log("Failed to subscribe: " + status);
            }
        }

        private void Characteristic_Received(GattCharacteristic sender, GattValueChangedEventArgs args)
        {
            byte[] data;
            CryptographicBuffer.CopyToByteArray(args.CharacteristicValue, out data);
            // The raw bytes are logged as received, tagged "MT", before they are handed to
            // received_event.
            SaveInfoLog(data, "MT", Uart_DirectionType.Received);
            received_event(data);
        }
    }
}
