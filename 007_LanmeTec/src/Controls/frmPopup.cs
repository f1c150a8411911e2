/*
 * Shows a notification window that slides up at the right of the first screen's working area,
 * lists one label per PopupModel and fades out after a countdown. The constructor places the
 * window just below the working area, and a background thread started on Shown raises it one pixel
 * per UI-thread call. Load builds the labels and grows the window. timer1 counts seconds and then
 * fades the window, while timer2 holds it opaque as long as the pointer stays over it. FormClosing
 * stops and disposes both timers.
 */
namespace LanmeTec.Controls
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using LanmeTec.Comm;
    using System.Drawing;
    using CommandUC;
    using CommandUC.Comm;
    using System.Threading;
    using SharedClass.Models;
    using SharedClass.Enums;

    public class frmPopup : TForm
    {
        private int seconds = 7;
        private List<PopupModel> messagesList;

        private IContainer components;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;

        /// <summary>
        /// With no messages, Bind adds nothing and the window keeps its designer height.
        /// </summary>
        public frmPopup(List<PopupModel> messages=null)
        {
            InitializeComponent();

            messagesList = messages;

            Rectangle workingArea = Screen.AllScreens[0].WorkingArea;
            this.StartPosition = FormStartPosition.Manual;
            // The top edge starts at the bottom of the working area, right-aligned on its width,
            // so the window begins out of view.
            this.Location = new Point(workingArea.Width - this.Width, workingArea.Height);
            this.TopMost = true;

            // Take a working height of 1040 and a window Height of 100: Top starts at 1040 and
            // moves up one pixel per Invoke while it is at least 940, so the loop ends with Top at
            // 939. Each step sleeps 1 ms and pumps messages on the UI thread inside Invoke.
            Thread bgThread = new Thread(() =>
            {
                bool rising = true;
                while (rising)
                {
                    try
                    {
                        this.Invoke(new MethodInvoker(() => {
                            rising = !this.IsDisposed && this.Top >= (workingArea.Height - this.Height);
                            if (rising)
                            {
                                this.Top = this.Top - 1;
                                System.Threading.Thread.Sleep(1);
                                Application.DoEvents();
                            }
                        }));
                    }
                    catch (ObjectDisposedException) { rising = false; }
                    catch (InvalidOperationException) { rising = false; }
                }
            });
            bgThread.IsBackground = true;

            // The thread starts on Shown, after Load has run Bind, so the handle exists for Invoke
            // and the rise uses the grown Height.
            this.Shown += (s, e) => bgThread.Start();

            this.Load += new EventHandler(frmPopup_Load);
            this.FormClosing += frmPopup_FormClosing;
        }

        private void frmPopup_Load(object sender,EventArgs e)
        {
            Bind();
        }

        private void frmPopup_FormClosing(object sender, FormClosingEventArgs e)
        {
            try { timer1.Stop(); } catch (Exception) { }
            try { timer1.Dispose(); } catch (Exception) { }
            try { timer2.Stop(); } catch (Exception) { }
            try { timer2.Dispose(); } catch (Exception) { }
        }

        /// <summary>
        /// Rows start at x 15, y 40 and advance 22 pixels each. Titles over 45 characters get a
        /// 40-pixel label and an extra 22. For titles of 30, 60 and 10 characters, the labels land
        /// at y 40, 62 and 106 with heights 20, 40 and 20. Height then grows by 80, the sum of the
        /// label heights without the gaps.
        /// </summary>
        private void Bind()
        {
            if (messagesList != null)
            {
                int x = 15;
                int y = 40;
                int total_height = 0;
                foreach (var popup in messagesList)
                {
                    Label lb_msg = new Label();
                    lb_msg.AutoSize = false;
                    lb_msg.Size = new Size(310, 20);
                    lb_msg.TextAlign = ContentAlignment.MiddleLeft;
                    lb_msg.Text = popup.Title;
                    lb_msg.Location = new Point(x, y);
                    lb_msg.Tag = popup;

                    // Only labels with a link get the hand cursor and the click and colour
                    // handlers.
                    if (!string.IsNullOrWhiteSpace(popup.Link))
                    {
                        lb_msg.Cursor = Cursors.Hand;
                        lb_msg.Click += new EventHandler(label_Click);
                        lb_msg.MouseLeave += new EventHandler(label_MouseLeave);
                        lb_msg.MouseHover += new EventHandler(label_MouseHover);
                    }
                    if (lb_msg.Text.Length > 45)
                    {
                        lb_msg.Height += lb_msg.Height;
                        y += 22;
                    }

                    this.Controls.Add(lb_msg);
                    total_height += lb_msg.Height;

                    y += 22;
                }
                this.Height += total_height;
            }
        }

        private void label_Click(object sender, EventArgs e)
        {
            if (sender != null && sender is Label)
            {
                Label lb= sender as Label;
                if (lb.Tag != null)
                {
                    PopupModel popupModel = lb.Tag as PopupModel;
                    if (popupModel != null)
                    {
                        // ManageTool entries ignore the link text and start an upgrade for the
                        // device type. The type comes from probe_obj first, with device_obj as the
                        // fallback; with neither set, nothing happens.
                        if (popupModel.Type == EnmLinkType.ManageTool)
                        {
                            string device_type = "";
                            if (StaticParams.probe_obj != null && !string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type))
                            {
                                device_type = StaticParams.probe_obj.Device_Type;
                            }
                            if (string.IsNullOrWhiteSpace(device_type) && CommandUC.UCStaticParams.device_obj != null && !string.IsNullOrWhiteSpace(CommandUC.UCStaticParams.device_obj.Device_Type))
                            {
                                device_type = CommandUC.UCStaticParams.device_obj.Device_Type;
                            }
                            if (!string.IsNullOrWhiteSpace(device_type))
                            {
                                var update_info = UpgradeHelper.GetRemoteProjectInfo(device_type, "");
                                UpgradeHelper.Upgrade(update_info, false, false, null, "", "");
                            }
                        }
                        else if (!string.IsNullOrWhiteSpace(popupModel.Link))
                        {
                            StaticPublicHelpers.ProcessStart(popupModel.Link);
                        }
                    }
                }
            }
        }

        private void label_MouseLeave(object sender, EventArgs e)
        {
            Label lb = sender as Label;
            lb.ForeColor = System.Drawing.Color.Black;
        }

        private void label_MouseHover(object sender, EventArgs e)
        {
            Label lb = sender as Label;
            lb.ForeColor = System.Drawing.Color.Red;
        }

        /// <summary>
        /// With seconds at 7, ticks one to seven only count down. Tick eight sees 0 and sets
        /// Opacity to 0.7, and the next ticks bring it to 0.4 and then about 0.1. Tick eleven
        /// subtracts again, Form clamps the negative result to 0, and the window closes about 11
        /// seconds after construction if it was never hovered.
        /// </summary>
        private void timer1_Tick(object sender,EventArgs e)
        {
            timer2.Enabled = false;
            if (this.Opacity > 0d && this.Opacity <= 1d && seconds <= 0)
            {
                this.Opacity -= 0.3d;
            }
            // Only the top-left corner is compared, so any pointer position right of and below it
            // counts as hovering and hands control to timer2.
            if (System.Windows.Forms.Control.MousePosition.X >= this.Location.X)
            {
                if (System.Windows.Forms.Control.MousePosition.Y >= this.Location.Y)
                {
                    timer2.Enabled = true;
                    timer1.Enabled = false;
                }
            }
            if (this.Opacity == 0d)
            {
                this.Close();
                this.Dispose();
            }
            seconds--;
        }

        /// <summary>
        /// Runs at the Timer default interval. The countdown restarts from 7 once the pointer
        /// is left of or above the window's top-left corner, the reverse of the test
        /// that started hovering.
        /// </summary>
        private void timer2_Tick(object sender,EventArgs e)
        {
            // Forces full opacity, so a popup caught mid-fade becomes solid again while hovered.
            timer1.Enabled = false;
            this.Opacity = 1d;
            if (System.Windows.Forms.Control.MousePosition.X < this.Location.X
                || System.Windows.Forms.Control.MousePosition.Y < this.Location.Y)
            {
                seconds = 7;
                timer1.Enabled = true;
                timer2.Enabled = false;
            }
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// timer1 is enabled from construction at 1000 ms, so the countdown runs from before the
        /// window is shown. timer2 starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // frmPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(331, 66);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPopup";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ShowLogo = false;
            this.Text = "Information";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
