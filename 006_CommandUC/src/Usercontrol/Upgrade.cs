using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using CommandUC.Comm;
using Communication;

namespace CommandUC.Usercontrol
{
    /// <summary>
    /// Local upgrade panel of the real-time operation window: sends a chosen file to the device over
    /// the shared UART connection, as a firmware upgrade (type "0") or as a file transfer of the
    /// chosen type, and follows the connection's progress events.
    /// </summary>
    public partial class Upgrade : UserControl
    {
        public delegate void CustomEventHandle(object sender);
        /// <summary>
        /// Raised when a send ends, whether it succeeded or failed, so the host can refresh the
        /// port state.
        /// </summary>
        public event CustomEventHandle CustomEvent;

        private readonly UartConnection uart_connection;

        public Upgrade(UartConnection _uart_connection)
        {
            InitializeComponent();

            uart_connection = _uart_connection;
            uart_connection.After_Upgrade_Event += uart_connection_After_Upgrade_Event;
            uart_connection.After_Transfer_Event += uart_connection_After_Transfer_Event;

            // The file types the protocol offers, as "value-name".
            if (UCStaticParams.device_obj != null)
            {
                foreach (QftpFileType m_item in UCStaticParams.device_obj.Qftp_Obj.List_FileTypes)
                {
                    CB_TYPE.Items.Add($"{m_item.file_value}-{m_item.file_name}");
                }
            }
            if (CB_TYPE.Items.Count > 0)
            {
                CB_TYPE.SelectedIndex = 0;
            }

            // Rebuilt each time the list opens, so ports added or removed since are shown.
            CB_PORT.DropDown += (sender, e) =>
            {
                CB_PORT.Items.Clear();
                CB_PORT.Items.AddRange(SerialPort.GetPortNames());
            };
            BTN_START_UPGRADE.Enabled = false;
            BTN_SELECT_UPGRADE.Click += BTN_SELECT_UPGRADE_Click;
            BTN_START_UPGRADE.Click += BTN_START_UPGRADE_Click;
            Load += Upgrade_Load;
        }

        private void Upgrade_Load(object sender, EventArgs e)
        {
            CB_PORT.Items.AddRange(SerialPort.GetPortNames());
            // When logged in over UART the port is the one the device is connected on.
            if (StaticParams.login_mode == LoginMode.Connected && StaticParams.probe_obj != null)
            {
                CB_PORT.Text = StaticParams.probe_obj.Conn_Portname;
                CB_PORT.Enabled = false;
            }
            else if (CB_PORT.Items.Count > 0)
            {
                CB_PORT.SelectedIndex = 0;
            }
        }

        private void BTN_SELECT_UPGRADE_Click(object sender, EventArgs e)
        {
            OpenFileDialog m_ofdFileDlg = new OpenFileDialog();
            if (m_ofdFileDlg.ShowDialog() == DialogResult.OK)
            {
                TB_FIRMWARE_UPGRADE.Text = m_ofdFileDlg.FileName;
                // Start stays disabled until a file has been chosen.
                BTN_START_UPGRADE.Enabled = true;
            }
        }

        private void BTN_START_UPGRADE_Click(object sender, EventArgs e)
        {
            string m_sFilePath = TB_FIRMWARE_UPGRADE.Text;
            string m_sType = CB_TYPE.Real_Value;
            PGB_UPGRADE.Value = 0;
            try
            {
                // Offline, the chosen port is opened at the first listed baud rate first.
                if (StaticParams.login_mode == LoginMode.Offline)
                {
                    uart_connection.User_Open(CB_PORT.Text, StaticReference.list_baud[0], true);
                }
                // Type "0" (or no type list) is a firmware upgrade; any other type is a file
                // transfer carrying its type value.
                if (string.IsNullOrEmpty(m_sType) || m_sType == "0")
                {
                    uart_connection.Upgrade(m_sFilePath);
                }
                else
                {
                    uart_connection.Transfer(m_sFilePath, m_sType);
                }
            }
            catch (Exception ex)
            {
                SetUpgrade("Fail: " + ex.Message, 0, 0);
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }
        }

        private void uart_connection_After_Upgrade_Event(object sender, AfterUpgradeEventArgs e)
        {
            SetUpgrade(e.Tip_Message, e.Progress_Maximum, e.Progress_Value);
        }

        private void uart_connection_After_Transfer_Event(object sender, AfterTransferEventArgs e)
        {
            SetUpgrade(e.Tip_Message, e.Progress_Maximum, e.Progress_Value);
        }

        /// <summary>
        /// An exact "Success" shows green and a "Fail", "doesn't match" or "Invalid ENC File" message red; both end the
        /// send, unlock the controls and raise CustomEvent. Any other text means still running.
        /// </summary>
        private void SetUpgrade(string message, int maximum, int value)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => SetUpgrade(message, maximum, value)));
                return;
            }
            string m_sMsg = message ?? string.Empty;
            LB_TIPS.Text = m_sMsg;
            if (maximum > 0)
            {
                PGB_UPGRADE.Maximum = maximum;
            }
            PGB_UPGRADE.Value = Math.Max(PGB_UPGRADE.Minimum, Math.Min(value, PGB_UPGRADE.Maximum));

            bool success = m_sMsg.Equals("Success");
            bool ended = success || m_sMsg.Contains("Fail") || m_sMsg.Contains("doesn't match") || m_sMsg.Contains("Invalid ENC File");
            LB_TIPS.ForeColor = success ? Color.Green : ended ? Color.Red : Color.Blue;
            BTN_START_UPGRADE.Enabled = ended;
            BTN_SELECT_UPGRADE.Enabled = ended;
            CB_TYPE.Enabled = ended;
            CB_PORT.Enabled = ended && StaticParams.login_mode != LoginMode.Connected;
            if (ended)
            {
                CustomEvent?.Invoke(this);
            }
        }

        /// <summary>
        /// Called when the host window closes: the panel stops following the shared connection.
        /// </summary>
        public void aboot_close()
        {
            uart_connection.After_Upgrade_Event -= uart_connection_After_Upgrade_Event;
            uart_connection.After_Transfer_Event -= uart_connection_After_Transfer_Event;
        }
    }
}
