using System;
using System.Drawing;
using System.Windows.Forms;

namespace LanmeTec
{
    /// <summary>
    /// The "working" box shown modally over a form while a read, send or scan runs. The callers show it from a
    /// worker thread and close it from another, so Close passes itself to the box's own thread, and a Close that
    /// comes before the box is up closes it as soon as it shows.
    /// </summary>
    public class ScanningGif : Form
    {
        private readonly Form owner_form;
        private readonly ProgressBar progress = new ProgressBar();
        private readonly Label label = new Label();
        private volatile bool close_requested;

        public ScanningGif(Form owner)
        {
            owner_form = owner;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            ClientSize = new Size(240, 70);
            label.Text = "Please wait...";
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.SetBounds(0, 8, 240, 24);
            progress.Style = ProgressBarStyle.Marquee;
            progress.SetBounds(20, 38, 200, 18);
            Controls.Add(label);
            Controls.Add(progress);
            Load += (sender, e) =>
            {
                Rectangle area = owner_form != null ? owner_form.Bounds : Screen.PrimaryScreen.WorkingArea;
                Location = new Point(area.Left + (area.Width - Width) / 2, area.Top + (area.Height - Height) / 2);
            };
            Shown += (sender, e) =>
            {
                if (close_requested)
                    base.Close();
            };
        }

        /// <summary>
        /// Under Mono a modal box disables every other window, also the result box that the command thread shows
        /// meanwhile: that box then takes no click, and this one waits for it. There the box is shown modeless and
        /// waited for.
        /// </summary>
        public new DialogResult ShowDialog()
        {
            if (Type.GetType("Mono.Runtime") == null)
                return base.ShowDialog();
            Show();
            while (!IsDisposed && Visible)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return DialogResult;
        }

        public new void Close()
        {
            close_requested = true;
            if (!IsHandleCreated || IsDisposed)
                return;
            if (InvokeRequired)
                BeginInvoke(new Action(base.Close));
            else
                base.Close();
        }
    }
}
