/*
 * Builds, when the form loads, a collapsible list of release versions from a remote project model.
 * Each version gets a grey header row and, below it, a white panel listing that version's files.
 * Bind creates every control at run time and names it with a prefix, the release version and a
 * running index. Head_Click rebuilds that key from the clicked control's name to find and toggle
 * the matching content panel and its plus/minus sign. Each file row's link carries a ModItem in
 * its Tag: Download_Click hands the file path to the shared process starter, and Upgrade_Click
 * opens an UpgradeVersionLog dialog for the Manage Tool row.
 */
using CommandUC;
using CommandUC.Comm;
using LanmeTec.Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LanmeTec.ChildForms
{
    /// <summary>
    /// Upgrade Version List
    /// </summary>
    public class UpgradeVersionList : TForm
    {
        /// <summary>
        /// Source of the version list; when this or its UpgradeInfoList is null, Bind adds nothing
        /// and the scroll panel stays empty.
        /// </summary>
        private RemoteProjectModel currentRemoteProjectModel;
        /// <summary>
        /// Disposed in Dispose only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Scrollable container that fills the form; every header and content panel built by Bind
        /// is added here, and Head_Click searches it by name.
        /// </summary>
        private Panel panel1;
        /// <summary>
        /// Passed unchanged to the process starter on download and to the upgrade dialog; it is
        /// empty when the caller omits it.
        /// </summary>
        private string currentDeviceType = string.Empty;

        /// <summary>
        /// Initializes a new instance of the <see cref="UpgradeVersionList"/> class.
        /// </summary>
        public UpgradeVersionList(RemoteProjectModel model, string deviceType = "")
        {
            // Must run first because it creates panel1, which Bind fills when the Load event
            // fires.
            this.InitializeComponent();

            // Turns the Logo bitmap resource into the window icon through its icon handle.
            this.Icon = System.Drawing.Icon.FromHandle(Properties.Resources.Logo.GetHicon());

            PublicHelpers.SET_FORM_BORDER(this);

            // Bind reads these fields only when the form is first shown, not during construction.
            this.currentRemoteProjectModel = model;
            this.currentDeviceType = deviceType;

            this.Load += this.UpgradeVersionList_Load;
            this.FormClosing += this.UpgradeVersionList_FormClosing;
        }

        /// <summary>
        /// UpgradeVersionList_Load
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void UpgradeVersionList_Load(object sender, EventArgs e)
        {
            // Bind only appends controls, so it runs once here; a second call would add another
            // set of panels under the same names.
            this.Bind();
        }

        /// <summary>
        /// UpgradeVersionList_FormClosing
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void UpgradeVersionList_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Bind
        /// </summary>
        private void Bind()
        {
            if (this.currentRemoteProjectModel != null
                && this.currentRemoteProjectModel.UpgradeInfoList != null)
            {
                // Fixed height in pixels of every header row and every file row, and also the
                // content panel's minimum height.
                int headHeight = 40;
                // Reset for each version and raised by 40 for each file row added, so three rows
                // give 120.
                int contentHeight = 0;
                // 1-based position in UpgradeInfoList. It counts every entry, including those
                // skipped for a blank version, so control names stay distinct even when two
                // entries share a release version.
                int index = 0;

                foreach (var item in this.currentRemoteProjectModel.UpgradeInfoList)
                {
                    index++;

                    contentHeight = 0;

                    // An entry with a null, empty or whitespace release version produces no
                    // controls, but it has already advanced index.
                    var releaseVersion = item.ReleaseVersion;

                    if (!string.IsNullOrWhiteSpace(releaseVersion))
                    {
                        // There are seven optional file kinds; each gets a row only when its model
                        // is non-null and has a non-blank FileName.
                        var enc_UpgradeInfoModel = item.enc_UpgradeInfoModel;
                        var mtUpgradeInfoModel = item.mtUpgradeInfoModel;
                        var airProtocolUpgradeInfoModel = item.airProtocolUpgradeInfoModel;
                        var obdUpgradeInfoModel = item.obdUpgradeInfoModel;
                        var bluetoothUpgradeInfoModel = item.bluetoothUpgradeInfoModel;
                        var wirepasUpgradeInfoModel = item.wirepasUpgradeInfoModel;
                        var bootloaderUpgradeInfoModel = item.bootloaderUpgradeInfoModel;

                        // Header row: clicking it or either of its labels collapses or expands the
                        // content panel below it.
                        var panelHead = new Panel();
                        panelHead.Dock = DockStyle.Top;
                        panelHead.Height = headHeight;
                        panelHead.BackColor = Color.FromArgb(242, 242, 242);
                        // The names join the prefix, the version and the index with no separator
                        // after the version, so version "2.1" with index 3 gives "panelHead_2.13".
                        // Head_Click relies on the text after the first underscore being the same
                        // for the header, the sign label and the content panel.
                        panelHead.Name = "panelHead_" + releaseVersion + index;
                        panelHead.Click += this.Head_Click;

                        var label1 = new Label();
                        label1.Size = new Size(20, 20);
                        label1.AutoSize = false;

                        // Only the final entry in the list starts expanded with a minus sign;
                        // every other entry starts collapsed with a plus. If that final entry has
                        // a blank version, every section starts collapsed. Count() is evaluated
                        // again on each pass.
                        if (index == this.currentRemoteProjectModel.UpgradeInfoList.Count())
                        {
                            label1.Text = "-";
                        }
                        else
                        {
                            label1.Text = "+";
                        }
                        
                        label1.Font = new Font("Arial", 15.75F);
                        label1.Location = new Point(19, 6);
                        label1.Name = "lblHead_" + releaseVersion + index;
                        label1.Click += this.Head_Click;

                        // Version title; its name uses a different prefix but the same key, so
                        // clicking it toggles the same section.
                        var label2 = new Label();
                        label2.AutoSize = true;
                        label2.Location = new Point(44, 10);
                        label2.Text = releaseVersion;
                        label2.Name = "lblTitleHead_" + releaseVersion + index;
                        label2.Click += this.Head_Click;

                        // MinimumSize keeps the panel at least one row tall even when the version
                        // lists no files.
                        var panelContent = new Panel();
                        panelContent.Dock = DockStyle.Top;
                        panelContent.MinimumSize = new Size(0, headHeight);
                        panelContent.BackColor = Color.FromArgb(255, 255, 255);
                        // Uses the same last-entry rule as the sign label so that the initial sign
                        // and visibility agree; Head_Click flips both together afterwards, which
                        // keeps them in step.
                        if (index == this.currentRemoteProjectModel.UpgradeInfoList.Count())
                        {
                            panelContent.Visible = true;
                        }
                        else 
                        {
                            panelContent.Visible = false;
                        }
                        panelContent.Name = "panelContent_" + releaseVersion + index;

                        // Each file row docks to the top of the content panel, and with Dock Top
                        // the control added last ends up highest. The rows therefore appear in
                        // reverse of this code order, with Boot first and ENC last.
                        if (enc_UpgradeInfoModel != null && !string.IsNullOrWhiteSpace(enc_UpgradeInfoModel.FileName))
                        {
                            var enc_panel = new Panel();
                            enc_panel.Dock = DockStyle.Top;
                            enc_panel.Height = headHeight;

                            var enc_label1 = new Label();
                            enc_label1.AutoSize = true;
                            enc_label1.Location = new Point(51, 12);
                            enc_label1.Text = "ENC - " + enc_UpgradeInfoModel.FileName;

                            var enc_linkLabel1 = new LinkLabel();
                            enc_linkLabel1.AutoSize = true;
                            enc_linkLabel1.Location = new Point(550, 12);
                            enc_linkLabel1.Name = "linkLabelENC_" + releaseVersion + index;
                            enc_linkLabel1.TabStop = true;
                            enc_linkLabel1.Text = "Download";
                            // The click handlers read the row's data back from this Tag. Name
                            // carries the release version, StandbyName the file name, Value the
                            // file path and StandbyValue the release note.
                            enc_linkLabel1.Tag = new SharedClass.Models.ModItem
                            {
                                Index = index,
                                Name = releaseVersion,
                                StandbyName = enc_UpgradeInfoModel.FileName,
                                Value = enc_UpgradeInfoModel.FilePath,
                                StandbyValue = enc_UpgradeInfoModel.ReleaseNote
                            };
                            enc_linkLabel1.Click += this.Download_Click;

                            enc_panel.Controls.Add(enc_label1);
                            enc_panel.Controls.Add(enc_linkLabel1);
                            panelContent.Controls.Add(enc_panel);

                            // One row's height is added for each file shown.
                            contentHeight += headHeight;
                        }

                        // The Manage Tool row is the only one labelled Upgrade and wired to
                        // Upgrade_Click. It opens the release-note and upgrade dialog instead of
                        // starting the file.
                        if (mtUpgradeInfoModel != null && !string.IsNullOrWhiteSpace(mtUpgradeInfoModel.FileName))
                        {
                            var mt_panel = new Panel();
                            mt_panel.Dock = DockStyle.Top;
                            mt_panel.Height = headHeight;

                            var mt_label1 = new Label();
                            mt_label1.AutoSize = true;
                            mt_label1.Location = new Point(51, 12);
                            mt_label1.Text = "Manage Tool - " + mtUpgradeInfoModel.FileName;

                            var mt_linkLabel1 = new LinkLabel();
                            mt_linkLabel1.AutoSize = true;
                            mt_linkLabel1.Location = new Point(550, 12);
                            mt_linkLabel1.Name = "linkLabelMT_" + releaseVersion + index;
                            mt_linkLabel1.TabStop = true;
                            mt_linkLabel1.Text = "Upgrade";
                            mt_linkLabel1.Tag = new SharedClass.Models.ModItem
                            {
                                Index = index,
                                Name = releaseVersion,
                                StandbyName = mtUpgradeInfoModel.FileName,
                                Value = mtUpgradeInfoModel.FilePath,
                                StandbyValue = mtUpgradeInfoModel.ReleaseNote
                            };
                            mt_linkLabel1.Click += this.Upgrade_Click;

                            mt_panel.Controls.Add(mt_label1);
                            mt_panel.Controls.Add(mt_linkLabel1);
                            panelContent.Controls.Add(mt_panel);

                            contentHeight += headHeight;
                        }

                        // Same row pattern as ENC, with a Download link.
                        if (airProtocolUpgradeInfoModel != null && !string.IsNullOrWhiteSpace(airProtocolUpgradeInfoModel.FileName))
                        {
                            var air_panel = new Panel();
                            air_panel.Dock = DockStyle.Top;
                            air_panel.Height = headHeight;

                            var air_label1 = new Label();
                            air_label1.AutoSize = true;
                            air_label1.Location = new Point(51, 12);
                            air_label1.Text = "Air Protocol - " + airProtocolUpgradeInfoModel.FileName;

                            var air_linkLabel1 = new LinkLabel();
                            air_linkLabel1.AutoSize = true;
                            air_linkLabel1.Location = new Point(550, 12);
                            air_linkLabel1.Name = "linkLabelAirProtocol_" + releaseVersion + index;
                            air_linkLabel1.TabStop = true;
                            air_linkLabel1.Text = "Download";
                            air_linkLabel1.Tag = new SharedClass.Models.ModItem
                            {
                                Index = index,
                                Name = releaseVersion,
                                StandbyName = airProtocolUpgradeInfoModel.FileName,
                                Value = airProtocolUpgradeInfoModel.FilePath,
                                StandbyValue = airProtocolUpgradeInfoModel.ReleaseNote
                            };
                            air_linkLabel1.Click += this.Download_Click;

                            air_panel.Controls.Add(air_label1);
                            air_panel.Controls.Add(air_linkLabel1);
                            panelContent.Controls.Add(air_panel);

                            contentHeight += headHeight;
                        }

                        // Same row pattern as ENC, with a Download link.
                        if (obdUpgradeInfoModel != null && !string.IsNullOrWhiteSpace(obdUpgradeInfoModel.FileName))
                        {
                            var obd_panel = new Panel();
                            obd_panel.Dock = DockStyle.Top;
                            obd_panel.Height = headHeight;

                            var obd_label1 = new Label();
                            obd_label1.AutoSize = true;
                            obd_label1.Location = new Point(51, 12);
                            obd_label1.Text = "OBD - " + obdUpgradeInfoModel.FileName;

                            var obd_linkLabel1 = new LinkLabel();
                            obd_linkLabel1.AutoSize = true;
                            obd_linkLabel1.Location = new Point(550, 12);
                            obd_linkLabel1.Name = "linkLabelOBD_" + releaseVersion + index;
                            obd_linkLabel1.TabStop = true;
                            obd_linkLabel1.Text = "Download";
                            obd_linkLabel1.Tag = new SharedClass.Models.ModItem
                            {
                                Index = index,
                                Name = releaseVersion,
                                StandbyName = obdUpgradeInfoModel.FileName,
                                Value = obdUpgradeInfoModel.FilePath,
                                StandbyValue = obdUpgradeInfoModel.ReleaseNote
                            };
                            obd_linkLabel1.Click += this.Download_Click;

                            obd_panel.Controls.Add(obd_label1);
                            obd_panel.Controls.Add(obd_linkLabel1);
                            panelContent.Controls.Add(obd_panel);

                            contentHeight += headHeight;
                        }

                        // Same row pattern as ENC, with a Download link.
                        if (bluetoothUpgradeInfoModel != null && !string.IsNullOrWhiteSpace(bluetoothUpgradeInfoModel.FileName))
                        {
                            var btm_panel = new Panel();
                            btm_panel.Dock = DockStyle.Top;
                            btm_panel.Height = headHeight;

                            var btm_label1 = new Label();
                            btm_label1.AutoSize = true;
                            btm_label1.Location = new Point(51, 12);
                            btm_label1.Text = "Bluetooth - " + bluetoothUpgradeInfoModel.FileName;

                            var btm_linkLabel1 = new LinkLabel();
                            btm_linkLabel1.AutoSize = true;
                            btm_linkLabel1.Location = new Point(550, 12);
                            btm_linkLabel1.Name = "linkLabelBluetooth_" + releaseVersion + index;
                            btm_linkLabel1.TabStop = true;
                            btm_linkLabel1.Text = "Download";
                            btm_linkLabel1.Tag = new SharedClass.Models.ModItem
                            {
                                Index = index,
                                Name = releaseVersion,
                                StandbyName = bluetoothUpgradeInfoModel.FileName,
                                Value = bluetoothUpgradeInfoModel.FilePath,
                                StandbyValue = bluetoothUpgradeInfoModel.ReleaseNote
                            };
                            btm_linkLabel1.Click += this.Download_Click;

                            btm_panel.Controls.Add(btm_label1);
                            btm_panel.Controls.Add(btm_linkLabel1);
                            panelContent.Controls.Add(btm_panel);

                            contentHeight += headHeight;
                        }

                        // Same row pattern as ENC, with a Download link.
                        if (wirepasUpgradeInfoModel != null && !string.IsNullOrWhiteSpace(wirepasUpgradeInfoModel.FileName))
                        {
                            var wirepas_panel = new Panel();
                            wirepas_panel.Dock = DockStyle.Top;
                            wirepas_panel.Height = headHeight;

                            var wirepas_label1 = new Label();
                            wirepas_label1.AutoSize = true;
                            wirepas_label1.Location = new Point(51, 12);
                            wirepas_label1.Text = "Wirepas - " + wirepasUpgradeInfoModel.FileName;

                            var wirepas_linkLabel1 = new LinkLabel();
                            wirepas_linkLabel1.AutoSize = true;
                            wirepas_linkLabel1.Location = new Point(550, 12);
                            wirepas_linkLabel1.Name = "linkLabelWirepas_" + releaseVersion + index;
                            wirepas_linkLabel1.TabStop = true;
                            wirepas_linkLabel1.Text = "Download";
                            wirepas_linkLabel1.Tag = new SharedClass.Models.ModItem
                            {
                                Index = index,
                                Name = releaseVersion,
                                StandbyName = wirepasUpgradeInfoModel.FileName,
                                Value = wirepasUpgradeInfoModel.FilePath,
                                StandbyValue = wirepasUpgradeInfoModel.ReleaseNote
                            };
                            wirepas_linkLabel1.Click += this.Download_Click;

                            wirepas_panel.Controls.Add(wirepas_label1);
                            wirepas_panel.Controls.Add(wirepas_linkLabel1);
                            panelContent.Controls.Add(wirepas_panel);

                            contentHeight += headHeight;
                        }

                        // Same row pattern as ENC, with a Download link; it is added last, so it
                        // docks highest in the content panel.
                        if (bootloaderUpgradeInfoModel != null && !string.IsNullOrWhiteSpace(bootloaderUpgradeInfoModel.FileName))
                        {
                            var boot_panel = new Panel();
                            boot_panel.Dock = DockStyle.Top;
                            boot_panel.Height = headHeight;

                            var boot_label1 = new Label();
                            boot_label1.AutoSize = true;
                            boot_label1.Location = new Point(51, 12);
                            boot_label1.Text = "Boot - " + bootloaderUpgradeInfoModel.FileName;

                            var boot_linkLabel1 = new LinkLabel();
                            boot_linkLabel1.AutoSize = true;
                            boot_linkLabel1.Location = new Point(550, 12);
                            boot_linkLabel1.Name = "linkLabelBootloader_" + releaseVersion + index;
                            boot_linkLabel1.TabStop = true;
                            boot_linkLabel1.Text = "Download";
                            boot_linkLabel1.Tag = new SharedClass.Models.ModItem
                            {
                                Index = index,
                                Name = releaseVersion,
                                StandbyName = bootloaderUpgradeInfoModel.FileName,
                                Value = bootloaderUpgradeInfoModel.FilePath,
                                StandbyValue = bootloaderUpgradeInfoModel.ReleaseNote
                            };
                            boot_linkLabel1.Click += this.Download_Click;

                            boot_panel.Controls.Add(boot_label1);
                            boot_panel.Controls.Add(boot_linkLabel1);
                            panelContent.Controls.Add(boot_panel);

                            contentHeight += headHeight;
                        }

                        // Both labels are placed by fixed Location inside the header, so the order
                        // in which they are added does not change the layout.
                        panelHead.Controls.Add(label1);
                        panelHead.Controls.Add(label2);

                        // This step can only enlarge the panel. Seven rows give 280, which
                        // replaces a smaller height, while a single row's 40 is applied only if
                        // the panel is currently shorter.
                        if (panelContent.Height < contentHeight)
                        {
                            panelContent.Height = contentHeight;
                        }

                        // Content is added before its header so that, with Dock Top stacking
                        // later-added controls above earlier ones, the header sits directly above
                        // its content. For the same reason, later entries in UpgradeInfoList
                        // appear above earlier ones.
                        this.panel1.Controls.Add(panelContent);
                        this.panel1.Controls.Add(panelHead);
                    }
                }
            }
        }

        /// <summary>
        /// Head_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void Head_Click(object sender, EventArgs e)
        {
            if (sender == null)
            {
                return;
            }

            // Stays empty for senders that are neither a Panel nor a Label, and then nothing is
            // toggled.
            string currentName = string.Empty;

            if (sender is Panel)
            {
                // Takes the text between the first and second underscore, so "panelHead_2.13"
                // gives "2.13". This is the full version-plus-index key only when the release
                // version itself contains no underscore.
                currentName = ((Panel)sender).Name.Split('_')[1];
            }
            else if (sender is Label)
            {
                // Covers both the sign label and the version title label, whose prefixes differ
                // but whose keys are the same.
                currentName = ((Label)sender).Name.Split('_')[1];
            }

            // Find searches all descendants of panel1; when no content panel carries the key,
            // nothing is shown or hidden.
            if (!string.IsNullOrWhiteSpace(currentName) 
                && this.panel1.Controls.Find(string.Format("panelContent_{0}", currentName), true).Length > 0)
            {
                var panelContent = this.panel1.Controls.Find(string.Format("panelContent_{0}", currentName), true)[0] as Panel;
                // Hiding a content panel lets the docked panels below it move up, and panel1's
                // AutoScroll adjusts the scroll range to match.
                panelContent.Visible = !panelContent.Visible;
            }
            
            // The sign flips separately from visibility, so the two stay matched only because Bind
            // gives them matching starting states.
            if (!string.IsNullOrWhiteSpace(currentName)
                && this.panel1.Controls.Find(string.Format("lblHead_{0}", currentName), true).Length > 0)
            {
                var lblHead = this.panel1.Controls.Find(string.Format("lblHead_{0}", currentName), true)[0] as Label;
                if (lblHead.Text == "+")
                {
                    lblHead.Text = "-";
                }
                else
                {
                    lblHead.Text = "+";
                }
            }
        }

        /// <summary>
        /// Download_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void Download_Click(object sender, EventArgs e)
        {
            if (sender == null)
            {
                return;
            }

            if (sender is LinkLabel)
            {
                // This is the ModItem set in Bind; a missing tag or a blank file path leads to no
                // action.
                SharedClass.Models.ModItem currentResult = ((LinkLabel)sender).Tag as SharedClass.Models.ModItem;

                if (currentResult != null && !string.IsNullOrWhiteSpace(currentResult.Value))
                {
                    // Passes the file path and the current device type to the shared process
                    // starter, which decides what to do with them.
                    CommandUC.Comm.StaticPublicHelpers.ProcessStart(currentResult.Value, this.currentDeviceType);
                }
            }
        }

        /// <summary>
        /// Upgrade_Click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void Upgrade_Click(object sender, EventArgs e)
        {
            if (sender == null)
            {
                return;
            }

            // These stay empty and null when the sender is not a LinkLabel, and the dialog is then
            // opened with those values.
            string releaseVersion = string.Empty;
            SharedClass.Models.ModItem currentResult = null;

            if (sender is LinkLabel)
            {
                currentResult = ((LinkLabel)sender).Tag as SharedClass.Models.ModItem;
                // The release version comes from the ModItem's Name, which Bind set to the row's
                // version.
                releaseVersion = currentResult.Name;
            }

            // Shown modally, so this list cannot be used until the dialog closes.
            UpgradeVersionLog upgradeVersionLog = new UpgradeVersionLog(currentResult, this.currentDeviceType, releaseVersion);
            upgradeVersionLog.ShowDialog();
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

            // Base disposal also disposes the form's child controls, including every panel and
            // label that Bind created.
            base.Dispose(disposing);
        }

        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.SuspendLayout();

            this.panel1.AutoScroll = true;
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(650, 420);
            this.panel1.TabIndex = 0;

            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(650, 450);
            this.Controls.Add(this.panel1);
            this.Name = "UpgradeVersionList";
            this.Text = "Upgrade Version Information";
            this.ResumeLayout(false);
        }
    }
}
