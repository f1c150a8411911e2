namespace CommandUC.Usercontrol
{
    partial class DOS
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
            this.components = new System.ComponentModel.Container();
            this.CB_DOSC_TRIGGER_SOURCE = new CommandUC.CB(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.CB_WAVEFORM = new CommandUC.CB(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.NUD_DURATION = new CommandUC.NUD(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.NUD_COUNT = new CommandUC.NUD(this.components);
            this.NUD_TIME = new CommandUC.NUD(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.CB_DOSC_OUTPUT_ID = new CommandUC.CB(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_DOS = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.flp_panel_3 = new System.Windows.Forms.Panel();
            this.flp_panel_4 = new System.Windows.Forms.Panel();
            this.flp_panel_5 = new System.Windows.Forms.Panel();
            this.flp_panel_6 = new System.Windows.Forms.Panel();
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DURATION)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_COUNT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TIME)).BeginInit();
            this.flowLayoutPanel_DOS.SuspendLayout();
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
            this.LB_COMMAND.Size = new System.Drawing.Size(38, 22);
            this.LB_COMMAND.Text = "DOS";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(183, 16);
            this.LB_DESCRIPTION.Text = "Digital Output Port Settings.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_DOS);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 191);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_DOS, 0);
            // 
            // CB_DOSC_TRIGGER_SOURCE
            // 
            this.CB_DOSC_TRIGGER_SOURCE.DropDownWidth = 121;
            this.CB_DOSC_TRIGGER_SOURCE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_DOSC_TRIGGER_SOURCE.FormattingEnabled = true;
            this.CB_DOSC_TRIGGER_SOURCE.Items.AddRange(new object[] {
            "1-SOS",
            "2-Off duty",
            "3-Roaming",
            "4-GEO",
            "5-Overspeed Alarm",
            "7-Harsh Behavior",
            "8-Crash",
            "9-Answer call",
            "10-External power supply monitoring",
            "11-Idling detection",
            "12-Towing",
            "13-Internal temperature alarm",
            "14-External temperature alarm",
            "15-External humidity alarm",
            "90-Real-time Control"});
            this.CB_DOSC_TRIGGER_SOURCE.Location = new System.Drawing.Point(120, 4);
            this.CB_DOSC_TRIGGER_SOURCE.Name = "CB_DOSC_TRIGGER_SOURCE";
            this.CB_DOSC_TRIGGER_SOURCE.Real_Value = "0";
            this.CB_DOSC_TRIGGER_SOURCE.Size = new System.Drawing.Size(177, 30);
            this.CB_DOSC_TRIGGER_SOURCE.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(8, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 22);
            this.label2.TabIndex = 3;
            this.label2.Text = "Trigger Source";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(24, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 22);
            this.label3.TabIndex = 4;
            this.label3.Text = "Output ID";
            // 
            // CB_WAVEFORM
            // 
            this.CB_WAVEFORM.DropDownWidth = 121;
            this.CB_WAVEFORM.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_WAVEFORM.FormattingEnabled = true;
            this.CB_WAVEFORM.Items.AddRange(new object[] {
            "0-Always release",
            "1-Always enable",
            "2-Enable with timeout",
            "3-Pulse",
            "4-Pulse with timeout"});
            this.CB_WAVEFORM.Location = new System.Drawing.Point(104, 5);
            this.CB_WAVEFORM.Name = "CB_WAVEFORM";
            this.CB_WAVEFORM.Real_Value = "0";
            this.CB_WAVEFORM.Size = new System.Drawing.Size(200, 30);
            this.CB_WAVEFORM.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(21, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 22);
            this.label4.TabIndex = 7;
            this.label4.Text = "Waveform";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label5.Location = new System.Drawing.Point(45, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 22);
            this.label5.TabIndex = 8;
            this.label5.Text = "Duration";
            // 
            // NUD_DURATION
            // 
            this.NUD_DURATION.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_DURATION.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_DURATION.Invalid_Range = "";
            this.NUD_DURATION.Location = new System.Drawing.Point(120, 8);
            this.NUD_DURATION.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.NUD_DURATION.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_DURATION.Name = "NUD_DURATION";
            this.NUD_DURATION.Size = new System.Drawing.Size(177, 28);
            this.NUD_DURATION.TabIndex = 9;
            this.NUD_DURATION.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(306, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 22);
            this.label6.TabIndex = 10;
            this.label6.Text = "*100ms";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label7.Location = new System.Drawing.Point(49, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 22);
            this.label7.TabIndex = 11;
            this.label7.Text = "Count";
            // 
            // NUD_COUNT
            // 
            this.NUD_COUNT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_COUNT.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_COUNT.Invalid_Range = "";
            this.NUD_COUNT.Location = new System.Drawing.Point(104, 7);
            this.NUD_COUNT.Name = "NUD_COUNT";
            this.NUD_COUNT.Size = new System.Drawing.Size(200, 28);
            this.NUD_COUNT.TabIndex = 12;
            // 
            // NUD_TIME
            // 
            this.NUD_TIME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_TIME.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_TIME.Invalid_Range = "";
            this.NUD_TIME.Location = new System.Drawing.Point(120, 7);
            this.NUD_TIME.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.NUD_TIME.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_TIME.Name = "NUD_TIME";
            this.NUD_TIME.Size = new System.Drawing.Size(177, 28);
            this.NUD_TIME.TabIndex = 13;
            this.NUD_TIME.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label8.Location = new System.Drawing.Point(72, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(42, 22);
            this.label8.TabIndex = 14;
            this.label8.Text = "Time";
            // 
            // CB_DOSC_OUTPUT_ID
            // 
            this.CB_DOSC_OUTPUT_ID.DropDownWidth = 121;
            this.CB_DOSC_OUTPUT_ID.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_DOSC_OUTPUT_ID.FormattingEnabled = true;
            this.CB_DOSC_OUTPUT_ID.Items.AddRange(new object[] {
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
            this.CB_DOSC_OUTPUT_ID.Location = new System.Drawing.Point(104, 5);
            this.CB_DOSC_OUTPUT_ID.Name = "CB_DOSC_OUTPUT_ID";
            this.CB_DOSC_OUTPUT_ID.Real_Value = "0";
            this.CB_DOSC_OUTPUT_ID.Size = new System.Drawing.Size(200, 30);
            this.CB_DOSC_OUTPUT_ID.TabIndex = 15;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label9.Location = new System.Drawing.Point(306, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 22);
            this.label9.TabIndex = 16;
            this.label9.Text = "minutes";
            // 
            // flowLayoutPanel_DOS
            // 
            this.flowLayoutPanel_DOS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_DOS.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_DOS.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_DOS.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_DOS.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_DOS.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_DOS.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_DOS.Location = new System.Drawing.Point(11, 40);
            this.flowLayoutPanel_DOS.Name = "flowLayoutPanel_DOS";
            this.flowLayoutPanel_DOS.Size = new System.Drawing.Size(756, 130);
            this.flowLayoutPanel_DOS.TabIndex = 17;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_DOSC_OUTPUT_ID);
            this.flp_panel_1.Controls.Add(this.label3);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(378, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.CB_DOSC_TRIGGER_SOURCE);
            this.flp_panel_2.Controls.Add(this.label2);
            this.flp_panel_2.Location = new System.Drawing.Point(378, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(378, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.CB_WAVEFORM);
            this.flp_panel_3.Controls.Add(this.label4);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(378, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.NUD_DURATION);
            this.flp_panel_4.Controls.Add(this.label6);
            this.flp_panel_4.Controls.Add(this.label5);
            this.flp_panel_4.Location = new System.Drawing.Point(378, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(378, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.NUD_COUNT);
            this.flp_panel_5.Controls.Add(this.label7);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(378, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Controls.Add(this.label9);
            this.flp_panel_6.Controls.Add(this.NUD_TIME);
            this.flp_panel_6.Controls.Add(this.label8);
            this.flp_panel_6.Location = new System.Drawing.Point(378, 80);
            this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new System.Drawing.Size(378, 40);
            this.flp_panel_6.TabIndex = 5;
            // 
            // DOS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "DOS";
            this.Command_Descritpion = "Digital Output";
            this.Command_Query = "AT@DOS?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "DOS";
            this.Size = new System.Drawing.Size(780, 281);
            this.Size_1050 = new System.Drawing.Size(780, 281);
            this.Size_1440 = new System.Drawing.Size(780, 340);
            this.Size_1920 = new System.Drawing.Size(780, 360);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DURATION)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_COUNT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TIME)).EndInit();
            this.flowLayoutPanel_DOS.ResumeLayout(false);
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
        private CB CB_DOSC_TRIGGER_SOURCE;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private CB CB_WAVEFORM;
        private NUD NUD_DURATION;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private NUD NUD_TIME;
        private NUD NUD_COUNT;
        private System.Windows.Forms.Label label7;
        private CB CB_DOSC_OUTPUT_ID;
        private System.Windows.Forms.Label label9;
        private CFlowLayoutPanel flowLayoutPanel_DOS;
        private System.Windows.Forms.Panel flp_panel_1;
        private System.Windows.Forms.Panel flp_panel_2;
        private System.Windows.Forms.Panel flp_panel_3;
        private System.Windows.Forms.Panel flp_panel_4;
        private System.Windows.Forms.Panel flp_panel_5;
        private System.Windows.Forms.Panel flp_panel_6;
    }
}
