/*
 * Shows a message in a read-only rich text box and fills the box when the form loads, not in the
 * constructor. The constructor stores the text, and the Load handler runs the shared crash
 * analysis on it. If the result succeeds, is not skipped and carries a CrashAnalysisModel, each
 * non-blank Crash, Sensor and GNSS Tag is appended after a three-line-break separator. setMessage
 * later replaces the whole text, moving onto the control's thread when needed.
 */
using ServerPlatform.Comm;
using ServerPlatform.Properties;
using SharedClass.Helpers;
using SharedClass.Models;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ServerPlatform.ChildForms
{
    /// <summary>
    /// The full text of a report node, with the crash, sensor and GNSS analysis appended. The one copy of
    /// this window: 005 is its only caller (MainUC_Bottom); moved here from 007, which does not call it.
    /// </summary>
    public class MessageDetail : TForm
    {
        /// <summary>
        /// Has the same signature as setMessage, so that setMessage can re-invoke itself through
        /// Control.Invoke.
        /// </summary>
        private delegate void deleoperMessage(string msg);

        private IContainer components = null;

        private RichTextBox RTB_MESSAGES;

        /// <summary>
        /// Holds the constructor text until Load, then also gathers the appended analysis sections.
        /// </summary>
        private string rtb_message = string.Empty;

        public MessageDetail(string message)
        {
            InitializeComponent();
            PublicHelpers.SET_FORM_BORDER(this);
            base.Icon = Icon.FromHandle(Resources.Logo.GetHicon());
            rtb_message = message;
            base.Load += MessageDetail_Load;
        }

        private void MessageDetail_Load(object sender, EventArgs e)
        {
            string hr = "\r\n\r\n\r\n";
            OperationResult crash_and_sensor_analysis_result = SharedCrashAnalysisHelper.CrashAnalysisReport("", rtb_message);
            // A failed or skipped result, or a Tag of any other type, leaves the original text
            // shown unchanged.
            if (crash_and_sensor_analysis_result.IsSuccess && !crash_and_sensor_analysis_result.IsSkip && crash_and_sensor_analysis_result.Tag != null && crash_and_sensor_analysis_result.Tag is CrashAnalysisModel)
            {
                CrashAnalysisModel _CrashAnalysisModel = (CrashAnalysisModel)crash_and_sensor_analysis_result.Tag;
                // Sections are appended in the fixed order Crash, Sensor, GNSS, and a null or
                // whitespace Tag adds neither text nor separator.
                if (_CrashAnalysisModel.Crash != null && _CrashAnalysisModel.Crash.Tag != null && !string.IsNullOrWhiteSpace(_CrashAnalysisModel.Crash.Tag.ToString()))
                {
                    rtb_message = rtb_message + hr + _CrashAnalysisModel.Crash.Tag.ToString();
                }
                if (_CrashAnalysisModel.Sensor != null && _CrashAnalysisModel.Sensor.Tag != null && !string.IsNullOrWhiteSpace(_CrashAnalysisModel.Sensor.Tag.ToString()))
                {
                    rtb_message = rtb_message + hr + _CrashAnalysisModel.Sensor.Tag.ToString();
                }
                if (_CrashAnalysisModel.GNSS != null && _CrashAnalysisModel.GNSS.Tag != null && !string.IsNullOrWhiteSpace(_CrashAnalysisModel.GNSS.Tag.ToString()))
                {
                    rtb_message = rtb_message + hr + _CrashAnalysisModel.GNSS.Tag.ToString();
                }
            }
            RTB_MESSAGES.Text = rtb_message;
        }

        public void setMessage(string msg)
        {
            if (RTB_MESSAGES.InvokeRequired)
            {
                deleoperMessage d = setMessage;
                // Invoke blocks until the UI thread has re-run setMessage, which then takes the
                // else branch.
                RTB_MESSAGES.Invoke(d, msg);
            }
            else
            {
                // This replaces everything, including any analysis appended at Load.
                RTB_MESSAGES.Text = msg;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.RTB_MESSAGES = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // RTB_MESSAGES
            // 
            this.RTB_MESSAGES.BackColor = System.Drawing.Color.White;
            this.RTB_MESSAGES.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RTB_MESSAGES.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RTB_MESSAGES.Location = new System.Drawing.Point(0, 30);
            this.RTB_MESSAGES.Name = "RTB_MESSAGES";
            this.RTB_MESSAGES.ReadOnly = true;
            this.RTB_MESSAGES.Size = new System.Drawing.Size(940, 431);
            this.RTB_MESSAGES.TabIndex = 0;
            this.RTB_MESSAGES.Text = "";
            // 
            // MessageDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(940, 461);
            this.Controls.Add(this.RTB_MESSAGES);
            this.MinimizeBox = false;
            this.Name = "MessageDetail";
            this.ShowLogo = false;
            this.Text = "MessageBox";
            this.ResumeLayout(false);

        }
    }
}
