namespace CommandUC.Usercontrol
{
    partial class DOG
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
            this.label6 = new System.Windows.Forms.Label();
            this.CB_MODE_DOG = new CB(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.TB_TIME = new TB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.NUD_INTERVAL = new NUD(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.NUD_SUPER_WATCHDOG = new NUD(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.CB_TimeRandomness = new CB(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.NUD_SendFailureTimeout = new NUD(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_ADASEVT = new CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.flp_panel_7 = new System.Windows.Forms.Panel();
            this.CB_Unit = new CB(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.flp_panel_3 = new System.Windows.Forms.Panel();
            this.flp_panel_4 = new System.Windows.Forms.Panel();
            this.flp_panel_5 = new System.Windows.Forms.Panel();
            this.flp_panel_6 = new System.Windows.Forms.Panel();
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_INTERVAL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SUPER_WATCHDOG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SendFailureTimeout)).BeginInit();
            this.flowLayoutPanel_ADASEVT.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_7.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.flp_panel_5.SuspendLayout();
            this.flp_panel_6.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(40, 22);
            this.LB_COMMAND.Text = "DOG";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(387, 16);
            this.LB_DESCRIPTION.Text = "Protocol Watchdog. Used to restart the terminal periodically.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_ADASEVT);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 210);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_ADASEVT, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(121, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Mode";
            // 
            // CB_MODE_DOG
            // 
            this.CB_MODE_DOG.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_MODE_DOG.FormattingEnabled = true;
            this.CB_MODE_DOG.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_MODE_DOG.Location = new System.Drawing.Point(177, 4);
            this.CB_MODE_DOG.Name = "CB_MODE_DOG";
            this.CB_MODE_DOG.Real_Value = "0";
            this.CB_MODE_DOG.Size = new System.Drawing.Size(126, 30);
            this.CB_MODE_DOG.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(126, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 22);
            this.label2.TabIndex = 6;
            this.label2.Text = "Time";
            // 
            // TB_TIME
            // 
            this.TB_TIME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_TIME.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_TIME.IsBanComma = true;
            this.TB_TIME.IsDataIDs = false;
            this.TB_TIME.Location = new System.Drawing.Point(176, 6);
            this.TB_TIME.MaxLength = 4;
            this.TB_TIME.Name = "TB_TIME";
            this.TB_TIME.Range_Format = "";
            this.TB_TIME.Size = new System.Drawing.Size(126, 28);
            this.TB_TIME.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(108, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 22);
            this.label1.TabIndex = 6;
            this.label1.Text = "Interval";
            // 
            // NUD_INTERVAL
            // 
            this.NUD_INTERVAL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_INTERVAL.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_INTERVAL.Invalid_Range = "";
            this.NUD_INTERVAL.Location = new System.Drawing.Point(177, 5);
            this.NUD_INTERVAL.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.NUD_INTERVAL.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_INTERVAL.Name = "NUD_INTERVAL";
            this.NUD_INTERVAL.Size = new System.Drawing.Size(126, 28);
            this.NUD_INTERVAL.TabIndex = 8;
            this.NUD_INTERVAL.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(307, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 22);
            this.label3.TabIndex = 6;
            this.label3.Text = "days";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(305, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 22);
            this.label4.TabIndex = 9;
            this.label4.Text = "HHMM";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label5.Location = new System.Drawing.Point(46, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(122, 22);
            this.label5.TabIndex = 10;
            this.label5.Text = "Super Watchdog";
            // 
            // NUD_SUPER_WATCHDOG
            // 
            this.NUD_SUPER_WATCHDOG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_SUPER_WATCHDOG.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_SUPER_WATCHDOG.Invalid_Range = "";
            this.NUD_SUPER_WATCHDOG.Location = new System.Drawing.Point(176, 5);
            this.NUD_SUPER_WATCHDOG.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.NUD_SUPER_WATCHDOG.Name = "NUD_SUPER_WATCHDOG";
            this.NUD_SUPER_WATCHDOG.Size = new System.Drawing.Size(126, 28);
            this.NUD_SUPER_WATCHDOG.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label7.Location = new System.Drawing.Point(305, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 22);
            this.label7.TabIndex = 12;
            this.label7.Text = "*2 hours";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(34, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(135, 22);
            this.label8.TabIndex = 13;
            this.label8.Text = "Time Randomness";
            // 
            // CB_TimeRandomness
            // 
            this.CB_TimeRandomness.DropDownWidth = 121;
            this.CB_TimeRandomness.FormattingEnabled = true;
            this.CB_TimeRandomness.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_TimeRandomness.Location = new System.Drawing.Point(177, 5);
            this.CB_TimeRandomness.Name = "CB_TimeRandomness";
            this.CB_TimeRandomness.Real_Value = "0";
            this.CB_TimeRandomness.Size = new System.Drawing.Size(126, 30);
            this.CB_TimeRandomness.TabIndex = 14;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(17, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(152, 22);
            this.label9.TabIndex = 15;
            this.label9.Text = "Send Failure Timeout";
            // 
            // NUD_SendFailureTimeout
            // 
            this.NUD_SendFailureTimeout.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_SendFailureTimeout.Invalid_Range = "1-14";
            this.NUD_SendFailureTimeout.Location = new System.Drawing.Point(177, 8);
            this.NUD_SendFailureTimeout.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.NUD_SendFailureTimeout.Name = "NUD_SendFailureTimeout";
            this.NUD_SendFailureTimeout.Size = new System.Drawing.Size(126, 28);
            this.NUD_SendFailureTimeout.TabIndex = 16;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(309, 11);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 22);
            this.label10.TabIndex = 17;
            this.label10.Text = "minutes";
            // 
            // flowLayoutPanel_ADASEVT
            // 
            this.flowLayoutPanel_ADASEVT.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_ADASEVT.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_ADASEVT.Controls.Add(this.flp_panel_7);
            this.flowLayoutPanel_ADASEVT.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_ADASEVT.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_ADASEVT.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_ADASEVT.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_ADASEVT.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_ADASEVT.Location = new System.Drawing.Point(10, 36);
            this.flowLayoutPanel_ADASEVT.Name = "flowLayoutPanel_ADASEVT";
            this.flowLayoutPanel_ADASEVT.Size = new System.Drawing.Size(760, 168);
            this.flowLayoutPanel_ADASEVT.TabIndex = 18;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_MODE_DOG);
            this.flp_panel_1.Controls.Add(this.label6);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_7
            // 
            this.flp_panel_7.Controls.Add(this.CB_Unit);
            this.flp_panel_7.Controls.Add(this.label11);
            this.flp_panel_7.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_7.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_7.Name = "flp_panel_7";
            this.flp_panel_7.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_7.TabIndex = 6;
            // 
            // CB_Unit
            // 
            this.CB_Unit.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_Unit.FormattingEnabled = true;
            this.CB_Unit.Items.AddRange(new object[] {
            "0-Days",
            "1-Hours"});
            this.CB_Unit.Location = new System.Drawing.Point(176, 5);
            this.CB_Unit.Name = "CB_Unit";
            this.CB_Unit.Real_Value = "0";
            this.CB_Unit.Size = new System.Drawing.Size(126, 30);
            this.CB_Unit.TabIndex = 4;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label11.Location = new System.Drawing.Point(130, 7);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(38, 22);
            this.label11.TabIndex = 2;
            this.label11.Text = "Unit";
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.NUD_INTERVAL);
            this.flp_panel_2.Controls.Add(this.label1);
            this.flp_panel_2.Controls.Add(this.label3);
            this.flp_panel_2.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.TB_TIME);
            this.flp_panel_3.Controls.Add(this.label2);
            this.flp_panel_3.Controls.Add(this.label4);
            this.flp_panel_3.Location = new System.Drawing.Point(380, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.label8);
            this.flp_panel_4.Controls.Add(this.CB_TimeRandomness);
            this.flp_panel_4.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.label7);
            this.flp_panel_5.Controls.Add(this.label5);
            this.flp_panel_5.Controls.Add(this.NUD_SUPER_WATCHDOG);
            this.flp_panel_5.Location = new System.Drawing.Point(380, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Controls.Add(this.label9);
            this.flp_panel_6.Controls.Add(this.label10);
            this.flp_panel_6.Controls.Add(this.NUD_SendFailureTimeout);
            this.flp_panel_6.Location = new System.Drawing.Point(0, 120);
            this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_6.TabIndex = 5;
            // 
            // DOG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "DOG";
            this.Command_Descritpion = "Protocol Watchdog";
            this.Command_Query = "AT@DOG?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "DOG";
            this.Size = new System.Drawing.Size(780, 300);
            this.Size_1050 = new System.Drawing.Size(780, 300);
            this.Size_1440 = new System.Drawing.Size(780, 380);
            this.Size_1920 = new System.Drawing.Size(780, 400);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_INTERVAL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SUPER_WATCHDOG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SendFailureTimeout)).EndInit();
            this.flowLayoutPanel_ADASEVT.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_7.ResumeLayout(false);
            this.flp_panel_7.PerformLayout();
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

        private CB CB_MODE_DOG;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private TB TB_TIME;
        private NUD NUD_INTERVAL;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private NUD NUD_SUPER_WATCHDOG;
        private System.Windows.Forms.Label label5;
        private CB CB_TimeRandomness;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private NUD NUD_SendFailureTimeout;
        private System.Windows.Forms.Label label10;
        private CFlowLayoutPanel flowLayoutPanel_ADASEVT;
        private System.Windows.Forms.Panel flp_panel_1;
        private System.Windows.Forms.Panel flp_panel_2;
        private System.Windows.Forms.Panel flp_panel_3;
        private System.Windows.Forms.Panel flp_panel_4;
        private System.Windows.Forms.Panel flp_panel_5;
        private System.Windows.Forms.Panel flp_panel_6;
        private System.Windows.Forms.Panel flp_panel_7;
        private CB CB_Unit;
        private System.Windows.Forms.Label label11;
    }
}
