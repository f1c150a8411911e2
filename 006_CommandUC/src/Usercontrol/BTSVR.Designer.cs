namespace CommandUC.Usercontrol
{
    partial class BTSVR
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.flowLayoutPanel_BTADV = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.CB_BTADV_AdvertisingMode = new CommandUC.CB(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.CB_BTSVR_Role = new CommandUC.CB(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.flp_panel_3 = new System.Windows.Forms.Panel();
            this.TB_TargetMACAddress = new CommandUC.TB(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.flp_panel_4 = new System.Windows.Forms.Panel();
            this.NUD_ConnectInterval = new CommandUC.NUD(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.flp_panel_5 = new System.Windows.Forms.Panel();
            this.NUD_ConnectFailCount = new CommandUC.NUD(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.flp_panel_6 = new System.Windows.Forms.Panel();
            this.TB_TargetIMEI = new CommandUC.TB(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.flp_panel_7 = new System.Windows.Forms.Panel();
            this.CB_FastDetection = new CommandUC.CB(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.flp_panel_8 = new System.Windows.Forms.Panel();
            this.CB_EmergencyEnable = new CommandUC.CB(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_BTADV.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ConnectInterval)).BeginInit();
            this.flp_panel_5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ConnectFailCount)).BeginInit();
            this.flp_panel_6.SuspendLayout();
            this.flp_panel_7.SuspendLayout();
            this.flp_panel_8.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(52, 22);
            this.LB_COMMAND.Text = "BTSVR";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.AutoSize = false;
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(765, 27);
            this.LB_DESCRIPTION.Text = "Stolen Vehicle Recovery. Configure the Bluetooth settings for the master or slave device. ";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_BTADV);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 220);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_BTADV, 0);
            // 
            // flowLayoutPanel_BTADV
            // 
            this.flowLayoutPanel_BTADV.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_BTADV.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_BTADV.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_BTADV.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_BTADV.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_BTADV.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_BTADV.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_BTADV.Controls.Add(this.flp_panel_7);
            this.flowLayoutPanel_BTADV.Controls.Add(this.flp_panel_8);
            this.flowLayoutPanel_BTADV.Location = new System.Drawing.Point(20, 44);
            this.flowLayoutPanel_BTADV.Name = "flowLayoutPanel_BTADV";
            this.flowLayoutPanel_BTADV.Size = new System.Drawing.Size(740, 165);
            this.flowLayoutPanel_BTADV.TabIndex = 6;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_BTADV_AdvertisingMode);
            this.flp_panel_1.Controls.Add(this.label4);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // CB_BTADV_AdvertisingMode
            // 
            this.CB_BTADV_AdvertisingMode.DropDownWidth = 244;
            this.CB_BTADV_AdvertisingMode.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_BTADV_AdvertisingMode.FormattingEnabled = true;
            this.CB_BTADV_AdvertisingMode.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_BTADV_AdvertisingMode.Location = new System.Drawing.Point(188, 5);
            this.CB_BTADV_AdvertisingMode.Name = "CB_BTADV_AdvertisingMode";
            this.CB_BTADV_AdvertisingMode.Real_Value = "0";
            this.CB_BTADV_AdvertisingMode.Size = new System.Drawing.Size(172, 30);
            this.CB_BTADV_AdvertisingMode.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(134, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 22);
            this.label4.TabIndex = 2;
            this.label4.Text = "Mode";
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.CB_BTSVR_Role);
            this.flp_panel_2.Controls.Add(this.label5);
            this.flp_panel_2.Location = new System.Drawing.Point(370, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // CB_BTSVR_Role
            // 
            this.CB_BTSVR_Role.DropDownWidth = 172;
            this.CB_BTSVR_Role.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_BTSVR_Role.FormattingEnabled = true;
            this.CB_BTSVR_Role.Items.AddRange(new object[] {
            "0-Master",
            "1-Slave"});
            this.CB_BTSVR_Role.Location = new System.Drawing.Point(188, 5);
            this.CB_BTSVR_Role.Name = "CB_BTSVR_Role";
            this.CB_BTSVR_Role.Real_Value = "0";
            this.CB_BTSVR_Role.Size = new System.Drawing.Size(172, 30);
            this.CB_BTSVR_Role.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label5.Location = new System.Drawing.Point(142, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 22);
            this.label5.TabIndex = 2;
            this.label5.Text = "Role";
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.TB_TargetMACAddress);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // TB_TargetMACAddress
            // 
            this.TB_TargetMACAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_TargetMACAddress.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_TargetMACAddress.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TB_TargetMACAddress.IsBanComma = true;
            this.TB_TargetMACAddress.IsDataIDs = false;
            this.TB_TargetMACAddress.Location = new System.Drawing.Point(188, 7);
            this.TB_TargetMACAddress.MaxLength = 12;
            this.TB_TargetMACAddress.Name = "TB_TargetMACAddress";
            this.TB_TargetMACAddress.Range_Format = "‘0-9’, ‘A-F’, ‘a-f’";
            this.TB_TargetMACAddress.Size = new System.Drawing.Size(172, 28);
            this.TB_TargetMACAddress.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(39, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(143, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "Target MAC Address";
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.NUD_ConnectInterval);
            this.flp_panel_4.Controls.Add(this.label6);
            this.flp_panel_4.Location = new System.Drawing.Point(370, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // NUD_ConnectInterval
            // 
            this.NUD_ConnectInterval.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_ConnectInterval.Invalid_Range = "10/20/30/60/120/180/240/360/480/720/1440";
            this.NUD_ConnectInterval.Location = new System.Drawing.Point(188, 6);
            this.NUD_ConnectInterval.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.NUD_ConnectInterval.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NUD_ConnectInterval.Name = "NUD_ConnectInterval";
            this.NUD_ConnectInterval.Size = new System.Drawing.Size(172, 28);
            this.NUD_ConnectInterval.TabIndex = 3;
            this.NUD_ConnectInterval.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(62, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Connect Interval";
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.NUD_ConnectFailCount);
            this.flp_panel_5.Controls.Add(this.label1);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // NUD_ConnectFailCount
            // 
            this.NUD_ConnectFailCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_ConnectFailCount.Invalid_Range = "";
            this.NUD_ConnectFailCount.Location = new System.Drawing.Point(188, 7);
            this.NUD_ConnectFailCount.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NUD_ConnectFailCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_ConnectFailCount.Name = "NUD_ConnectFailCount";
            this.NUD_ConnectFailCount.Size = new System.Drawing.Size(172, 28);
            this.NUD_ConnectFailCount.TabIndex = 4;
            this.NUD_ConnectFailCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(46, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(136, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Connect Fail Count";
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Controls.Add(this.TB_TargetIMEI);
            this.flp_panel_6.Controls.Add(this.label2);
            this.flp_panel_6.Location = new System.Drawing.Point(370, 80);
            this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_6.TabIndex = 5;
            // 
            // TB_TargetIMEI
            // 
            this.TB_TargetIMEI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_TargetIMEI.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_TargetIMEI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TB_TargetIMEI.IsBanComma = true;
            this.TB_TargetIMEI.IsDataIDs = false;
            this.TB_TargetIMEI.Location = new System.Drawing.Point(188, 7);
            this.TB_TargetIMEI.MaxLength = 15;
            this.TB_TargetIMEI.Name = "TB_TargetIMEI";
            this.TB_TargetIMEI.Range_Format = "";
            this.TB_TargetIMEI.Size = new System.Drawing.Size(172, 28);
            this.TB_TargetIMEI.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(98, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Target IMEI";
            // 
            // flp_panel_7
            // 
            this.flp_panel_7.Controls.Add(this.CB_FastDetection);
            this.flp_panel_7.Controls.Add(this.label8);
            this.flp_panel_7.Location = new System.Drawing.Point(0, 120);
            this.flp_panel_7.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_7.Name = "flp_panel_7";
            this.flp_panel_7.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_7.TabIndex = 6;
            // 
            // CB_FastDetection
            // 
            this.CB_FastDetection.DropDownWidth = 244;
            this.CB_FastDetection.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_FastDetection.FormattingEnabled = true;
            this.CB_FastDetection.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_FastDetection.Location = new System.Drawing.Point(188, 6);
            this.CB_FastDetection.Name = "CB_FastDetection";
            this.CB_FastDetection.Real_Value = "0";
            this.CB_FastDetection.Size = new System.Drawing.Size(172, 30);
            this.CB_FastDetection.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label8.Location = new System.Drawing.Point(76, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(106, 22);
            this.label8.TabIndex = 2;
            this.label8.Text = "Fast Detection";
            // 
            // flp_panel_8
            // 
            this.flp_panel_8.Controls.Add(this.CB_EmergencyEnable);
            this.flp_panel_8.Controls.Add(this.label7);
            this.flp_panel_8.Location = new System.Drawing.Point(370, 120);
            this.flp_panel_8.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_8.Name = "flp_panel_8";
            this.flp_panel_8.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_8.TabIndex = 7;
            // 
            // CB_EmergencyEnable
            // 
            this.CB_EmergencyEnable.DropDownWidth = 244;
            this.CB_EmergencyEnable.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_EmergencyEnable.FormattingEnabled = true;
            this.CB_EmergencyEnable.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_EmergencyEnable.Location = new System.Drawing.Point(188, 6);
            this.CB_EmergencyEnable.Name = "CB_EmergencyEnable";
            this.CB_EmergencyEnable.Real_Value = "0";
            this.CB_EmergencyEnable.Size = new System.Drawing.Size(172, 30);
            this.CB_EmergencyEnable.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label7.Location = new System.Drawing.Point(47, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(135, 22);
            this.label7.TabIndex = 2;
            this.label7.Text = "Emergency Enable";
            // 
            // BTSVR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "BTSVR";
            this.Command_Descritpion = "Stolen Vehicle Recovery";
            this.Command_Query = "AT@BTSVR?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "BTSVR";
            this.Size = new System.Drawing.Size(780, 310);
            this.Size_1050 = new System.Drawing.Size(780, 310);
            this.Size_1440 = new System.Drawing.Size(780, 420);
            this.Size_1920 = new System.Drawing.Size(780, 450);
            this.PANEL_CENTER.ResumeLayout(false);
            this.flowLayoutPanel_BTADV.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.flp_panel_4.ResumeLayout(false);
            this.flp_panel_4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ConnectInterval)).EndInit();
            this.flp_panel_5.ResumeLayout(false);
            this.flp_panel_5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ConnectFailCount)).EndInit();
            this.flp_panel_6.ResumeLayout(false);
            this.flp_panel_6.PerformLayout();
            this.flp_panel_7.ResumeLayout(false);
            this.flp_panel_7.PerformLayout();
            this.flp_panel_8.ResumeLayout(false);
            this.flp_panel_8.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_BTADV;
        private System.Windows.Forms.Panel flp_panel_1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel flp_panel_2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel flp_panel_3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel flp_panel_4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel flp_panel_5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel flp_panel_6;
        private System.Windows.Forms.Label label2;
        private CB CB_BTADV_AdvertisingMode;
        private TB TB_TargetIMEI;
        private System.Windows.Forms.Panel flp_panel_7;
        private System.Windows.Forms.Label label8;
        private CB CB_BTSVR_Role;
        private TB TB_TargetMACAddress;
        private NUD NUD_ConnectInterval;
        private NUD NUD_ConnectFailCount;
        private CB CB_FastDetection;
        private System.Windows.Forms.Panel flp_panel_8;
        private CB CB_EmergencyEnable;
        private System.Windows.Forms.Label label7;
    }
}
