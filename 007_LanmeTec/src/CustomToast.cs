using System;
using System.Drawing;
using System.Windows.Forms;

namespace LanmeTec
{
    /// <summary>
    /// A short notice that closes itself after the given seconds. x and y place it on the screen; 0, 0 centres it.
    /// Close may come from another thread (the send-log waiting toast), so it passes itself to the toast's thread and waits:
    /// a dialog the caller shows next would otherwise keep it open under Mono.
    /// </summary>
    public class CustomToast : Form
    {
        private readonly Timer timer = new Timer();
        private volatile bool close_requested;

        public CustomToast(string message, int x, int y, int seconds)
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            BackColor = Color.FromArgb(64, 64, 64);
            ForeColor = Color.White;
            ClientSize = new Size(320, 60);
            if (x == 0 && y == 0)
            {
                StartPosition = FormStartPosition.CenterScreen;
            }
            else
            {
                StartPosition = FormStartPosition.Manual;
                Location = new Point(x, y);
            }
            Label label = new Label { Text = message, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
            label.Click += (sender, e) => base.Close();
            Controls.Add(label);
            timer.Interval = Math.Max(1, seconds) * 1000;
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                base.Close();
            };
            Shown += (sender, e) =>
            {
                if (close_requested)
                    base.Close();
                else
                    timer.Start();
            };
            FormClosed += (sender, e) => timer.Dispose();
        }

        public new void Close()
        {
            close_requested = true;
            if (!IsHandleCreated || IsDisposed)
                return;
            if (InvokeRequired)
                Invoke(new Action(base.Close));
            else
                base.Close();
        }
    }
}
