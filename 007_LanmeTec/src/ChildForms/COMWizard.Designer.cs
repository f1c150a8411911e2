namespace LanmeTec.ChildForms
{
    partial class COMWizard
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(COMWizard));
            this.label1 = new System.Windows.Forms.Label();
            this.CB_COM_COMWIZARD = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TB_PASSWORD_COMWIZARD = new System.Windows.Forms.TextBox();
            this.LV_INFO_COMWIZARD = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.BTN_TRY_COMWIZARD = new CommandUC.TButton();
            this.BTN_CANCEL_COMWIZARD = new CommandUC.TButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.CB_DEVICETYPE = new System.Windows.Forms.ComboBox();
            this.CB_PROTOCOLVER = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(49, 150);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 22);
            this.label1.TabIndex = 0;
            this.label1.Text = "COM:";
            // 
            // CB_COM_COMWIZARD
            // 
            this.CB_COM_COMWIZARD.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_COM_COMWIZARD.FormattingEnabled = true;
            this.CB_COM_COMWIZARD.Location = new System.Drawing.Point(101, 146);
            this.CB_COM_COMWIZARD.Name = "CB_COM_COMWIZARD";
            this.CB_COM_COMWIZARD.Size = new System.Drawing.Size(125, 30);
            this.CB_COM_COMWIZARD.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(21, 267);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 22);
            this.label2.TabIndex = 3;
            this.label2.Text = "Password:";
            // 
            // TB_PASSWORD_COMWIZARD
            // 
            this.TB_PASSWORD_COMWIZARD.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_PASSWORD_COMWIZARD.Location = new System.Drawing.Point(101, 263);
            this.TB_PASSWORD_COMWIZARD.MaxLength = 16;
            this.TB_PASSWORD_COMWIZARD.Name = "TB_PASSWORD_COMWIZARD";
            this.TB_PASSWORD_COMWIZARD.Size = new System.Drawing.Size(125, 28);
            this.TB_PASSWORD_COMWIZARD.TabIndex = 4;
            // 
            // LV_INFO_COMWIZARD
            // 
            this.LV_INFO_COMWIZARD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LV_INFO_COMWIZARD.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.LV_INFO_COMWIZARD.HideSelection = false;
            this.LV_INFO_COMWIZARD.Location = new System.Drawing.Point(258, 50);
            this.LV_INFO_COMWIZARD.Name = "LV_INFO_COMWIZARD";
            this.LV_INFO_COMWIZARD.Size = new System.Drawing.Size(4, 185);
            this.LV_INFO_COMWIZARD.TabIndex = 8;
            this.LV_INFO_COMWIZARD.UseCompatibleStateImageBehavior = false;
            this.LV_INFO_COMWIZARD.View = System.Windows.Forms.View.Details;
            this.LV_INFO_COMWIZARD.Visible = false;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Item";
            this.columnHeader1.Width = 130;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Result";
            this.columnHeader2.Width = 170;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(27, 47);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(195, 83);
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // BTN_TRY_COMWIZARD
            // 
            this.BTN_TRY_COMWIZARD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_TRY_COMWIZARD.EnterBackColor = System.Drawing.Color.FromArgb(11, 82, 138);
            this.BTN_TRY_COMWIZARD.EnterForeColor = System.Drawing.Color.White;
            this.BTN_TRY_COMWIZARD.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.BTN_TRY_COMWIZARD.FlatAppearance.BorderSize = 0;
            this.BTN_TRY_COMWIZARD.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BTN_TRY_COMWIZARD.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BTN_TRY_COMWIZARD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_TRY_COMWIZARD.Font = new System.Drawing.Font("Alibaba Sans", 10F);
            this.BTN_TRY_COMWIZARD.HoverBackColor = System.Drawing.Color.FromArgb(0, 66, 119);
            this.BTN_TRY_COMWIZARD.HoverForeColor = System.Drawing.Color.White;
            this.BTN_TRY_COMWIZARD.Location = new System.Drawing.Point(19, 316);
            this.BTN_TRY_COMWIZARD.Name = "BTN_TRY_COMWIZARD";
            this.BTN_TRY_COMWIZARD.PressBackColor = System.Drawing.Color.FromArgb(60, 163, 203);
            this.BTN_TRY_COMWIZARD.PressForeColor = System.Drawing.Color.White;
            this.BTN_TRY_COMWIZARD.Radius = 4;
            this.BTN_TRY_COMWIZARD.Size = new System.Drawing.Size(100, 33);
            this.BTN_TRY_COMWIZARD.TabIndex = 10;
            this.BTN_TRY_COMWIZARD.Text = "Connect";
            this.BTN_TRY_COMWIZARD.UseVisualStyleBackColor = true;
            // 
            // BTN_CANCEL_COMWIZARD
            // 
            this.BTN_CANCEL_COMWIZARD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_CANCEL_COMWIZARD.EnterBackColor = System.Drawing.Color.FromArgb(11, 82, 138);
            this.BTN_CANCEL_COMWIZARD.EnterForeColor = System.Drawing.Color.White;
            this.BTN_CANCEL_COMWIZARD.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.BTN_CANCEL_COMWIZARD.FlatAppearance.BorderSize = 0;
            this.BTN_CANCEL_COMWIZARD.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BTN_CANCEL_COMWIZARD.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BTN_CANCEL_COMWIZARD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_CANCEL_COMWIZARD.Font = new System.Drawing.Font("Alibaba Sans", 10F);
            this.BTN_CANCEL_COMWIZARD.HoverBackColor = System.Drawing.Color.FromArgb(0, 66, 119);
            this.BTN_CANCEL_COMWIZARD.HoverForeColor = System.Drawing.Color.White;
            this.BTN_CANCEL_COMWIZARD.Location = new System.Drawing.Point(127, 316);
            this.BTN_CANCEL_COMWIZARD.Name = "BTN_CANCEL_COMWIZARD";
            this.BTN_CANCEL_COMWIZARD.PressBackColor = System.Drawing.Color.FromArgb(60, 163, 203);
            this.BTN_CANCEL_COMWIZARD.PressForeColor = System.Drawing.Color.White;
            this.BTN_CANCEL_COMWIZARD.Radius = 4;
            this.BTN_CANCEL_COMWIZARD.Size = new System.Drawing.Size(100, 33);
            this.BTN_CANCEL_COMWIZARD.TabIndex = 11;
            this.BTN_CANCEL_COMWIZARD.Text = "Cancel";
            this.BTN_CANCEL_COMWIZARD.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(8, 188);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 22);
            this.label3.TabIndex = 12;
            this.label3.Text = "Device Type:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(33, 228);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 22);
            this.label4.TabIndex = 13;
            this.label4.Text = "Version:";
            // 
            // CB_DEVICETYPE
            // 
            this.CB_DEVICETYPE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_DEVICETYPE.FormattingEnabled = true;
            this.CB_DEVICETYPE.Location = new System.Drawing.Point(102, 186);
            this.CB_DEVICETYPE.Name = "CB_DEVICETYPE";
            this.CB_DEVICETYPE.Size = new System.Drawing.Size(124, 30);
            this.CB_DEVICETYPE.TabIndex = 14;
            // 
            // CB_PROTOCOLVER
            // 
            this.CB_PROTOCOLVER.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_PROTOCOLVER.FormattingEnabled = true;
            this.CB_PROTOCOLVER.Location = new System.Drawing.Point(101, 225);
            this.CB_PROTOCOLVER.Name = "CB_PROTOCOLVER";
            this.CB_PROTOCOLVER.Size = new System.Drawing.Size(126, 30);
            this.CB_PROTOCOLVER.TabIndex = 15;
            // 
            // COMWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(247, 359);
            this.Controls.Add(this.CB_PROTOCOLVER);
            this.Controls.Add(this.CB_DEVICETYPE);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.BTN_CANCEL_COMWIZARD);
            this.Controls.Add(this.BTN_TRY_COMWIZARD);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.LV_INFO_COMWIZARD);
            this.Controls.Add(this.TB_PASSWORD_COMWIZARD);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CB_COM_COMWIZARD);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Verdana", 9F);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "COMWizard";
            this.ShowLogo = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "COMWizard";
            this.TitleFont = new System.Drawing.Font("Alibaba Sans", 10F, System.Drawing.FontStyle.Bold);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CB_COM_COMWIZARD;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TB_PASSWORD_COMWIZARD;
        private System.Windows.Forms.ListView LV_INFO_COMWIZARD;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private CommandUC.TButton BTN_TRY_COMWIZARD;
        private CommandUC.TButton BTN_CANCEL_COMWIZARD;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox CB_DEVICETYPE;
        private System.Windows.Forms.ComboBox CB_PROTOCOLVER;
    }
}
