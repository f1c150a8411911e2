/*
 * A borderless dialog that starts a firmware upgrade of a given file as soon as it is built and
 * closes itself when the run finishes. The constructor subscribes to the connection's events and
 * then calls Start, which reads the file, sizes the progress bar to its byte count and calls
 * Upgrade. Progress events move the bar and pass their message to SetUpgrade. That method closes
 * the form with OK on success or Cancel on failure. FormClosing removes the event subscriptions,
 * so later events from the shared connection no longer reach this form.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using Communication;

namespace LanmeTec.ChildForms
{
    public partial class UpgradeProgress : Form
    {
        private Communication.UartConnection uart_connection;
        private byte[] file_buf;
        public UpgradeProgress(string fileName, Communication.UartConnection _uart_connection)
        {
            InitializeComponent();
            Paint += FORM_BORDER_Paint;

            Load += UpgradeProgress_Load;

            FormClosing += UpgradeProgress_FormClosing;

            uart_connection = _uart_connection;
            uart_connection.After_Upgrade_Event += new UartConnection.AfterUpgradeEventHandle(uart_connection_After_Upgrade_Event);
            uart_connection.After_Transfer_Event += new UartConnection.AfterTransferEventHandle(uart_connection_After_Transfer_Event);
            uart_connection.After_Connect_Event += new UartConnection.AfterConnectEventHandle(uart_connection_After_Connect_Event);
            // Start runs inside the constructor, so the send begins before the form is shown.
            Start(fileName);
        }
        private void UpgradeProgress_Load(object sender, EventArgs e)
        {
        }

        private void UpgradeProgress_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unsubscribing with a new delegate of the same method and target removes the handler
            // added in the constructor.
            uart_connection.After_Upgrade_Event -= new UartConnection.AfterUpgradeEventHandle(uart_connection_After_Upgrade_Event);
            uart_connection.After_Transfer_Event -= new UartConnection.AfterTransferEventHandle(uart_connection_After_Transfer_Event);
            uart_connection.After_Connect_Event -= new UartConnection.AfterConnectEventHandle(uart_connection_After_Connect_Event);
        }

        /// <summary>
        /// Draw the Form border
        /// </summary>
        public static void FORM_BORDER_Paint(object sender, PaintEventArgs e)
        {
            Form form = sender as Form;
            Color color_border = Color.FromArgb(6, 93, 162);
            ControlPaint.DrawBorder(e.Graphics, form.ClientRectangle, color_border, 2, ButtonBorderStyle.Solid, color_border, 2, ButtonBorderStyle.Solid, color_border, 2, ButtonBorderStyle.Solid, color_border, 2, ButtonBorderStyle.Solid);
        }

        void uart_connection_After_Upgrade_Event(object sender, AfterUpgradeEventArgs e)
        {
            this.SetUpgrade(e.Tip_Message);
            // A reported value above Maximum would make ProgressBar.Value throw, so in that case
            // the bar keeps its current value.
            if (e.Progress_Value > PGB_UPGRADE.Maximum)
            {
                PGB_UPGRADE.Value = PGB_UPGRADE.Value;
            }
            else
            {
                PGB_UPGRADE.Value = e.Progress_Value;
            }

        }
        void uart_connection_After_Transfer_Event(object sender, AfterTransferEventArgs e)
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
        void uart_connection_After_Connect_Event(object sender, ProbeArgs e)
        {
            switch (e.Conn_Status)
            {

            }
        }

        /// <summary>
        /// The bar's Maximum is the file length in bytes, for example 40000 for a 40000-byte file,
        /// and it is reset to 0 before sending.
        /// </summary>
        private void Start(string fileName)
        {
            FileStream m_fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);
            int m_fileSize = (int)m_fs.Length;

            file_buf = new byte[m_fileSize];
            m_fs.Read(file_buf, 0, m_fileSize);
            m_fs.Close();

            PGB_UPGRADE.Maximum = m_fileSize;
            PGB_UPGRADE.Value = 0;
            LB_TIPS.Text = string.Empty;


            string m_sType = "0";
            string file_type_value = "";

            if (m_sType == "0")
            {
                uart_connection.Upgrade(fileName);
            }
            else
            {
                uart_connection.Transfer(fileName, file_type_value);
            }

        }

        /// <summary>
        /// An exact "Success" shows green, waits 2 seconds on the calling thread, then closes with
        /// OK. A message containing "Fail", "doesn't match" or "Invalid ENC File" shows red, waits
        /// 3 seconds, then closes with Cancel. Any other message is shown in blue as progress.
        /// </summary>
        private void SetUpgrade(string message)
        {
            string m_sMsg = message;
            LB_TIPS.Text = m_sMsg;
            if (m_sMsg.Equals("Success"))
            {
                LB_TIPS.ForeColor = Color.Green;
                Thread.Sleep(2000);
                DialogResult = DialogResult.OK;
                Close();
            }
            else if (m_sMsg.Contains("Fail") || m_sMsg.Contains("doesn't match") || m_sMsg.Contains("Invalid ENC File"))
            {
                LB_TIPS.ForeColor = Color.Red;
                Thread.Sleep(3000);
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else
            {
                LB_TIPS.ForeColor = Color.Blue;
            }
        }
    }
}
