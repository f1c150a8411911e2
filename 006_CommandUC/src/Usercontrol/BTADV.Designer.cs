namespace CommandUC.Usercontrol
{
    partial class BTADV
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BTADV));
            this.flowLayoutPanel_BTADV = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.CB_BTADV_AdvertisingMode = new CommandUC.CB(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.NUD_AdvertisingTime = new CommandUC.NUD(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.flp_panel_3 = new System.Windows.Forms.Panel();
            this.CB_BTADV_AdvertisingType = new CommandUC.CB(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.flp_panel_4 = new System.Windows.Forms.Panel();
            this.CB_BTADV_AdvertisingDataType = new CommandUC.CB(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.flp_panel_5 = new System.Windows.Forms.Panel();
            this.TB_BluetoothName = new CommandUC.TB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.flp_panel_6 = new System.Windows.Forms.Panel();
            this.TB_DirectedAdvertisingMAC = new CommandUC.TB(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.flp_panel_7 = new System.Windows.Forms.Panel();
            this.CB_PowerLevel = new CommandUC.CB(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_BTADV.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_AdvertisingTime)).BeginInit();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.flp_panel_5.SuspendLayout();
            this.flp_panel_6.SuspendLayout();
            this.flp_panel_7.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(54, 22);
            this.LB_COMMAND.Text = "BTADV";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.AutoSize = false;
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(765, 53);
            this.LB_DESCRIPTION.Text = resources.GetString("LB_DESCRIPTION.Text");
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_BTADV);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 245);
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
            this.flowLayoutPanel_BTADV.Location = new System.Drawing.Point(20, 73);
            this.flowLayoutPanel_BTADV.Name = "flowLayoutPanel_BTADV";
            this.flowLayoutPanel_BTADV.Size = new System.Drawing.Size(740, 166);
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
            this.CB_BTADV_AdvertisingMode.Font = new System.Drawing.Font("Alibaba Sans", 10.12699F);
            this.CB_BTADV_AdvertisingMode.FormattingEnabled = true;
            this.CB_BTADV_AdvertisingMode.Items.AddRange(new object[] {
            "0-Disable",
            "1-Advertising after ignition on",
            "2-Advertising after ignition off",
            "3-Advertising after power on"});
            this.CB_BTADV_AdvertisingMode.Location = new System.Drawing.Point(188, 5);
            this.CB_BTADV_AdvertisingMode.Name = "CB_BTADV_AdvertisingMode";
            this.CB_BTADV_AdvertisingMode.Real_Value = "0";
            this.CB_BTADV_AdvertisingMode.Size = new System.Drawing.Size(172, 30);
            this.CB_BTADV_AdvertisingMode.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.12699F);
            this.label4.Location = new System.Drawing.Point(54, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(128, 22);
            this.label4.TabIndex = 2;
            this.label4.Text = "Advertising Mode";
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.label7);
            this.flp_panel_2.Controls.Add(this.NUD_AdvertisingTime);
            this.flp_panel_2.Controls.Add(this.label5);
            this.flp_panel_2.Location = new System.Drawing.Point(370, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(299, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 22);
            this.label7.TabIndex = 7;
            this.label7.Text = "minutes";
            // 
            // NUD_AdvertisingTime
            // 
            this.NUD_AdvertisingTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_AdvertisingTime.Font = new System.Drawing.Font("Alibaba Sans", 10.12699F);
            this.NUD_AdvertisingTime.Invalid_Range = "";
            this.NUD_AdvertisingTime.Location = new System.Drawing.Point(188, 6);
            this.NUD_AdvertisingTime.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.NUD_AdvertisingTime.Name = "NUD_AdvertisingTime";
            this.NUD_AdvertisingTime.Size = new System.Drawing.Size(105, 28);
            this.NUD_AdvertisingTime.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.12699F);
            this.label5.Location = new System.Drawing.Point(60, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(122, 22);
            this.label5.TabIndex = 2;
            this.label5.Text = "Advertising Time";
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.CB_BTADV_AdvertisingType);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // CB_BTADV_AdvertisingType
            // 
            this.CB_BTADV_AdvertisingType.DropDownWidth = 172;
            this.CB_BTADV_AdvertisingType.Font = new System.Drawing.Font("Alibaba Sans", 10.12699F);
            this.CB_BTADV_AdvertisingType.FormattingEnabled = true;
            this.CB_BTADV_AdvertisingType.Items.AddRange(new object[] {
            "0-ADV_IND",
            "1-ADV_DIRECT_IND",
            "2-ADV_SCAN_IND"});
            this.CB_BTADV_AdvertisingType.Location = new System.Drawing.Point(188, 5);
            this.CB_BTADV_AdvertisingType.Name = "CB_BTADV_AdvertisingType";
            this.CB_BTADV_AdvertisingType.Real_Value = "0";
            this.CB_BTADV_AdvertisingType.Size = new System.Drawing.Size(172, 30);
            this.CB_BTADV_AdvertisingType.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.12699F);
            this.label3.Location = new System.Drawing.Point(62, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "Advertising Type";
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.CB_BTADV_AdvertisingDataType);
            this.flp_panel_4.Controls.Add(this.label6);
            this.flp_panel_4.Location = new System.Drawing.Point(370, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // CB_BTADV_AdvertisingDataType
            // 
            this.CB_BTADV_AdvertisingDataType.DropDownWidth = 172;
            this.CB_BTADV_AdvertisingDataType.Font = new System.Drawing.Font("Alibaba Sans", 10.12699F);
            this.CB_BTADV_AdvertisingDataType.FormattingEnabled = true;
            this.CB_BTADV_AdvertisingDataType.Items.AddRange(new object[] {
            "0-Bluetooth Name",
            "1-Eddystone-UID"});
            this.CB_BTADV_AdvertisingDataType.Location = new System.Drawing.Point(188, 5);
            this.CB_BTADV_AdvertisingDataType.Name = "CB_BTADV_AdvertisingDataType";
            this.CB_BTADV_AdvertisingDataType.Real_Value = "0";
            this.CB_BTADV_AdvertisingDataType.Size = new System.Drawing.Size(172, 30);
            this.CB_BTADV_AdvertisingDataType.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.12699F);
            this.label6.Location = new System.Drawing.Point(26, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(156, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Advertising Data Type";
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.TB_BluetoothName);
            this.flp_panel_5.Controls.Add(this.label1);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // TB_BluetoothName
            // 
            this.TB_BluetoothName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_BluetoothName.Font = new System.Drawing.Font("Alibaba Sans", 10.12699F);
            this.TB_BluetoothName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TB_BluetoothName.IsBanComma = true;
            this.TB_BluetoothName.IsDataIDs = false;
            this.TB_BluetoothName.Location = new System.Drawing.Point(188, 7);
            this.TB_BluetoothName.MaxLength = 26;
            this.TB_BluetoothName.Name = "TB_BluetoothName";
            this.TB_BluetoothName.Range_Format = "‘0-9’, ‘A-Z’,‘a-z’, ‘_’, ‘-’, ‘%’";
            this.TB_BluetoothName.Size = new System.Drawing.Size(172, 28);
            this.TB_BluetoothName.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.12699F);
            this.label1.Location = new System.Drawing.Point(61, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Bluetooth Name";
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Controls.Add(this.TB_DirectedAdvertisingMAC);
            this.flp_panel_6.Controls.Add(this.label2);
            this.flp_panel_6.Location = new System.Drawing.Point(370, 80);
            this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_6.TabIndex = 5;
            // 
            // TB_DirectedAdvertisingMAC
            // 
            this.TB_DirectedAdvertisingMAC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_DirectedAdvertisingMAC.Font = new System.Drawing.Font("Alibaba Sans", 10.12699F);
            this.TB_DirectedAdvertisingMAC.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TB_DirectedAdvertisingMAC.IsBanComma = true;
            this.TB_DirectedAdvertisingMAC.IsDataIDs = false;
            this.TB_DirectedAdvertisingMAC.Location = new System.Drawing.Point(188, 7);
            this.TB_DirectedAdvertisingMAC.MaxLength = 12;
            this.TB_DirectedAdvertisingMAC.Name = "TB_DirectedAdvertisingMAC";
            this.TB_DirectedAdvertisingMAC.Range_Format = "‘0-9’, ‘A-F’, ‘a-f’";
            this.TB_DirectedAdvertisingMAC.Size = new System.Drawing.Size(172, 28);
            this.TB_DirectedAdvertisingMAC.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.12699F);
            this.label2.Location = new System.Drawing.Point(3, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(179, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Directed Advertising MAC";
            // 
            // flp_panel_7
            // 
            this.flp_panel_7.Controls.Add(this.CB_PowerLevel);
            this.flp_panel_7.Controls.Add(this.label8);
            this.flp_panel_7.Location = new System.Drawing.Point(0, 120);
            this.flp_panel_7.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_7.Name = "flp_panel_7";
            this.flp_panel_7.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_7.TabIndex = 6;
            // 
            // CB_PowerLevel
            // 
            this.CB_PowerLevel.DropDownWidth = 244;
            this.CB_PowerLevel.Font = new System.Drawing.Font("Alibaba Sans", 10.12699F);
            this.CB_PowerLevel.FormattingEnabled = true;
            this.CB_PowerLevel.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.CB_PowerLevel.Location = new System.Drawing.Point(188, 5);
            this.CB_PowerLevel.Name = "CB_PowerLevel";
            this.CB_PowerLevel.Real_Value = "0";
            this.CB_PowerLevel.Size = new System.Drawing.Size(172, 30);
            this.CB_PowerLevel.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Alibaba Sans", 10.12699F);
            this.label8.Location = new System.Drawing.Point(92, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 22);
            this.label8.TabIndex = 2;
            this.label8.Text = "Power Level";
            // 
            // BTADV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "BTADV";
            this.Command_Descritpion = "Bluetooth Advertising Settings";
            this.Command_Query = "AT@BTADV?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "BTADV";
            this.Size = new System.Drawing.Size(780, 335);
            this.Size_1050 = new System.Drawing.Size(780, 310);
            this.Size_1440 = new System.Drawing.Size(780, 420);
            this.Size_1920 = new System.Drawing.Size(780, 450);
            this.PANEL_CENTER.ResumeLayout(false);
            this.flowLayoutPanel_BTADV.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_AdvertisingTime)).EndInit();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.flp_panel_4.ResumeLayout(false);
            this.flp_panel_4.PerformLayout();
            this.flp_panel_5.ResumeLayout(false);
            this.flp_panel_5.PerformLayout();
            this.flp_panel_6.ResumeLayout(false);
            this.flp_panel_6.PerformLayout();
            this.flp_panel_7.ResumeLayout(false);
            this.flp_panel_7.PerformLayout();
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
        private CB CB_BTADV_AdvertisingDataType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel flp_panel_5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel flp_panel_6;
        private System.Windows.Forms.Label label2;
        private CB CB_BTADV_AdvertisingMode;
        private NUD NUD_AdvertisingTime;
        private CB CB_BTADV_AdvertisingType;
        private TB TB_BluetoothName;
        private TB TB_DirectedAdvertisingMAC;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel flp_panel_7;
        private System.Windows.Forms.Label label8;
        private CB CB_PowerLevel;
    }
}
