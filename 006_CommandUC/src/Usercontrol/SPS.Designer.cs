namespace CommandUC.Usercontrol
{
    partial class SPS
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SPS));
            this.flowLayoutPanel_SPS = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.CB_SPS_SerialPort = new CommandUC.CB(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.CB_SPS_FunctionMode = new CommandUC.CB(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.flp_panel_3 = new System.Windows.Forms.Panel();
            this.TB_SPS_FunctionParameter = new CommandUC.TB(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_SPS.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(35, 22);
            this.LB_COMMAND.Text = "SPS";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.AutoSize = false;
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(758, 61);
            this.LB_DESCRIPTION.Text = resources.GetString("LB_DESCRIPTION.Text");
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_SPS);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 167);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_SPS, 0);
            // 
            // flowLayoutPanel_SPS
            // 
            this.flowLayoutPanel_SPS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_SPS.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_SPS.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_SPS.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_SPS.Location = new System.Drawing.Point(20, 72);
            this.flowLayoutPanel_SPS.Name = "flowLayoutPanel_SPS";
            this.flowLayoutPanel_SPS.Size = new System.Drawing.Size(740, 86);
            this.flowLayoutPanel_SPS.TabIndex = 8;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_SPS_SerialPort);
            this.flp_panel_1.Controls.Add(this.label4);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // CB_SPS_SerialPort
            // 
            this.CB_SPS_SerialPort.DropDownWidth = 244;
            this.CB_SPS_SerialPort.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_SPS_SerialPort.FormattingEnabled = true;
            this.CB_SPS_SerialPort.Items.AddRange(new object[] {
            "0-Debug UART",
            "1-UART 1",
            "2-UART 2",
            "3-UART 3"});
            this.CB_SPS_SerialPort.Location = new System.Drawing.Point(204, 5);
            this.CB_SPS_SerialPort.Name = "CB_SPS_SerialPort";
            this.CB_SPS_SerialPort.Real_Value = "0";
            this.CB_SPS_SerialPort.Size = new System.Drawing.Size(156, 30);
            this.CB_SPS_SerialPort.TabIndex = 5;
            this.CB_SPS_SerialPort.Text = "0-Debug UART";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(119, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 22);
            this.label4.TabIndex = 2;
            this.label4.Text = "Serial Port";
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.CB_SPS_FunctionMode);
            this.flp_panel_2.Controls.Add(this.label5);
            this.flp_panel_2.Location = new System.Drawing.Point(370, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // CB_SPS_FunctionMode
            // 
            this.CB_SPS_FunctionMode.DropDownWidth = 231;
            this.CB_SPS_FunctionMode.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_SPS_FunctionMode.FormattingEnabled = true;
            this.CB_SPS_FunctionMode.Items.AddRange(new object[] {
            "0-Disable",
            "1-Pass-through (Wrap)",
            "2-Pass-through (Raw)",
            "11-Used for the WRT100 accessory",
            "12-Used for AC100 devices",
            "13-Used for AU100 device",
            "14-Used for EIO100 device",
            "15-Used for EIO200 device",
            "21-Used for RFID card reader (MR2)",
            "22-Used for RFID card reader (VD RFID)",
            "23-Used for RFID card reader (DR102)",
            "31-Used for the Driver-Aid device",
            "41-Used for digital fuel sensor (EPSILON ES2 or ES4)",
            "42-Used for digital fuel sensor (LLS 20160)",
            "43-Used for digital fuel sensor (UFSxxx)",
            "44-Used for digital fuel sensor (Escort Fuel)",
            "45-Used for digital fuel sensor (DUT-E)",
            "46-Used for digital fuel sensor (DUT-E SUM)",
            "51-Used for Kimax weight sensor",
            "61-Used for camera",
            "71-Used for sending J1939 PGN messages",
            "72-Used for CAN100 device",
            "81-Used for sending out NMEA sentences"});
            this.CB_SPS_FunctionMode.Location = new System.Drawing.Point(204, 5);
            this.CB_SPS_FunctionMode.Name = "CB_SPS_FunctionMode";
            this.CB_SPS_FunctionMode.Real_Value = "0";
            this.CB_SPS_FunctionMode.Size = new System.Drawing.Size(156, 30);
            this.CB_SPS_FunctionMode.TabIndex = 6;
            this.CB_SPS_FunctionMode.Text = "0-Disable";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label5.Location = new System.Drawing.Point(87, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(111, 22);
            this.label5.TabIndex = 2;
            this.label5.Text = "Function Mode";
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.TB_SPS_FunctionParameter);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(735, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // TB_SPS_FunctionParameter
            // 
            this.TB_SPS_FunctionParameter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_SPS_FunctionParameter.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_SPS_FunctionParameter.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TB_SPS_FunctionParameter.IsBanComma = true;
            this.TB_SPS_FunctionParameter.IsDataIDs = false;
            this.TB_SPS_FunctionParameter.Location = new System.Drawing.Point(204, 5);
            this.TB_SPS_FunctionParameter.Name = "TB_SPS_FunctionParameter";
            this.TB_SPS_FunctionParameter.Range_Format = "";
            this.TB_SPS_FunctionParameter.Size = new System.Drawing.Size(526, 28);
            this.TB_SPS_FunctionParameter.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(57, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(141, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "Function Parameter";
            // 
            // SPS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "SPS";
            this.Command_Descritpion = "Serial Port Settings";
            this.Command_Query = "AT@SPS?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "SPS";
            this.Size = new System.Drawing.Size(780, 257);
            this.Size_1050 = new System.Drawing.Size(780, 257);
            this.Size_1440 = new System.Drawing.Size(780, 400);
            this.Size_1920 = new System.Drawing.Size(780, 430);
            this.PANEL_CENTER.ResumeLayout(false);
            this.flowLayoutPanel_SPS.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_SPS;
        private System.Windows.Forms.Panel flp_panel_1;
        private CommandUC.CB CB_SPS_SerialPort;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel flp_panel_2;
        private CommandUC.CB CB_SPS_FunctionMode;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel flp_panel_3;
        private CommandUC.TB TB_SPS_FunctionParameter;
        private System.Windows.Forms.Label label3;
    }
}
