namespace CommandUC.Usercontrol
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    partial class BTBCN
    {
        private FlowLayoutPanel flowLayoutPanel_BTBCN;
        private Panel flp_panel_1;
        private Label label4;
        private Panel flp_panel_2;
        private Label label5;
        private Panel flp_panel_3;
        private Label label3;
        private Panel flp_panel_4;
        private Label label6;
        private Panel flp_panel_5;
        private Label label1;
        private Panel flp_panel_6;
        private Label label2;
        private CB CB_BTBCN_GroupID;
        private Panel flp_panel_7;
        private Label label8;
        private CB CB_BTBCN_Type;
        private CB CB_BTBCN_FilterType;
        private TB TB_FilterData;
        private CB CB_DetectionMode;
        private NUD NUD_DetectionDuration;
        private NUD NUD_LowVoltageThreshold;
        private Label label7;
        private Label label9;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.flowLayoutPanel_BTBCN = new FlowLayoutPanel();
            this.flp_panel_1 = new Panel();
            this.CB_BTBCN_GroupID = new CB(this.components);
            this.label4 = new Label();
            this.flp_panel_2 = new Panel();
            this.CB_BTBCN_Type = new CB(this.components);
            this.label5 = new Label();
            this.flp_panel_3 = new Panel();
            this.CB_BTBCN_FilterType = new CB(this.components);
            this.label3 = new Label();
            this.flp_panel_4 = new Panel();
            this.TB_FilterData = new TB(this.components);
            this.label6 = new Label();
            this.flp_panel_5 = new Panel();
            this.CB_DetectionMode = new CB(this.components);
            this.label1 = new Label();
            this.flp_panel_6 = new Panel();
            this.label7 = new Label();
            this.NUD_DetectionDuration = new NUD(this.components);
            this.label2 = new Label();
            this.flp_panel_7 = new Panel();
            this.label9 = new Label();
            this.NUD_LowVoltageThreshold = new NUD(this.components);
            this.label8 = new Label();
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_BTBCN.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.flp_panel_5.SuspendLayout();
            this.flp_panel_6.SuspendLayout();
            ((ISupportInitialize)(this.NUD_DetectionDuration)).BeginInit();
            this.flp_panel_7.SuspendLayout();
            ((ISupportInitialize)(this.NUD_LowVoltageThreshold)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new Size(54, 22);
            this.LB_COMMAND.Text = "BTBCN";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.AutoSize = false;
            this.LB_DESCRIPTION.Location = new Point(12, 14);
            this.LB_DESCRIPTION.Size = new Size(765, 27);
            this.LB_DESCRIPTION.Text = "Bluetooth Beacon. Used for the terminal to scan nearby Bluetooth Beacon accessories.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_BTBCN);
            this.PANEL_CENTER.Size = new Size(780, 220);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_BTBCN, 0);
            // 
            // flowLayoutPanel_BTBCN
            // 
            this.flowLayoutPanel_BTBCN.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_BTBCN.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_BTBCN.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_BTBCN.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_BTBCN.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_BTBCN.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_BTBCN.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_BTBCN.Controls.Add(this.flp_panel_7);
            this.flowLayoutPanel_BTBCN.Location = new Point(20, 44);
            this.flowLayoutPanel_BTBCN.Name = "flowLayoutPanel_BTBCN";
            this.flowLayoutPanel_BTBCN.Size = new Size(740, 165);
            this.flowLayoutPanel_BTBCN.TabIndex = 6;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_BTBCN_GroupID);
            this.flp_panel_1.Controls.Add(this.label4);
            this.flp_panel_1.Location = new Point(0, 0);
            this.flp_panel_1.Margin = new Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new Size(370, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // CB_BTBCN_GroupID
            // 
            this.CB_BTBCN_GroupID.DropDownWidth = 172;
            this.CB_BTBCN_GroupID.Font = new Font("Alibaba Sans", 10.13F);
            this.CB_BTBCN_GroupID.FormattingEnabled = true;
            this.CB_BTBCN_GroupID.Items.AddRange(new object[] { "0", "1", "2" });
            this.CB_BTBCN_GroupID.Location = new Point(188, 5);
            this.CB_BTBCN_GroupID.Name = "CB_BTBCN_GroupID";
            this.CB_BTBCN_GroupID.Real_Value = "0";
            this.CB_BTBCN_GroupID.Size = new Size(172, 30);
            this.CB_BTBCN_GroupID.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Alibaba Sans", 10.13F);
            this.label4.Location = new Point(112, 8);
            this.label4.Name = "label4";
            this.label4.Size = new Size(70, 22);
            this.label4.TabIndex = 2;
            this.label4.Text = "Group ID";
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.CB_BTBCN_Type);
            this.flp_panel_2.Controls.Add(this.label5);
            this.flp_panel_2.Location = new Point(370, 0);
            this.flp_panel_2.Margin = new Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new Size(370, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // CB_BTBCN_Type
            // 
            this.CB_BTBCN_Type.DropDownWidth = 172;
            this.CB_BTBCN_Type.Font = new Font("Alibaba Sans", 10.13F);
            this.CB_BTBCN_Type.FormattingEnabled = true;
            this.CB_BTBCN_Type.Items.AddRange(new object[] { "0-None", "12-WID300", "13-WID310", "15-WBC300", "16-WKF310", "21-Minew Beacon", "80-Eddystone-UID", "81-iBeacon", "90-Any Beacon" });
            this.CB_BTBCN_Type.Location = new Point(188, 5);
            this.CB_BTBCN_Type.Name = "CB_BTBCN_Type";
            this.CB_BTBCN_Type.Real_Value = "0";
            this.CB_BTBCN_Type.Size = new Size(172, 30);
            this.CB_BTBCN_Type.TabIndex = 6;
            this.CB_BTBCN_Type.Text = "0-None";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Alibaba Sans", 10.13F);
            this.label5.Location = new Point(142, 8);
            this.label5.Name = "label5";
            this.label5.Size = new Size(40, 22);
            this.label5.TabIndex = 2;
            this.label5.Text = "Type";
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.CB_BTBCN_FilterType);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Location = new Point(0, 40);
            this.flp_panel_3.Margin = new Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new Size(370, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // CB_BTBCN_FilterType
            // 
            this.CB_BTBCN_FilterType.DropDownWidth = 172;
            this.CB_BTBCN_FilterType.Font = new Font("Alibaba Sans", 10.13F);
            this.CB_BTBCN_FilterType.FormattingEnabled = true;
            this.CB_BTBCN_FilterType.Items.AddRange(new object[] { "0-No Filter", "1-MAC", "2-OUI", "3-NID", "4-UUID" });
            this.CB_BTBCN_FilterType.Location = new Point(188, 6);
            this.CB_BTBCN_FilterType.Name = "CB_BTBCN_FilterType";
            this.CB_BTBCN_FilterType.Real_Value = "0";
            this.CB_BTBCN_FilterType.Size = new Size(172, 30);
            this.CB_BTBCN_FilterType.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Alibaba Sans", 10.13F);
            this.label3.Location = new Point(105, 8);
            this.label3.Name = "label3";
            this.label3.Size = new Size(77, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "Filter Type";
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.TB_FilterData);
            this.flp_panel_4.Controls.Add(this.label6);
            this.flp_panel_4.Location = new Point(370, 40);
            this.flp_panel_4.Margin = new Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new Size(370, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // TB_FilterData
            // 
            this.TB_FilterData.BorderStyle = BorderStyle.FixedSingle;
            this.TB_FilterData.FilterBytesofanelement = 0;
            this.TB_FilterData.FilterMaxNumber = 0;
            this.TB_FilterData.FilterSeparator = "";
            this.TB_FilterData.Font = new Font("Alibaba Sans", 10.13F);
            this.TB_FilterData.ForeColor = SystemColors.ControlText;
            this.TB_FilterData.IsBanComma = true;
            this.TB_FilterData.IsDataIDs = false;
            this.TB_FilterData.Location = new Point(188, 6);
            this.TB_FilterData.MaxLength = 999999;
            this.TB_FilterData.Name = "TB_FilterData";
            this.TB_FilterData.Range_Format = "";
            this.TB_FilterData.Size = new Size(172, 28);
            this.TB_FilterData.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Alibaba Sans", 10.13F);
            this.label6.Location = new Point(103, 9);
            this.label6.Name = "label6";
            this.label6.Size = new Size(79, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Filter Data";
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.CB_DetectionMode);
            this.flp_panel_5.Controls.Add(this.label1);
            this.flp_panel_5.Location = new Point(0, 80);
            this.flp_panel_5.Margin = new Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new Size(370, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // CB_DetectionMode
            // 
            this.CB_DetectionMode.DropDownWidth = 172;
            this.CB_DetectionMode.Font = new Font("Alibaba Sans", 10.13F);
            this.CB_DetectionMode.FormattingEnabled = true;
            this.CB_DetectionMode.Items.AddRange(new object[] { "0-Disable", "1-Enable once detection", "2-Enable continuous detection" });
            this.CB_DetectionMode.Location = new Point(188, 6);
            this.CB_DetectionMode.Name = "CB_DetectionMode";
            this.CB_DetectionMode.Real_Value = "0";
            this.CB_DetectionMode.Size = new Size(172, 30);
            this.CB_DetectionMode.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Alibaba Sans", 10.13F);
            this.label1.Location = new Point(65, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(117, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Detection Mode";
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Controls.Add(this.label7);
            this.flp_panel_6.Controls.Add(this.NUD_DetectionDuration);
            this.flp_panel_6.Controls.Add(this.label2);
            this.flp_panel_6.Location = new Point(370, 80);
            this.flp_panel_6.Margin = new Padding(0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new Size(370, 40);
            this.flp_panel_6.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(298, 9);
            this.label7.Name = "label7";
            this.label7.Size = new Size(66, 22);
            this.label7.TabIndex = 4;
            this.label7.Text = "seconds";
            // 
            // NUD_DetectionDuration
            // 
            this.NUD_DetectionDuration.BorderStyle = BorderStyle.FixedSingle;
            this.NUD_DetectionDuration.Invalid_Range = "";
            this.NUD_DetectionDuration.Location = new Point(188, 6);
            this.NUD_DetectionDuration.Maximum = new decimal(new int[] { 600, 0, 0, 0 });
            this.NUD_DetectionDuration.Minimum = new decimal(new int[] { 30, 0, 0, 0 });
            this.NUD_DetectionDuration.Name = "NUD_DetectionDuration";
            this.NUD_DetectionDuration.Size = new Size(106, 28);
            this.NUD_DetectionDuration.TabIndex = 3;
            this.NUD_DetectionDuration.Value = new decimal(new int[] { 30, 0, 0, 0 });
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Alibaba Sans", 10.13F);
            this.label2.Location = new Point(44, 9);
            this.label2.Name = "label2";
            this.label2.Size = new Size(138, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Detection Duration";
            // 
            // flp_panel_7
            // 
            this.flp_panel_7.Controls.Add(this.label9);
            this.flp_panel_7.Controls.Add(this.NUD_LowVoltageThreshold);
            this.flp_panel_7.Controls.Add(this.label8);
            this.flp_panel_7.Location = new Point(0, 120);
            this.flp_panel_7.Margin = new Padding(0);
            this.flp_panel_7.Name = "flp_panel_7";
            this.flp_panel_7.Size = new Size(370, 40);
            this.flp_panel_7.TabIndex = 6;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(328, 8);
            this.label9.Name = "label9";
            this.label9.Size = new Size(32, 22);
            this.label9.TabIndex = 5;
            this.label9.Text = "mV";
            // 
            // NUD_LowVoltageThreshold
            // 
            this.NUD_LowVoltageThreshold.BorderStyle = BorderStyle.FixedSingle;
            this.NUD_LowVoltageThreshold.Invalid_Range = "";
            this.NUD_LowVoltageThreshold.Location = new Point(188, 6);
            this.NUD_LowVoltageThreshold.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.NUD_LowVoltageThreshold.Name = "NUD_LowVoltageThreshold";
            this.NUD_LowVoltageThreshold.Size = new Size(134, 28);
            this.NUD_LowVoltageThreshold.TabIndex = 4;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Alibaba Sans", 10.13F);
            this.label8.Location = new Point(16, 9);
            this.label8.Name = "label8";
            this.label8.Size = new Size(166, 22);
            this.label8.TabIndex = 2;
            this.label8.Text = "Low Voltage Threshold";
            // 
            // BTBCN
            // 
            this.AutoScaleDimensions = new SizeF(7F, 18F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Command = "BTBCN";
            this.Command_Descritpion = "Bluetooth Beacon";
            this.Command_Query = "AT@BTBCN?\\password\\,,FFFF$";
            this.Font = new Font("Alibaba Sans", 9F);
            this.Name = "BTBCN";
            this.Size = new Size(780, 310);
            this.Size_1050 = new Size(780, 310);
            this.Size_1440 = new Size(780, 420);
            this.Size_1920 = new Size(780, 450);
            this.PANEL_CENTER.ResumeLayout(false);
            this.flowLayoutPanel_BTBCN.ResumeLayout(false);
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
            ((ISupportInitialize)(this.NUD_DetectionDuration)).EndInit();
            this.flp_panel_7.ResumeLayout(false);
            this.flp_panel_7.PerformLayout();
            ((ISupportInitialize)(this.NUD_LowVoltageThreshold)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
