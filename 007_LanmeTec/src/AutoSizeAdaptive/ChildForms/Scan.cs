/*
 * Runs the automatic connection in a small status window. Showing the window starts
 * UartConnection.AutoScan over the port names the system reports. The scan-finished handler picks
 * the first device found and calls Connect with a fresh probe carrying its stored password, and
 * the connect handler records the login in StaticParams. Both outcomes meet in Finish, which moves
 * to the UI thread, opens the Login dialog on failure and closes the window. The two uart handlers
 * stay subscribed until FormClosed removes them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using CommandUC;
using CommandUC.Comm;
using Communication;

namespace LanmeTec.AutoSizeAdaptive.ChildForms
{
    /// <summary>
    /// The automatic sign-in (AutoScan on): probes every serial port for a device, then connects with the password
    /// the settings keep for its device type (else the type's default password). It ends as the Login dialog does,
    /// with StaticParams.login_mode Connected and probe_obj set. When no device answers or the password is refused,
    /// the manual Login dialog takes over.
    /// </summary>
    public class Scan : TForm
    {
        private delegate void dele_common();
        private readonly UartConnection uart_connection;
        private readonly Label LAB_STATUS = new Label();
        /// <summary>
        /// Set by Finish. The handlers are removed only when this window closes, and with the
        /// fallback that happens after the Login dialog has returned. A connect result raised while
        /// that dialog is open still reaches this form, and this flag makes the handler ignore it.
        /// </summary>
        private bool finished;

        public Scan(UartConnection _uart_connection)
        {
            uart_connection = _uart_connection;
            ShowTitle = false;
            ControlBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 120);
            LAB_STATUS.Dock = DockStyle.Fill;
            LAB_STATUS.TextAlign = ContentAlignment.MiddleCenter;
            LAB_STATUS.Text = "Scanning the serial ports...";
            Controls.Add(LAB_STATUS);
            uart_connection.After_AutoScan_Event += uart_connection_After_AutoScan_Event;
            uart_connection.After_Connect_Event += uart_connection_After_Connect_Event;
            Shown += (sender, e) => uart_connection.AutoScan(SerialPort.GetPortNames());
            FormClosed += (sender, e) =>
            {
                uart_connection.After_AutoScan_Event -= uart_connection_After_AutoScan_Event;
                uart_connection.After_Connect_Event -= uart_connection_After_Connect_Event;
            };
        }

        private void uart_connection_After_AutoScan_Event(object sender, List<ProbeArgs> e)
        {
            // When several devices answer, the first in the list is used; an empty list goes
            // straight to the Login fallback.
            ProbeArgs found = e.FirstOrDefault();
            if (found == null)
            {
                Finish(false);
                return;
            }
            // Only the port name is taken from the scan result; the password is filled in below.
            ProbeArgs probe = new ProbeArgs();
            probe.Conn_Portname = found.Conn_Portname;
            probe.Is_Prompt_Message = false;
            SystemDeviceInfoPassword(found.Device_Type, probe);
            uart_connection.Connect(probe);
        }

        private static void SystemDeviceInfoPassword(string deviceType, ProbeArgs probe)
        {
            // LastOrDefault makes the most recent saved entry for a device type win. An entry with
            // an empty password falls through to the default table, and with neither,
            // Device_Password keeps whatever a new ProbeArgs starts with.
            var saved = StaticParams.list_devicetype_password.LastOrDefault(w => w.DeviceType == deviceType);
            string password;
            if (saved != null && !string.IsNullOrEmpty(saved.DevicePassword))
                probe.Device_Password = saved.DevicePassword;
            else if (!string.IsNullOrEmpty(deviceType) && StaticParams.dic_default_password.TryGetValue(deviceType, out password))
                probe.Device_Password = password;
        }

        private void uart_connection_After_Connect_Event(object sender, ProbeArgs e)
        {
            if (finished)
                return;
            // A good status alone is not enough: a refused password also ends in the Login
            // fallback.
            if (e.Conn_Status == Command_Status.Command_Ok && e.Is_Correct_Password)
            {
                StaticParams.login_mode = LoginMode.Connected;
                StaticParams.login_devicetype = e.Device_Type;
                StaticParams.login_protocolver = e.Protocol_Version;
                StaticParams.probe_obj = e;
                Finish(true);
            }
            else
            {
                Finish(false);
            }
        }

        private void Finish(bool connected)
        {
            if (InvokeRequired)
            {
                // Invoke waits, so the thread that raised the uart event stays blocked until this
                // call returns, including the whole time the modal Login dialog is open.
                Invoke(new dele_common(() => Finish(connected)));
                return;
            }
            finished = true;
            if (!connected)
            {
                Hide();
                // The status window is hidden first so it does not sit under the modal Login;
                // Close below runs after Login returns, on both paths.
                new Login(uart_connection, false).ShowDialog();
            }
            Close();
        }
    }
}
