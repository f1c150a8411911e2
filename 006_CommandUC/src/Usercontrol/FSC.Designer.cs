using Communication;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    partial class FSC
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
            this.flowLayoutPanel_FSC = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.CB_FSC_AlarmID = new CommandUC.CB(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.CB_FSC_Type = new CommandUC.CB(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.flp_panel_3 = new System.Windows.Forms.Panel();
            this.TB_FSC_SensorID = new CommandUC.TB(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.flp_panel_4 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.NUD_SendIntervalinIgnitionOn = new CommandUC.NUD(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.flp_panel_5 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.NUD_SendIntervalinIgnitionOff = new CommandUC.NUD(this.components);
            this.flp_panel_6 = new System.Windows.Forms.Panel();
            this.CB_FuelLevelFormat = new CommandUC.CB(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.flp_panel_7 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.NUD_ActualSensorLength = new CommandUC.NUD(this.components);
            this.flp_panel_8 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.NUD_EmptyFrequency = new CommandUC.NUD(this.components);
            this.flp_panel_9 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.NUD_FullFrequency = new CommandUC.NUD(this.components);
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_FSC.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SendIntervalinIgnitionOn)).BeginInit();
            this.flp_panel_5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SendIntervalinIgnitionOff)).BeginInit();
            this.flp_panel_6.SuspendLayout();
            this.flp_panel_7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ActualSensorLength)).BeginInit();
            this.flp_panel_8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_EmptyFrequency)).BeginInit();
            this.flp_panel_9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_FullFrequency)).BeginInit();
            this.SuspendLayout();
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(33, 22);
            this.LB_COMMAND.Text = "FSC";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.AutoSize = false;
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(758, 26);
            this.LB_DESCRIPTION.Text = "Fuel Sensor Configuration. Used to configure the external fuel sensor detection.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_FSC);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 259);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_FSC, 0);
            // 
            // flowLayoutPanel_FSC
            // 
            this.flowLayoutPanel_FSC.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_FSC.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_FSC.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_FSC.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_FSC.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_FSC.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_FSC.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_FSC.Controls.Add(this.flp_panel_7);
            this.flowLayoutPanel_FSC.Controls.Add(this.flp_panel_8);
            this.flowLayoutPanel_FSC.Controls.Add(this.flp_panel_9);
            this.flowLayoutPanel_FSC.Location = new System.Drawing.Point(20, 41);
            this.flowLayoutPanel_FSC.Name = "flowLayoutPanel_FSC";
            this.flowLayoutPanel_FSC.Size = new System.Drawing.Size(740, 212);
            this.flowLayoutPanel_FSC.TabIndex = 7;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_FSC_AlarmID);
            this.flp_panel_1.Controls.Add(this.label4);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // CB_FSC_AlarmID
            // 
            this.CB_FSC_AlarmID.DropDownWidth = 244;
            this.CB_FSC_AlarmID.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
            this.CB_FSC_AlarmID.FormattingEnabled = true;
            this.CB_FSC_AlarmID.Items.AddRange(new object[] {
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
            this.CB_FSC_AlarmID.Location = new System.Drawing.Point(204, 5);
            this.CB_FSC_AlarmID.Name = "CB_FSC_AlarmID";
            this.CB_FSC_AlarmID.Real_Value = "0";
            this.CB_FSC_AlarmID.Size = new System.Drawing.Size(156, 30);
            this.CB_FSC_AlarmID.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
            this.label4.Location = new System.Drawing.Point(130, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 22);
            this.label4.TabIndex = 2;
            this.label4.Text = "Alarm ID";
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.CB_FSC_Type);
            this.flp_panel_2.Controls.Add(this.label5);
            this.flp_panel_2.Location = new System.Drawing.Point(370, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // CB_FSC_Type
            // 
            this.CB_FSC_Type.DropDownWidth = 231;
            this.CB_FSC_Type.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
            this.CB_FSC_Type.FormattingEnabled = true;
            this.CB_FSC_Type.Items.AddRange(new object[] {
            "0-None",
            "11-DFM 100 S7 (Bluetooth)",
            "12-DFM 250DS7 (Bluetooth)",
            "13-DUT-E S7 (Bluetooth)",
            "21-Mechatronics fuel sensor"});
            this.CB_FSC_Type.Location = new System.Drawing.Point(204, 5);
            this.CB_FSC_Type.Name = "CB_FSC_Type";
            this.CB_FSC_Type.Real_Value = "0";
            this.CB_FSC_Type.Size = new System.Drawing.Size(156, 30);
            this.CB_FSC_Type.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
            this.label5.Location = new System.Drawing.Point(158, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 22);
            this.label5.TabIndex = 2;
            this.label5.Text = "Type";
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.TB_FSC_SensorID);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // TB_FSC_SensorID
            // 
            this.TB_FSC_SensorID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_FSC_SensorID.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
            this.TB_FSC_SensorID.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TB_FSC_SensorID.IsBanComma = true;
            this.TB_FSC_SensorID.IsDataIDs = false;
            this.TB_FSC_SensorID.Location = new System.Drawing.Point(204, 5);
            this.TB_FSC_SensorID.Name = "TB_FSC_SensorID";
            this.TB_FSC_SensorID.Range_Format = "";
            this.TB_FSC_SensorID.Size = new System.Drawing.Size(156, 28);
            this.TB_FSC_SensorID.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
            this.label3.Location = new System.Drawing.Point(124, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "Sensor ID";
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.label8);
            this.flp_panel_4.Controls.Add(this.NUD_SendIntervalinIgnitionOn);
            this.flp_panel_4.Controls.Add(this.label6);
            this.flp_panel_4.Location = new System.Drawing.Point(370, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(301, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 22);
            this.label8.TabIndex = 6;
            this.label8.Text = "seconds";
            // 
            // NUD_SendIntervalinIgnitionOn
            // 
            this.NUD_SendIntervalinIgnitionOn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_SendIntervalinIgnitionOn.Invalid_Range = "1-9";
            this.NUD_SendIntervalinIgnitionOn.Location = new System.Drawing.Point(204, 6);
            this.NUD_SendIntervalinIgnitionOn.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.NUD_SendIntervalinIgnitionOn.Name = "NUD_SendIntervalinIgnitionOn";
            this.NUD_SendIntervalinIgnitionOn.Size = new System.Drawing.Size(93, 28);
            this.NUD_SendIntervalinIgnitionOn.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
            this.label6.Location = new System.Drawing.Point(2, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(196, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Send Interval in Ignition On";
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.label7);
            this.flp_panel_5.Controls.Add(this.label1);
            this.flp_panel_5.Controls.Add(this.NUD_SendIntervalinIgnitionOff);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(301, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 22);
            this.label7.TabIndex = 4;
            this.label7.Text = "seconds";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
            this.label1.Location = new System.Drawing.Point(2, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(196, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Send Interval in Ignition Off";
            // 
            // NUD_SendIntervalinIgnitionOff
            // 
            this.NUD_SendIntervalinIgnitionOff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_SendIntervalinIgnitionOff.Invalid_Range = "1-9";
            this.NUD_SendIntervalinIgnitionOff.Location = new System.Drawing.Point(204, 6);
            this.NUD_SendIntervalinIgnitionOff.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.NUD_SendIntervalinIgnitionOff.Name = "NUD_SendIntervalinIgnitionOff";
            this.NUD_SendIntervalinIgnitionOff.Size = new System.Drawing.Size(93, 28);
            this.NUD_SendIntervalinIgnitionOff.TabIndex = 3;
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Controls.Add(this.CB_FuelLevelFormat);
            this.flp_panel_6.Controls.Add(this.label2);
            this.flp_panel_6.Location = new System.Drawing.Point(370, 80);
            this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_6.TabIndex = 5;
            // 
            // CB_FuelLevelFormat
            // 
            this.CB_FuelLevelFormat.DropDownWidth = 633;
            this.CB_FuelLevelFormat.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
            this.CB_FuelLevelFormat.FormattingEnabled = true;
            this.CB_FuelLevelFormat.Items.AddRange(new object[] {
            "0-The original value of fuel level",
            "1-The percentage of fuel level"});
            this.CB_FuelLevelFormat.Location = new System.Drawing.Point(204, 6);
            this.CB_FuelLevelFormat.Name = "CB_FuelLevelFormat";
            this.CB_FuelLevelFormat.Real_Value = "0";
            this.CB_FuelLevelFormat.Size = new System.Drawing.Size(156, 30);
            this.CB_FuelLevelFormat.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
            this.label2.Location = new System.Drawing.Point(70, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(128, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Fuel Level Format";
            // 
            // flp_panel_7
            // 
            this.flp_panel_7.Controls.Add(this.label9);
            this.flp_panel_7.Controls.Add(this.label10);
            this.flp_panel_7.Controls.Add(this.NUD_ActualSensorLength);
            this.flp_panel_7.Location = new System.Drawing.Point(0, 120);
            this.flp_panel_7.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_7.Name = "flp_panel_7";
            this.flp_panel_7.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_7.TabIndex = 6;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(301, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(36, 22);
            this.label9.TabIndex = 4;
            this.label9.Text = "mm";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
            this.label10.Location = new System.Drawing.Point(44, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(154, 22);
            this.label10.TabIndex = 2;
            this.label10.Text = "Actual Sensor Length";
            // 
            // NUD_ActualSensorLength
            // 
            this.NUD_ActualSensorLength.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_ActualSensorLength.Invalid_Range = "";
            this.NUD_ActualSensorLength.Location = new System.Drawing.Point(204, 6);
            this.NUD_ActualSensorLength.Maximum = new decimal(new int[] {
            6000,
            0,
            0,
            0});
            this.NUD_ActualSensorLength.Name = "NUD_ActualSensorLength";
            this.NUD_ActualSensorLength.Size = new System.Drawing.Size(93, 28);
            this.NUD_ActualSensorLength.TabIndex = 3;
            // 
            // flp_panel_8
            // 
            this.flp_panel_8.Controls.Add(this.label11);
            this.flp_panel_8.Controls.Add(this.label12);
            this.flp_panel_8.Controls.Add(this.NUD_EmptyFrequency);
            this.flp_panel_8.Location = new System.Drawing.Point(370, 120);
            this.flp_panel_8.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_8.Name = "flp_panel_8";
            this.flp_panel_8.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_8.TabIndex = 7;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(301, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(27, 22);
            this.label11.TabIndex = 4;
            this.label11.Text = "Hz";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
            this.label12.Location = new System.Drawing.Point(73, 9);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(125, 22);
            this.label12.TabIndex = 2;
            this.label12.Text = "Empty Frequency";
            // 
            // NUD_EmptyFrequency
            // 
            this.NUD_EmptyFrequency.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_EmptyFrequency.Invalid_Range = "";
            this.NUD_EmptyFrequency.Location = new System.Drawing.Point(204, 6);
            this.NUD_EmptyFrequency.Maximum = new decimal(new int[] {
            4294967,
            0,
            0,
            0});
            this.NUD_EmptyFrequency.Name = "NUD_EmptyFrequency";
            this.NUD_EmptyFrequency.Size = new System.Drawing.Size(93, 28);
            this.NUD_EmptyFrequency.TabIndex = 3;
            // 
            // flp_panel_9
            // 
            this.flp_panel_9.Controls.Add(this.label13);
            this.flp_panel_9.Controls.Add(this.label14);
            this.flp_panel_9.Controls.Add(this.NUD_FullFrequency);
            this.flp_panel_9.Location = new System.Drawing.Point(0, 160);
            this.flp_panel_9.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_9.Name = "flp_panel_9";
            this.flp_panel_9.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_9.TabIndex = 8;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(301, 8);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(27, 22);
            this.label13.TabIndex = 4;
            this.label13.Text = "Hz";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
            this.label14.Location = new System.Drawing.Point(91, 8);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(107, 22);
            this.label14.TabIndex = 2;
            this.label14.Text = "Full Frequency";
            // 
            // NUD_FullFrequency
            // 
            this.NUD_FullFrequency.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_FullFrequency.Invalid_Range = "";
            this.NUD_FullFrequency.Location = new System.Drawing.Point(204, 6);
            this.NUD_FullFrequency.Maximum = new decimal(new int[] {
            4294967,
            0,
            0,
            0});
            this.NUD_FullFrequency.Name = "NUD_FullFrequency";
            this.NUD_FullFrequency.Size = new System.Drawing.Size(93, 28);
            this.NUD_FullFrequency.TabIndex = 3;
            // 
            // FSC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "FSC";
            this.Command_Descritpion = "Fuel Sensor Configuration";
            this.Command_Query = "AT@FSC?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "FSC";
            this.Size = new System.Drawing.Size(780, 349);
            this.Size_1050 = new System.Drawing.Size(780, 349);
            this.Size_1440 = new System.Drawing.Size(780, 470);
            this.Size_1920 = new System.Drawing.Size(780, 490);
            this.PANEL_CENTER.ResumeLayout(false);
            this.flowLayoutPanel_FSC.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.flp_panel_4.ResumeLayout(false);
            this.flp_panel_4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SendIntervalinIgnitionOn)).EndInit();
            this.flp_panel_5.ResumeLayout(false);
            this.flp_panel_5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SendIntervalinIgnitionOff)).EndInit();
            this.flp_panel_6.ResumeLayout(false);
            this.flp_panel_6.PerformLayout();
            this.flp_panel_7.ResumeLayout(false);
            this.flp_panel_7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ActualSensorLength)).EndInit();
            this.flp_panel_8.ResumeLayout(false);
            this.flp_panel_8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_EmptyFrequency)).EndInit();
            this.flp_panel_9.ResumeLayout(false);
            this.flp_panel_9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_FullFrequency)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_FSC;
        private System.Windows.Forms.Panel flp_panel_1;
        private CB CB_FSC_AlarmID;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel flp_panel_2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel flp_panel_3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel flp_panel_4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel flp_panel_5;
        private TB TB_FSC_SensorID;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel flp_panel_6;
        private System.Windows.Forms.Label label2;
        private CB CB_FSC_Type;
        private System.Windows.Forms.Label label7;
        private NUD NUD_SendIntervalinIgnitionOff;
        private CB CB_FuelLevelFormat;
        private System.Windows.Forms.Label label8;
        private NUD NUD_SendIntervalinIgnitionOn;
        private System.Windows.Forms.Panel flp_panel_7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private NUD NUD_ActualSensorLength;
        private System.Windows.Forms.Panel flp_panel_8;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private NUD NUD_EmptyFrequency;
        private System.Windows.Forms.Panel flp_panel_9;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private NUD NUD_FullFrequency;
    }
}
