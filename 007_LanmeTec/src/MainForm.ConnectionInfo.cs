/*
 * Shows a busy-indicator dialog on its own thread and records a newly connected device.
 * operation_is_scanninggif takes a mode: 0 marks the indicator active, 1 starts a background
 * thread that shows the ScanningGif dialog, and 2 closes it and aborts that thread. If closing
 * from the calling thread fails, ThreadScanninggifClose marshals the close onto the dialog's own
 * thread. SetConnectedInfo updates or adds the stored entry for the connected device type, writes
 * the whole list to the ini file, switches the status controls to connected and starts logging.
 * Mode 0 has to run before mode 1, because the dialog closes itself when shown if is_scanninggif
 * is still false.
 */
using CommandUC;
using CommandUC.Comm;
using CommandUC.Models;
using LanmeTec.Properties;
using Communication;
using SharedClass.Helpers;
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LanmeTec
{
    public partial class MainForm : TForm
    {
        /// <summary>
        /// Type 0 arms the indicator, 1 shows it and 2 hides it; any other value does nothing.
        /// </summary>
        private void operation_is_scanninggif(int type = 0)
        {
            switch (type)
            {
                case 0:
                    // When the flag is already set, a previous dialog may still be open, so it is
                    // closed and its loader thread aborted before the flag is re-armed.
                    if (!is_scanninggif)
                    {
                        is_scanninggif = true;
                    }
                    else
                    {
                        if (scanninggif != null)
                        {
                            scanninggif.Close();
                        }
                        is_scanninggif = true;
                        if (loading_thread.ThreadState == ThreadState.Running)
                        {
                            loading_thread.Abort();
                        }
                    }
                    break;
                case 1:
                    try
                    {
                        // The outer thread only waits on a task that builds and shows the dialog,
                        // so ShowDialog runs its own message loop off the UI thread and the caller
                        // returns at once.
                        loading_thread = new Thread(() =>
                        {
                            Task.WaitAny(Task.Factory.StartNew(() =>
                            {
                                // The lock stops two loaders from building and assigning
                                // scanninggif at the same time.
                                lock (loading_thread_lock)
                                {
                                    scanninggif = new ScanningGif(this);
                                    // If mode 2 cleared the flag before the dialog appeared, the
                                    // dialog closes itself as soon as it is shown.
                                    scanninggif.Shown += (s, e) => { if (!is_scanninggif) ((Form)s).Close(); };
                                    scanninggif.ShowDialog();
                                }
                            }));
                        });
                        loading_thread.IsBackground = true;
                        loading_thread.Name = "Thread_LoadLoding";
                        loading_thread.Start();
                    }
                    catch (Exception)
                    { }
                    break;
                case 2:
                    try
                    {
                        // Mode 2 acts only while the indicator is marked active.
                        if (is_scanninggif)
                        {
                            try
                            {
                                if (scanninggif != null)
                                {
                                    // Close from this thread can throw, because the dialog belongs
                                    // to the loader thread; the catch retries through
                                    // ThreadScanninggifClose, which invokes onto that thread.
                                    scanninggif.Close();
                                }
                            }
                            catch (Exception)
                            {
                                ThreadScanninggifClose();
                            }
                            is_scanninggif = false;
                            loading_thread.Abort();
                        }
                    }
                    catch (Exception)
                    {
                        // Whatever fails above, the flag ends up cleared, so a later mode 0 starts
                        // from the inactive state.
                        is_scanninggif = false;
                    }
                    break;
            }
        }
        private void ThreadScanninggifClose()
        {
            try
            {
                // Called from another thread, the method re-enters itself through Invoke so the
                // close runs on the thread that owns the dialog.
                if (scanninggif.InvokeRequired)
                {
                    DelegateThreadScanninggifClose d = new DelegateThreadScanninggifClose(ThreadScanninggifClose);
                    scanninggif.Invoke(d);
                }
                else
                {
                    // Runs only when still active, so a repeated call after the flag is cleared
                    // neither closes nor aborts again.
                    if (is_scanninggif)
                    {
                        if (scanninggif != null)
                        {
                            scanninggif.Close();
                        }
                        is_scanninggif = false;
                        loading_thread.Abort();
                    }
                }
            }
            catch (Exception)
            { }
        }
        private void setWindowsText(bool is_change = false)
        {
            // The title shows the wizard text while quick setup is enabled, unless is_change
            // forces the project name.
            this.Text = "CyviNia | " + ((StaticParams.is_quicksetup_enabled && !is_change) ? "Quick setup wizard" : StaticParams.login_projectname);
            LAB_Versions.Text = "V" + Assembly.GetExecutingAssembly().GetName().Version.Major.ToString() + "." + Assembly.GetExecutingAssembly().GetName().Version.Minor.ToString() + "." + Assembly.GetExecutingAssembly().GetName().Version.Build.ToString();
        }
        private void SetConnectedInfo()
        {
            string ak = string.Empty;
            StaticParams.last_connected_devicetype = StaticParams.probe_obj.Device_Type;
            string sn = string.Empty, imei = string.Empty;
            // SN and IMEI stay empty when the probe did not report them.
            try
            {
                if (StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Info_Type.SN))
                {
                    sn = StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.SN];
                }
            }
            catch (Exception ex)
            {
            }
            try
            {
                if (StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Info_Type.IMEI))
                {
                    imei = StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.IMEI];
                }
            }
            catch (Exception)
            {
            }


            // Every existing entry for this device type is refreshed in place; only when none
            // exists is a new entry appended.
            if (StaticParams.list_devicetype_password.Exists(t => t.DeviceType == StaticParams.probe_obj.Device_Type))
            {
                foreach (SystemDeviceInfoModel device_info in StaticParams.list_devicetype_password.Where(w => w.DeviceType == StaticParams.probe_obj.Device_Type))
                {
                    device_info.DevicePassword = StaticParams.probe_obj.Device_Password;
                    device_info.Port = StaticParams.probe_obj.Conn_Portname;
                    device_info.SN = sn;
                    device_info.IMEI = imei;
                    device_info.EncryptionGeneration = StaticParams.encryption_generation_version;
                }
            }
            else
            {
                SystemDeviceInfoModel device_info = new SystemDeviceInfoModel();
                device_info.DeviceType = StaticParams.probe_obj.Device_Type;
                device_info.DevicePassword = StaticParams.probe_obj.Device_Password;
                device_info.Port = StaticParams.probe_obj.Conn_Portname;
                device_info.SN = sn;
                device_info.IMEI = imei;
                device_info.EncryptionGeneration = StaticParams.encryption_generation_version;
                StaticParams.list_devicetype_password.Add(device_info);
            }
            foreach (var item in StaticParams.list_devicetype_password)
            {
                // Each entry becomes "type:password:port:SN:IMEI:generation;", with the password
                // passed through ToDESEncrypt, and all entries are joined into one string.
                ak = ak + string.Format("{0}:{1}:{2}:{3}:{4}:{5};", item.DeviceType, item.DevicePassword.ToDESEncrypt(), item.Port, item.SN, item.IMEI, item.EncryptionGeneration);
            }
            // The whole list is rewritten on each connection, and LastDevice records the type just
            // connected.
            ini.WriteValue("Devices", "DeviceType", ak);
            ini.WriteValue("Devices", "LastDevice", StaticParams.probe_obj.Device_Type);
            PICTURE_UART_STATUS.Image = Resources.Connected;
            toolconntip.SetToolTip(PICTURE_UART_STATUS, "Disconnect");
            // The click handlers are attached only while isHasBeenConnected is false, and that
            // flag is set only in Connected login mode.
            if (!isHasBeenConnected)
            {
                PICTURE_UART_STATUS.Click += SERIAL_PORT_STATUS_OPERATION_Click;
                LB_UART_STATUS.Click += SERIAL_PORT_STATUS_OPERATION_Click;
            }
            
            if (StaticParams.login_mode == LoginMode.Connected)
            {
                isHasBeenConnected = true;
            }
            PICTURE_UART_STATUS.Image = Resources.line;
            LB_UART_STATUS.Text = "Connected";

            SetFormIMEI();

            // The serial-port label and tooltip show the port name taken from the probe.
            LB_SERIAL_PORT_OPENED.Text = StaticParams.probe_obj.Conn_Portname;
            PIC_serialport.Image = Resources.serialport2_1050;
            toolconntip.SetToolTip(PIC_serialport, "Serial port opened:" + StaticParams.probe_obj.Conn_Portname);
            try
            {
                // Logging runs on a background STA thread so it does not keep the process alive. A
                // failure to start it is written to the error log with the tag "MT" instead of
                // being thrown.
                Thread log_thread = new Thread(new ThreadStart(fun_log))
                {
                    IsBackground = true,
                    Name = "LogThread",
                    ApartmentState = ApartmentState.STA
                };
                log_thread.Start();
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }
            Log_Timer.Start();
        }
        private void SetFormIMEI()
        {
            // Shows "IMEI:NA" when the probe did not report an IMEI.
            LB_IMEI.Text = "IMEI:" + (StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Info_Type.IMEI) ? StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.IMEI] : "NA");
        }
    }
}
