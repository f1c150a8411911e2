/*
 * Shows the release note for one Manage Tool release and lets the user start the upgrade from
 * there. The ModItem from UpgradeVersionList supplies a URL in StandbyValue, and Bind downloads
 * that text into the read-only log box when the form loads. The Upgrade button calls
 * UpgradeHelper.Upgrade with the stored device type and release version and shows a message only
 * when the result reports failure.
 */
using CommandUC;
using CommandUC.Comm;
using LanmeTec.Comm;
using System;
using System.Net;
using LanmeTec.Models;
using System.Windows.Forms;
using System.Drawing;

namespace LanmeTec.ChildForms
{
    /// <summary>
    /// Upgrade Version Log
    /// </summary>
    public class UpgradeVersionLog : TForm
    {
        /// <summary>
        /// Comes from the list row. When it is null, Bind shows nothing and the Upgrade button does
        /// nothing.
        /// </summary>
        private SharedClass.Models.ModItem modItem;
        private System.ComponentModel.IContainer components;
        private TButton BTN_Upgrade;
        private TButton BTN_Cancel;
        private RichTextBox RTB_LOG;
        /// <summary>
        /// Passed through unchanged to UpgradeHelper.Upgrade.
        /// </summary>
        private string currentDeviceType = string.Empty;
        /// <summary>
        /// Bind replaces this with modItem.Name when the caller passes a blank value.
        /// </summary>
        private string currentReleaseVersion = string.Empty;

        /// <summary>
        /// Initializes a new instance of the <see cref="UpgradeVersionLog"/> class.
        /// </summary>
        public UpgradeVersionLog(SharedClass.Models.ModItem model, string deviceType, string releaseVersion)
        {
            // Must come before the handler wiring below because it creates both buttons.
            this.InitializeComponent();

            this.Icon = System.Drawing.Icon.FromHandle(Properties.Resources.Logo.GetHicon());

            PublicHelpers.SET_FORM_BORDER(this);

            this.currentDeviceType = deviceType;
            this.currentReleaseVersion = releaseVersion;

            this.modItem = model;

            this.Load += this.UpgradeVersionLog_Load;
            this.FormClosing += this.UpgradeVersionLog_FormClosing;
            this.BTN_Upgrade.Click += this.Upgrade_Click;
            this.BTN_Cancel.Click += this.Cancel_Click;
        }

        /// <summary>
        /// UpgradeVersionLog_Load
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void UpgradeVersionLog_Load(object sender, EventArgs e)
        {
            this.Bind();
        }

        /// <summary>
        /// UpgradeVersionLog_FormClosing
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void UpgradeVersionLog_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Bind
        /// </summary>
        private void Bind()
        {
            try
            {
                if (modItem != null)
                {
                    var fileName = modItem.StandbyName;
                    var filePath = modItem.Value;
                    // This holds StandbyValue, the release note, and Bind uses it as the URL to
                    // download.
                    var releaseDate = modItem.StandbyValue;
                    var version = modItem.Name;

                    if (string.IsNullOrWhiteSpace(this.currentReleaseVersion))
                    {
                        this.currentReleaseVersion = version;
                    }

                    if (!string.IsNullOrWhiteSpace(releaseDate))
                    {
                        using (WebClient client = new WebClient())
                        {
                            string url = releaseDate;

                            // Synchronous download on the UI thread during Load, so the form
                            // finishes loading only after it returns or throws.
                            var logData = client.DownloadString(url);

                            this.RTB_LOG.AppendText(logData);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a malformed URL or a network error, is logged under "MT"
                // and leaves the log box empty.
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }
        }

        /// <summary>
        /// Upgrade_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void Upgrade_Click(object sender, EventArgs e)
        {
            if (modItem != null)
            {
                // Only the device type and release version are supplied; the other arguments are
                // null or false.
                var result = UpgradeHelper.Upgrade(null, false, false, null, this.currentDeviceType, this.currentReleaseVersion);

                if (!result.IsSuccess)
                {
                    // The second argument is true only when the result's message type is
                    // Successfully; the text falls back to "Upgrade fail" when FailMessage is
                    // blank.
                    CustomMessageBox customMessageBox = new CustomMessageBox(
                            this,
                            result.MessageType == SharedClass.Enums.EnmMessageType.Successfully ? true : false,
                            OperationType.Warning,
                            string.IsNullOrWhiteSpace(result.FailMessage) ? "Upgrade fail" : result.FailMessage);

                    customMessageBox.ShowDialog();
                    // When the upgrade succeeds, nothing is shown and the dialog stays open.
                    return;
                }
            }
        }

        /// <summary>
        /// Cancel_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">disposing</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            // Base disposal also disposes the buttons and the log box.
            base.Dispose(disposing);
        }

        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            this.BTN_Upgrade = new TButton();
            this.BTN_Cancel = new TButton();
            this.RTB_LOG = new RichTextBox();
            this.SuspendLayout();

            // BTN_Upgrade
            this.BTN_Upgrade.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BTN_Upgrade.EnterBackColor = Color.FromArgb(11, 82, 138);
            this.BTN_Upgrade.EnterForeColor = Color.White;
            this.BTN_Upgrade.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
            this.BTN_Upgrade.FlatAppearance.BorderSize = 0;
            this.BTN_Upgrade.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.BTN_Upgrade.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.BTN_Upgrade.FlatStyle = FlatStyle.Flat;
            this.BTN_Upgrade.HoverBackColor = Color.FromArgb(0, 66, 119);
            this.BTN_Upgrade.HoverForeColor = Color.White;
            this.BTN_Upgrade.Location = new Point(237, 404);
            this.BTN_Upgrade.Name = "BTN_Upgrade";
            this.BTN_Upgrade.PressBackColor = Color.FromArgb(60, 163, 203);
            this.BTN_Upgrade.PressForeColor = Color.White;
            this.BTN_Upgrade.Radius = 4;
            this.BTN_Upgrade.Size = new Size(80, 30);
            this.BTN_Upgrade.TabIndex = 0;
            this.BTN_Upgrade.Text = "Upgrade";
            this.BTN_Upgrade.UseVisualStyleBackColor = true;

            // BTN_Cancel
            this.BTN_Cancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BTN_Cancel.EnterBackColor = Color.FromArgb(11, 82, 138);
            this.BTN_Cancel.EnterForeColor = Color.White;
            this.BTN_Cancel.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
            this.BTN_Cancel.FlatAppearance.BorderSize = 0;
            this.BTN_Cancel.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.BTN_Cancel.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.BTN_Cancel.FlatStyle = FlatStyle.Flat;
            this.BTN_Cancel.HoverBackColor = Color.FromArgb(0, 66, 119);
            this.BTN_Cancel.HoverForeColor = Color.White;
            this.BTN_Cancel.Location = new Point(336, 404);
            this.BTN_Cancel.Name = "BTN_Cancel";
            this.BTN_Cancel.PressBackColor = Color.FromArgb(60, 163, 203);
            this.BTN_Cancel.PressForeColor = Color.White;
            this.BTN_Cancel.Radius = 4;
            this.BTN_Cancel.Size = new Size(80, 30);
            this.BTN_Cancel.TabIndex = 1;
            this.BTN_Cancel.Text = "Cancel";
            this.BTN_Cancel.UseVisualStyleBackColor = true;

            // RTB_LOG
            this.RTB_LOG.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.RTB_LOG.BackColor = Color.White;
            this.RTB_LOG.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RTB_LOG.HideSelection = false;
            this.RTB_LOG.Location = new Point(12, 40);
            this.RTB_LOG.Name = "RTB_LOG";
            this.RTB_LOG.ReadOnly = true;
            this.RTB_LOG.Size = new Size(423, 351);
            this.RTB_LOG.TabIndex = 2;
            this.RTB_LOG.Text = "";

            // UpgradeVersionLog
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(447, 455);
            this.Controls.Add(this.RTB_LOG);
            this.Controls.Add(this.BTN_Cancel);
            this.Controls.Add(this.BTN_Upgrade);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpgradeVersionLog";
            this.Text = "Upgrade Version Log";
            this.ResumeLayout(false);
        }
    }
}
