namespace LanmeTec.AutoSizeAdaptive.ChildForms
{
    partial class Login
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
            this.components = new System.ComponentModel.Container();
            this.CB_PORT = new CommandUC.CB(this.components);
            this.LAB_SERIAL_PORT = new System.Windows.Forms.Label();
            this.CB_PROTOCOLVER = new CommandUC.CB(this.components);
            this.CB_DEVICETYPE = new CommandUC.CB(this.components);
            this.LAB_VERSION = new System.Windows.Forms.Label();
            this.TB_PASSWORD = new System.Windows.Forms.TextBox();
            this.LAB_DEVICE_TYPE = new System.Windows.Forms.Label();
            this.LAB_PASSWORD = new System.Windows.Forms.Label();
            this.PIC_LOG = new System.Windows.Forms.PictureBox();
            this.BTN_TRY = new CommandUC.TButton();
            this.BTN_OFFLINE = new CommandUC.TButton();
            this.PAN_LOGIN = new System.Windows.Forms.Panel();
            this.PAN_PASSWORD = new System.Windows.Forms.Panel();
            this.LAB_TITLE = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_LOG)).BeginInit();
            this.PAN_LOGIN.SuspendLayout();
            this.PAN_PASSWORD.SuspendLayout();
            this.SuspendLayout();
            // 
            // CB_PORT
            // 
            this.CB_PORT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CB_PORT.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.CB_PORT.FormattingEnabled = true;
            this.CB_PORT.Location = new System.Drawing.Point(34, 85);
            this.CB_PORT.Name = "CB_PORT";
            this.CB_PORT.Real_Value = "-1";
            this.CB_PORT.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CB_PORT.Size = new System.Drawing.Size(215, 26);
            this.CB_PORT.TabIndex = 2;
            // 
            // LAB_SERIAL_PORT
            // 
            this.LAB_SERIAL_PORT.AutoSize = true;
            this.LAB_SERIAL_PORT.BackColor = System.Drawing.Color.Transparent;
            this.LAB_SERIAL_PORT.Font = new System.Drawing.Font("Alibaba Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LAB_SERIAL_PORT.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.LAB_SERIAL_PORT.Location = new System.Drawing.Point(30, 63);
            this.LAB_SERIAL_PORT.Name = "LAB_SERIAL_PORT";
            this.LAB_SERIAL_PORT.Size = new System.Drawing.Size(66, 18);
            this.LAB_SERIAL_PORT.TabIndex = 0;
            this.LAB_SERIAL_PORT.Text = "Serial Port";
            // 
            // CB_PROTOCOLVER
            // 
            this.CB_PROTOCOLVER.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CB_PROTOCOLVER.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.CB_PROTOCOLVER.FormattingEnabled = true;
            this.CB_PROTOCOLVER.Location = new System.Drawing.Point(34, 242);
            this.CB_PROTOCOLVER.Name = "CB_PROTOCOLVER";
            this.CB_PROTOCOLVER.Real_Value = "-1";
            this.CB_PROTOCOLVER.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CB_PROTOCOLVER.Size = new System.Drawing.Size(215, 26);
            this.CB_PROTOCOLVER.TabIndex = 2;
            // 
            // CB_DEVICETYPE
            // 
            this.CB_DEVICETYPE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CB_DEVICETYPE.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.CB_DEVICETYPE.FormattingEnabled = true;
            this.CB_DEVICETYPE.ItemHeight = 18;
            this.CB_DEVICETYPE.Location = new System.Drawing.Point(34, 189);
            this.CB_DEVICETYPE.Name = "CB_DEVICETYPE";
            this.CB_DEVICETYPE.Real_Value = "-1";
            this.CB_DEVICETYPE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CB_DEVICETYPE.Size = new System.Drawing.Size(215, 26);
            this.CB_DEVICETYPE.TabIndex = 2;
            // 
            // LAB_VERSION
            // 
            this.LAB_VERSION.AutoSize = true;
            this.LAB_VERSION.BackColor = System.Drawing.Color.Transparent;
            this.LAB_VERSION.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.LAB_VERSION.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.LAB_VERSION.Location = new System.Drawing.Point(30, 221);
            this.LAB_VERSION.Name = "LAB_VERSION";
            this.LAB_VERSION.Size = new System.Drawing.Size(50, 18);
            this.LAB_VERSION.TabIndex = 0;
            this.LAB_VERSION.Text = "Version";
            // 
            // TB_PASSWORD
            // 
            this.TB_PASSWORD.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TB_PASSWORD.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.TB_PASSWORD.Location = new System.Drawing.Point(1, 4);
            this.TB_PASSWORD.Name = "TB_PASSWORD";
            this.TB_PASSWORD.PasswordChar = '*';
            this.TB_PASSWORD.Size = new System.Drawing.Size(213, 19);
            this.TB_PASSWORD.TabIndex = 1;
            // 
            // LAB_DEVICE_TYPE
            // 
            this.LAB_DEVICE_TYPE.AutoSize = true;
            this.LAB_DEVICE_TYPE.BackColor = System.Drawing.Color.Transparent;
            this.LAB_DEVICE_TYPE.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.LAB_DEVICE_TYPE.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.LAB_DEVICE_TYPE.Location = new System.Drawing.Point(30, 168);
            this.LAB_DEVICE_TYPE.Name = "LAB_DEVICE_TYPE";
            this.LAB_DEVICE_TYPE.Size = new System.Drawing.Size(75, 18);
            this.LAB_DEVICE_TYPE.TabIndex = 0;
            this.LAB_DEVICE_TYPE.Text = "Device Type";
            // 
            // LAB_PASSWORD
            // 
            this.LAB_PASSWORD.AutoSize = true;
            this.LAB_PASSWORD.BackColor = System.Drawing.Color.Transparent;
            this.LAB_PASSWORD.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.LAB_PASSWORD.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.LAB_PASSWORD.Location = new System.Drawing.Point(30, 116);
            this.LAB_PASSWORD.Name = "LAB_PASSWORD";
            this.LAB_PASSWORD.Size = new System.Drawing.Size(63, 18);
            this.LAB_PASSWORD.TabIndex = 0;
            this.LAB_PASSWORD.Text = "Password";
            // 
            // PIC_LOG
            // 
            this.PIC_LOG.Image = global::LanmeTec.Properties.Resources.logo_1050;
            this.PIC_LOG.Location = new System.Drawing.Point(30, 20);
            this.PIC_LOG.Name = "PIC_LOG";
            this.PIC_LOG.Size = new System.Drawing.Size(120, 60);
            this.PIC_LOG.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PIC_LOG.TabIndex = 5;
            this.PIC_LOG.TabStop = false;
            // 
            // BTN_TRY
            // 
            this.BTN_TRY.BackColor = System.Drawing.Color.FromArgb(0, 118, 200);
            this.BTN_TRY.EnterBackColor = System.Drawing.Color.FromArgb(11, 82, 138);
            this.BTN_TRY.EnterForeColor = System.Drawing.Color.White;
            this.BTN_TRY.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.BTN_TRY.FlatAppearance.BorderSize = 0;
            this.BTN_TRY.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BTN_TRY.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BTN_TRY.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_TRY.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.BTN_TRY.HoverBackColor = System.Drawing.Color.FromArgb(0, 118, 200);
            this.BTN_TRY.HoverForeColor = System.Drawing.Color.White;
            this.BTN_TRY.Location = new System.Drawing.Point(149, 288);
            this.BTN_TRY.Name = "BTN_TRY";
            this.BTN_TRY.PressBackColor = System.Drawing.Color.FromArgb(60, 163, 203);
            this.BTN_TRY.PressForeColor = System.Drawing.Color.White;
            this.BTN_TRY.Radius = 4;
            this.BTN_TRY.Size = new System.Drawing.Size(100, 24);
            this.BTN_TRY.TabIndex = 11;
            this.BTN_TRY.Text = "Connect";
            this.BTN_TRY.UseVisualStyleBackColor = false;
            // 
            // BTN_OFFLINE
            // 
            this.BTN_OFFLINE.BackColor = System.Drawing.Color.FromArgb(0, 118, 200);
            this.BTN_OFFLINE.EnterBackColor = System.Drawing.Color.FromArgb(11, 82, 138);
            this.BTN_OFFLINE.EnterForeColor = System.Drawing.Color.White;
            this.BTN_OFFLINE.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.BTN_OFFLINE.FlatAppearance.BorderSize = 0;
            this.BTN_OFFLINE.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BTN_OFFLINE.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BTN_OFFLINE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_OFFLINE.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.BTN_OFFLINE.HoverBackColor = System.Drawing.Color.FromArgb(0, 118, 200);
            this.BTN_OFFLINE.HoverForeColor = System.Drawing.Color.White;
            this.BTN_OFFLINE.Location = new System.Drawing.Point(33, 288);
            this.BTN_OFFLINE.Name = "BTN_OFFLINE";
            this.BTN_OFFLINE.PressBackColor = System.Drawing.Color.FromArgb(60, 163, 203);
            this.BTN_OFFLINE.PressForeColor = System.Drawing.Color.White;
            this.BTN_OFFLINE.Radius = 4;
            this.BTN_OFFLINE.Size = new System.Drawing.Size(100, 24);
            this.BTN_OFFLINE.TabIndex = 10;
            this.BTN_OFFLINE.Text = "Offline";
            this.BTN_OFFLINE.UseVisualStyleBackColor = false;
            // 
            // PAN_LOGIN
            // 
            this.PAN_LOGIN.BackColor = System.Drawing.Color.White;
            this.PAN_LOGIN.Controls.Add(this.BTN_OFFLINE);
            this.PAN_LOGIN.Controls.Add(this.CB_PROTOCOLVER);
            this.PAN_LOGIN.Controls.Add(this.BTN_TRY);
            this.PAN_LOGIN.Controls.Add(this.PAN_PASSWORD);
            this.PAN_LOGIN.Controls.Add(this.LAB_VERSION);
            this.PAN_LOGIN.Controls.Add(this.CB_DEVICETYPE);
            this.PAN_LOGIN.Controls.Add(this.CB_PORT);
            this.PAN_LOGIN.Controls.Add(this.LAB_DEVICE_TYPE);
            this.PAN_LOGIN.Controls.Add(this.LAB_PASSWORD);
            this.PAN_LOGIN.Controls.Add(this.LAB_TITLE);
            this.PAN_LOGIN.Controls.Add(this.LAB_SERIAL_PORT);
            this.PAN_LOGIN.Location = new System.Drawing.Point(214, 109);
            this.PAN_LOGIN.Name = "PAN_LOGIN";
            this.PAN_LOGIN.Size = new System.Drawing.Size(280, 337);
            this.PAN_LOGIN.TabIndex = 15;
            // 
            // PAN_PASSWORD
            // 
            this.PAN_PASSWORD.Controls.Add(this.TB_PASSWORD);
            this.PAN_PASSWORD.Font = new System.Drawing.Font("Arial", 9F);
            this.PAN_PASSWORD.Location = new System.Drawing.Point(34, 136);
            this.PAN_PASSWORD.Name = "PAN_PASSWORD";
            this.PAN_PASSWORD.Size = new System.Drawing.Size(215, 24);
            this.PAN_PASSWORD.TabIndex = 16;
            // 
            // LAB_TITLE
            // 
            this.LAB_TITLE.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LAB_TITLE.AutoSize = true;
            this.LAB_TITLE.Font = new System.Drawing.Font("Alibaba Sans", 18F, System.Drawing.FontStyle.Bold);
            this.LAB_TITLE.Location = new System.Drawing.Point(54, 18);
            this.LAB_TITLE.Name = "LAB_TITLE";
            this.LAB_TITLE.Size = new System.Drawing.Size(177, 38);
            this.LAB_TITLE.TabIndex = 15;
            this.LAB_TITLE.Text = "Manager Tool";
            // 
            // Login_1050
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(0, 66, 119);
            this.BorderColor = System.Drawing.Color.Transparent;
            this.CaptionBackgroundColor = System.Drawing.Color.FromArgb(0, 66, 119);
            this.ClientSize = new System.Drawing.Size(720, 512);
            this.Controls.Add(this.PAN_LOGIN);
            this.Controls.Add(this.PIC_LOG);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(720, 512);
            this.Name = "Login_1050";
            this.ShowLogo = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.PIC_LOG)).EndInit();
            this.PAN_LOGIN.ResumeLayout(false);
            this.PAN_LOGIN.PerformLayout();
            this.PAN_PASSWORD.ResumeLayout(false);
            this.PAN_PASSWORD.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CommandUC.CB CB_PORT;
        private System.Windows.Forms.TextBox TB_PASSWORD;
        private System.Windows.Forms.Label LAB_PASSWORD;
        private System.Windows.Forms.Label LAB_SERIAL_PORT;
        private System.Windows.Forms.PictureBox PIC_LOG;
        private CommandUC.CB CB_PROTOCOLVER;
        private CommandUC.CB CB_DEVICETYPE;
        private System.Windows.Forms.Label LAB_VERSION;
        private System.Windows.Forms.Label LAB_DEVICE_TYPE;
        private CommandUC.TButton BTN_OFFLINE;
        private CommandUC.TButton BTN_TRY;
        private System.Windows.Forms.Panel PAN_LOGIN;
        private System.Windows.Forms.Label LAB_TITLE;
        private System.Windows.Forms.Panel PAN_PASSWORD;
    }
}
