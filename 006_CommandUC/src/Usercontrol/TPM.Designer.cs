namespace CommandUC.Usercontrol
{
    partial class TPM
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.flowLayoutPanel_TPM = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.CB_TPM_AlarmID = new CB(this.components);
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.CB_TPM_Type = new CB(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.flp_panel_3 = new System.Windows.Forms.Panel();
            this.TB_SensorID = new TB(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.flp_panel_4 = new System.Windows.Forms.Panel();
            this.CB_TirePressureAlarmMode = new CB(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.flp_panel_5 = new System.Windows.Forms.Panel();
            this.NUD_LowTirePressure = new NUD(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.flp_panel_6 = new System.Windows.Forms.Panel();
            this.NUD_HighTirePressure = new NUD(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.flp_panel_7 = new System.Windows.Forms.Panel();
            this.NUD_AlarmInterval = new NUD(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_TPM.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.flp_panel_5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LowTirePressure)).BeginInit();
            this.flp_panel_6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HighTirePressure)).BeginInit();
            this.flp_panel_7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_AlarmInterval)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(39, 22);
            this.LB_COMMAND.Text = "TPM";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(492, 16);
            this.LB_DESCRIPTION.Text = "Tire Pressure Monitoring. Used to configure the external tire alarm detection.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_TPM);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 230);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_TPM, 0);
            // 
            // flowLayoutPanel_TPM
            // 
            this.flowLayoutPanel_TPM.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_TPM.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_TPM.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_TPM.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_TPM.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_TPM.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_TPM.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_TPM.Controls.Add(this.flp_panel_7);
            this.flowLayoutPanel_TPM.Location = new System.Drawing.Point(10, 43);
            this.flowLayoutPanel_TPM.Name = "flowLayoutPanel_TPM";
            this.flowLayoutPanel_TPM.Size = new System.Drawing.Size(760, 169);
            this.flowLayoutPanel_TPM.TabIndex = 19;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.label1);
            this.flp_panel_1.Controls.Add(this.CB_TPM_AlarmID);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(114, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Alarm ID";
            // 
            // CB_TPM_AlarmID
            // 
            this.CB_TPM_AlarmID.DropDownWidth = 164;
            this.CB_TPM_AlarmID.FormattingEnabled = true;
            this.CB_TPM_AlarmID.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.CB_TPM_AlarmID.Location = new System.Drawing.Point(188, 6);
            this.CB_TPM_AlarmID.Name = "CB_TPM_AlarmID";
            this.CB_TPM_AlarmID.Real_Value = "0";
            this.CB_TPM_AlarmID.Size = new System.Drawing.Size(120, 30);
            this.CB_TPM_AlarmID.TabIndex = 7;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.CB_TPM_Type);
            this.flp_panel_2.Controls.Add(this.label2);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // CB_TPM_Type
            // 
            this.CB_TPM_Type.DropDownWidth = 164;
            this.CB_TPM_Type.FormattingEnabled = true;
            this.CB_TPM_Type.Items.AddRange(new object[] {
            "0-None",
            "11-ATP100/ATP102 (Bluetooth)",
            "90-Customer Tire Pressure Sensor (Bluetooth)"});
            this.CB_TPM_Type.Location = new System.Drawing.Point(189, 5);
            this.CB_TPM_Type.Name = "CB_TPM_Type";
            this.CB_TPM_Type.Real_Value = "0";
            this.CB_TPM_Type.Size = new System.Drawing.Size(120, 30);
            this.CB_TPM_Type.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(142, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 22);
            this.label2.TabIndex = 3;
            this.label2.Text = "Type";
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.TB_SensorID);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // TB_SensorID
            // 
            this.TB_SensorID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_SensorID.IsBanComma = true;
            this.TB_SensorID.IsDataIDs = false;
            this.TB_SensorID.Location = new System.Drawing.Point(188, 6);
            this.TB_SensorID.Name = "TB_SensorID";
            this.TB_SensorID.Range_Format = "";
            this.TB_SensorID.Size = new System.Drawing.Size(120, 28);
            this.TB_SensorID.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(108, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 22);
            this.label3.TabIndex = 4;
            this.label3.Text = "Sensor ID";
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.CB_TirePressureAlarmMode);
            this.flp_panel_4.Controls.Add(this.label8);
            this.flp_panel_4.Location = new System.Drawing.Point(380, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // CB_TirePressureAlarmMode
            // 
            this.CB_TirePressureAlarmMode.DropDownWidth = 164;
            this.CB_TirePressureAlarmMode.FormattingEnabled = true;
            this.CB_TirePressureAlarmMode.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_TirePressureAlarmMode.Location = new System.Drawing.Point(189, 4);
            this.CB_TirePressureAlarmMode.Name = "CB_TirePressureAlarmMode";
            this.CB_TirePressureAlarmMode.Real_Value = "0";
            this.CB_TirePressureAlarmMode.Size = new System.Drawing.Size(120, 30);
            this.CB_TirePressureAlarmMode.TabIndex = 15;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(1, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(181, 22);
            this.label8.TabIndex = 14;
            this.label8.Text = "Tire Pressure Alarm Mode";
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.NUD_LowTirePressure);
            this.flp_panel_5.Controls.Add(this.label10);
            this.flp_panel_5.Controls.Add(this.label4);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // NUD_LowTirePressure
            // 
            this.NUD_LowTirePressure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_LowTirePressure.Invalid_Range = "";
            this.NUD_LowTirePressure.Location = new System.Drawing.Point(188, 6);
            this.NUD_LowTirePressure.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.NUD_LowTirePressure.Name = "NUD_LowTirePressure";
            this.NUD_LowTirePressure.Size = new System.Drawing.Size(120, 28);
            this.NUD_LowTirePressure.TabIndex = 14;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(312, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 22);
            this.label10.TabIndex = 13;
            this.label10.Text = "kpa";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(55, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(127, 22);
            this.label4.TabIndex = 5;
            this.label4.Text = "Low Tire Pressure";
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Controls.Add(this.NUD_HighTirePressure);
            this.flp_panel_6.Controls.Add(this.label11);
            this.flp_panel_6.Controls.Add(this.label5);
            this.flp_panel_6.Location = new System.Drawing.Point(380, 80);
            this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_6.TabIndex = 5;
            // 
            // NUD_HighTirePressure
            // 
            this.NUD_HighTirePressure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_HighTirePressure.Invalid_Range = "";
            this.NUD_HighTirePressure.Location = new System.Drawing.Point(189, 6);
            this.NUD_HighTirePressure.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.NUD_HighTirePressure.Name = "NUD_HighTirePressure";
            this.NUD_HighTirePressure.Size = new System.Drawing.Size(120, 28);
            this.NUD_HighTirePressure.TabIndex = 15;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(313, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 22);
            this.label11.TabIndex = 14;
            this.label11.Text = "kpa";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(51, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(131, 22);
            this.label5.TabIndex = 6;
            this.label5.Text = "High Tire Pressure";
            // 
            // flp_panel_7
            // 
            this.flp_panel_7.Controls.Add(this.NUD_AlarmInterval);
            this.flp_panel_7.Controls.Add(this.label6);
            this.flp_panel_7.Controls.Add(this.label7);
            this.flp_panel_7.Location = new System.Drawing.Point(0, 120);
            this.flp_panel_7.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_7.Name = "flp_panel_7";
            this.flp_panel_7.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_7.TabIndex = 6;
            // 
            // NUD_AlarmInterval
            // 
            this.NUD_AlarmInterval.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_AlarmInterval.Invalid_Range = "1-29";
            this.NUD_AlarmInterval.Location = new System.Drawing.Point(188, 6);
            this.NUD_AlarmInterval.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.NUD_AlarmInterval.Name = "NUD_AlarmInterval";
            this.NUD_AlarmInterval.Size = new System.Drawing.Size(120, 28);
            this.NUD_AlarmInterval.TabIndex = 15;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(312, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 22);
            this.label6.TabIndex = 14;
            this.label6.Text = "seconds";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(77, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(105, 22);
            this.label7.TabIndex = 6;
            this.label7.Text = "Alarm Interval";
            // 
            // TPM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "TPM";
            this.Command_Descritpion = "Tire Pressure Monitoring";
            this.Command_Query = "AT@TPM?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "TPM";
            this.Size = new System.Drawing.Size(780, 320);
            this.Size_1050 = new System.Drawing.Size(780, 320);
            this.Size_1440 = new System.Drawing.Size(780, 520);
            this.Size_1920 = new System.Drawing.Size(780, 550);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.flowLayoutPanel_TPM.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LowTirePressure)).EndInit();
            this.flp_panel_6.ResumeLayout(false);
            this.flp_panel_6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HighTirePressure)).EndInit();
            this.flp_panel_7.ResumeLayout(false);
            this.flp_panel_7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_AlarmInterval)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_TPM;
        private System.Windows.Forms.Panel flp_panel_1;
        private System.Windows.Forms.Label label1;
        private CB CB_TPM_AlarmID;
        private System.Windows.Forms.Panel flp_panel_2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel flp_panel_3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel flp_panel_4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel flp_panel_5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel flp_panel_6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel flp_panel_7;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label6;
        private CB CB_TPM_Type;
        private TB TB_SensorID;
        private CB CB_TirePressureAlarmMode;
        private NUD NUD_LowTirePressure;
        private NUD NUD_HighTirePressure;
        private NUD NUD_AlarmInterval;
    }
}
