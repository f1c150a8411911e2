namespace CommandUC.Usercontrol
{
    partial class CRASH2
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
            this.label6 = new System.Windows.Forms.Label();
            this.CB_MODE_CRASH2 = new CommandUC.CB(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.CB_SamplingFrequency = new CommandUC.CB(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.NUD_ThresholdX = new CommandUC.NUD(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_CRASH2 = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.flp_panel_3 = new System.Windows.Forms.Panel();
            this.flp_panel_4 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.NUD_ThresholdY = new CommandUC.NUD(this.components);
            this.label17 = new System.Windows.Forms.Label();
            this.flp_panel_5 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.NUD_ThresholdZ = new CommandUC.NUD(this.components);
            this.flp_panel_6 = new System.Windows.Forms.Panel();
            this.CB_RecordSensorData = new CommandUC.CB(this.components);
            this.flp_panel_7 = new System.Windows.Forms.Panel();
            this.CB_AccelerationDirectionControl = new CommandUC.CB(this.components);
            this.flp_panel_8 = new System.Windows.Forms.Panel();
            this.NUD_SamplesBeforeCrash = new CommandUC.NUD(this.components);
            this.flp_panel_9 = new System.Windows.Forms.Panel();
            this.NUD_SamplesAfterCrash = new CommandUC.NUD(this.components);
            this.flp_panel_10 = new System.Windows.Forms.Panel();
            this.CB_RecordGNSSData = new CommandUC.CB(this.components);
            this.flp_panel_11 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.NUD_GNSSTimeBeforeCrash = new CommandUC.NUD(this.components);
            this.flp_panel_12 = new System.Windows.Forms.Panel();
            this.NUD_GNSSTimeAfterCrash = new CommandUC.NUD(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.flp_panel_13 = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.NUD_CrashDuration = new CommandUC.NUD(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ThresholdX)).BeginInit();
            this.flowLayoutPanel_CRASH2.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ThresholdY)).BeginInit();
            this.flp_panel_5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ThresholdZ)).BeginInit();
            this.flp_panel_6.SuspendLayout();
            this.flp_panel_7.SuspendLayout();
            this.flp_panel_8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SamplesBeforeCrash)).BeginInit();
            this.flp_panel_9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SamplesAfterCrash)).BeginInit();
            this.flp_panel_10.SuspendLayout();
            this.flp_panel_11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_GNSSTimeBeforeCrash)).BeginInit();
            this.flp_panel_12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_GNSSTimeAfterCrash)).BeginInit();
            this.flp_panel_13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CrashDuration)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(63, 22);
            this.LB_COMMAND.Text = "CRASH2";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(406, 16);
            this.LB_DESCRIPTION.Text = "Crash Detection. Configure the parameters for crash detection.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_CRASH2);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 340);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_CRASH2, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(137, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Mode";
            // 
            // CB_MODE_CRASH2
            // 
            this.CB_MODE_CRASH2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_MODE_CRASH2.FormattingEnabled = true;
            this.CB_MODE_CRASH2.Items.AddRange(new object[] {
            "0-Disable this function",
            "1-Enable only when ignition on",
            "2-Enable always"});
            this.CB_MODE_CRASH2.Location = new System.Drawing.Point(191, 5);
            this.CB_MODE_CRASH2.Name = "CB_MODE_CRASH2";
            this.CB_MODE_CRASH2.Real_Value = "0";
            this.CB_MODE_CRASH2.Size = new System.Drawing.Size(185, 30);
            this.CB_MODE_CRASH2.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(38, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(148, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "Sampling Frequency";
            // 
            // CB_SamplingFrequency
            // 
            this.CB_SamplingFrequency.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_SamplingFrequency.FormattingEnabled = true;
            this.CB_SamplingFrequency.Items.AddRange(new object[] {
            "25",
            "50",
            "100",
            "200",
            "400",
            "800",
            "1600"});
            this.CB_SamplingFrequency.Location = new System.Drawing.Point(191, 6);
            this.CB_SamplingFrequency.Name = "CB_SamplingFrequency";
            this.CB_SamplingFrequency.Real_Value = "0";
            this.CB_SamplingFrequency.Size = new System.Drawing.Size(116, 30);
            this.CB_SamplingFrequency.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(312, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 22);
            this.label4.TabIndex = 2;
            this.label4.Text = "Hz";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label5.Location = new System.Drawing.Point(95, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 22);
            this.label5.TabIndex = 2;
            this.label5.Text = "Threshold X";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label7.Location = new System.Drawing.Point(312, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 22);
            this.label7.TabIndex = 2;
            this.label7.Text = "*0.1g";
            // 
            // NUD_ThresholdX
            // 
            this.NUD_ThresholdX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_ThresholdX.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_ThresholdX.Invalid_Range = "";
            this.NUD_ThresholdX.Location = new System.Drawing.Point(191, 6);
            this.NUD_ThresholdX.Maximum = new decimal(new int[] {
            160,
            0,
            0,
            0});
            this.NUD_ThresholdX.Name = "NUD_ThresholdX";
            this.NUD_ThresholdX.Size = new System.Drawing.Size(115, 28);
            this.NUD_ThresholdX.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label8.Location = new System.Drawing.Point(95, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 22);
            this.label8.TabIndex = 2;
            this.label8.Text = "Threshold Z";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label9.Location = new System.Drawing.Point(40, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(145, 22);
            this.label9.TabIndex = 2;
            this.label9.Text = "Samples After Crash";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label11.Location = new System.Drawing.Point(43, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(143, 22);
            this.label11.TabIndex = 2;
            this.label11.Text = "Record Sensor Data";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label13.Location = new System.Drawing.Point(4, 9);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(211, 22);
            this.label13.TabIndex = 2;
            this.label13.Text = "Acceleration Direction Control";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label14.Location = new System.Drawing.Point(29, 9);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(157, 22);
            this.label14.TabIndex = 2;
            this.label14.Text = "Samples Before Crash";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(53, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Record GNSS Data";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(14, 10);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(171, 22);
            this.label18.TabIndex = 7;
            this.label18.Text = "GNSS Time Before Crash";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(27, 10);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(159, 22);
            this.label19.TabIndex = 8;
            this.label19.Text = "GNSS Time After Crash";
            // 
            // flowLayoutPanel_CRASH2
            // 
            this.flowLayoutPanel_CRASH2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_CRASH2.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_CRASH2.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_CRASH2.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_CRASH2.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_CRASH2.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_CRASH2.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_CRASH2.Controls.Add(this.flp_panel_7);
            this.flowLayoutPanel_CRASH2.Controls.Add(this.flp_panel_8);
            this.flowLayoutPanel_CRASH2.Controls.Add(this.flp_panel_9);
            this.flowLayoutPanel_CRASH2.Controls.Add(this.flp_panel_10);
            this.flowLayoutPanel_CRASH2.Controls.Add(this.flp_panel_11);
            this.flowLayoutPanel_CRASH2.Controls.Add(this.flp_panel_12);
            this.flowLayoutPanel_CRASH2.Controls.Add(this.flp_panel_13);
            this.flowLayoutPanel_CRASH2.Location = new System.Drawing.Point(7, 40);
            this.flowLayoutPanel_CRASH2.Name = "flowLayoutPanel_CRASH2";
            this.flowLayoutPanel_CRASH2.Size = new System.Drawing.Size(766, 294);
            this.flowLayoutPanel_CRASH2.TabIndex = 13;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_MODE_CRASH2);
            this.flp_panel_1.Controls.Add(this.label6);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(383, 40);
            this.flp_panel_1.TabIndex = 12;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.label3);
            this.flp_panel_2.Controls.Add(this.label4);
            this.flp_panel_2.Controls.Add(this.CB_SamplingFrequency);
            this.flp_panel_2.Location = new System.Drawing.Point(383, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(383, 40);
            this.flp_panel_2.TabIndex = 13;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.label7);
            this.flp_panel_3.Controls.Add(this.label5);
            this.flp_panel_3.Controls.Add(this.NUD_ThresholdX);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(383, 40);
            this.flp_panel_3.TabIndex = 14;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.label12);
            this.flp_panel_4.Controls.Add(this.NUD_ThresholdY);
            this.flp_panel_4.Controls.Add(this.label17);
            this.flp_panel_4.Location = new System.Drawing.Point(383, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(383, 40);
            this.flp_panel_4.TabIndex = 15;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label12.Location = new System.Drawing.Point(312, 10);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(43, 22);
            this.label12.TabIndex = 6;
            this.label12.Text = "*0.1g";
            // 
            // NUD_ThresholdY
            // 
            this.NUD_ThresholdY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_ThresholdY.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_ThresholdY.Invalid_Range = "";
            this.NUD_ThresholdY.Location = new System.Drawing.Point(191, 6);
            this.NUD_ThresholdY.Maximum = new decimal(new int[] {
            160,
            0,
            0,
            0});
            this.NUD_ThresholdY.Name = "NUD_ThresholdY";
            this.NUD_ThresholdY.Size = new System.Drawing.Size(115, 28);
            this.NUD_ThresholdY.TabIndex = 7;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label17.Location = new System.Drawing.Point(97, 8);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(89, 22);
            this.label17.TabIndex = 2;
            this.label17.Text = "Threshold Y";
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.label15);
            this.flp_panel_5.Controls.Add(this.NUD_ThresholdZ);
            this.flp_panel_5.Controls.Add(this.label8);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(383, 40);
            this.flp_panel_5.TabIndex = 16;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label15.Location = new System.Drawing.Point(312, 11);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(43, 22);
            this.label15.TabIndex = 6;
            this.label15.Text = "*0.1g";
            // 
            // NUD_ThresholdZ
            // 
            this.NUD_ThresholdZ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_ThresholdZ.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_ThresholdZ.Invalid_Range = "";
            this.NUD_ThresholdZ.Location = new System.Drawing.Point(191, 7);
            this.NUD_ThresholdZ.Maximum = new decimal(new int[] {
            160,
            0,
            0,
            0});
            this.NUD_ThresholdZ.Name = "NUD_ThresholdZ";
            this.NUD_ThresholdZ.Size = new System.Drawing.Size(115, 28);
            this.NUD_ThresholdZ.TabIndex = 7;
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Controls.Add(this.CB_RecordSensorData);
            this.flp_panel_6.Controls.Add(this.label11);
            this.flp_panel_6.Location = new System.Drawing.Point(383, 80);
            this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new System.Drawing.Size(383, 40);
            this.flp_panel_6.TabIndex = 17;
            // 
            // CB_RecordSensorData
            // 
            this.CB_RecordSensorData.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_RecordSensorData.FormattingEnabled = true;
            this.CB_RecordSensorData.Items.AddRange(new object[] {
            "0-None",
            "1-Acceleration data",
            "2-Acceleration data and gyroscope data",
            "3-Acceleration data (Calibration)",
            "4-Acceleration data and gyroscope data (Calibration)"});
            this.CB_RecordSensorData.Location = new System.Drawing.Point(191, 5);
            this.CB_RecordSensorData.Name = "CB_RecordSensorData";
            this.CB_RecordSensorData.Real_Value = "0";
            this.CB_RecordSensorData.Size = new System.Drawing.Size(116, 30);
            this.CB_RecordSensorData.TabIndex = 7;
            // 
            // flp_panel_7
            // 
            this.flp_panel_7.Controls.Add(this.CB_AccelerationDirectionControl);
            this.flp_panel_7.Controls.Add(this.label13);
            this.flp_panel_7.Location = new System.Drawing.Point(0, 120);
            this.flp_panel_7.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_7.Name = "flp_panel_7";
            this.flp_panel_7.Size = new System.Drawing.Size(383, 40);
            this.flp_panel_7.TabIndex = 18;
            // 
            // CB_AccelerationDirectionControl
            // 
            this.CB_AccelerationDirectionControl.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_AccelerationDirectionControl.FormattingEnabled = true;
            this.CB_AccelerationDirectionControl.Items.AddRange(new object[] {
            "0-Opposite direction",
            "1-Original direction"});
            this.CB_AccelerationDirectionControl.Location = new System.Drawing.Point(221, 4);
            this.CB_AccelerationDirectionControl.Name = "CB_AccelerationDirectionControl";
            this.CB_AccelerationDirectionControl.Real_Value = "0";
            this.CB_AccelerationDirectionControl.Size = new System.Drawing.Size(155, 30);
            this.CB_AccelerationDirectionControl.TabIndex = 8;
            // 
            // flp_panel_8
            // 
            this.flp_panel_8.Controls.Add(this.NUD_SamplesBeforeCrash);
            this.flp_panel_8.Controls.Add(this.label14);
            this.flp_panel_8.Location = new System.Drawing.Point(383, 120);
            this.flp_panel_8.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_8.Name = "flp_panel_8";
            this.flp_panel_8.Size = new System.Drawing.Size(383, 40);
            this.flp_panel_8.TabIndex = 19;
            // 
            // NUD_SamplesBeforeCrash
            // 
            this.NUD_SamplesBeforeCrash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_SamplesBeforeCrash.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_SamplesBeforeCrash.Invalid_Range = "";
            this.NUD_SamplesBeforeCrash.Location = new System.Drawing.Point(191, 6);
            this.NUD_SamplesBeforeCrash.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.NUD_SamplesBeforeCrash.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_SamplesBeforeCrash.Name = "NUD_SamplesBeforeCrash";
            this.NUD_SamplesBeforeCrash.Size = new System.Drawing.Size(115, 28);
            this.NUD_SamplesBeforeCrash.TabIndex = 8;
            this.NUD_SamplesBeforeCrash.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // flp_panel_9
            // 
            this.flp_panel_9.Controls.Add(this.NUD_SamplesAfterCrash);
            this.flp_panel_9.Controls.Add(this.label9);
            this.flp_panel_9.Location = new System.Drawing.Point(0, 160);
            this.flp_panel_9.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_9.Name = "flp_panel_9";
            this.flp_panel_9.Size = new System.Drawing.Size(383, 40);
            this.flp_panel_9.TabIndex = 20;
            // 
            // NUD_SamplesAfterCrash
            // 
            this.NUD_SamplesAfterCrash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_SamplesAfterCrash.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_SamplesAfterCrash.Invalid_Range = "";
            this.NUD_SamplesAfterCrash.Location = new System.Drawing.Point(191, 6);
            this.NUD_SamplesAfterCrash.Maximum = new decimal(new int[] {
            2800,
            0,
            0,
            0});
            this.NUD_SamplesAfterCrash.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_SamplesAfterCrash.Name = "NUD_SamplesAfterCrash";
            this.NUD_SamplesAfterCrash.Size = new System.Drawing.Size(115, 28);
            this.NUD_SamplesAfterCrash.TabIndex = 9;
            this.NUD_SamplesAfterCrash.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // flp_panel_10
            // 
            this.flp_panel_10.Controls.Add(this.CB_RecordGNSSData);
            this.flp_panel_10.Controls.Add(this.label1);
            this.flp_panel_10.Location = new System.Drawing.Point(383, 160);
            this.flp_panel_10.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_10.Name = "flp_panel_10";
            this.flp_panel_10.Size = new System.Drawing.Size(383, 40);
            this.flp_panel_10.TabIndex = 21;
            // 
            // CB_RecordGNSSData
            // 
            this.CB_RecordGNSSData.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_RecordGNSSData.FormattingEnabled = true;
            this.CB_RecordGNSSData.Items.AddRange(new object[] {
            "0-None",
            "1-Mini Location",
            "2-Full Location"});
            this.CB_RecordGNSSData.Location = new System.Drawing.Point(190, 5);
            this.CB_RecordGNSSData.Name = "CB_RecordGNSSData";
            this.CB_RecordGNSSData.Real_Value = "0";
            this.CB_RecordGNSSData.Size = new System.Drawing.Size(116, 30);
            this.CB_RecordGNSSData.TabIndex = 8;
            // 
            // flp_panel_11
            // 
            this.flp_panel_11.Controls.Add(this.label16);
            this.flp_panel_11.Controls.Add(this.NUD_GNSSTimeBeforeCrash);
            this.flp_panel_11.Controls.Add(this.label18);
            this.flp_panel_11.Location = new System.Drawing.Point(0, 200);
            this.flp_panel_11.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_11.Name = "flp_panel_11";
            this.flp_panel_11.Size = new System.Drawing.Size(383, 40);
            this.flp_panel_11.TabIndex = 22;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label16.Location = new System.Drawing.Point(312, 10);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(66, 22);
            this.label16.TabIndex = 8;
            this.label16.Text = "seconds";
            // 
            // NUD_GNSSTimeBeforeCrash
            // 
            this.NUD_GNSSTimeBeforeCrash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_GNSSTimeBeforeCrash.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_GNSSTimeBeforeCrash.Invalid_Range = "";
            this.NUD_GNSSTimeBeforeCrash.Location = new System.Drawing.Point(191, 6);
            this.NUD_GNSSTimeBeforeCrash.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.NUD_GNSSTimeBeforeCrash.Name = "NUD_GNSSTimeBeforeCrash";
            this.NUD_GNSSTimeBeforeCrash.Size = new System.Drawing.Size(115, 28);
            this.NUD_GNSSTimeBeforeCrash.TabIndex = 9;
            // 
            // flp_panel_12
            // 
            this.flp_panel_12.Controls.Add(this.NUD_GNSSTimeAfterCrash);
            this.flp_panel_12.Controls.Add(this.label10);
            this.flp_panel_12.Controls.Add(this.label19);
            this.flp_panel_12.Location = new System.Drawing.Point(383, 200);
            this.flp_panel_12.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_12.Name = "flp_panel_12";
            this.flp_panel_12.Size = new System.Drawing.Size(383, 40);
            this.flp_panel_12.TabIndex = 23;
            // 
            // NUD_GNSSTimeAfterCrash
            // 
            this.NUD_GNSSTimeAfterCrash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_GNSSTimeAfterCrash.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_GNSSTimeAfterCrash.Invalid_Range = "";
            this.NUD_GNSSTimeAfterCrash.Location = new System.Drawing.Point(191, 6);
            this.NUD_GNSSTimeAfterCrash.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.NUD_GNSSTimeAfterCrash.Name = "NUD_GNSSTimeAfterCrash";
            this.NUD_GNSSTimeAfterCrash.Size = new System.Drawing.Size(115, 28);
            this.NUD_GNSSTimeAfterCrash.TabIndex = 10;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(312, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(66, 22);
            this.label10.TabIndex = 9;
            this.label10.Text = "seconds";
            // 
            // flp_panel_13
            // 
            this.flp_panel_13.Controls.Add(this.label20);
            this.flp_panel_13.Controls.Add(this.NUD_CrashDuration);
            this.flp_panel_13.Controls.Add(this.label2);
            this.flp_panel_13.Location = new System.Drawing.Point(0, 240);
            this.flp_panel_13.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_13.Name = "flp_panel_13";
            this.flp_panel_13.Size = new System.Drawing.Size(383, 40);
            this.flp_panel_13.TabIndex = 24;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label20.Location = new System.Drawing.Point(312, 10);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(30, 22);
            this.label20.TabIndex = 10;
            this.label20.Text = "ms";
            // 
            // NUD_CrashDuration
            // 
            this.NUD_CrashDuration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_CrashDuration.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_CrashDuration.Invalid_Range = "";
            this.NUD_CrashDuration.Location = new System.Drawing.Point(191, 6);
            this.NUD_CrashDuration.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.NUD_CrashDuration.Name = "NUD_CrashDuration";
            this.NUD_CrashDuration.Size = new System.Drawing.Size(115, 28);
            this.NUD_CrashDuration.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(75, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 22);
            this.label2.TabIndex = 8;
            this.label2.Text = "Crash Duration";
            // 
            // CRASH2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "CRASH2";
            this.Command_Descritpion = "Crash Detection";
            this.Command_Query = "AT@CRASH2?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "CRASH2";
            this.Size = new System.Drawing.Size(780, 430);
            this.Size_1050 = new System.Drawing.Size(780, 430);
            this.Size_1440 = new System.Drawing.Size(780, 520);
            this.Size_1920 = new System.Drawing.Size(780, 540);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ThresholdX)).EndInit();
            this.flowLayoutPanel_CRASH2.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.flp_panel_4.ResumeLayout(false);
            this.flp_panel_4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ThresholdY)).EndInit();
            this.flp_panel_5.ResumeLayout(false);
            this.flp_panel_5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ThresholdZ)).EndInit();
            this.flp_panel_6.ResumeLayout(false);
            this.flp_panel_6.PerformLayout();
            this.flp_panel_7.ResumeLayout(false);
            this.flp_panel_7.PerformLayout();
            this.flp_panel_8.ResumeLayout(false);
            this.flp_panel_8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SamplesBeforeCrash)).EndInit();
            this.flp_panel_9.ResumeLayout(false);
            this.flp_panel_9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SamplesAfterCrash)).EndInit();
            this.flp_panel_10.ResumeLayout(false);
            this.flp_panel_10.PerformLayout();
            this.flp_panel_11.ResumeLayout(false);
            this.flp_panel_11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_GNSSTimeBeforeCrash)).EndInit();
            this.flp_panel_12.ResumeLayout(false);
            this.flp_panel_12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_GNSSTimeAfterCrash)).EndInit();
            this.flp_panel_13.ResumeLayout(false);
            this.flp_panel_13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CrashDuration)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private CommandUC.CB CB_MODE_CRASH2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private CommandUC.CB CB_SamplingFrequency;
        private System.Windows.Forms.Label label4;
        private NUD NUD_ThresholdX;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private CommandUC.CFlowLayoutPanel flowLayoutPanel_CRASH2;
        private System.Windows.Forms.Panel flp_panel_1;
        private System.Windows.Forms.Panel flp_panel_2;
        private System.Windows.Forms.Panel flp_panel_3;
        private System.Windows.Forms.Panel flp_panel_4;
        private System.Windows.Forms.Panel flp_panel_5;
        private System.Windows.Forms.Panel flp_panel_6;
        private System.Windows.Forms.Panel flp_panel_7;
        private System.Windows.Forms.Panel flp_panel_8;
        private System.Windows.Forms.Panel flp_panel_9;
        private System.Windows.Forms.Panel flp_panel_10;
        private System.Windows.Forms.Panel flp_panel_11;
        private System.Windows.Forms.Panel flp_panel_12;
        private CB CB_RecordSensorData;
        private CB CB_AccelerationDirectionControl;
        private NUD NUD_SamplesBeforeCrash;
        private NUD NUD_SamplesAfterCrash;
        private CB CB_RecordGNSSData;
        private System.Windows.Forms.Label label16;
        private NUD NUD_GNSSTimeBeforeCrash;
        private NUD NUD_GNSSTimeAfterCrash;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label12;
        private NUD NUD_ThresholdY;
        private System.Windows.Forms.Label label15;
        private NUD NUD_ThresholdZ;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label2;
        private NUD NUD_CrashDuration;
        private System.Windows.Forms.Panel flp_panel_13;
    }
}
