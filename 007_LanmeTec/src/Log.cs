using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CommandUC;
using CommandUC.Comm;
using Communication;
using LanmeTec.Comm.AutoSizeAdaptive;

namespace LanmeTec
{
    /// <summary>
    /// The log window (Ctrl+L or the menu): shows the device conversation lines the main window passes to Add_RTB,
    /// names the log channels of the protocol description, and clears or saves what it shows.
    /// </summary>
    public class Log : TForm
    {
        private readonly UartConnection uart_connection;
        private readonly RichTextBox RTB_LOG = new RichTextBox();
        private readonly Label LAB_CHANNELS = new Label();
        private readonly TButton BTN_CLEAR = new TButton();
        private readonly TButton BTN_SAVE = new TButton();

        public Log(UartConnection _uart_connection, List<string> channels, EnmCurrentSize currentSizeType)
        {
            uart_connection = _uart_connection;
            Text = "Log";
            ClientSize = new Size(800, 500);
            StartPosition = FormStartPosition.CenterScreen;

            Panel top = new Panel { Dock = DockStyle.Top, Height = 40, Width = ClientSize.Width };
            LAB_CHANNELS.Text = "Channels: " + (channels != null && channels.Count > 0 ? string.Join(", ", channels) : "NA");
            LAB_CHANNELS.SetBounds(10, 10, 560, 20);
            BTN_CLEAR.Text = "Clear";
            BTN_CLEAR.SetBounds(580, 5, 100, 30);
            BTN_CLEAR.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BTN_CLEAR.Click += (sender, e) => RTB_LOG.Clear();
            BTN_SAVE.Text = "Save";
            BTN_SAVE.SetBounds(690, 5, 100, 30);
            BTN_SAVE.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BTN_SAVE.Click += BTN_SAVE_Click;
            top.Controls.Add(LAB_CHANNELS);
            top.Controls.Add(BTN_CLEAR);
            top.Controls.Add(BTN_SAVE);

            RTB_LOG.Name = "RTB_LOG";
            RTB_LOG.Dock = DockStyle.Fill;
            RTB_LOG.ReadOnly = true;
            RTB_LOG.WordWrap = false;
            Controls.Add(RTB_LOG);
            Controls.Add(top);

            LogAutoSizeHelpers.SetAutoSizeForm(this, currentSizeType);
        }

        /// <summary>
        /// Appends a line (from any thread) and keeps it in view.
        /// </summary>
        public void Add_RTB(string text)
        {
            if (IsDisposed)
                return;
            if (InvokeRequired)
            {
                BeginInvoke(new Action<string>(Add_RTB), text);
                return;
            }
            RTB_LOG.AppendText(text);
            RTB_LOG.ScrollToCaret();
        }

        /// <summary>
        /// Finds the next place the keyword occurs after the current selection (from the top again after the last
        /// one), selects it and brings it into view. Used by the keyword search box.
        /// </summary>
        public void KeywordSearch(string keyword)
        {
            if (string.IsNullOrEmpty(keyword))
                return;
            int start = RTB_LOG.SelectionStart + RTB_LOG.SelectionLength;
            int index = RTB_LOG.Text.IndexOf(keyword, start, StringComparison.OrdinalIgnoreCase);
            if (index < 0 && start > 0)
                index = RTB_LOG.Text.IndexOf(keyword, 0, StringComparison.OrdinalIgnoreCase);
            if (index < 0)
                return;
            RTB_LOG.Select(index, keyword.Length);
            RTB_LOG.ScrollToCaret();
        }

        private void BTN_SAVE_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "*.txt|*.txt", FileName = "MT_Log_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".txt" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    File.WriteAllText(dialog.FileName, RTB_LOG.Text);
                }
            }
        }
    }
}
