namespace CommandUC.Usercontrol
{
    partial class FTP
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.CB_FTPMode = new CB(this.components);
            this.TB_FTPServerIPAddress = new TB(this.components);
            this.NUD_FTPServerPort = new NUD(this.components);
            this.TB_FilePath = new TB(this.components);
            this.TB_FTPUserName = new TB(this.components);
            this.TB_FTPPassword = new TB(this.components);
            this.flowLayoutPanel_FTP = new CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CPanel(this.components);
            this.flp_panel_2 = new CPanel(this.components);
            this.flp_panel_3 = new CPanel(this.components);
            this.flp_panel_4 = new CPanel(this.components);
            this.flp_panel_5 = new CPanel(this.components);
            this.flp_panel_6 = new CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_FTPServerPort)).BeginInit();
            this.flowLayoutPanel_FTP.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.flp_panel_5.SuspendLayout();
            this.flp_panel_6.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(34, 22);
            this.LB_COMMAND.Text = "FTP";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(454, 16);
            this.LB_DESCRIPTION.Text = "FTP Server. Used to configure an FTP server for transferring data files.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_FTP);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 210);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_FTP, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(186, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "FTP Mode";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(256, 22);
            this.label2.TabIndex = 3;
            this.label2.Text = "FTP Server IP Address/Domain Name";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(152, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(108, 22);
            this.label3.TabIndex = 4;
            this.label3.Text = "FTP Server Port";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(194, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 22);
            this.label4.TabIndex = 5;
            this.label4.Text = "File Path";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(150, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 22);
            this.label5.TabIndex = 6;
            this.label5.Text = "FTP User Name";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(160, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(101, 22);
            this.label6.TabIndex = 7;
            this.label6.Text = "FTP Password";
            // 
            // CB_FTPMode
            // 
            this.CB_FTPMode.DropDownWidth = 121;
            this.CB_FTPMode.FormattingEnabled = true;
            this.CB_FTPMode.Items.AddRange(new object[] {
            "0-Disable",
            "1-FTP",
            "2-FTPS",
            "3-FTPES"});
            this.CB_FTPMode.Location = new System.Drawing.Point(265, 5);
            this.CB_FTPMode.Name = "CB_FTPMode";
            this.CB_FTPMode.Real_Value = "0";
            this.CB_FTPMode.Size = new System.Drawing.Size(109, 30);
            this.CB_FTPMode.TabIndex = 8;
            // 
            // TB_FTPServerIPAddress
            // 
            this.TB_FTPServerIPAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_FTPServerIPAddress.IsBanComma = true;
            this.TB_FTPServerIPAddress.IsDataIDs = false;
            this.TB_FTPServerIPAddress.Location = new System.Drawing.Point(266, 7);
            this.TB_FTPServerIPAddress.MaxLength = 128;
            this.TB_FTPServerIPAddress.Name = "TB_FTPServerIPAddress";
            this.TB_FTPServerIPAddress.Range_Format = "";
            this.TB_FTPServerIPAddress.Size = new System.Drawing.Size(109, 28);
            this.TB_FTPServerIPAddress.TabIndex = 9;
            // 
            // NUD_FTPServerPort
            // 
            this.NUD_FTPServerPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_FTPServerPort.Invalid_Range = "";
            this.NUD_FTPServerPort.Location = new System.Drawing.Point(265, 6);
            this.NUD_FTPServerPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.NUD_FTPServerPort.Name = "NUD_FTPServerPort";
            this.NUD_FTPServerPort.Size = new System.Drawing.Size(109, 28);
            this.NUD_FTPServerPort.TabIndex = 10;
            // 
            // TB_FilePath
            // 
            this.TB_FilePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_FilePath.IsBanComma = true;
            this.TB_FilePath.IsDataIDs = false;
            this.TB_FilePath.Location = new System.Drawing.Point(266, 6);
            this.TB_FilePath.MaxLength = 59;
            this.TB_FilePath.Name = "TB_FilePath";
            this.TB_FilePath.Range_Format = "";
            this.TB_FilePath.Size = new System.Drawing.Size(109, 28);
            this.TB_FilePath.TabIndex = 11;
            // 
            // TB_FTPUserName
            // 
            this.TB_FTPUserName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_FTPUserName.IsBanComma = true;
            this.TB_FTPUserName.IsDataIDs = false;
            this.TB_FTPUserName.Location = new System.Drawing.Point(265, 6);
            this.TB_FTPUserName.MaxLength = 32;
            this.TB_FTPUserName.Name = "TB_FTPUserName";
            this.TB_FTPUserName.Range_Format = "";
            this.TB_FTPUserName.Size = new System.Drawing.Size(109, 28);
            this.TB_FTPUserName.TabIndex = 12;
            // 
            // TB_FTPPassword
            // 
            this.TB_FTPPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_FTPPassword.IsBanComma = true;
            this.TB_FTPPassword.IsDataIDs = false;
            this.TB_FTPPassword.Location = new System.Drawing.Point(266, 6);
            this.TB_FTPPassword.MaxLength = 32;
            this.TB_FTPPassword.Name = "TB_FTPPassword";
            this.TB_FTPPassword.Range_Format = "";
            this.TB_FTPPassword.Size = new System.Drawing.Size(109, 28);
            this.TB_FTPPassword.TabIndex = 13;
            // 
            // flowLayoutPanel_FTP
            // 
            this.flowLayoutPanel_FTP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_FTP.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_FTP.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_FTP.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_FTP.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_FTP.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_FTP.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_FTP.Location = new System.Drawing.Point(8, 41);
            this.flowLayoutPanel_FTP.Name = "flowLayoutPanel_FTP";
            this.flowLayoutPanel_FTP.Size = new System.Drawing.Size(760, 130);
            this.flowLayoutPanel_FTP.TabIndex = 14;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_FTPMode);
            this.flp_panel_1.Controls.Add(this.label1);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.TB_FTPServerIPAddress);
            this.flp_panel_2.Controls.Add(this.label2);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.NUD_FTPServerPort);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.TB_FilePath);
            this.flp_panel_4.Controls.Add(this.label4);
            this.flp_panel_4.Location = new System.Drawing.Point(380, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.TB_FTPUserName);
            this.flp_panel_5.Controls.Add(this.label5);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Controls.Add(this.TB_FTPPassword);
            this.flp_panel_6.Controls.Add(this.label6);
            this.flp_panel_6.Location = new System.Drawing.Point(380, 80);
            this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_6.TabIndex = 5;
            // 
            // FTP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "FTP";
            this.Command_Descritpion = "FTP Server";
            this.Command_Query = "AT@FTP?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "FTP";
            this.Size = new System.Drawing.Size(780, 300);
            this.Size_1050 = new System.Drawing.Size(780, 300);
            this.Size_1440 = new System.Drawing.Size(780, 400);
            this.Size_1920 = new System.Drawing.Size(780, 420);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_FTPServerPort)).EndInit();
            this.flowLayoutPanel_FTP.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.flp_panel_4.ResumeLayout(false);
            this.flp_panel_4.PerformLayout();
            this.flp_panel_5.ResumeLayout(false);
            this.flp_panel_5.PerformLayout();
            this.flp_panel_6.ResumeLayout(false);
            this.flp_panel_6.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private TB TB_FTPPassword;
        private TB TB_FTPUserName;
        private TB TB_FilePath;
        private NUD NUD_FTPServerPort;
        private TB TB_FTPServerIPAddress;
        private CB CB_FTPMode;
        private CFlowLayoutPanel flowLayoutPanel_FTP;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;
        private CPanel flp_panel_4;
        private CPanel flp_panel_5;
        private CPanel flp_panel_6;
    }
}
