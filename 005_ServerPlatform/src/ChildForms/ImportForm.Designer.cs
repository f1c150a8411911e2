namespace ServerPlatform.ChildForms
{
    partial class ImportForm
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
            this.BTN_IMPORT_FILE = new TButton();
            this.CHECK_EndDate = new System.Windows.Forms.CheckBox();
            this.CHECK_StartDate = new System.Windows.Forms.CheckBox();
            this.LAB_EndDate = new System.Windows.Forms.Label();
            this.LAB_StartDate = new System.Windows.Forms.Label();
            this.DTP_EndDate = new System.Windows.Forms.DateTimePicker();
            this.DTP_StartDate = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtReportFile = new System.Windows.Forms.TextBox();
            this.BTN_Confirm = new TButton();
            this.label3 = new System.Windows.Forms.Label();
            this.CHECK_Decrypt = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // BTN_IMPORT_FILE
            // 
            this.BTN_IMPORT_FILE.EnterBackColor = System.Drawing.Color.FromArgb(11, 82, 138);
            this.BTN_IMPORT_FILE.EnterForeColor = System.Drawing.Color.White;
            this.BTN_IMPORT_FILE.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.BTN_IMPORT_FILE.FlatAppearance.BorderSize = 0;
            this.BTN_IMPORT_FILE.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BTN_IMPORT_FILE.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BTN_IMPORT_FILE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_IMPORT_FILE.HoverBackColor = System.Drawing.Color.FromArgb(0, 66, 119);
            this.BTN_IMPORT_FILE.HoverForeColor = System.Drawing.Color.White;
            this.BTN_IMPORT_FILE.Location = new System.Drawing.Point(320, 150);
            this.BTN_IMPORT_FILE.Name = "BTN_IMPORT_FILE";
            this.BTN_IMPORT_FILE.PressBackColor = System.Drawing.Color.FromArgb(60, 163, 203);
            this.BTN_IMPORT_FILE.PressForeColor = System.Drawing.Color.White;
            this.BTN_IMPORT_FILE.Radius = 4;
            this.BTN_IMPORT_FILE.Size = new System.Drawing.Size(82, 29);
            this.BTN_IMPORT_FILE.TabIndex = 11;
            this.BTN_IMPORT_FILE.Text = "Select File";
            this.BTN_IMPORT_FILE.UseVisualStyleBackColor = true;
            // 
            // CHECK_EndDate
            // 
            this.CHECK_EndDate.AutoSize = true;
            this.CHECK_EndDate.Checked = true;
            this.CHECK_EndDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CHECK_EndDate.Location = new System.Drawing.Point(130, 85);
            this.CHECK_EndDate.Name = "CHECK_EndDate";
            this.CHECK_EndDate.Size = new System.Drawing.Size(15, 14);
            this.CHECK_EndDate.TabIndex = 28;
            this.CHECK_EndDate.UseVisualStyleBackColor = true;
            // 
            // CHECK_StartDate
            // 
            this.CHECK_StartDate.AutoSize = true;
            this.CHECK_StartDate.Checked = true;
            this.CHECK_StartDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CHECK_StartDate.Location = new System.Drawing.Point(130, 49);
            this.CHECK_StartDate.Name = "CHECK_StartDate";
            this.CHECK_StartDate.Size = new System.Drawing.Size(15, 14);
            this.CHECK_StartDate.TabIndex = 27;
            this.CHECK_StartDate.UseVisualStyleBackColor = true;
            // 
            // LAB_EndDate
            // 
            this.LAB_EndDate.AutoSize = true;
            this.LAB_EndDate.Location = new System.Drawing.Point(150, 84);
            this.LAB_EndDate.Name = "LAB_EndDate";
            this.LAB_EndDate.Size = new System.Drawing.Size(71, 16);
            this.LAB_EndDate.TabIndex = 26;
            this.LAB_EndDate.Text = "End  Date";
            // 
            // LAB_StartDate
            // 
            this.LAB_StartDate.AutoSize = true;
            this.LAB_StartDate.Location = new System.Drawing.Point(149, 48);
            this.LAB_StartDate.Name = "LAB_StartDate";
            this.LAB_StartDate.Size = new System.Drawing.Size(72, 16);
            this.LAB_StartDate.TabIndex = 25;
            this.LAB_StartDate.Text = "Start Date";
            // 
            // DTP_EndDate
            // 
            this.DTP_EndDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.DTP_EndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DTP_EndDate.Location = new System.Drawing.Point(226, 81);
            this.DTP_EndDate.Name = "DTP_EndDate";
            this.DTP_EndDate.Size = new System.Drawing.Size(176, 23);
            this.DTP_EndDate.TabIndex = 24;
            // 
            // DTP_StartDate
            // 
            this.DTP_StartDate.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.DTP_StartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DTP_StartDate.Location = new System.Drawing.Point(226, 45);
            this.DTP_StartDate.Name = "DTP_StartDate";
            this.DTP_StartDate.Size = new System.Drawing.Size(176, 23);
            this.DTP_StartDate.TabIndex = 23;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 16);
            this.label1.TabIndex = 29;
            this.label1.Text = "Generated Time:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(43, 156);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 16);
            this.label2.TabIndex = 30;
            this.label2.Text = "Report File:";
            // 
            // txtReportFile
            // 
            this.txtReportFile.BackColor = System.Drawing.Color.White;
            this.txtReportFile.Location = new System.Drawing.Point(132, 153);
            this.txtReportFile.Name = "txtReportFile";
            this.txtReportFile.ReadOnly = true;
            this.txtReportFile.Size = new System.Drawing.Size(184, 23);
            this.txtReportFile.TabIndex = 31;
            // 
            // BTN_Confirm
            // 
            this.BTN_Confirm.EnterBackColor = System.Drawing.Color.FromArgb(11, 82, 138);
            this.BTN_Confirm.EnterForeColor = System.Drawing.Color.White;
            this.BTN_Confirm.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.BTN_Confirm.FlatAppearance.BorderSize = 0;
            this.BTN_Confirm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BTN_Confirm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BTN_Confirm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Confirm.HoverBackColor = System.Drawing.Color.FromArgb(0, 66, 119);
            this.BTN_Confirm.HoverForeColor = System.Drawing.Color.White;
            this.BTN_Confirm.Location = new System.Drawing.Point(176, 195);
            this.BTN_Confirm.Name = "BTN_Confirm";
            this.BTN_Confirm.PressBackColor = System.Drawing.Color.FromArgb(60, 163, 203);
            this.BTN_Confirm.PressForeColor = System.Drawing.Color.White;
            this.BTN_Confirm.Radius = 4;
            this.BTN_Confirm.Size = new System.Drawing.Size(70, 29);
            this.BTN_Confirm.TabIndex = 32;
            this.BTN_Confirm.Text = "Confirm";
            this.BTN_Confirm.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(64, 117);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 16);
            this.label3.TabIndex = 33;
            this.label3.Text = "Decrypt:";
            // 
            // CHECK_Decrypt
            // 
            this.CHECK_Decrypt.AutoSize = true;
            this.CHECK_Decrypt.Location = new System.Drawing.Point(130, 119);
            this.CHECK_Decrypt.Name = "CHECK_Decrypt";
            this.CHECK_Decrypt.Size = new System.Drawing.Size(15, 14);
            this.CHECK_Decrypt.TabIndex = 34;
            this.CHECK_Decrypt.UseVisualStyleBackColor = true;
            // 
            // ImportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 245);
            this.Controls.Add(this.CHECK_Decrypt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.BTN_Confirm);
            this.Controls.Add(this.txtReportFile);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CHECK_EndDate);
            this.Controls.Add(this.CHECK_StartDate);
            this.Controls.Add(this.LAB_EndDate);
            this.Controls.Add(this.LAB_StartDate);
            this.Controls.Add(this.DTP_EndDate);
            this.Controls.Add(this.DTP_StartDate);
            this.Controls.Add(this.BTN_IMPORT_FILE);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportForm";
            this.ShowIcon = false;
            this.ShowLogo = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TButton BTN_IMPORT_FILE;
        private System.Windows.Forms.CheckBox CHECK_EndDate;
        private System.Windows.Forms.CheckBox CHECK_StartDate;
        private System.Windows.Forms.Label LAB_EndDate;
        private System.Windows.Forms.Label LAB_StartDate;
        private System.Windows.Forms.DateTimePicker DTP_EndDate;
        private System.Windows.Forms.DateTimePicker DTP_StartDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtReportFile;
        private TButton BTN_Confirm;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox CHECK_Decrypt;
    }
}
