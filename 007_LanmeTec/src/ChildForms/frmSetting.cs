/*
 * Dialog for four on/off options: the checkboxes start from the StaticParams flags, and Save
 * copies each back to StaticParams and writes it as "1" or "0" under the "System" section of the
 * INI passed in. After a confirmation box returns OK, the form closes with DialogResult.OK.
 */
using CommandUC.Comm;
using LanmeTec.Properties;
using SharedClass;
using SharedClass.Enums;
using SharedClass.Models;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LanmeTec.ChildForms
{
    public class frmSetting : CommandUC.TForm
    {
        /// <summary>
        /// Supplied by the caller and only written to here; the starting values come from
        /// StaticParams, not from this file.
        /// </summary>
        private Ini ini;

        private System.ComponentModel.IContainer components = null;
        private CheckBox CB_AUTOSCAN;
        private CheckBox CB_AUTOREAD;
        private CheckBox CB_QUICKSETUP;
        private CommandUC.TButton BTN_SAVE;
        private CheckBox CB_AUTO_UPGRADE;

        public frmSetting(Ini _ini)
        {
            InitializeComponent();
            PublicHelpers.SET_FORM_BORDER(this);
            this.Icon = System.Drawing.Icon.FromHandle(Resources.Update_MouseHover.GetHicon());
            
            ini = _ini;
            CB_AUTOSCAN.CheckedChanged += CHECK_AUTOSCAN_CheckedChanged;
            CB_AUTOREAD.CheckedChanged += CHECK_AUTOREAD_CheckedChanged;
            CB_QUICKSETUP.CheckedChanged += CHECK_QUICKSETUP_CheckedChanged;
            CB_AUTOSCAN.Checked = StaticParams.is_autoscan_enabled;
            CB_AUTOREAD.Checked = StaticParams.is_autoread_enabled;
            CB_QUICKSETUP.Checked = StaticParams.is_quicksetup_enabled;
            CB_AUTO_UPGRADE.Checked = StaticParams.is_autoupgrade_enabled;
            BTN_SAVE.Click += BTN_SAVE_Click;  
        }


        private void BTN_SAVE_Click(object sender, EventArgs e)
        {
            StaticParams.is_autoscan_enabled = CB_AUTOSCAN.Checked;
            // Each flag is updated in memory before it is written, so the running program sees the
            // new value even if the INI write has no effect.
            ini.WriteValue("System", "AutoScan", StaticParams.is_autoscan_enabled == true ? "1" : "0");
            StaticParams.is_autoread_enabled = CB_AUTOREAD.Checked;
            ini.WriteValue("System", "AutoRead", StaticParams.is_autoread_enabled == true ? "1" : "0");
            StaticParams.is_quicksetup_enabled = CB_QUICKSETUP.Checked;
            ini.WriteValue("System", "QuickSetup", StaticParams.is_quicksetup_enabled == true ? "1" : "0");
            StaticParams.is_autoupgrade_enabled = CB_AUTO_UPGRADE.Checked;
            ini.WriteValue("System", "AutoUpgrade", StaticParams.is_autoupgrade_enabled == true ? "1" : "0");
            // Values are already saved at this point; if the box returns anything but OK, the form
            // stays open with the saved state.
            if (new CustomMessageBox(this, true, CommandUC.Comm.OperationType.Other, "Save successfully").ShowDialog() == DialogResult.OK)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            Activate();
        }

        private void CHECK_AUTOSCAN_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void CHECK_AUTOREAD_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void CHECK_QUICKSETUP_CheckedChanged(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.CB_AUTOSCAN = new CheckBox();
            this.CB_AUTOREAD = new CheckBox();
            this.CB_QUICKSETUP = new CheckBox();
            this.BTN_SAVE = new CommandUC.TButton();
            this.CB_AUTO_UPGRADE = new CheckBox();
            this.SuspendLayout();
            // 
            // CB_AUTOSCAN
            // 
            this.CB_AUTOSCAN.AutoSize = true;
            this.CB_AUTOSCAN.Font = new Font("Alibaba Sans", 10.13F);
            this.CB_AUTOSCAN.Location = new Point(26, 60);
            this.CB_AUTOSCAN.Margin = new Padding(3, 4, 3, 4);
            this.CB_AUTOSCAN.Name = "CB_AUTOSCAN";
            this.CB_AUTOSCAN.Size = new Size(144, 26);
            this.CB_AUTOSCAN.TabIndex = 0;
            this.CB_AUTOSCAN.Text = "Auto scan device";
            this.CB_AUTOSCAN.UseVisualStyleBackColor = true;
            // 
            // CB_AUTOREAD
            // 
            this.CB_AUTOREAD.AutoSize = true;
            this.CB_AUTOREAD.Font = new Font("Alibaba Sans", 10.13F);
            this.CB_AUTOREAD.Location = new Point(26, 96);
            this.CB_AUTOREAD.Margin = new Padding(3, 4, 3, 4);
            this.CB_AUTOREAD.Name = "CB_AUTOREAD";
            this.CB_AUTOREAD.Size = new Size(192, 26);
            this.CB_AUTOREAD.TabIndex = 1;
            this.CB_AUTOREAD.Text = "Auto read configuration";
            this.CB_AUTOREAD.UseVisualStyleBackColor = true;
            // 
            // CB_QUICKSETUP
            // 
            this.CB_QUICKSETUP.AutoSize = true;
            this.CB_QUICKSETUP.Font = new Font("Alibaba Sans", 10.13F);
            this.CB_QUICKSETUP.Location = new Point(26, 132);
            this.CB_QUICKSETUP.Margin = new Padding(3, 4, 3, 4);
            this.CB_QUICKSETUP.Name = "CB_QUICKSETUP";
            this.CB_QUICKSETUP.Size = new Size(158, 26);
            this.CB_QUICKSETUP.TabIndex = 2;
            this.CB_QUICKSETUP.Text = "Quick setup wizard";
            this.CB_QUICKSETUP.UseVisualStyleBackColor = true;
            // 
            // BTN_SAVE
            // 
            this.BTN_SAVE.EnterBackColor = Color.FromArgb(11, 82, 138);
            this.BTN_SAVE.EnterForeColor = Color.White;
            this.BTN_SAVE.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
            this.BTN_SAVE.FlatAppearance.BorderSize = 0;
            this.BTN_SAVE.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.BTN_SAVE.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.BTN_SAVE.FlatStyle = FlatStyle.Flat;
            this.BTN_SAVE.Font = new Font("Alibaba Sans", 9.7F);
            this.BTN_SAVE.HoverBackColor = Color.FromArgb(0, 66, 119);
            this.BTN_SAVE.HoverForeColor = Color.White;
            this.BTN_SAVE.Location = new Point(81, 209);
            this.BTN_SAVE.Name = "BTN_SAVE";
            this.BTN_SAVE.PressBackColor = Color.FromArgb(60, 163, 203);
            this.BTN_SAVE.PressForeColor = Color.White;
            this.BTN_SAVE.Radius = 4;
            this.BTN_SAVE.Size = new Size(75, 30);
            this.BTN_SAVE.TabIndex = 3;
            this.BTN_SAVE.Text = "Save";
            this.BTN_SAVE.UseVisualStyleBackColor = true;
            // 
            // CB_AUTO_UPGRADE
            // 
            this.CB_AUTO_UPGRADE.AutoSize = true;
            this.CB_AUTO_UPGRADE.Font = new Font("Alibaba Sans", 10.13F);
            this.CB_AUTO_UPGRADE.Location = new Point(26, 165);
            this.CB_AUTO_UPGRADE.Name = "CB_AUTO_UPGRADE";
            this.CB_AUTO_UPGRADE.Size = new Size(123, 26);
            this.CB_AUTO_UPGRADE.TabIndex = 4;
            this.CB_AUTO_UPGRADE.Text = "Auto Upgrade";
            this.CB_AUTO_UPGRADE.UseVisualStyleBackColor = true;
            // 
            // frmSetting
            // 
            this.AutoScaleDimensions = new SizeF(8F, 22F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(256, 253);
            this.Controls.Add(this.CB_AUTO_UPGRADE);
            this.Controls.Add(this.BTN_SAVE);
            this.Controls.Add(this.CB_QUICKSETUP);
            this.Controls.Add(this.CB_AUTOREAD);
            this.Controls.Add(this.CB_AUTOSCAN);
            this.Font = new Font("Alibaba Sans", 10.5F);
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetting";
            this.Padding = new Padding(0, 41, 0, 0);
            this.ShowIcon = false;
            this.ShowLogo = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Setting";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
