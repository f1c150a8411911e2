namespace CommandUC.Usercontrol {
    partial class UPC {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.NUD_DOWNLOAD_TIMEOUT = new NUD(this.components);
            this.TB_URL = new TB(this.components);
            this.TB_USERNAME = new TB(this.components);
            this.TB_PASSWORD = new TB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DOWNLOAD_TIMEOUT)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(37, 22);
            this.LB_COMMAND.Text = "UPC";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(524, 16);
            this.LB_DESCRIPTION.Text = "Update Configurations.Used to start updating the configuration file of the terminal.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.TB_URL);
            this.PANEL_CENTER.Controls.Add(this.label3);
            this.PANEL_CENTER.Controls.Add(this.TB_PASSWORD);
            this.PANEL_CENTER.Controls.Add(this.TB_USERNAME);
            this.PANEL_CENTER.Controls.Add(this.label5);
            this.PANEL_CENTER.Controls.Add(this.label4);
            this.PANEL_CENTER.Controls.Add(this.NUD_DOWNLOAD_TIMEOUT);
            this.PANEL_CENTER.Controls.Add(this.label1);
            this.PANEL_CENTER.Controls.Add(this.label2);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 191);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label2, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label1, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.NUD_DOWNLOAD_TIMEOUT, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label4, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label5, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.TB_USERNAME, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.TB_PASSWORD, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label3, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.TB_URL, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(66, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(140, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Download Timeout";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(95, 125);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(111, 22);
            this.label3.TabIndex = 3;
            this.label3.Text = "Download URL";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(22, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(184, 22);
            this.label4.TabIndex = 4;
            this.label4.Text = "Authentication Username";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label5.Location = new System.Drawing.Point(410, 86);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(180, 22);
            this.label5.TabIndex = 5;
            this.label5.Text = "Authentication Password";
            // 
            // NUD_DOWNLOAD_TIMEOUT
            // 
            this.NUD_DOWNLOAD_TIMEOUT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_DOWNLOAD_TIMEOUT.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_DOWNLOAD_TIMEOUT.Invalid_Range = "";
            this.NUD_DOWNLOAD_TIMEOUT.Location = new System.Drawing.Point(209, 45);
            this.NUD_DOWNLOAD_TIMEOUT.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.NUD_DOWNLOAD_TIMEOUT.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.NUD_DOWNLOAD_TIMEOUT.Name = "NUD_DOWNLOAD_TIMEOUT";
            this.NUD_DOWNLOAD_TIMEOUT.Size = new System.Drawing.Size(158, 28);
            this.NUD_DOWNLOAD_TIMEOUT.TabIndex = 6;
            this.NUD_DOWNLOAD_TIMEOUT.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // TB_URL
            // 
            this.TB_URL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_URL.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_URL.IsBanComma = true;
            this.TB_URL.IsDataIDs = false;
            this.TB_URL.Location = new System.Drawing.Point(209, 123);
            this.TB_URL.MaxLength = 150;
            this.TB_URL.Name = "TB_URL";
            this.TB_URL.Range_Format = "";
            this.TB_URL.Size = new System.Drawing.Size(530, 28);
            this.TB_URL.TabIndex = 7;
            // 
            // TB_USERNAME
            // 
            this.TB_USERNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_USERNAME.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_USERNAME.IsBanComma = true;
            this.TB_USERNAME.IsDataIDs = false;
            this.TB_USERNAME.Location = new System.Drawing.Point(209, 84);
            this.TB_USERNAME.MaxLength = 6;
            this.TB_USERNAME.Name = "TB_USERNAME";
            this.TB_USERNAME.Range_Format = "";
            this.TB_USERNAME.Size = new System.Drawing.Size(156, 28);
            this.TB_USERNAME.TabIndex = 8;
            // 
            // TB_PASSWORD
            // 
            this.TB_PASSWORD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_PASSWORD.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_PASSWORD.IsBanComma = true;
            this.TB_PASSWORD.IsDataIDs = false;
            this.TB_PASSWORD.Location = new System.Drawing.Point(596, 82);
            this.TB_PASSWORD.MaxLength = 6;
            this.TB_PASSWORD.Name = "TB_PASSWORD";
            this.TB_PASSWORD.Range_Format = "";
            this.TB_PASSWORD.Size = new System.Drawing.Size(156, 28);
            this.TB_PASSWORD.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(373, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 22);
            this.label1.TabIndex = 10;
            this.label1.Text = "minutes";
            // 
            // UPC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "UPC";
            this.Command_Descritpion = "Update Configurations";
            this.Command_Query = "AT@UPC?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "UPC";
            this.Size = new System.Drawing.Size(780, 281);
            this.Size_1050 = new System.Drawing.Size(780, 281);
            this.Size_1440 = new System.Drawing.Size(780, 340);
            this.Size_1920 = new System.Drawing.Size(780, 360);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DOWNLOAD_TIMEOUT)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private TB TB_PASSWORD;
        private TB TB_USERNAME;
        private TB TB_URL;
        private NUD NUD_DOWNLOAD_TIMEOUT;
        private System.Windows.Forms.Label label1;
    }
}
