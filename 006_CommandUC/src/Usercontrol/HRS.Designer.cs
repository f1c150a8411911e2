namespace CommandUC.Usercontrol
{
    partial class HRS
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
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.CB_MODE = new CommandUC.CB(this.components);
            this.NUD_LOW_HR = new CommandUC.NUD(this.components);
            this.NUD_HIGH_HR = new CommandUC.NUD(this.components);
            this.NUD_SPO2_THRESHOLD = new CommandUC.NUD(this.components);
            this.NUD_ALARM_VALIDITY = new CommandUC.NUD(this.components);
            this.NUD_ALARM_INTERVAL = new CommandUC.NUD(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_HRS = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.flp_panel_3 = new CommandUC.CPanel(this.components);
            this.flp_panel_4 = new CommandUC.CPanel(this.components);
            this.flp_panel_5 = new CommandUC.CPanel(this.components);
            this.flp_panel_6 = new CommandUC.CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LOW_HR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HIGH_HR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SPO2_THRESHOLD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ALARM_VALIDITY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ALARM_INTERVAL)).BeginInit();
            this.flowLayoutPanel_HRS.SuspendLayout();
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
            this.LB_COMMAND.Size = new System.Drawing.Size(37, 22);
            this.LB_COMMAND.Text = "HRS";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(448, 16);
            this.LB_DESCRIPTION.Text = "Heart-Rate and SpO2.Configure the heart rate and SpO2 monitoring. ";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_HRS);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 190);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_HRS, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label2.Location = new System.Drawing.Point(120, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Mode";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label3.Location = new System.Drawing.Point(109, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 22);
            this.label3.TabIndex = 3;
            this.label3.Text = "Low HR";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label4.Location = new System.Drawing.Point(103, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 22);
            this.label4.TabIndex = 4;
            this.label4.Text = "High HR";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label5.Location = new System.Drawing.Point(54, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(116, 22);
            this.label5.TabIndex = 5;
            this.label5.Text = "SpO2 Threshold";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label6.Location = new System.Drawing.Point(64, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(104, 22);
            this.label6.TabIndex = 6;
            this.label6.Text = "Alarm Validity";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label7.Location = new System.Drawing.Point(65, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(105, 22);
            this.label7.TabIndex = 7;
            this.label7.Text = "Alarm Interval";
            // 
            // CB_MODE
            // 
            this.CB_MODE.DropDownWidth = 121;
            this.CB_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable HR",
            "2-Enable SpO2",
            "3-Enable HR and SpO2"});
            this.CB_MODE.Location = new System.Drawing.Point(175, 4);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new System.Drawing.Size(120, 30);
            this.CB_MODE.TabIndex = 8;
            // 
            // NUD_LOW_HR
            // 
            this.NUD_LOW_HR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_LOW_HR.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.NUD_LOW_HR.Invalid_Range = "";
            this.NUD_LOW_HR.Location = new System.Drawing.Point(177, 6);
            this.NUD_LOW_HR.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.NUD_LOW_HR.Name = "NUD_LOW_HR";
            this.NUD_LOW_HR.Size = new System.Drawing.Size(120, 28);
            this.NUD_LOW_HR.TabIndex = 9;
            // 
            // NUD_HIGH_HR
            // 
            this.NUD_HIGH_HR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_HIGH_HR.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.NUD_HIGH_HR.Invalid_Range = "";
            this.NUD_HIGH_HR.Location = new System.Drawing.Point(175, 5);
            this.NUD_HIGH_HR.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.NUD_HIGH_HR.Name = "NUD_HIGH_HR";
            this.NUD_HIGH_HR.Size = new System.Drawing.Size(120, 28);
            this.NUD_HIGH_HR.TabIndex = 10;
            // 
            // NUD_SPO2_THRESHOLD
            // 
            this.NUD_SPO2_THRESHOLD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_SPO2_THRESHOLD.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.NUD_SPO2_THRESHOLD.Invalid_Range = "";
            this.NUD_SPO2_THRESHOLD.Location = new System.Drawing.Point(177, 5);
            this.NUD_SPO2_THRESHOLD.Name = "NUD_SPO2_THRESHOLD";
            this.NUD_SPO2_THRESHOLD.Size = new System.Drawing.Size(120, 28);
            this.NUD_SPO2_THRESHOLD.TabIndex = 11;
            // 
            // NUD_ALARM_VALIDITY
            // 
            this.NUD_ALARM_VALIDITY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_ALARM_VALIDITY.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.NUD_ALARM_VALIDITY.Invalid_Range = "";
            this.NUD_ALARM_VALIDITY.Location = new System.Drawing.Point(176, 5);
            this.NUD_ALARM_VALIDITY.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.NUD_ALARM_VALIDITY.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_ALARM_VALIDITY.Name = "NUD_ALARM_VALIDITY";
            this.NUD_ALARM_VALIDITY.Size = new System.Drawing.Size(120, 28);
            this.NUD_ALARM_VALIDITY.TabIndex = 12;
            this.NUD_ALARM_VALIDITY.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // NUD_ALARM_INTERVAL
            // 
            this.NUD_ALARM_INTERVAL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_ALARM_INTERVAL.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.NUD_ALARM_INTERVAL.Invalid_Range = "1-29";
            this.NUD_ALARM_INTERVAL.Location = new System.Drawing.Point(177, 6);
            this.NUD_ALARM_INTERVAL.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.NUD_ALARM_INTERVAL.Name = "NUD_ALARM_INTERVAL";
            this.NUD_ALARM_INTERVAL.Size = new System.Drawing.Size(120, 28);
            this.NUD_ALARM_INTERVAL.TabIndex = 13;
            this.NUD_ALARM_INTERVAL.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label8.Location = new System.Drawing.Point(303, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(26, 22);
            this.label8.TabIndex = 14;
            this.label8.Text = " %";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label9.Location = new System.Drawing.Point(302, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 22);
            this.label9.TabIndex = 15;
            this.label9.Text = " seconds";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label10.Location = new System.Drawing.Point(303, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 22);
            this.label10.TabIndex = 16;
            this.label10.Text = " seconds";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label11.Location = new System.Drawing.Point(304, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 22);
            this.label11.TabIndex = 17;
            this.label11.Text = "bpm";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label12.Location = new System.Drawing.Point(302, 9);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(45, 22);
            this.label12.TabIndex = 18;
            this.label12.Text = " bpm";
            // 
            // flowLayoutPanel_HRS
            // 
            this.flowLayoutPanel_HRS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_HRS.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_HRS.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_HRS.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_HRS.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_HRS.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_HRS.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_HRS.Location = new System.Drawing.Point(9, 40);
            this.flowLayoutPanel_HRS.Name = "flowLayoutPanel_HRS";
            this.flowLayoutPanel_HRS.Size = new System.Drawing.Size(760, 127);
            this.flowLayoutPanel_HRS.TabIndex = 19;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_MODE);
            this.flp_panel_1.Controls.Add(this.label2);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.NUD_LOW_HR);
            this.flp_panel_2.Controls.Add(this.label11);
            this.flp_panel_2.Controls.Add(this.label3);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.label4);
            this.flp_panel_3.Controls.Add(this.label12);
            this.flp_panel_3.Controls.Add(this.NUD_HIGH_HR);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.NUD_SPO2_THRESHOLD);
            this.flp_panel_4.Controls.Add(this.label5);
            this.flp_panel_4.Controls.Add(this.label8);
            this.flp_panel_4.Location = new System.Drawing.Point(380, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.NUD_ALARM_VALIDITY);
            this.flp_panel_5.Controls.Add(this.label6);
            this.flp_panel_5.Controls.Add(this.label9);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Controls.Add(this.NUD_ALARM_INTERVAL);
            this.flp_panel_6.Controls.Add(this.label7);
            this.flp_panel_6.Controls.Add(this.label10);
            this.flp_panel_6.Location = new System.Drawing.Point(380, 80);
            this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_6.TabIndex = 5;
            // 
            // HRS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "HRS";
            this.Command_Descritpion = "Heart-Rate and SpO2";
            this.Command_Query = "AT@HRS?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "HRS";
            this.Size = new System.Drawing.Size(780, 280);
            this.Size_1050 = new System.Drawing.Size(780, 280);
            this.Size_1440 = new System.Drawing.Size(780, 320);
            this.Size_1920 = new System.Drawing.Size(780, 350);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LOW_HR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HIGH_HR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SPO2_THRESHOLD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ALARM_VALIDITY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ALARM_INTERVAL)).EndInit();
            this.flowLayoutPanel_HRS.ResumeLayout(false);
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
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private CommandUC.NUD NUD_ALARM_INTERVAL;
        private CommandUC.NUD NUD_ALARM_VALIDITY;
        private CommandUC.NUD NUD_SPO2_THRESHOLD;
        private CommandUC.NUD NUD_HIGH_HR;
        private CommandUC.NUD NUD_LOW_HR;
        private CommandUC.CB CB_MODE;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private CommandUC.CFlowLayoutPanel flowLayoutPanel_HRS;
        private CommandUC.CPanel flp_panel_1;
        private CommandUC.CPanel flp_panel_2;
        private CommandUC.CPanel flp_panel_3;
        private CommandUC.CPanel flp_panel_4;
        private CommandUC.CPanel flp_panel_5;
        private CommandUC.CPanel flp_panel_6;
    }
}
