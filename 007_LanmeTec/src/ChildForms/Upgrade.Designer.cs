namespace LanmeTec.ChildForms
{
    partial class Upgrade
    {
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            this.LB_SERIAL_PORT = new System.Windows.Forms.Label();
            this.CB_PORT = new CommandUC.CB(this.components);
            this.PANEL_CONTENT = new System.Windows.Forms.Panel();
            this.LB_TIPS = new System.Windows.Forms.Label();
            this.CB_CHILD_TYPE = new CommandUC.CB(this.components);
            this.CB_TYPE = new CommandUC.CB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.PGB_UPGRADE = new System.Windows.Forms.ProgressBar();
            this.BTN_START_UPGRADE = new CommandUC.TButton();
            this.TB_FIRMWARE_UPGRADE = new CommandUC.TB(this.components);
            this.BTN_SELECT_UPGRADE = new CommandUC.TButton();
            this.LAB_FILE_TIPS = new System.Windows.Forms.Label();
            this.PANEL_CONTENT.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_SERIAL_PORT
            // 
            this.LB_SERIAL_PORT.AutoSize = true;
            this.LB_SERIAL_PORT.Location = new System.Drawing.Point(24, 49);
            this.LB_SERIAL_PORT.Name = "LB_SERIAL_PORT";
            this.LB_SERIAL_PORT.Size = new System.Drawing.Size(78, 16);
            this.LB_SERIAL_PORT.TabIndex = 0;
            this.LB_SERIAL_PORT.Text = "Serial Port:";
            // 
            // CB_PORT
            // 
            this.CB_PORT.DropDownWidth = 121;
            this.CB_PORT.FormattingEnabled = true;
            this.CB_PORT.Location = new System.Drawing.Point(108, 44);
            this.CB_PORT.Name = "CB_PORT";
            this.CB_PORT.Real_Value = "-1";
            this.CB_PORT.Size = new System.Drawing.Size(200, 24);
            this.CB_PORT.TabIndex = 1;
            // 
            // PANEL_CONTENT
            // 
            this.PANEL_CONTENT.Controls.Add(this.LAB_FILE_TIPS);
            this.PANEL_CONTENT.Controls.Add(this.LB_TIPS);
            this.PANEL_CONTENT.Controls.Add(this.CB_CHILD_TYPE);
            this.PANEL_CONTENT.Controls.Add(this.CB_TYPE);
            this.PANEL_CONTENT.Controls.Add(this.label1);
            this.PANEL_CONTENT.Controls.Add(this.PGB_UPGRADE);
            this.PANEL_CONTENT.Controls.Add(this.BTN_START_UPGRADE);
            this.PANEL_CONTENT.Controls.Add(this.TB_FIRMWARE_UPGRADE);
            this.PANEL_CONTENT.Controls.Add(this.BTN_SELECT_UPGRADE);
            this.PANEL_CONTENT.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PANEL_CONTENT.Location = new System.Drawing.Point(0, 89);
            this.PANEL_CONTENT.Name = "PANEL_CONTENT";
            this.PANEL_CONTENT.Size = new System.Drawing.Size(640, 191);
            this.PANEL_CONTENT.TabIndex = 2;
            // 
            // LB_TIPS
            // 
            this.LB_TIPS.AutoSize = true;
            this.LB_TIPS.Location = new System.Drawing.Point(292, 158);
            this.LB_TIPS.Name = "LB_TIPS";
            this.LB_TIPS.Size = new System.Drawing.Size(0, 16);
            this.LB_TIPS.TabIndex = 8;
            // 
            // CB_CHILD_TYPE
            // 
            this.CB_CHILD_TYPE.DropDownWidth = 121;
            this.CB_CHILD_TYPE.FormattingEnabled = true;
            this.CB_CHILD_TYPE.Location = new System.Drawing.Point(323, 28);
            this.CB_CHILD_TYPE.Name = "CB_CHILD_TYPE";
            this.CB_CHILD_TYPE.Real_Value = "-1";
            this.CB_CHILD_TYPE.Size = new System.Drawing.Size(200, 24);
            this.CB_CHILD_TYPE.TabIndex = 6;
            // 
            // CB_TYPE
            // 
            this.CB_TYPE.DropDownWidth = 200;
            this.CB_TYPE.FormattingEnabled = true;
            this.CB_TYPE.Location = new System.Drawing.Point(109, 28);
            this.CB_TYPE.Name = "CB_TYPE";
            this.CB_TYPE.Real_Value = "-1";
            this.CB_TYPE.Size = new System.Drawing.Size(200, 24);
            this.CB_TYPE.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(47, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 16);
            this.label1.TabIndex = 4;
            this.label1.Text = "Type:";
            // 
            // PGB_UPGRADE
            // 
            this.PGB_UPGRADE.BackColor = System.Drawing.Color.White;
            this.PGB_UPGRADE.Location = new System.Drawing.Point(109, 120);
            this.PGB_UPGRADE.Name = "PGB_UPGRADE";
            this.PGB_UPGRADE.Size = new System.Drawing.Size(414, 23);
            this.PGB_UPGRADE.TabIndex = 3;
            // 
            // BTN_START_UPGRADE
            // 
            this.BTN_START_UPGRADE.EnterBackColor = System.Drawing.Color.FromArgb(11, 82, 138);
            this.BTN_START_UPGRADE.EnterForeColor = System.Drawing.Color.White;
            this.BTN_START_UPGRADE.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.BTN_START_UPGRADE.FlatAppearance.BorderSize = 0;
            this.BTN_START_UPGRADE.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BTN_START_UPGRADE.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BTN_START_UPGRADE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_START_UPGRADE.HoverBackColor = System.Drawing.Color.FromArgb(0, 66, 119);
            this.BTN_START_UPGRADE.HoverForeColor = System.Drawing.Color.White;
            this.BTN_START_UPGRADE.Location = new System.Drawing.Point(28, 121);
            this.BTN_START_UPGRADE.Name = "BTN_START_UPGRADE";
            this.BTN_START_UPGRADE.PressBackColor = System.Drawing.Color.FromArgb(60, 163, 203);
            this.BTN_START_UPGRADE.PressForeColor = System.Drawing.Color.White;
            this.BTN_START_UPGRADE.Radius = 4;
            this.BTN_START_UPGRADE.Size = new System.Drawing.Size(75, 23);
            this.BTN_START_UPGRADE.TabIndex = 2;
            this.BTN_START_UPGRADE.Text = "Start";
            this.BTN_START_UPGRADE.UseVisualStyleBackColor = true;
            // 
            // TB_FIRMWARE_UPGRADE
            // 
            this.TB_FIRMWARE_UPGRADE.BackColor = System.Drawing.Color.White;
            this.TB_FIRMWARE_UPGRADE.Location = new System.Drawing.Point(109, 73);
            this.TB_FIRMWARE_UPGRADE.Name = "TB_FIRMWARE_UPGRADE";
            this.TB_FIRMWARE_UPGRADE.ReadOnly = true;
            this.TB_FIRMWARE_UPGRADE.Size = new System.Drawing.Size(414, 23);
            this.TB_FIRMWARE_UPGRADE.TabIndex = 1;
            // 
            // BTN_SELECT_UPGRADE
            // 
            this.BTN_SELECT_UPGRADE.EnterBackColor = System.Drawing.Color.FromArgb(11, 82, 138);
            this.BTN_SELECT_UPGRADE.EnterForeColor = System.Drawing.Color.White;
            this.BTN_SELECT_UPGRADE.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.BTN_SELECT_UPGRADE.FlatAppearance.BorderSize = 0;
            this.BTN_SELECT_UPGRADE.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BTN_SELECT_UPGRADE.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BTN_SELECT_UPGRADE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_SELECT_UPGRADE.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BTN_SELECT_UPGRADE.HoverBackColor = System.Drawing.Color.FromArgb(0, 66, 119);
            this.BTN_SELECT_UPGRADE.HoverForeColor = System.Drawing.Color.White;
            this.BTN_SELECT_UPGRADE.Location = new System.Drawing.Point(28, 73);
            this.BTN_SELECT_UPGRADE.Name = "BTN_SELECT_UPGRADE";
            this.BTN_SELECT_UPGRADE.PressBackColor = System.Drawing.Color.FromArgb(60, 163, 203);
            this.BTN_SELECT_UPGRADE.PressForeColor = System.Drawing.Color.White;
            this.BTN_SELECT_UPGRADE.Radius = 4;
            this.BTN_SELECT_UPGRADE.Size = new System.Drawing.Size(75, 23);
            this.BTN_SELECT_UPGRADE.TabIndex = 0;
            this.BTN_SELECT_UPGRADE.Text = "File";
            this.BTN_SELECT_UPGRADE.UseVisualStyleBackColor = true;
            // 
            // LAB_FILE_TIPS
            // 
            this.LAB_FILE_TIPS.AutoSize = true;
            this.LAB_FILE_TIPS.ForeColor = System.Drawing.Color.Red;
            this.LAB_FILE_TIPS.Location = new System.Drawing.Point(111, 99);
            this.LAB_FILE_TIPS.Name = "LAB_FILE_TIPS";
            this.LAB_FILE_TIPS.Size = new System.Drawing.Size(0, 16);
            this.LAB_FILE_TIPS.TabIndex = 9;
            // 
            // Upgrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 280);
            this.Controls.Add(this.LB_SERIAL_PORT);
            this.Controls.Add(this.CB_PORT);
            this.Controls.Add(this.PANEL_CONTENT);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Upgrade";
            this.ShowLogo = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Upgrade";
            this.PANEL_CONTENT.ResumeLayout(false);
            this.PANEL_CONTENT.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LB_SERIAL_PORT;
        private CommandUC.CB CB_PORT;
        private System.Windows.Forms.Panel PANEL_CONTENT;
        private CommandUC.TButton BTN_SELECT_UPGRADE;
        private CommandUC.TB TB_FIRMWARE_UPGRADE;
        private CommandUC.TButton BTN_START_UPGRADE;
        private System.Windows.Forms.ProgressBar PGB_UPGRADE;
        private CommandUC.CB CB_CHILD_TYPE;
        private CommandUC.CB CB_TYPE;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label LB_TIPS;
        private System.Windows.Forms.Label LAB_FILE_TIPS;
    }
}
