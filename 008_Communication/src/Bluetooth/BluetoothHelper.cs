/*
 * Connects a WinForms front end to the Windows Bluetooth LE APIs: the host hands over its own
 * controls through the Set* methods, and the helper fills them from watcher events and GATT calls.
 * Search clears the device table and starts a device watcher whose Added, Updated and Removed
 * handlers keep the `devices` dictionary and the ListView rows in step, both keyed by the device
 * id. Refresh starts an advertisement watcher that writes signal strength into matching rows.
 * getService and getCharacteristic walk from the connected device to its services and
 * characteristics, storing the lists and the current choice in fields that Write and the
 * value-changed handler read later. Every message goes through log, which appends to an hourly
 * file and, when a debug box is set, to a trimmed on-screen log.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Windows.Devices.Enumeration;
using Windows.Devices.Bluetooth;
using Windows.Devices.Bluetooth.Advertisement;
using System.Text.RegularExpressions;
using Windows.Devices.Bluetooth.GenericAttributeProfile;
using Windows.Security.Cryptography;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Storage.Streams;
using Windows.Devices.Radios;

namespace Communication.Bluetooth
{
    public partial class BluetoothHelper
    {
        /// <summary>
        /// Device watcher whose Added, Updated and Removed events are accepted; each handler
        /// compares its sender with this field and ignores events from any other watcher.
        /// </summary>
        private DeviceWatcher deviceWatcher;
        /// <summary>
        /// Only the latest advertisement watcher is kept here; StartBleAdvertisementWatcher unhooks
        /// and stops the previous one before replacing it.
        /// </summary>
        private BluetoothLEAdvertisementWatcher bleAdWatcher = null;
        /// <summary>
        /// Sorter attached to lv_device; lv_device_ColumnClick reads and changes its column and
        /// order, and it stays null until Init or SetListView runs.
        /// </summary>
        private ListViewColumnSorter lvwColumnSorter;
        /// <summary>
        /// Connected device: getService reads it, DisconnectDevice disposes it and sets it to null,
        /// and the connection-status handler replaces it with the event's sender.
        /// </summary>
        private BluetoothLEDevice ble_Device = null;
        private BluetoothLEDevice last_ble_Device = null;
        /// <summary>
        /// Services from the last successful getService, kept in the same order as the items in
        /// cmb_service, because getCharacteristic picks a service by the combo's selected index.
        /// </summary>
        private IReadOnlyList<GattDeviceService> ble_Services = null;
        /// <summary>
        /// Current service; getService sets it to the first service found and getCharacteristic
        /// replaces it with the one selected in the combo.
        /// </summary>
        private GattDeviceService ble_Service = null;
        /// <summary>
        /// Characteristics of the current service, in the same order as the items in
        /// cmb_characteristic.
        /// </summary>
        private IReadOnlyList<GattCharacteristic> ble_Characteristics = null;
        /// <summary>
        /// Target of WriteBufferToSelectedCharacteristicAsync; while it is null every write returns
        /// false, and Characteristic_ValueChanged returns before touching the result boxes.
        /// </summary>
        private GattCharacteristic ble_Characteristic = null;
        private GattCharacteristic last_ble_Characteristic = null;
        /// <summary>
        /// Characteristic_ValueChanged returns at once while this is null; otherwise its Indicate
        /// and Notify flags only choose which log line is written.
        /// </summary>
        private GattCharacteristic callback_Characteristic = null;
        /// <summary>
        /// Passed to BLE_Info.FormatValueByPresentation to format incoming characteristic values.
        /// </summary>
        private GattPresentationFormat presentationFormat;
        private IBuffer ble_result;
        /// <summary>
        /// When true, DeviceWatcher_Added also lists devices whose name is empty.
        /// </summary>
        private bool chb_ShowHidden = false;
        /// <summary>
        /// When true, DeviceWatcher_Removed keeps removed devices in both the dictionary and the
        /// list.
        /// </summary>
        private bool chb_ShowUnconnectableDevice = false;

        public delegate void AfterBluetoothReceivedEventHandle(object sender, AfterBluetoothReceivedEventArgs e);
        public event AfterBluetoothReceivedEventHandle After_Bluetooth_Received_Event;
        /// <summary>
        /// One args instance is reused for every raise of CustomBluetoothEvent, so subscribers all
        /// see the same object.
        /// </summary>
        private CustomBluetoothEventArgs custom_bluetooth_arge = new CustomBluetoothEventArgs();
        public delegate void CustomBluetoothEventHandle(object sender, CustomBluetoothEventArgs e);
        public event CustomBluetoothEventHandle CustomBluetoothEvent;
        /// <summary>
        /// These uint codes are matched against exception HResults in
        /// WriteBufferToSelectedCharacteristicAsync; HResult is an int, so the filters cast them
        /// with unchecked.
        /// </summary>
        private readonly uint E_BLUETOOTH_ATT_WRITE_NOT_PERMITTED = 0x80650003;
        private readonly uint E_BLUETOOTH_ATT_INVALID_PDU = 0x80650004;
        private readonly uint E_ACCESSDENIED = 0x80070005;
        private readonly uint E_DEVICE_NOT_AVAILABLE = 0x800710df;

        /// <summary>
        /// Keyed by DeviceInformation.Id, the same string stored as each ListViewItem's Name, so a
        /// row is found with Items[id] or removed with RemoveByKey(id).
        /// </summary>
        private Dictionary<String, DeviceInformation> devices = new Dictionary<string, DeviceInformation>();
        /// <summary>
        /// Each control field starts as a new instance and is replaced by the matching Set* method;
        /// the helper then works directly on the form's control.
        /// </summary>
        private RichTextBox rtb_debug = new RichTextBox();
        private ListView lv_device = new ListView();
        private ComboBox cmb_service = new ComboBox();
        private ComboBox cmb_characteristic = new ComboBox();
        private ComboBox txt_write = new ComboBox();
        private TextBox txt_devicename = new TextBox();
        private TextBox txt_deviceID = new TextBox();
        private TextBox txt_rssi = new TextBox();
        private Label lab_connection = new Label();
        RadioButton rad_writeDec = new RadioButton();
        RadioButton rad_writeUTF8 = new RadioButton();
        RadioButton rad_writeHex = new RadioButton();
        TextBox txt_DecResult = new TextBox();
        TextBox txt_HexResult = new TextBox();
        TextBox txt_UTF8Result = new TextBox();
        RadioButton rad_hex = new RadioButton();
        RadioButton rad_dec = new RadioButton();
        RadioButton rad_utf8 = new RadioButton();

        public BluetoothHelper()
        {
        }

        /// <summary>
        /// Creates the column sorter, attaches it to the current lv_device and starts the radio
        /// check; that check is not awaited, so its result only shows up later through log.
        /// </summary>
        public void Init()
        {
            lvwColumnSorter = new ListViewColumnSorter();
            this.lv_device.ListViewItemSorter = lvwColumnSorter;
            CheckBluetoothStateAsync();
        }



        /// <summary>
        /// Replaces the list and attaches a fresh sorter, so any earlier sort column and order are
        /// lost; calling Init afterwards attaches yet another new sorter to this list.
        /// </summary>
        public void SetListView(ListView listView)
        { 
            lvwColumnSorter = new ListViewColumnSorter();
            this.lv_device = listView;
            this.lv_device.ListViewItemSorter = lvwColumnSorter;
        }
        /// <summary>
        /// This setter and the ones below only swap the field for the given control; nothing from
        /// the previous control is copied or unhooked.
        /// </summary>
        public void SetRichTextBox(RichTextBox richTextBox)
        {
            this.rtb_debug = richTextBox;
        }
        public void SetCBHShowHidden(bool chbShowHidden)
        {
            this.chb_ShowHidden = chbShowHidden;
        }
        public void SetCBHShowUnconnectableDevice(bool chbShowUnconnectableDevice)
        {
            this.chb_ShowUnconnectableDevice = chbShowUnconnectableDevice;
        }
        public void SetDevicename(TextBox txtDevicename)
        {
            this.txt_devicename = txtDevicename;
        }
        public void SetDeviceID(TextBox txtDeviceID)
        {
            this.txt_deviceID = txtDeviceID;
        }
        public void SetRssi(TextBox txtRssi)
        {
            this.txt_rssi = txtRssi;
        }
        public void SetLabelConnection(Label labConnection)
        {
            this.lab_connection = labConnection;
        }
        public void SetCmbService(ComboBox cmbService)
        {
            this.cmb_service = cmbService;
        }
        public void SetCmbCharacteristic(ComboBox cmbCharacteristic)
        {
            this.cmb_characteristic = cmbCharacteristic;
        }
        public void SetWrite(ComboBox txtWrite)
        {
            this.txt_write = txtWrite;
        }
        public void SetWriteDec(RadioButton radWriteDec)
        {
            this.rad_writeDec = radWriteDec;
        }
        public void SetWriteUTF8(RadioButton radWriteUTF8)
        {
            this.rad_writeUTF8 = radWriteUTF8;
        }
        public void SetWriteHex(RadioButton radWriteHex)
        {
            this.rad_writeHex = radWriteHex;
        }
        public void SetHexResult(TextBox txtHexResult)
        {
            this.txt_HexResult = txtHexResult;
        }
        public void SetUTF8Result(TextBox txtUTF8Result)
        {
            this.txt_UTF8Result = txtUTF8Result;
        }
        public void SetDecResult(TextBox txtDecResult)
        {
            this.txt_DecResult = txtDecResult;
        }
        public void SetRadHex(RadioButton radHex)
        {
            this.rad_hex = radHex;
        }
        public void SetRadUTF8(RadioButton radUTF8)
        {
            this.rad_utf8 = radUTF8;
        }
        public void SetRadDec(RadioButton radDec)
        {
            this.rad_dec = radDec;
        }
        /// <summary>
        /// Clicking the sort column again flips its order, while clicking another column sorts that
        /// column ascending; for example, two clicks on column 2 give ascending, then descending.
        /// The whole change runs on the list's UI thread.
        /// </summary>
        public void lv_device_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            lv_device.Invoke(new Action(() =>
            {
                if (e.Column == lvwColumnSorter.SortColumn)
                {
                    // Reverse the current sort direction for this column.
                    if (lvwColumnSorter.Order == SortOrder.Ascending)
                    {
                        lvwColumnSorter.Order = SortOrder.Descending;
                    }
                    else
                    {
                        lvwColumnSorter.Order = SortOrder.Ascending;
                    }
                }
                else
                {
                    // Set the column number that is to be sorted; default to ascending.
                    lvwColumnSorter.SortColumn = e.Column;
                    lvwColumnSorter.Order = SortOrder.Ascending;
                }
                // Perform the sort with these new sort options.
                this.lv_device.Sort();
            }));
        }
        /// <summary>
        /// Runs the clear on the debug box's UI thread so it can be called from any thread.
        /// </summary>
        public void ClearRichTextBox()
        {          
            rtb_debug.Invoke(new Action(() =>
            {                          
                rtb_debug.Clear();
            }));
        }
        /// <summary>
        /// Both the dictionary and the rows are cleared before the watcher starts, because
        /// DeviceWatcher_Added skips any id already in the dictionary and would otherwise not list
        /// a device again.
        /// </summary>
        public void Search()
        {
            lv_device.Invoke(new Action(() =>
            {                
                devices.Clear();            
                lv_device.Items.Clear();
                log("Search begins...");
                StartBleDeviceWatcher();
            }));
        }
        /// <summary>
        /// Only stops the device watcher; the advertisement watcher started by Refresh keeps
        /// running.
        /// </summary>
        public void Stop()
        {
            StopBleDeviceWatcher();
        }
        /// <summary>
        /// Signal strength comes only from advertisements, not from the device watcher, so each
        /// call restarts the advertisement watcher to collect fresh values.
        /// </summary>
        public void Refresh()
        {
            StartBleAdvertisementWatcher();
            log("Acquiring RSSI");
        }
        private void StartBleAdvertisementWatcher()
        {
            // The handler is removed before stopping so events still queued by the old watcher no
            // longer reach Watcher_Received.
            if (bleAdWatcher != null)
            {
                bleAdWatcher.Received -= Watcher_Received;
                bleAdWatcher.Stop();
            }
            BluetoothLEAdvertisementWatcher BleAdWatcher = new BluetoothLEAdvertisementWatcher();
            bleAdWatcher = BleAdWatcher;
            BleAdWatcher.Received += Watcher_Received;
            BleAdWatcher.Start();
        }
        /// <summary>
        /// Turns the 48-bit advertisement address into colon-separated text and writes the signal
        /// strength into every list row and the device-id box that contain that text.
        /// </summary>
        private void Watcher_Received(BluetoothLEAdvertisementWatcher sender, BluetoothLEAdvertisementReceivedEventArgs args)
        {
            // Formats the address as 12 lowercase hex digits, zero-padded, for example
            // 0x1A2B3C4D5E6F becomes "1a2b3c4d5e6f".
            string bleaddr = args.BluetoothAddress.ToString("x12");
            // The pattern splits after each pair of characters (\G makes each split continue from
            // the previous one) but not at the very end, so "1a2b3c4d5e6f" becomes
            // "1a:2b:3c:4d:5e:6f".
            bleaddr = string.Join(":", Regex.Split(bleaddr, "(?<=\\G.{2})(?!$)"));

            lv_device.Invoke(new Action(() =>
            {
                foreach (ListViewItem item in lv_device.Items)
                {
                    // A row matches when its device id contains the address text; SubItems[4] is
                    // the empty signal column that DeviceWatcher_Added creates.
                    if (item.Name.Contains(bleaddr))
                    {
                        Console.WriteLine(args.RawSignalStrengthInDBm.ToString());
                        item.SubItems[4].Text = args.RawSignalStrengthInDBm.ToString();
                    }
                }
                // The selected device's box is updated the same way, so txt_rssi follows whichever
                // device id is shown there.
                if (txt_deviceID.Text.Contains(bleaddr))
                {
                    txt_rssi.Text = args.RawSignalStrengthInDBm.ToString();
                }
            }));
        }
        /// <summary>
        /// Adds a row for each new device reported by the current watcher; any exception, including
        /// one from Invoke, is swallowed, so a failed add leaves neither a row nor a log line.
        /// </summary>
        private void DeviceWatcher_Added(DeviceWatcher sender, DeviceInformation deviceInfo)
        {            
            try 
            {
                // Events raised by an earlier watcher are dropped.
                if (sender == deviceWatcher)
                {
                    lv_device.Invoke(new Action(() =>
                    {
                        // An id already in the dictionary is skipped, so a repeated Added event
                        // never creates a second row.
                        if (!devices.ContainsKey(deviceInfo.Id))
                        {
                            // Unnamed devices are listed only when chb_ShowHidden is set.
                            if (deviceInfo.Name != "" || chb_ShowHidden)
                            {
                                string _DeviceInfoId = deviceInfo.Id;
                                // Assign the created object into the collection member
                                devices.Add(deviceInfo.Id, deviceInfo);
                                // Crafting the subitems
                                ListViewItem lvItem = new ListViewItem();
                                //UTF8解码
                                lvItem.Text = Encoding.UTF8.GetString(Encoding.Default.GetBytes(deviceInfo.Name));
                                // The row's Name is the device id, which DeviceWatcher_Updated and
                                // DeviceWatcher_Removed use as the lookup key.
                                lvItem.Name = _DeviceInfoId;
                                // Columns are name, id, CanPair, IsPaired and an empty signal
                                // column; Updated rewrites indexes 0, 2 and 3, and
                                // Watcher_Received fills index 4.
                                lvItem.SubItems.Add(_DeviceInfoId);
                                lvItem.SubItems.Add(deviceInfo.Pairing.CanPair.ToString());
                                lvItem.SubItems.Add(deviceInfo.Pairing.IsPaired.ToString());
                                lvItem.SubItems.Add("");
                                // Add the device to the record list
                                lv_device.Items.Add(lvItem);
                            }
                        }
                    }));
                }
            } catch
            {}
        }
        /// <summary>
        /// Applies property changes to a known device and refreshes its name and pairing columns;
        /// updates for ids not in the dictionary are ignored, and exceptions are swallowed.
        /// </summary>
        private void DeviceWatcher_Updated(DeviceWatcher sender, DeviceInformationUpdate deviceInfoUpdate)
        {
            try {
                if (sender == deviceWatcher)
                {
                    lv_device.Invoke(new Action(() =>
                    {
                        if (lv_device != null && lv_device.Items.Count > 0 && devices != null && devices.Count > 0 && devices.Keys.Contains(deviceInfoUpdate.Id) && devices[deviceInfoUpdate.Id] != null)
                        {
                            //找出对应的设备
                            string _DeviceInfoId = deviceInfoUpdate.Id;
                            // Update merges the changed properties into the stored
                            // DeviceInformation, so the Name and Pairing values read below already
                            // include this update.
                            devices[deviceInfoUpdate.Id].Update(deviceInfoUpdate);
                            // Forcing refresh
                            // One must remember that ListView items cannot be updated from within the deviceWatcher event handlers,
                            // considering that those event handlers are triggered from a worker thread mapped on a different UI thread.
                            // Therefore updating ListView items requires:
                            //      1) Embedding the below code into a form/window.Invoke call, 
                            //      2) Passing the below to a background worker's ReportProcess method,
                            //      3) Splitting the deviceWatcher event handlers into different routines connecting them through worker's events
                            var lvItem = lv_device.Items[_DeviceInfoId];
                            lvItem.SubItems[0].Text = devices[deviceInfoUpdate.Id].Name;
                            lv_device.Items[_DeviceInfoId].SubItems[2].Text = devices[deviceInfoUpdate.Id].Pairing.CanPair.ToString();
                            lv_device.Items[_DeviceInfoId].SubItems[3].Text = devices[deviceInfoUpdate.Id].Pairing.IsPaired.ToString();                                                                                
                        }
                    }));
                }
            }  catch { }
        }
        /// <summary>
        /// Drops the device from the dictionary and its row from the list unless
        /// chb_ShowUnconnectableDevice is set; only ObjectDisposedException is caught here, so
        /// other exceptions still propagate.
        /// </summary>
        private void DeviceWatcher_Removed(DeviceWatcher sender, DeviceInformationUpdate deviceInfoUpdate)
        {
            try 
            {
                if (sender == deviceWatcher)
                {
                    // Find the corresponding device in our collection and remove it

                    var id = deviceInfoUpdate.Id;
                    if (!chb_ShowUnconnectableDevice)
                    {
                        // The dictionary is changed on the watcher's thread, while the row removal
                        // is marshalled to the list's UI thread.
                        devices.Remove(deviceInfoUpdate.Id);
                        lv_device.Invoke(new Action(() =>
                        {
                            lv_device.Items.RemoveByKey(id);                            
                        }));
                    }
                }
            }
            catch(ObjectDisposedException es){}
        }
        private void DeviceWatcher_EnumerationCompleted(DeviceWatcher sender, Object e)
        {
            log("Search completed");
        }
        private void DeviceWatcher_Stopped(DeviceWatcher sender, Object e)
        {
            log("Search was stopped");
        }

        /// <summary>
        /// A Disconnected status turns the label red; any other status turns it green and makes the
        /// sender the current ble_Device. Both label changes run on the label's UI thread.
        /// </summary>
        private void CurrentDevice_ConnectionStatusChanged(BluetoothLEDevice sender, object args)
        {
            string name = sender.Name;
            string deviceId = sender.DeviceId;
            if (sender.ConnectionStatus == BluetoothConnectionStatus.Disconnected && ble_Device.DeviceId != null)
            {
                lab_connection.Invoke(new Action(() =>
                {
                    lab_connection.BackColor = System.Drawing.Color.Red;
                    lab_connection.ForeColor = Color.White;
                    lab_connection.Text = "Disconnected...";
                }));
                
                log("Device " + name + " (" + deviceId + ") disconnected");
            }
            else
            {
                lab_connection.Invoke(new Action(() =>
                {
                    lab_connection.BackColor = System.Drawing.Color.Green;
                    lab_connection.ForeColor = Color.White;
                    lab_connection.Text = "Connected";
                    // The device reference is replaced inside the UI-thread delegate, after the
                    // label update.
                    ble_Device = sender;
                }));                
                log("Device " + name + " (" + deviceId + ") Connected");
            }            
        }
        /// <summary>
        /// Disposing the device closes its connection; the field is set to null only after the
        /// label update and the log succeed, so after an exception it still holds the disposed
        /// object.
        /// </summary>
        private async void DisconnectDevice()
        {
            if (ble_Device != null)
            {
                try
                {
                    string name = ble_Device.Name;
                    string deviceId = ble_Device.DeviceId;
                    log("Disconnecting device " + name + " (" + deviceId + ")");          
                    ble_Device.Dispose();
                    lab_connection.Invoke(new Action(() =>
                    {
                        lab_connection.BackColor = System.Drawing.Color.Red;
                        lab_connection.ForeColor = Color.White;
                        lab_connection.Text = "Disconnected";
                    }));                                        
                    log("Device " + name + " (" + deviceId + ") disconnected");
                    ble_Device = null;
                }
                catch (Exception e)
                {
                    log("Failed to disconnect the device: " + e.Message);
                    SaveErrorLog(e.ToString());
                }
            }
            else
            {
                log("No connected devices, unable to disconnect");
            }
        }

        /// <summary>
        /// Queries the device's services with Uncached mode, so the result comes from the device
        /// and not from the system cache, and fills cmb_service with their names in list order.
        /// </summary>
        private async Task getService()
        {
            log("Obtain the services and characteristic values of the device...");
            try
            {
                // Get all the services provided by the device
                // Refers to: https://msdn.microsoft.com/en-us/library/windows/desktop/dn930066(v=vs.85).aspx
                GattDeviceServicesResult result = await ble_Device.GetGattServicesAsync(BluetoothCacheMode.Uncached);

                // On a failed query the status is logged, and the combo and ble_Services keep
                // their previous contents.
                if (result.Status != GattCommunicationStatus.Success)
                {
                    // No services
                    log(string.Format("Failed to obtain service: {0}", result.Status));
                }
                else
                {
                    if (result.Status == GattCommunicationStatus.Success)
                    {
                        lab_connection.BackColor = System.Drawing.Color.DarkGreen;
                        lab_connection.Text = "Connected";
                        lab_connection.ForeColor = Color.White;
                        IReadOnlyList<GattDeviceService> services = result.Services;
                        log(String.Format("Found {0} service", services.Count));
                        cmb_service.Items.Clear();
                        // The list is stored in the same order in which names are added to the
                        // combo, which lets getCharacteristic map SelectedIndex to a service.
                        ble_Services = services;
                        foreach (var item in services)
                        {
                            string _Name = BLE_Info.GetServiceName(item);
                            cmb_service.Items.Add(_Name);
                        }
                        // The first service becomes the default; when none is found, ble_Service
                        // keeps whatever value it had before.
                        if (services.Count > 0)
                        {
                            cmb_service.Text = cmb_service.Items[0].ToString();
                            ble_Service = services[0];                            
                            log("Service acquisition successfully");
                        }
                        else
                        {
                            log("No services found");
                        }
                    }
                    else
                    {
                        log("Device unreachable");
                    }
                }
            }
            catch (Exception e)
            {
                log("Failed to obtain service：" + e.Message);
                SaveErrorLog(e.ToString());
            }
        }
        /// <summary>
        /// With no combo selection nothing happens; otherwise it asks for access to the selected
        /// service, then loads its characteristics uncached and fills cmb_characteristic in list
        /// order.
        /// </summary>
        private async void getCharacteristic()
        {
            try {
                if (cmb_service.SelectedIndex >= 0)
                {
                    ble_Service = ble_Services[cmb_service.SelectedIndex];

                    // Getting characteristics
                    if ((await ble_Service.RequestAccessAsync()) == DeviceAccessStatus.Allowed)
                    {
                        // This should trigger a Windows Security Dialog asking user for consent
                        var result = await ble_Service.GetCharacteristicsAsync(BluetoothCacheMode.Uncached);
                        if (result.Status == GattCommunicationStatus.Success)
                        {
                            var characteristics = result.Characteristics;
                            log(String.Format("Found {0} characteristics", characteristics.Count));
                            ble_Characteristics = characteristics;
                            cmb_characteristic.Items.Clear();
                            foreach (var item in characteristics)
                            {
                                string _Name = BLE_Info.GetCharacteristicName(item);
                                cmb_characteristic.Items.Add(_Name);
                            }
                            // The first characteristic becomes the write target by default; with
                            // an empty list, ble_Characteristic keeps its previous value.
                            if (ble_Characteristics.Count > 0)
                            {
                                cmb_characteristic.Text = cmb_characteristic.Items[0].ToString();
                                ble_Characteristic = ble_Characteristics[0];
                            }
                        }
                        else
                        {
                            log("Characteristics[0]");
                        }                        
                    }
                    else
                    {
                        // Not granted access
                        log("Error accessing service.");
                    }
                }
            }
            catch (Exception e)
            {
                log("Restricted service. Can't read characteristics: " + e.Message);
                SaveErrorLog(e.ToString());
            }
        }        
        /// <summary>
        /// Shows a changed value in the result boxes as formatted text, plain UTF-8, spaced hex
        /// and, for some lengths, a decimal number, then marks the radio that matches the
        /// presentation format.
        /// </summary>
        private void Characteristic_ValueChanged(GattCharacteristic sender, GattValueChangedEventArgs args)
        {
            if(callback_Characteristic == null)
            {
                return;
            }
            GattCharacteristicProperties properties = callback_Characteristic.CharacteristicProperties;

            if (properties.HasFlag(GattCharacteristicProperties.Indicate))
            {
                log("Incicate info received");
            }

            if (properties.HasFlag(GattCharacteristicProperties.Notify))
            {
                log("Notify info received");
            }
            if (ble_Characteristic == null)
            {
                return;
            }
            // The boxes are cleared first, so any part that fails below leaves its box empty
            // instead of showing the previous value.
            txt_UTF8Result.Invoke(new Action(() =>
            {
                txt_DecResult.Text = "";
                txt_HexResult.Text = "";
                txt_UTF8Result.Text = "";
                
                var newValue = args.CharacteristicValue;
                var result = "";
                // FormatValueByPresentation returns the text and puts a format label in result;
                // the label decides which one of the three radios is checked.
                string formattedResult = BLE_Info.FormatValueByPresentation(newValue, presentationFormat, out result);
                txt_UTF8Result.Text = formattedResult;
                if(result == "HEX")
                {
                    this.rad_hex.Checked = true;
                    this.rad_dec.Checked = false;
                    this.rad_utf8.Checked = false;
                }
                if (result == "Decimal")
                {
                    this.rad_hex.Checked = false;
                    this.rad_dec.Checked = true;
                    this.rad_utf8.Checked = false;
                }
                if (result == "UTF8")
                {
                    this.rad_hex.Checked = false;
                    this.rad_dec.Checked = false;
                    this.rad_utf8.Checked = true;
                }

                //UTF8
                try
                {
                    byte[] data;                    
                    CryptographicBuffer.CopyToByteArray(newValue, out data);
                    // The UTF-8 box is then set to the plain UTF-8 decoding of the raw bytes.
                    txt_UTF8Result.Text = Encoding.UTF8.GetString(data);
                } catch{  txt_UTF8Result.Text = "";}

                //HEX
                try
                {
                    byte[] data;
                    CryptographicBuffer.CopyToByteArray(newValue, out data);
                    // BitConverter gives "01-a2-FF"-style pairs; replacing the dashes and
                    // upper-casing produces "01 A2 FF".
                    txt_HexResult.Text = BitConverter.ToString(data, 0).Replace("-", " ").ToUpper();
                } catch
                {
                    txt_HexResult.Text = "";
                }

                //Dec
                try {
                    byte[] data;
                    CryptographicBuffer.CopyToByteArray(newValue, out data);
                    // Only lengths 1, 2, 4 and 8 produce a number; one byte is shown unsigned,
                    // while longer values are signed and use the machine's byte order, so on
                    // little-endian Windows {0x34, 0x12} gives 4660 and {0xFF, 0xFF} gives -1.
                    if (data.Length == 1)
                    {
                        txt_DecResult.Text = data[0].ToString();
                    }

                    if (data.Length == 2)
                    {
                        txt_DecResult.Text = BitConverter.ToInt16(data, 0).ToString();
                    }

                    if (data.Length == 4)
                    {
                        txt_DecResult.Text = BitConverter.ToInt32(data, 0).ToString();
                    }

                    if (data.Length == 8)
                    {
                        txt_DecResult.Text = BitConverter.ToInt64(data, 0).ToString();
                    }                    
                } catch
                {
                    txt_DecResult.Text = "";
                }
            }));
        }

        /// <summary>
        /// Calls Write with no arguments, so the text box and the write radios decide what is sent.
        /// </summary>
        private async void btn_Write_Click(object sender, EventArgs e)
        {
            Write();
        }

        public async void Write(String val = "", byte[] bt_val = null)
        {
            try
            {
                string input = string.Empty;
                // A non-empty val takes priority over the text box. Without bt_val, either val or
                // the text box must be non-empty, or the write is refused as empty data.
                if (!string.IsNullOrEmpty(val))
                {
                    input = val;
                }
                else 
                {
                    input = txt_write.Text;
                }
                if (string.IsNullOrEmpty(input) && bt_val == null)
                {
                    log("Data is empty");
                    return;
                }
                var writeSuccessful = false;
                // Raw bytes are sent unchanged, and the UTF-8, decimal and hex radios are not
                // consulted.
                if(bt_val != null)
                {
                    try
                    {
                        writeSuccessful = await WriteBufferToSelectedCharacteristicAsync(bt_val.AsBuffer());
                    } catch  {                                            
                        log("Bytes data format is invalid");                        
                    }

                }
                else
                {
                    if (rad_writeUTF8.Checked)
                    {
                        IBuffer writeBuffer = CryptographicBuffer.ConvertStringToBinary(input, BinaryStringEncoding.Utf8);
                        writeSuccessful = await WriteBufferToSelectedCharacteristicAsync(writeBuffer);
                    }
                    else if (rad_writeDec.Checked)
                    {
                        int result;
                        if (Int32.TryParse(input, out result))
                        {
                            DataWriter dataWriter = new DataWriter();
                            dataWriter.ByteOrder = ByteOrder.LittleEndian;
                            dataWriter.WriteInt32(result);
                            writeSuccessful = await WriteBufferToSelectedCharacteristicAsync(dataWriter.DetachBuffer());
                        }
                        else
                        {
                            log("Data to write has to be an int32");
                        }
                    }
                    else
                    {
                        // Hex text has its spaces removed and is read in pairs; a malformed string
                        // throws, and the write is reported as invalid.
                        try
                        {
                            var bytes = HexStringToByteArray(input);
                            writeSuccessful = await WriteBufferToSelectedCharacteristicAsync(bytes.AsBuffer());
                        }
                        catch
                        {
                            log("Hex data format is invalid");
                        }
                    }
                }
                
                // writeSuccessful stays false when parsing fails or no characteristic is selected,
                // so those cases also end with "Write failed"; a successful write is logged here
                // after the helper's own success line.
                if (writeSuccessful)
                {
                    log("Successfully wrote value to device");
                }
                else
                {
                    log("Write failed");
                }
            }
            catch (Exception ex)
            {
                log("Error on write: " + ex.Message);
            }
        }
        /// <summary>
        /// Writes the buffer to ble_Characteristic and turns the GATT status into true or false.
        /// Invalid-PDU, write-not-permitted and access-denied exceptions become false, while any
        /// other exception goes up to Write's outer catch.
        /// </summary>
        private async Task<bool> WriteBufferToSelectedCharacteristicAsync(IBuffer buffer)
        {
            try
            {
                if(ble_Characteristic == null)
                {
                    return false;
                }
                // BT_Code: Writes the value from the buffer to the characteristic.
                var result = await ble_Characteristic.WriteValueWithResultAsync(buffer);

                if (result.Status == GattCommunicationStatus.Success)
                {
                    log("Successfully wrote value to device");
                    return true;
                }
                else
                {
                    log($"Write failed: {result.Status}");
                    return false;
                }
            }
            catch (Exception ex) when (ex.HResult == unchecked((int)E_BLUETOOTH_ATT_INVALID_PDU))
            {
                log($"System error: {ex.Message}");
                return false;
            }
            catch (Exception ex) when (ex.HResult == unchecked((int)E_BLUETOOTH_ATT_WRITE_NOT_PERMITTED) || ex.HResult == unchecked((int)E_ACCESSDENIED))
            {
                // This usually happens when a device reports that it support writing, but it actually doesn't.
               log($"System error: {ex.Message}");
                return false;
            }
        }

        //定义自定义事件
        private void custom_event()
        {
            // Raises CustomBluetoothEvent with the shared args object; with no subscribers nothing
            // happens.
            if (CustomBluetoothEvent != null)
            {
                //传入sender 和data
                CustomBluetoothEvent(this, custom_bluetooth_arge);
            }
        }

        //定义自定义事件
        private void received_event(Byte[] e)
        {
            // Wraps the received bytes in a new args object and passes it to the overload that
            // raises the event.
            AfterBluetoothReceivedEventArgs afterBluetoothReceivedEventArgs = new AfterBluetoothReceivedEventArgs();
            afterBluetoothReceivedEventArgs.Received_Data_Byte = e;
            received_event(afterBluetoothReceivedEventArgs);
        }
        private void received_event(AfterBluetoothReceivedEventArgs e)
        {
            // The event is raised only when at least one handler is attached.
            if (After_Bluetooth_Received_Event != null)
            {
                //传入sender 和data
                After_Bluetooth_Received_Event(this, e);
            }
        }

        // Utility functions
        private byte[] HexStringToByteArray(String hex)
        {
            // Spaces are removed and each pair of characters is read as base 16, so "0A 1b" gives
            // {0x0A, 0x1B}. An odd count of characters makes the last Substring throw, and a
            // character that is not hex throws a FormatException; Write catches both.
            hex = hex.Replace(" ", "");
            byte[] raw = new byte[hex.Length / 2];
            for (int i = 0; i < hex.Length; i += 2)
            {
                raw[i / 2] = Convert.ToByte(hex.Substring(i,2),16);
            }
            return raw;
        }
        /// <summary>
        /// Clears the three result boxes directly, without Invoke, so the caller must be on their
        /// UI thread.
        /// </summary>
        private void ResetResultTextBoxes()
        {
            txt_DecResult.Text = "";
            txt_HexResult.Text = "";
            txt_UTF8Result.Text = "";
        }
        /// <summary>
        /// Does the same formatting as the value-changed handler but without Invoke, so it must run
        /// on the UI thread. The decimal box always reads the first four bytes as an Int32, so the
        /// value needs at least four bytes.
        /// </summary>
        private void ProcessCharacteristicValue(IBuffer value)
        {
            var result = "";
            string formattedResult = BLE_Info.FormatValueByPresentation(value, presentationFormat, out result);
            txt_UTF8Result.Text = formattedResult;
            if (result == "HEX")
            {
                this.rad_hex.Checked = true;
                this.rad_dec.Checked = false;
                this.rad_utf8.Checked = false;
            }
            else if (result == "Decimal")
            {
                this.rad_hex.Checked = false;
                this.rad_dec.Checked = true;
                this.rad_utf8.Checked = false;
            }
            else if (result == "UTF8")
            {
                this.rad_hex.Checked = false;
                this.rad_dec.Checked = false;
                this.rad_utf8.Checked = true;
            }                            
            // HEX
            byte[] data;
            CryptographicBuffer.CopyToByteArray(value, out data);
            txt_HexResult.Text = BitConverter.ToString(data, 0).Replace("-", " ").ToUpper();
            // Decimal
            txt_DecResult.Text = BitConverter.ToInt32(data, 0).ToString();
        }        
        /// <summary>
        /// Takes the first radio of kind Bluetooth; a missing radio or any state other than On is
        /// logged, and the method returns.
        /// </summary>
        private async Task CheckBluetoothStateAsync()
        {            
            var radios = await Radio.GetRadiosAsync();
            var bluetoothRadio = radios.FirstOrDefault(r => r.Kind == RadioKind.Bluetooth);

            if (bluetoothRadio == null)
            {
                log("Bluetooth device not found, please check system settings.");
                return;
            }

            if (bluetoothRadio.State != RadioState.On)
            {
                log("Bluetooth not enabled, please manually turn on Bluetooth.");
                return;
            }
            else
            {
                log("Bluetooth is enabled and can scan devices.");
            }
        }

        /// <summary>
        /// Writes the text to the hourly file on the calling thread first, then on the UI thread
        /// adds a millisecond timestamp, appends it, scrolls to the end and keeps only the last
        /// 2000 characters, so a box that reaches 2050 characters drops its first 50.
        /// </summary>
        private void log(string text)
        {          
            SaveLog(text);
            if (rtb_debug != null)
            {
                rtb_debug.Invoke(new Action(() =>
                {
                    text = "[" + string.Format("{0}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff")) + "] " + text;
                    rtb_debug.AppendText(text + "\n");
                    rtb_debug.Select(rtb_debug.TextLength, 0);
                    rtb_debug.ScrollToCaret();
                    if (rtb_debug.TextLength > 2000)
                    {
                        rtb_debug.Text = rtb_debug.Text.Substring(rtb_debug.TextLength - 2000, 2000);
                    }
                }));
            }
        }

        /// <summary>
        /// Appends a block framed by dashed lines, with a timestamp header, to a daily file in a
        /// folder such as MT_Error_Logs\yyyyMMdd relative to the working directory; any I/O
        /// exception is swallowed.
        /// </summary>
        private void SaveErrorLog(String msg, String type = "MT")
        {
            try
            {
                string _dir = string.Format("{0}_Error_Logs\\", type) + DateTime.Now.ToString("yyyyMMdd");
                if (!Directory.Exists(_dir))
                    Directory.CreateDirectory(_dir);


                StreamWriter sw = new StreamWriter(new FileStream(_dir + "\\" + DateTime.Now.ToString("yyyyMMdd") + ".txt", FileMode.Append));
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(string.Format("---------------------- Date:{0} ----------------------", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff")));
                sb.AppendLine(msg);
                sb.AppendLine("---------------------------------------------------------------------");
                sw.Write(sb);
                sw.Close();

            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// "IN " carries a trailing space so it is three characters wide like "OUT" and the log
        /// columns line up; any other direction gives an empty string.
        /// </summary>
        private String GetDirection(Uart_DirectionType directionType)
        {
            string _Direction = "";
            if (directionType == Uart_DirectionType.Received)
            {
                _Direction = "IN ";
            }
            else if (directionType == Uart_DirectionType.Write)
            {
                _Direction = "OUT";
            }
            return _Direction;
        }

        /// <summary>
        /// Appends one timestamped line to an hourly file under the type's Bluetooth_Logs folder
        /// for the day; like the other log writers, it swallows any exception.
        /// </summary>
        private void SaveLog(String msg, String type = "MT")
        {
            try
            {
                string _dir = string.Format("{0}_Bluetooth_Logs\\", type) + DateTime.Now.ToString("yyyyMMdd");
                if (!Directory.Exists(_dir))
                    Directory.CreateDirectory(_dir);


                StreamWriter sw = new StreamWriter(new FileStream(_dir + "\\" + DateTime.Now.ToString("yyyyMMddHH") + ".txt", FileMode.Append));
                StringBuilder sb = new StringBuilder();

                sb.AppendLine(string.Format("[{0}]   {1}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"),msg));
                sw.Write(sb);
                sw.Close();
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Format 1 writes a dashed block with a date header, format 2 writes the message on one
        /// line, and any other value writes a direction tag and timestamp in front of the message.
        /// </summary>
        private void SaveInfoLog(String msg, String type = "MT",Uart_DirectionType directionType = Uart_DirectionType.Unknown,int format = 0)
        {
            try
            {
                string _dir = string.Format("{0}_Info_Logs\\", type) + DateTime.Now.ToString("yyyyMMdd");
                if (!Directory.Exists(_dir))
                    Directory.CreateDirectory(_dir);


                StreamWriter sw = new StreamWriter(new FileStream(_dir + "\\" + DateTime.Now.ToString("yyyyMMddHH") + ".txt", FileMode.Append));
                StringBuilder sb = new StringBuilder();
                if (format == 1)
                {
                    sb.AppendLine(string.Format("---------------------- Date:{0} ----------------------", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff")));
                    sb.AppendLine(msg);
                    sb.AppendLine("---------------------------------------------------------------------");
                }
                else if (format == 2)
                {
                    // Control characters become visible escapes, so "OK\r\n" is written as the six
                    // characters O, K, \, r, \, n.
                    sb.AppendLine(msg.Replace("\r", "\\r").Replace("\n", "\\n").Replace("\t", "\\t"));
                }
                else
                {
                    sb.AppendLine(string.Format("[{0}] [{1}]   {2}", GetDirection(directionType),DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff"), msg));
                }
                sw.Write(sb);
                sw.Close();
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Logs the bytes three ways at once; for example, {0x41, 0x0A} gives the text "A" plus a
        /// newline, hex "410A" and bytes "65,10", and the result goes to the string overload with
        /// the same type, direction and format.
        /// </summary>
        private void SaveInfoLog(Byte[] bytes, String type = "MT", Uart_DirectionType directionType = Uart_DirectionType.Unknown,int format = 0)
        {
            string message = string.Empty;
            try
            {
                message = Encoding.UTF8.GetString(bytes);
                string hexStr = string.Empty;
                foreach (Byte b in bytes)
                {                                      
                    hexStr += b.ToString("X2");
                }
                SaveInfoLog(string.Format("String:【{0}】；Hex:【{1}】；Byte:【{2}】", message, hexStr, string.Join<byte>(",", bytes)), type,directionType,format);                
            }
            catch (Exception ex)
            { }
        }
    }
}
