/*
 * Selects a file and a file type, then sends the file over a shared UART connection as either a
 * firmware upgrade or a typed file transfer, showing progress and status as it runs. The
 * constructor fills the type list and wires the UI. Choosing a file reads it into memory and sizes
 * the progress bar to its byte length, and only then is Start enabled. Start may open the port,
 * then calls Upgrade or Transfer. The connection's progress events drive the bar and pass their
 * message to SetUpgrade, which locks or unlocks the controls.
 */
using Communication;
using CommandUC;
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace LanmeTec.ChildForms
{
    public partial class Upgrade : CommandUC.TForm
    {
        /// <summary>
        /// Shared connection passed in by the owner; this form subscribes to its upgrade and
        /// transfer progress events.
        /// </summary>
        private Communication.UartConnection uart_connection;
        private string device_name = string.Empty;
        /// <summary>
        /// Device type of the current probe, read once in the constructor.
        /// </summary>
        private string sp_device_name;
        private delegate void UpdatePGB(int value);
        private byte[] file_buf;
        public Upgrade(Form owner, Communication.UartConnection _uart_connection)
        {
            InitializeComponent();
            PublicHelpers.SET_FORM_BORDER(this);

            uart_connection = _uart_connection;
            uart_connection.After_Upgrade_Event += new UartConnection.AfterUpgradeEventHandle(uart_connection_After_Upgrade_Event);
            uart_connection.After_Transfer_Event += new UartConnection.AfterTransferEventHandle(uart_connection_After_Transfer_Event);

            CB_CHILD_TYPE.Visible = false;


            // Must run before the SelectedIndex check below, because this is what fills CB_TYPE.
            GetUIReference();
            sp_device_name = StaticParams.probe_obj.Device_Type;

            //Ui image panel draw line
            PANEL_CONTENT.Paint += new PaintEventHandler(PANEL_LINE_Paint);

            // Each time the list opens it is cleared and refilled, so ports attached after the
            // form opened still appear.
            CB_PORT.DropDown += (object sender, EventArgs e) =>
            {
                CB_PORT.Items.Clear();
                CB_PORT.Items.AddRange(SerialPort.GetPortNames());
            };
            CB_TYPE.Focus();

            BTN_START_UPGRADE.Enabled = false;

            BTN_SELECT_UPGRADE.Click += BTN_SELECT_UPGRADE_Click;
            BTN_START_UPGRADE.Click += BTN_START_UPGRADE_Click;
            //UI事件
            Load += Upgrade_Load;



            // The first type is selected before the SelectedIndexChanged handler is attached, so
            // CB_TYPE_TextChanged does not run for it and CB_CHILD_TYPE stays hidden.
            if (CB_TYPE.Items.Count > 0)
            {
                CB_TYPE.SelectedIndex = 0;
            }
            CB_TYPE.SelectedIndexChanged += CB_TYPE_TextChanged;
        }

        /// <summary>
        /// In Connected mode the probe's current port is selected and locked. Otherwise the first
        /// port found is chosen. With no ports, nothing is selected.
        /// </summary>
        private void Upgrade_Load(object sender, EventArgs e)
        {
            CB_PORT.Items.AddRange(SerialPort.GetPortNames());
            if (CB_PORT.Items.Count > 0)
            {
                if (StaticParams.login_mode == LoginMode.Connected)
                {
                    CB_PORT.SelectedItem = StaticParams.probe_obj.Conn_Portname;
                    CB_PORT.Enabled = false;
                }
                else
                {
                    CB_PORT.SelectedIndex = 0;
                }
            }
        }
        /// <summary>
        /// 加载界面控件的资源
        /// </summary>
        private void GetUIReference()
        {
            // Each entry is shown as "value-name", for example "81-somename" for a type with
            // file_value 81.
            foreach (QftpFileType m_item in UCStaticParams.device_obj.Qftp_Obj.List_FileTypes)
            {
                CB_TYPE.Items.Add($"{m_item.file_value}-{m_item.file_name}");
            }
        }
        /// <summary>
        /// Shows the sub-type list only when the type's Real_Value is "audio" (any case) or exactly
        /// "audio file". For other types the sub-type is hidden and its Real_Value is cleared.
        /// </summary>
        private void CB_TYPE_TextChanged(object sender, EventArgs e)
        {
            string m_sValue = CB_TYPE.Real_Value.Trim();
            CB_CHILD_TYPE.Items.Clear();
            if (m_sValue.ToLower() == "audio" || m_sValue == "audio file")
            {
                CB_CHILD_TYPE.Visible = true;
                CB_CHILD_TYPE.Items.AddRange(new string[5] { "Power on", "ECU-Lock locking", "Locate", "Alarm", "ECU-Lock unlocking" });
                CB_CHILD_TYPE.SelectedIndex = 0;

            }
            else
            {
                CB_CHILD_TYPE.Real_Value = string.Empty;
                CB_CHILD_TYPE.Visible = false;
            }
        }
        private void BTN_SELECT_UPGRADE_Click(object sender, EventArgs e)
        {
            OpenFileDialog m_ofdFileDlg = new OpenFileDialog();
            if (m_ofdFileDlg.ShowDialog() == DialogResult.OK)
            {
                TB_FIRMWARE_UPGRADE.Text = m_ofdFileDlg.FileName;
                // Reads the whole file into file_buf. The int cast limits the size to int.MaxValue
                // bytes.
                FileStream m_fs = new FileStream(m_ofdFileDlg.FileName, FileMode.Open, FileAccess.Read, FileShare.Read);
                int m_fileSize = (int)m_fs.Length;
                file_buf = new byte[m_fileSize];
                m_fs.Read(file_buf, 0, m_fileSize);
                m_fs.Close();

                // The bar counts bytes, so a 40000-byte file gives Maximum 40000 and progress
                // values must use that scale.
                PGB_UPGRADE.Maximum = m_fileSize;//文件长度
                // Only type "81" with an .ecs extension records the file name in device_name. Any
                // other choice clears the file hint label instead.
                if (CB_TYPE.Real_Value == "81" && Path.GetExtension(m_ofdFileDlg.FileName).ToLower() == ".ecs")
                {
                    device_name = Path.GetFileName(m_ofdFileDlg.FileName);
                }
                else
                {
                    LAB_FILE_TIPS.Text = string.Empty;
                }


                // Start stays disabled from construction until a file has been picked here.
                BTN_START_UPGRADE.Enabled = true;
            }
        }
        private void BTN_START_UPGRADE_Click(object sender, EventArgs e)
        {
            string m_sFilePath = TB_FIRMWARE_UPGRADE.Text;
            string m_sType = CB_TYPE.Real_Value;

            string file_type_value = m_sType;
            PGB_UPGRADE.Value = 0;
            // In Offline mode the port chosen in CB_PORT is opened here at the first baud rate in
            // StaticReference.list_baud. In other modes no port is opened by this method.
            if (StaticParams.login_mode == LoginMode.Offline)
            {
                uart_connection.User_Open(CB_PORT.Text, StaticReference.list_baud[0], true);
            }
            // Type value "0" sends the file as an upgrade. Any other value is sent as a transfer
            // tagged with that type value.
            if (m_sType == "0")
            {
                uart_connection.Upgrade(m_sFilePath);
            }
            else
            {
                uart_connection.Transfer(m_sFilePath, file_type_value);
            }


        }
        private void uart_connection_After_Upgrade_Event(object sender, AfterUpgradeEventArgs e)
        {
            this.SetUpgrade(e.Tip_Message);
            // ProgressBar.Value throws if set above Maximum, so a larger reported value leaves the
            // bar where it is.
            if (e.Progress_Value > PGB_UPGRADE.Maximum)
            {
                PGB_UPGRADE.Value = PGB_UPGRADE.Value;
            }
            else
            {
                PGB_UPGRADE.Value = e.Progress_Value;
            }

        }
        /// <summary>
        /// Same handling as the upgrade event, for file transfers.
        /// </summary>
        private void uart_connection_After_Transfer_Event(object sender, AfterTransferEventArgs e)
        {
            this.SetUpgrade(e.Tip_Message);
            if (e.Progress_Value > PGB_UPGRADE.Maximum)
            {
                PGB_UPGRADE.Value = PGB_UPGRADE.Value;
            }
            else
            {
                PGB_UPGRADE.Value = e.Progress_Value;
            }
        }

        /// <summary>
        /// The message decides the state. An exact "Success" is green and unlocks the controls.
        /// Text containing "Fail" or "doesn't match" is red and unlocks them. Any other text counts
        /// as still in progress: it is blue and locks the controls so the port, type and file
        /// cannot change during a send.
        /// </summary>
        private void SetUpgrade(string message)
        {
            string m_sMsg = message;
            LB_TIPS.Text = m_sMsg;
            if (m_sMsg.Equals("Success"))
            {
                BTN_START_UPGRADE.Enabled = true;
                BTN_SELECT_UPGRADE.Enabled = true;
                CB_PORT.Enabled = true;
                CB_TYPE.Enabled = true;
                CB_CHILD_TYPE.Enabled = true;
                LB_TIPS.ForeColor = Color.Green;

                // After success, the probe is reconnected with prompts off, but only when the port
                // is open and the type is neither "4" nor "51".
                if (uart_connection.sp.IsOpen && CB_TYPE.Real_Value != "4" && CB_TYPE.Real_Value != "51")
                {
                    StaticParams.probe_obj.Is_Prompt_Message = false;
                    uart_connection.Connect(StaticParams.probe_obj);
                }
                return;
            }
            if (m_sMsg.Contains("Fail") || m_sMsg.Contains("doesn't match"))
            {
                BTN_START_UPGRADE.Enabled = true;
                BTN_SELECT_UPGRADE.Enabled = true;
                CB_PORT.Enabled = true;
                CB_TYPE.Enabled = true;
                CB_CHILD_TYPE.Enabled = true;
                LB_TIPS.ForeColor = Color.Red;
            }
            else
            {
                LB_TIPS.ForeColor = Color.Blue;
                BTN_START_UPGRADE.Enabled = false;
                BTN_SELECT_UPGRADE.Enabled = false;
                CB_PORT.Enabled = false;
                CB_TYPE.Enabled = false;
                CB_CHILD_TYPE.Enabled = false;
            }
        }
        /// <summary>
        /// 划线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PANEL_LINE_Paint(object sender, PaintEventArgs e)
        {
            Color color = Color.FromArgb(220, 220, 220);
            // The DrawBorder widths are left 0, top 1, right 0, bottom 0, so only a 1-pixel
            // light-grey line is drawn along the top of the panel.
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, color, 0, ButtonBorderStyle.Solid, color, 1, ButtonBorderStyle.Solid, color, 0, ButtonBorderStyle.Solid, color, 0, ButtonBorderStyle.Solid);
        }
    }
}
