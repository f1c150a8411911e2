namespace ServerPlatform.ChildForms
{
    partial class frmSetting
    {
        private System.ComponentModel.IContainer components = null;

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
            this.BTN_SAVE = new TButton();
            this.label1 = new System.Windows.Forms.Label();
            this.NUD_MaxRowsClear = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.RB_Single = new System.Windows.Forms.RadioButton();
            this.RB_ALL = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.RB_ExcelLogs_Disable = new System.Windows.Forms.RadioButton();
            this.RB_ExcelLogs_Enable = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MaxRowsClear)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // BTN_SAVE
            // 
            this.BTN_SAVE.EnterBackColor = System.Drawing.Color.FromArgb(11, 82, 138);
            this.BTN_SAVE.EnterForeColor = System.Drawing.Color.White;
            this.BTN_SAVE.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.BTN_SAVE.FlatAppearance.BorderSize = 0;
            this.BTN_SAVE.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BTN_SAVE.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BTN_SAVE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_SAVE.HoverBackColor = System.Drawing.Color.FromArgb(0, 66, 119);
            this.BTN_SAVE.HoverForeColor = System.Drawing.Color.White;
            this.BTN_SAVE.Location = new System.Drawing.Point(173, 162);
            this.BTN_SAVE.Name = "BTN_SAVE";
            this.BTN_SAVE.PressBackColor = System.Drawing.Color.FromArgb(60, 163, 203);
            this.BTN_SAVE.PressForeColor = System.Drawing.Color.White;
            this.BTN_SAVE.Radius = 4;
            this.BTN_SAVE.Size = new System.Drawing.Size(70, 23);
            this.BTN_SAVE.TabIndex = 26;
            this.BTN_SAVE.Text = "Save";
            this.BTN_SAVE.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(60, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 16);
            this.label1.TabIndex = 27;
            this.label1.Text = "Max Display Count:";
            // 
            // NUD_MaxRowsClear
            // 
            this.NUD_MaxRowsClear.Location = new System.Drawing.Point(196, 48);
            this.NUD_MaxRowsClear.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NUD_MaxRowsClear.Name = "NUD_MaxRowsClear";
            this.NUD_MaxRowsClear.Size = new System.Drawing.Size(148, 23);
            this.NUD_MaxRowsClear.TabIndex = 28;
            this.NUD_MaxRowsClear.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(28, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(161, 16);
            this.label2.TabIndex = 29;
            this.label2.Text = "Devices display on Map:";
            // 
            // RB_Single
            // 
            this.RB_Single.AutoSize = true;
            this.RB_Single.Location = new System.Drawing.Point(83, 5);
            this.RB_Single.Name = "RB_Single";
            this.RB_Single.Size = new System.Drawing.Size(65, 20);
            this.RB_Single.TabIndex = 30;
            this.RB_Single.TabStop = true;
            this.RB_Single.Text = "Single";
            this.RB_Single.UseVisualStyleBackColor = true;
            // 
            // RB_ALL
            // 
            this.RB_ALL.AutoSize = true;
            this.RB_ALL.Location = new System.Drawing.Point(5, 5);
            this.RB_ALL.Name = "RB_ALL";
            this.RB_ALL.Size = new System.Drawing.Size(41, 20);
            this.RB_ALL.TabIndex = 31;
            this.RB_ALL.TabStop = true;
            this.RB_ALL.Text = "All";
            this.RB_ALL.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(73, 115);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(116, 16);
            this.label3.TabIndex = 32;
            this.label3.Text = "Save Excel Logs:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.RB_Single);
            this.panel1.Controls.Add(this.RB_ALL);
            this.panel1.Location = new System.Drawing.Point(196, 78);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(164, 30);
            this.panel1.TabIndex = 33;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.RB_ExcelLogs_Disable);
            this.panel2.Controls.Add(this.RB_ExcelLogs_Enable);
            this.panel2.Location = new System.Drawing.Point(196, 111);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(164, 30);
            this.panel2.TabIndex = 34;
            // 
            // RB_ExcelLogs_Disable
            // 
            this.RB_ExcelLogs_Disable.AutoSize = true;
            this.RB_ExcelLogs_Disable.Location = new System.Drawing.Point(5, 5);
            this.RB_ExcelLogs_Disable.Name = "RB_ExcelLogs_Disable";
            this.RB_ExcelLogs_Disable.Size = new System.Drawing.Size(73, 20);
            this.RB_ExcelLogs_Disable.TabIndex = 30;
            this.RB_ExcelLogs_Disable.TabStop = true;
            this.RB_ExcelLogs_Disable.Text = "Disable";
            this.RB_ExcelLogs_Disable.UseVisualStyleBackColor = true;
            // 
            // RB_ExcelLogs_Enable
            // 
            this.RB_ExcelLogs_Enable.AutoSize = true;
            this.RB_ExcelLogs_Enable.Location = new System.Drawing.Point(83, 5);
            this.RB_ExcelLogs_Enable.Name = "RB_ExcelLogs_Enable";
            this.RB_ExcelLogs_Enable.Size = new System.Drawing.Size(70, 20);
            this.RB_ExcelLogs_Enable.TabIndex = 31;
            this.RB_ExcelLogs_Enable.TabStop = true;
            this.RB_ExcelLogs_Enable.Text = "Enable";
            this.RB_ExcelLogs_Enable.UseVisualStyleBackColor = true;
            // 
            // frmSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(406, 205);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.NUD_MaxRowsClear);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BTN_SAVE);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetting";
            this.ShowIcon = false;
            this.ShowLogo = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Setting";
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MaxRowsClear)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TButton BTN_SAVE;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown NUD_MaxRowsClear;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton RB_Single;
        private System.Windows.Forms.RadioButton RB_ALL;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton RB_ExcelLogs_Disable;
        private System.Windows.Forms.RadioButton RB_ExcelLogs_Enable;
    }
}
