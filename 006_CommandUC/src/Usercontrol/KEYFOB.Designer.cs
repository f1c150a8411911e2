namespace CommandUC.Usercontrol
{
    partial class KEYFOB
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KEYFOB));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.CB_GroupID = new CB(this.components);
            this.CB_Type = new CB(this.components);
            this.TB_KeyfobID = new TB(this.components);
            this.CB_DetectionMode = new CB(this.components);
            this.NUD_DetectionDuration = new NUD(this.components);
            this.NUD_LowVoltageThreshold = new NUD(this.components);
            this.CB_ButtonEventDetection = new CB(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.BTN_EDIT = new System.Windows.Forms.PictureBox();
            this.flowLayoutPanel_KEYFOB = new CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CPanel(this.components);
            this.flp_panel_2 = new CPanel(this.components);
            this.flp_panel_3 = new CPanel(this.components);
            this.flp_panel_4 = new CPanel(this.components);
            this.flp_panel_5 = new CPanel(this.components);
            this.flp_panel_6 = new CPanel(this.components);
            this.flp_panel_7 = new CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DetectionDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LowVoltageThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).BeginInit();
            this.flowLayoutPanel_KEYFOB.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.flp_panel_5.SuspendLayout();
            this.flp_panel_6.SuspendLayout();
            this.flp_panel_7.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(117, 22);
            this.LB_COMMAND.Text = "Keyfob Settings";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(365, 16);
            this.LB_DESCRIPTION.Text = "Keyfob Settings. Used to configure the Keyfob detection.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_KEYFOB);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 220);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_KEYFOB, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(102, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Group ID";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(137, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 22);
            this.label2.TabIndex = 3;
            this.label2.Text = "Type";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(98, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 22);
            this.label3.TabIndex = 4;
            this.label3.Text = "Keyfob ID";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(60, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(117, 22);
            this.label4.TabIndex = 5;
            this.label4.Text = "Detection Mode";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(33, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(138, 22);
            this.label5.TabIndex = 6;
            this.label5.Text = "Detection Duration";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(166, 22);
            this.label6.TabIndex = 7;
            this.label6.Text = "Low Voltage Threshold";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(166, 22);
            this.label7.TabIndex = 8;
            this.label7.Text = "Button Event Detection";
            // 
            // CB_GroupID
            // 
            this.CB_GroupID.DropDownWidth = 121;
            this.CB_GroupID.FormattingEnabled = true;
            this.CB_GroupID.Items.AddRange(new object[] {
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
            this.CB_GroupID.Location = new System.Drawing.Point(178, 4);
            this.CB_GroupID.Name = "CB_GroupID";
            this.CB_GroupID.Real_Value = "0";
            this.CB_GroupID.Size = new System.Drawing.Size(125, 30);
            this.CB_GroupID.TabIndex = 9;
            // 
            // CB_Type
            // 
            this.CB_Type.DropDownWidth = 121;
            this.CB_Type.FormattingEnabled = true;
            this.CB_Type.Items.AddRange(new object[] {
            "0-None.",
            "11-WKF300 (Bluetooth)"});
            this.CB_Type.Location = new System.Drawing.Point(182, 4);
            this.CB_Type.Name = "CB_Type";
            this.CB_Type.Real_Value = "0";
            this.CB_Type.Size = new System.Drawing.Size(125, 30);
            this.CB_Type.TabIndex = 10;
            // 
            // TB_KeyfobID
            // 
            this.TB_KeyfobID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_KeyfobID.IsBanComma = true;
            this.TB_KeyfobID.IsDataIDs = false;
            this.TB_KeyfobID.Location = new System.Drawing.Point(178, 6);
            this.TB_KeyfobID.Name = "TB_KeyfobID";
            this.TB_KeyfobID.Range_Format = "";
            this.TB_KeyfobID.Size = new System.Drawing.Size(125, 28);
            this.TB_KeyfobID.TabIndex = 11;
            // 
            // CB_DetectionMode
            // 
            this.CB_DetectionMode.DropDownWidth = 121;
            this.CB_DetectionMode.FormattingEnabled = true;
            this.CB_DetectionMode.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable once detection",
            "2-Enable continuous detection"});
            this.CB_DetectionMode.Location = new System.Drawing.Point(182, 5);
            this.CB_DetectionMode.Name = "CB_DetectionMode";
            this.CB_DetectionMode.Real_Value = "0";
            this.CB_DetectionMode.Size = new System.Drawing.Size(125, 30);
            this.CB_DetectionMode.TabIndex = 12;
            // 
            // NUD_DetectionDuration
            // 
            this.NUD_DetectionDuration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_DetectionDuration.Invalid_Range = "";
            this.NUD_DetectionDuration.Location = new System.Drawing.Point(178, 6);
            this.NUD_DetectionDuration.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.NUD_DetectionDuration.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.NUD_DetectionDuration.Name = "NUD_DetectionDuration";
            this.NUD_DetectionDuration.Size = new System.Drawing.Size(125, 28);
            this.NUD_DetectionDuration.TabIndex = 13;
            this.NUD_DetectionDuration.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // NUD_LowVoltageThreshold
            // 
            this.NUD_LowVoltageThreshold.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_LowVoltageThreshold.Invalid_Range = "";
            this.NUD_LowVoltageThreshold.Location = new System.Drawing.Point(182, 6);
            this.NUD_LowVoltageThreshold.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.NUD_LowVoltageThreshold.Name = "NUD_LowVoltageThreshold";
            this.NUD_LowVoltageThreshold.Size = new System.Drawing.Size(125, 28);
            this.NUD_LowVoltageThreshold.TabIndex = 14;
            // 
            // CB_ButtonEventDetection
            // 
            this.CB_ButtonEventDetection.DropDownWidth = 121;
            this.CB_ButtonEventDetection.FormattingEnabled = true;
            this.CB_ButtonEventDetection.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_ButtonEventDetection.Location = new System.Drawing.Point(178, 7);
            this.CB_ButtonEventDetection.Name = "CB_ButtonEventDetection";
            this.CB_ButtonEventDetection.Real_Value = "0";
            this.CB_ButtonEventDetection.Size = new System.Drawing.Size(124, 30);
            this.CB_ButtonEventDetection.TabIndex = 15;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(313, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(32, 22);
            this.label8.TabIndex = 16;
            this.label8.Text = "mV";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(307, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(66, 22);
            this.label9.TabIndex = 17;
            this.label9.Text = "seconds";
            // 
            // BTN_EDIT
            // 
            this.BTN_EDIT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BTN_EDIT.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT.Image")));
            this.BTN_EDIT.Location = new System.Drawing.Point(307, 9);
            this.BTN_EDIT.Name = "BTN_EDIT";
            this.BTN_EDIT.Size = new System.Drawing.Size(22, 23);
            this.BTN_EDIT.TabIndex = 18;
            this.BTN_EDIT.TabStop = false;
            // 
            // flowLayoutPanel_KEYFOB
            // 
            this.flowLayoutPanel_KEYFOB.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_KEYFOB.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_KEYFOB.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_KEYFOB.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_KEYFOB.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_KEYFOB.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_KEYFOB.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_KEYFOB.Controls.Add(this.flp_panel_7);
            this.flowLayoutPanel_KEYFOB.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_KEYFOB.Name = "flowLayoutPanel_KEYFOB";
            this.flowLayoutPanel_KEYFOB.Size = new System.Drawing.Size(760, 165);
            this.flowLayoutPanel_KEYFOB.TabIndex = 20;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_GroupID);
            this.flp_panel_1.Controls.Add(this.label1);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.CB_Type);
            this.flp_panel_2.Controls.Add(this.label2);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.TB_KeyfobID);
            this.flp_panel_3.Controls.Add(this.BTN_EDIT);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.CB_DetectionMode);
            this.flp_panel_4.Controls.Add(this.label4);
            this.flp_panel_4.Location = new System.Drawing.Point(380, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.NUD_DetectionDuration);
            this.flp_panel_5.Controls.Add(this.label5);
            this.flp_panel_5.Controls.Add(this.label9);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Controls.Add(this.label6);
            this.flp_panel_6.Controls.Add(this.label8);
            this.flp_panel_6.Controls.Add(this.NUD_LowVoltageThreshold);
            this.flp_panel_6.Location = new System.Drawing.Point(380, 80);
            this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_6.TabIndex = 5;
            // 
            // flp_panel_7
            // 
            this.flp_panel_7.Controls.Add(this.CB_ButtonEventDetection);
            this.flp_panel_7.Controls.Add(this.label7);
            this.flp_panel_7.Location = new System.Drawing.Point(0, 120);
            this.flp_panel_7.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_7.Name = "flp_panel_7";
            this.flp_panel_7.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_7.TabIndex = 6;
            // 
            // KEYFOB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "KEYFOB";
            this.Command_Descritpion = "Keyfob Settings";
            this.Command_Query = "AT@KEYFOB?\\password\\,,FFFF$";
            this.Name = "KEYFOB";
            this.Size = new System.Drawing.Size(780, 310);
            this.Size_1050 = new System.Drawing.Size(780, 310);
            this.Size_1440 = new System.Drawing.Size(780, 400);
            this.Size_1920 = new System.Drawing.Size(780, 410);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DetectionDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LowVoltageThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).EndInit();
            this.flowLayoutPanel_KEYFOB.ResumeLayout(false);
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
            this.flp_panel_7.ResumeLayout(false);
            this.flp_panel_7.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private CB CB_ButtonEventDetection;
        private NUD NUD_LowVoltageThreshold;
        private NUD NUD_DetectionDuration;
        private CB CB_DetectionMode;
        private TB TB_KeyfobID;
        private CB CB_Type;
        private CB CB_GroupID;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox BTN_EDIT;
        private CFlowLayoutPanel flowLayoutPanel_KEYFOB;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;
        private CPanel flp_panel_4;
        private CPanel flp_panel_5;
        private CPanel flp_panel_6;
        private CPanel flp_panel_7;
    }
}
