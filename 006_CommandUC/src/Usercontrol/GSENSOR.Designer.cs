namespace CommandUC.Usercontrol
{
    partial class GSENSOR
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
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.NUD_MOTION_SENSITIVITY = new CommandUC.NUD(this.components);
            this.NUD_MOTION_DURATION = new CommandUC.NUD(this.components);
            this.NUD_MOTIONLESS_DURATION = new CommandUC.NUD(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_GSENSOR = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.flp_panel_3 = new CommandUC.CPanel(this.components);
            this.flp_panel_4 = new CommandUC.CPanel(this.components);
            this.CB_SensorEnable = new CommandUC.CB(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.flp_panel_5 = new CommandUC.CPanel(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.NUD_SentryModeExitTime = new CommandUC.NUD(this.components);
            this.flp_panel_6 = new CommandUC.CPanel(this.components);
            this.CB_MotionAlert = new CommandUC.CB(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MOTION_SENSITIVITY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MOTION_DURATION)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MOTIONLESS_DURATION)).BeginInit();
            this.flowLayoutPanel_GSENSOR.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.flp_panel_5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SentryModeExitTime)).BeginInit();
            this.flp_panel_6.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(74, 22);
            this.LB_COMMAND.Text = "GSENSOR";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(666, 16);
            this.LB_DESCRIPTION.Text = "G-Sensor Motion Detection.Configure the motion detection parameters of the G-senso" +
    "r (Accelerometer).";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_GSENSOR);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 179);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_GSENSOR, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(43, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Motion Sensitivity";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(51, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(121, 22);
            this.label3.TabIndex = 3;
            this.label3.Text = "Motion Duration";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(29, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(147, 22);
            this.label4.TabIndex = 4;
            this.label4.Text = "Motionless Duration";
            // 
            // NUD_MOTION_SENSITIVITY
            // 
            this.NUD_MOTION_SENSITIVITY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_MOTION_SENSITIVITY.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_MOTION_SENSITIVITY.Invalid_Range = "";
            this.NUD_MOTION_SENSITIVITY.Location = new System.Drawing.Point(179, 6);
            this.NUD_MOTION_SENSITIVITY.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.NUD_MOTION_SENSITIVITY.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_MOTION_SENSITIVITY.Name = "NUD_MOTION_SENSITIVITY";
            this.NUD_MOTION_SENSITIVITY.Size = new System.Drawing.Size(120, 28);
            this.NUD_MOTION_SENSITIVITY.TabIndex = 5;
            this.NUD_MOTION_SENSITIVITY.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // NUD_MOTION_DURATION
            // 
            this.NUD_MOTION_DURATION.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_MOTION_DURATION.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_MOTION_DURATION.Invalid_Range = "";
            this.NUD_MOTION_DURATION.Location = new System.Drawing.Point(179, 6);
            this.NUD_MOTION_DURATION.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.NUD_MOTION_DURATION.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_MOTION_DURATION.Name = "NUD_MOTION_DURATION";
            this.NUD_MOTION_DURATION.Size = new System.Drawing.Size(120, 28);
            this.NUD_MOTION_DURATION.TabIndex = 6;
            this.NUD_MOTION_DURATION.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // NUD_MOTIONLESS_DURATION
            // 
            this.NUD_MOTIONLESS_DURATION.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_MOTIONLESS_DURATION.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_MOTIONLESS_DURATION.Invalid_Range = "";
            this.NUD_MOTIONLESS_DURATION.Location = new System.Drawing.Point(179, 6);
            this.NUD_MOTIONLESS_DURATION.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.NUD_MOTIONLESS_DURATION.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_MOTIONLESS_DURATION.Name = "NUD_MOTIONLESS_DURATION";
            this.NUD_MOTIONLESS_DURATION.Size = new System.Drawing.Size(120, 28);
            this.NUD_MOTIONLESS_DURATION.TabIndex = 7;
            this.NUD_MOTIONLESS_DURATION.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label5.Location = new System.Drawing.Point(310, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 22);
            this.label5.TabIndex = 8;
            this.label5.Text = "*100 ms";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(306, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 22);
            this.label6.TabIndex = 9;
            this.label6.Text = "seconds";
            // 
            // flowLayoutPanel_GSENSOR
            // 
            this.flowLayoutPanel_GSENSOR.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_GSENSOR.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_GSENSOR.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_GSENSOR.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_GSENSOR.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_GSENSOR.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_GSENSOR.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_GSENSOR.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_GSENSOR.Name = "flowLayoutPanel_GSENSOR";
            this.flowLayoutPanel_GSENSOR.Size = new System.Drawing.Size(760, 127);
            this.flowLayoutPanel_GSENSOR.TabIndex = 10;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.NUD_MOTION_SENSITIVITY);
            this.flp_panel_1.Controls.Add(this.label2);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.NUD_MOTION_DURATION);
            this.flp_panel_2.Controls.Add(this.label3);
            this.flp_panel_2.Controls.Add(this.label5);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.label6);
            this.flp_panel_3.Controls.Add(this.label4);
            this.flp_panel_3.Controls.Add(this.NUD_MOTIONLESS_DURATION);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.CB_SensorEnable);
            this.flp_panel_4.Controls.Add(this.label7);
            this.flp_panel_4.Location = new System.Drawing.Point(380, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // CB_SensorEnable
            // 
            this.CB_SensorEnable.DropDownWidth = 121;
            this.CB_SensorEnable.FormattingEnabled = true;
            this.CB_SensorEnable.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_SensorEnable.Location = new System.Drawing.Point(179, 5);
            this.CB_SensorEnable.Name = "CB_SensorEnable";
            this.CB_SensorEnable.Real_Value = "0";
            this.CB_SensorEnable.Size = new System.Drawing.Size(121, 30);
            this.CB_SensorEnable.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label7.Location = new System.Drawing.Point(65, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(107, 22);
            this.label7.TabIndex = 4;
            this.label7.Text = "Sensor Enable";
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.label8);
            this.flp_panel_5.Controls.Add(this.label9);
            this.flp_panel_5.Controls.Add(this.NUD_SentryModeExitTime);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label8.Location = new System.Drawing.Point(306, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 22);
            this.label8.TabIndex = 9;
            this.label8.Text = "seconds";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label9.Location = new System.Drawing.Point(15, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(158, 22);
            this.label9.TabIndex = 4;
            this.label9.Text = "Sentry Mode Exit Time";
            // 
            // NUD_SentryModeExitTime
            // 
            this.NUD_SentryModeExitTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_SentryModeExitTime.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_SentryModeExitTime.Invalid_Range = "";
            this.NUD_SentryModeExitTime.Location = new System.Drawing.Point(179, 6);
            this.NUD_SentryModeExitTime.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.NUD_SentryModeExitTime.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.NUD_SentryModeExitTime.Name = "NUD_SentryModeExitTime";
            this.NUD_SentryModeExitTime.Size = new System.Drawing.Size(120, 28);
            this.NUD_SentryModeExitTime.TabIndex = 7;
            this.NUD_SentryModeExitTime.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Controls.Add(this.CB_MotionAlert);
            this.flp_panel_6.Controls.Add(this.label10);
            this.flp_panel_6.Location = new System.Drawing.Point(380, 80);
            this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_6.TabIndex = 5;
            // 
            // CB_MotionAlert
            // 
            this.CB_MotionAlert.DropDownWidth = 121;
            this.CB_MotionAlert.FormattingEnabled = true;
            this.CB_MotionAlert.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_MotionAlert.Location = new System.Drawing.Point(179, 5);
            this.CB_MotionAlert.Name = "CB_MotionAlert";
            this.CB_MotionAlert.Real_Value = "0";
            this.CB_MotionAlert.Size = new System.Drawing.Size(121, 30);
            this.CB_MotionAlert.TabIndex = 6;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label10.Location = new System.Drawing.Point(78, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(93, 22);
            this.label10.TabIndex = 4;
            this.label10.Text = "Motion Alert";
            // 
            // GSENSOR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "GSENSOR";
            this.Command_Descritpion = "G-Sensor Motion Detection";
            this.Command_Query = "AT@GSENSOR?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "GSENSOR";
            this.Size = new System.Drawing.Size(780, 269);
            this.Size_1050 = new System.Drawing.Size(780, 269);
            this.Size_1440 = new System.Drawing.Size(780, 340);
            this.Size_1920 = new System.Drawing.Size(780, 370);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MOTION_SENSITIVITY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MOTION_DURATION)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MOTIONLESS_DURATION)).EndInit();
            this.flowLayoutPanel_GSENSOR.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SentryModeExitTime)).EndInit();
            this.flp_panel_6.ResumeLayout(false);
            this.flp_panel_6.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private NUD NUD_MOTIONLESS_DURATION;
        private NUD NUD_MOTION_DURATION;
        private NUD NUD_MOTION_SENSITIVITY;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private CFlowLayoutPanel flowLayoutPanel_GSENSOR;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;
        private CPanel flp_panel_4;
        private System.Windows.Forms.Label label7;
        private CPanel flp_panel_5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private NUD NUD_SentryModeExitTime;
        private CB CB_SensorEnable;
        private CPanel flp_panel_6;
        private System.Windows.Forms.Label label10;
        private CB CB_MotionAlert;
    }
}
