namespace CommandUC.Usercontrol
{
    partial class PSM
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.flowLayoutPanel_PSM = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.CB_MotionWakeup = new CommandUC.CB(components);
            this.label4 = new System.Windows.Forms.Label();
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.CB_PSM_Mode = new CommandUC.CB(components);
            this.label5 = new System.Windows.Forms.Label();
            this.flp_panel_3 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.NUD_HOUR_FixedTimeofDay = new CommandUC.NUD(components);
            this.NUD_MINUTE_FixedTimeofDay = new CommandUC.NUD(components);
            this.label3 = new System.Windows.Forms.Label();
            this.flp_panel_4 = new System.Windows.Forms.Panel();
            this.CB_FirstWakeupTime = new CommandUC.CB(components);
            this.label6 = new System.Windows.Forms.Label();
            this.flp_panel_6 = new System.Windows.Forms.Panel();
            this.CB_PSM_Unit = new CommandUC.CB(components);
            this.label2 = new System.Windows.Forms.Label();
            this.flp_panel_5 = new System.Windows.Forms.Panel();
            this.NUD_WakeupInterval = new CommandUC.NUD(components);
            this.label1 = new System.Windows.Forms.Label();
            this.flp_panel_7 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.NUD_VarFrequency = new CommandUC.NUD(components);
            this.label8 = new System.Windows.Forms.Label();
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_PSM.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HOUR_FixedTimeofDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MINUTE_FixedTimeofDay)).BeginInit();
            this.flp_panel_4.SuspendLayout();
            this.flp_panel_6.SuspendLayout();
            this.flp_panel_5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_WakeupInterval)).BeginInit();
            this.flp_panel_7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_VarFrequency)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(39, 22);
            this.LB_COMMAND.Text = "PSM";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.AutoSize = false;
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(748, 27);
            this.LB_DESCRIPTION.Text = "Power Saving Management. Used to configure the power saving mode of the terminal.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_PSM);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 245);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_PSM, 0);
            // 
            // flowLayoutPanel_PSM
            // 
            this.flowLayoutPanel_PSM.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_PSM.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_PSM.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_PSM.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_PSM.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_PSM.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_PSM.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_PSM.Controls.Add(this.flp_panel_7);
            this.flowLayoutPanel_PSM.Location = new System.Drawing.Point(20, 46);
            this.flowLayoutPanel_PSM.Name = "flowLayoutPanel_PSM";
            this.flowLayoutPanel_PSM.Size = new System.Drawing.Size(740, 166);
            this.flowLayoutPanel_PSM.TabIndex = 6;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_MotionWakeup);
            this.flp_panel_1.Controls.Add(this.label4);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // CB_MotionWakeup
            // 
            this.CB_MotionWakeup.DropDownWidth = 244;
            this.CB_MotionWakeup.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_MotionWakeup.FormattingEnabled = true;
            this.CB_MotionWakeup.Items.AddRange(new object[] {
            "0-Work according to ‘Mode’ setting",
            "1-Work in continuous mode during movement"});
            this.CB_MotionWakeup.Location = new System.Drawing.Point(188, 5);
            this.CB_MotionWakeup.Name = "CB_MotionWakeup";
            this.CB_MotionWakeup.Real_Value = "0";
            this.CB_MotionWakeup.Size = new System.Drawing.Size(172, 30);
            this.CB_MotionWakeup.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(24, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(158, 22);
            this.label4.TabIndex = 2;
            this.label4.Text = "Motion Wakeup Mode";
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.CB_PSM_Mode);
            this.flp_panel_2.Controls.Add(this.label5);
            this.flp_panel_2.Location = new System.Drawing.Point(370, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // CB_PSM_Mode
            // 
            this.CB_PSM_Mode.DropDownWidth = 244;
            this.CB_PSM_Mode.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_PSM_Mode.FormattingEnabled = true;
            this.CB_PSM_Mode.Items.AddRange(new object[] {
            "0-Periodically mode",
            "1-Gradually mode",
            "2-Continuous mode"});
            this.CB_PSM_Mode.Location = new System.Drawing.Point(188, 4);
            this.CB_PSM_Mode.Name = "CB_PSM_Mode";
            this.CB_PSM_Mode.Real_Value = "0";
            this.CB_PSM_Mode.Size = new System.Drawing.Size(172, 30);
            this.CB_PSM_Mode.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label5.Location = new System.Drawing.Point(134, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 22);
            this.label5.TabIndex = 2;
            this.label5.Text = "Mode";
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.label9);
            this.flp_panel_3.Controls.Add(this.label10);
            this.flp_panel_3.Controls.Add(this.NUD_HOUR_FixedTimeofDay);
            this.flp_panel_3.Controls.Add(this.NUD_MINUTE_FixedTimeofDay);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label9.Location = new System.Drawing.Point(245, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(19, 22);
            this.label9.TabIndex = 6;
            this.label9.Text = "h";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label10.Location = new System.Drawing.Point(323, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(23, 22);
            this.label10.TabIndex = 7;
            this.label10.Text = "m";
            // 
            // NUD_HOUR_FixedTimeofDay
            // 
            this.NUD_HOUR_FixedTimeofDay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_HOUR_FixedTimeofDay.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_HOUR_FixedTimeofDay.Invalid_Range = "";
            this.NUD_HOUR_FixedTimeofDay.Location = new System.Drawing.Point(189, 6);
            this.NUD_HOUR_FixedTimeofDay.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.NUD_HOUR_FixedTimeofDay.Name = "NUD_HOUR_FixedTimeofDay";
            this.NUD_HOUR_FixedTimeofDay.Size = new System.Drawing.Size(50, 28);
            this.NUD_HOUR_FixedTimeofDay.TabIndex = 8;
            this.NUD_HOUR_FixedTimeofDay.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            // 
            // NUD_MINUTE_FixedTimeofDay
            // 
            this.NUD_MINUTE_FixedTimeofDay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_MINUTE_FixedTimeofDay.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_MINUTE_FixedTimeofDay.Invalid_Range = "";
            this.NUD_MINUTE_FixedTimeofDay.Location = new System.Drawing.Point(267, 6);
            this.NUD_MINUTE_FixedTimeofDay.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.NUD_MINUTE_FixedTimeofDay.Name = "NUD_MINUTE_FixedTimeofDay";
            this.NUD_MINUTE_FixedTimeofDay.Size = new System.Drawing.Size(50, 28);
            this.NUD_MINUTE_FixedTimeofDay.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(54, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(128, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "Fixed Time of Day";
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.CB_FirstWakeupTime);
            this.flp_panel_4.Controls.Add(this.label6);
            this.flp_panel_4.Location = new System.Drawing.Point(370, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // CB_FirstWakeupTime
            // 
            this.CB_FirstWakeupTime.DropDownWidth = 172;
            this.CB_FirstWakeupTime.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_FirstWakeupTime.FormattingEnabled = true;
            this.CB_FirstWakeupTime.Items.AddRange(new object[] {
            "0-First wakeup time is ‘Fixed Time of Day’",
            "1-First wakeup time is current time + ‘Wakeup Interval’",
            "2-First wakeup time is nearest ‘Fixed Time of Day’ + ‘Wakeup Interval’"});
            this.CB_FirstWakeupTime.Location = new System.Drawing.Point(188, 5);
            this.CB_FirstWakeupTime.Name = "CB_FirstWakeupTime";
            this.CB_FirstWakeupTime.Real_Value = "0";
            this.CB_FirstWakeupTime.Size = new System.Drawing.Size(172, 30);
            this.CB_FirstWakeupTime.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(50, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(132, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "First Wakeup Time";
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Controls.Add(this.CB_PSM_Unit);
            this.flp_panel_6.Controls.Add(this.label2);
            this.flp_panel_6.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_6.TabIndex = 5;
            // 
            // CB_PSM_Unit
            // 
            this.CB_PSM_Unit.DropDownWidth = 172;
            this.CB_PSM_Unit.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_PSM_Unit.FormattingEnabled = true;
            this.CB_PSM_Unit.Items.AddRange(new object[] {
            "0-Hours",
            "1-Minutes"});
            this.CB_PSM_Unit.Location = new System.Drawing.Point(188, 7);
            this.CB_PSM_Unit.Name = "CB_PSM_Unit";
            this.CB_PSM_Unit.Real_Value = "0";
            this.CB_PSM_Unit.Size = new System.Drawing.Size(172, 30);
            this.CB_PSM_Unit.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(144, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Unit";
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.NUD_WakeupInterval);
            this.flp_panel_5.Controls.Add(this.label1);
            this.flp_panel_5.Location = new System.Drawing.Point(370, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // NUD_WakeupInterval
            // 
            this.NUD_WakeupInterval.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_WakeupInterval.Invalid_Range = "";
            this.NUD_WakeupInterval.Location = new System.Drawing.Point(188, 7);
            this.NUD_WakeupInterval.Name = "NUD_WakeupInterval";
            this.NUD_WakeupInterval.Size = new System.Drawing.Size(172, 28);
            this.NUD_WakeupInterval.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(63, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Wakeup Interval";
            // 
            // flp_panel_7
            // 
            this.flp_panel_7.Controls.Add(this.label7);
            this.flp_panel_7.Controls.Add(this.NUD_VarFrequency);
            this.flp_panel_7.Controls.Add(this.label8);
            this.flp_panel_7.Location = new System.Drawing.Point(0, 120);
            this.flp_panel_7.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_7.Name = "flp_panel_7";
            this.flp_panel_7.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_7.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(318, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 22);
            this.label7.TabIndex = 5;
            this.label7.Text = "days";
            // 
            // NUD_VarFrequency
            // 
            this.NUD_VarFrequency.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_VarFrequency.Invalid_Range = "";
            this.NUD_VarFrequency.Location = new System.Drawing.Point(188, 6);
            this.NUD_VarFrequency.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.NUD_VarFrequency.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_VarFrequency.Name = "NUD_VarFrequency";
            this.NUD_VarFrequency.Size = new System.Drawing.Size(125, 28);
            this.NUD_VarFrequency.TabIndex = 4;
            this.NUD_VarFrequency.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label8.Location = new System.Drawing.Point(77, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(105, 22);
            this.label8.TabIndex = 2;
            this.label8.Text = "Var Frequency";
            // 
            // PSM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "PSM";
            this.Command_Descritpion = "Power Saving Management";
            this.Command_Query = "AT@PSM?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "PSM";
            this.Size = new System.Drawing.Size(780, 335);
            this.Size_1050 = new System.Drawing.Size(780, 310);
            this.Size_1440 = new System.Drawing.Size(780, 420);
            this.Size_1920 = new System.Drawing.Size(780, 450);
            this.PANEL_CENTER.ResumeLayout(false);
            this.flowLayoutPanel_PSM.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HOUR_FixedTimeofDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MINUTE_FixedTimeofDay)).EndInit();
            this.flp_panel_4.ResumeLayout(false);
            this.flp_panel_4.PerformLayout();
            this.flp_panel_6.ResumeLayout(false);
            this.flp_panel_6.PerformLayout();
            this.flp_panel_5.ResumeLayout(false);
            this.flp_panel_5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_WakeupInterval)).EndInit();
            this.flp_panel_7.ResumeLayout(false);
            this.flp_panel_7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_VarFrequency)).EndInit();
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_PSM;
        private System.Windows.Forms.Panel flp_panel_1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel flp_panel_2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel flp_panel_3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel flp_panel_4;
        private CommandUC.CB CB_FirstWakeupTime;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel flp_panel_5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel flp_panel_6;
        private System.Windows.Forms.Label label2;
        private CommandUC.CB CB_MotionWakeup;
        private System.Windows.Forms.Panel flp_panel_7;
        private System.Windows.Forms.Label label8;
        private CommandUC.CB CB_PSM_Mode;
        private CommandUC.NUD NUD_WakeupInterval;
        private CommandUC.CB CB_PSM_Unit;
        private System.Windows.Forms.Label label7;
        private CommandUC.NUD NUD_VarFrequency;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private CommandUC.NUD NUD_HOUR_FixedTimeofDay;
        private CommandUC.NUD NUD_MINUTE_FixedTimeofDay;
    }
    #endregion
}
