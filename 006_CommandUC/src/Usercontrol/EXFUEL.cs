/*
 * Builds the EXFUEL settings page on the UC base class, with seven rows of numeric and combo
 * inputs, each in its own panel inside a flow layout. The constructor creates the controls first.
 * It then maps integer keys to ControlObj entries that pair an input with its labels, panel and a
 * string, and finally calls Refresh_CommandContext. Parsing, context text, parameter refresh and
 * UI updates all go to the base class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Communication;

namespace CommandUC.Usercontrol
{
    public class EXFUEL : UC
    {
        private IContainer components;
        private FlowLayoutPanel flowLayoutPanel_EXFUEL;
        private Panel flp_panel_1;
        private Label label4;
        private Panel flp_panel_2;
        private CB CB_UnsolicitedEnableEx;
        private Label label5;
        private Panel flp_panel_3;
        private Label label3;
        private Panel flp_panel_4;
        private Label label8;
        private NUD NUD_ExDetectionFrequencyIGF;
        private Label label6;
        private Panel flp_panel_5;
        private Label label7;
        private Label label1;
        private NUD NUD_SampleCountIGN;
        private Panel flp_panel_6;
        private Panel flp_panel_7;
        private Label label2;
        private Label label9;
        private NUD NUD_ExFuelLossAlarmIGF;
        private Label label10;
        private NUD NUD_ExFullValue;
        private Label label11;
        private NUD NUD_ExDetectionFrequencyIGN;
        private Label label12;
        private NUD NUD_ExFuelLossAlarmIGN;
        public EXFUEL()
        {
            InitializeComponent();
            // Keys 1, 2, 4 and 8 have no control, no related controls and an empty string. The
            // other seven keys each wrap one of the page's inputs.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                { 1, new ControlObj(null, null, String.Empty) },
                { 2, new ControlObj(null, null, String.Empty) },
                { 3, new ControlObj(NUD_ExFullValue, new List<Control> { label4, flp_panel_1 }, "9999") },
                { 4, new ControlObj(null, null, String.Empty) },
                { 5, new ControlObj(CB_UnsolicitedEnableEx, new List<Control>() { label5, flp_panel_2 }, "0") },
                { 6, new ControlObj(NUD_ExDetectionFrequencyIGN, new List<Control>() { label3, label11, flp_panel_3 }, "10") },
                { 7, new ControlObj(NUD_ExDetectionFrequencyIGF, new List<Control>() { label6, label8, flp_panel_4 }, "300") },
                { 8, new ControlObj(null, null, String.Empty) },
                { 9, new ControlObj(NUD_SampleCountIGN, new List<Control>() { label1, flp_panel_5 }, "10") },
                { 10, new ControlObj(NUD_ExFuelLossAlarmIGN, new List<Control>() { label2, label12, flp_panel_6 }, "5") },
                { 11, new ControlObj(NUD_ExFuelLossAlarmIGF, new List<Control>() { label1, flp_panel_7 }, "10") }
            };
            // Runs only after both the controls and the key map exist.
            Refresh_CommandContext();
        }
        public override string GetCommandContext(object sender, EventArgs e)
        {
            return base.GetCommandContext(sender, e);
        }
        public override bool ParseCommand(string str)
        {
            return base.ParseCommand(str);
        }
        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }
        /// <summary>
        /// Returns true whatever the inputs hold. Out-of-range values are held back only by the
        /// Minimum and Maximum set on each NUD.
        /// </summary>
        public override bool Check_Params_Valid()
        {
            return true;
        }
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
        /// <summary>
        /// The NUD and CB inputs are built with the components container, so they are released here
        /// along with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Each panel is 370 wide in a 740-wide flow panel, so rows pair up two per line. The
        /// ranges are: full value 0 to 65535, IGN frequency 5 to 600, IGF frequency 30 to 1800,
        /// sample count 3 to 30, and IGF loss alarm up to 50.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.flowLayoutPanel_EXFUEL = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.NUD_ExFullValue = new CommandUC.NUD(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.CB_UnsolicitedEnableEx = new CommandUC.CB(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.flp_panel_3 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.NUD_ExDetectionFrequencyIGN = new CommandUC.NUD(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.flp_panel_4 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.NUD_ExDetectionFrequencyIGF = new CommandUC.NUD(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.flp_panel_5 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.NUD_SampleCountIGN = new CommandUC.NUD(this.components);
            this.flp_panel_6 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.NUD_ExFuelLossAlarmIGN = new CommandUC.NUD(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.flp_panel_7 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.NUD_ExFuelLossAlarmIGF = new CommandUC.NUD(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_EXFUEL.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ExFullValue)).BeginInit();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ExDetectionFrequencyIGN)).BeginInit();
            this.flp_panel_4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ExDetectionFrequencyIGF)).BeginInit();
            this.flp_panel_5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SampleCountIGN)).BeginInit();
            this.flp_panel_6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ExFuelLossAlarmIGN)).BeginInit();
            this.flp_panel_7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ExFuelLossAlarmIGF)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(59, 22);
            this.LB_COMMAND.Text = "EXFUEL";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(634, 16);
            this.LB_DESCRIPTION.Text = "Extended Digital Fuel Sensor. Used to configure the parameters of the extended dig" +
    "ital fuel sensor. ";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_EXFUEL);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 230);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_EXFUEL, 0);
            // 
            // flowLayoutPanel_EXFUEL
            // 
            this.flowLayoutPanel_EXFUEL.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_EXFUEL.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_EXFUEL.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_EXFUEL.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_EXFUEL.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_EXFUEL.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_EXFUEL.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_EXFUEL.Controls.Add(this.flp_panel_7);
            this.flowLayoutPanel_EXFUEL.Location = new System.Drawing.Point(20, 43);
            this.flowLayoutPanel_EXFUEL.Name = "flowLayoutPanel_EXFUEL";
            this.flowLayoutPanel_EXFUEL.Size = new System.Drawing.Size(740, 169);
            this.flowLayoutPanel_EXFUEL.TabIndex = 8;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.NUD_ExFullValue);
            this.flp_panel_1.Controls.Add(this.label4);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // NUD_ExFullValue
            // 
            this.NUD_ExFullValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_ExFullValue.Invalid_Range = "";
            this.NUD_ExFullValue.Location = new System.Drawing.Point(204, 6);
            this.NUD_ExFullValue.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.NUD_ExFullValue.Name = "NUD_ExFullValue";
            this.NUD_ExFullValue.Size = new System.Drawing.Size(156, 28);
            this.NUD_ExFullValue.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label4.Location = new System.Drawing.Point(103, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 22);
            this.label4.TabIndex = 2;
            this.label4.Text = "Ex Full Value";
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.CB_UnsolicitedEnableEx);
            this.flp_panel_2.Controls.Add(this.label5);
            this.flp_panel_2.Location = new System.Drawing.Point(370, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // CB_UnsolicitedEnableEx
            // 
            this.CB_UnsolicitedEnableEx.DropDownWidth = 231;
            this.CB_UnsolicitedEnableEx.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.CB_UnsolicitedEnableEx.FormattingEnabled = true;
            this.CB_UnsolicitedEnableEx.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_UnsolicitedEnableEx.Location = new System.Drawing.Point(204, 5);
            this.CB_UnsolicitedEnableEx.Name = "CB_UnsolicitedEnableEx";
            this.CB_UnsolicitedEnableEx.Real_Value = "0";
            this.CB_UnsolicitedEnableEx.Size = new System.Drawing.Size(156, 30);
            this.CB_UnsolicitedEnableEx.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label5.Location = new System.Drawing.Point(42, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(156, 22);
            this.label5.TabIndex = 2;
            this.label5.Text = "Unsolicited Enable Ex";
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.label11);
            this.flp_panel_3.Controls.Add(this.NUD_ExDetectionFrequencyIGN);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(301, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(66, 22);
            this.label11.TabIndex = 5;
            this.label11.Text = "seconds";
            // 
            // NUD_ExDetectionFrequencyIGN
            // 
            this.NUD_ExDetectionFrequencyIGN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_ExDetectionFrequencyIGN.Invalid_Range = "";
            this.NUD_ExDetectionFrequencyIGN.Location = new System.Drawing.Point(204, 6);
            this.NUD_ExDetectionFrequencyIGN.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.NUD_ExDetectionFrequencyIGN.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.NUD_ExDetectionFrequencyIGN.Name = "NUD_ExDetectionFrequencyIGN";
            this.NUD_ExDetectionFrequencyIGN.Size = new System.Drawing.Size(93, 28);
            this.NUD_ExDetectionFrequencyIGN.TabIndex = 4;
            this.NUD_ExDetectionFrequencyIGN.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label3.Location = new System.Drawing.Point(3, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(195, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "Ex Detection Frequency IGN";
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.label8);
            this.flp_panel_4.Controls.Add(this.NUD_ExDetectionFrequencyIGF);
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
            // NUD_ExDetectionFrequencyIGF
            // 
            this.NUD_ExDetectionFrequencyIGF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_ExDetectionFrequencyIGF.Invalid_Range = "";
            this.NUD_ExDetectionFrequencyIGF.Location = new System.Drawing.Point(204, 6);
            this.NUD_ExDetectionFrequencyIGF.Maximum = new decimal(new int[] {
            1800,
            0,
            0,
            0});
            this.NUD_ExDetectionFrequencyIGF.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.NUD_ExDetectionFrequencyIGF.Name = "NUD_ExDetectionFrequencyIGF";
            this.NUD_ExDetectionFrequencyIGF.Size = new System.Drawing.Size(93, 28);
            this.NUD_ExDetectionFrequencyIGF.TabIndex = 5;
            this.NUD_ExDetectionFrequencyIGF.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label6.Location = new System.Drawing.Point(6, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(192, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Ex Detection Frequency IGF";
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.label7);
            this.flp_panel_5.Controls.Add(this.label1);
            this.flp_panel_5.Controls.Add(this.NUD_SampleCountIGN);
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
            this.label7.Size = new System.Drawing.Size(0, 22);
            this.label7.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label1.Location = new System.Drawing.Point(65, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Sample Count IGN";
            // 
            // NUD_SampleCountIGN
            // 
            this.NUD_SampleCountIGN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_SampleCountIGN.Invalid_Range = "";
            this.NUD_SampleCountIGN.Location = new System.Drawing.Point(204, 6);
            this.NUD_SampleCountIGN.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.NUD_SampleCountIGN.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.NUD_SampleCountIGN.Name = "NUD_SampleCountIGN";
            this.NUD_SampleCountIGN.Size = new System.Drawing.Size(93, 28);
            this.NUD_SampleCountIGN.TabIndex = 3;
            this.NUD_SampleCountIGN.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Controls.Add(this.label12);
            this.flp_panel_6.Controls.Add(this.NUD_ExFuelLossAlarmIGN);
            this.flp_panel_6.Controls.Add(this.label2);
            this.flp_panel_6.Location = new System.Drawing.Point(370, 80);
            this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_6.TabIndex = 5;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(301, 8);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(36, 22);
            this.label12.TabIndex = 7;
            this.label12.Text = "*1%";
            // 
            // NUD_ExFuelLossAlarmIGN
            // 
            this.NUD_ExFuelLossAlarmIGN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_ExFuelLossAlarmIGN.Invalid_Range = "";
            this.NUD_ExFuelLossAlarmIGN.Location = new System.Drawing.Point(204, 6);
            this.NUD_ExFuelLossAlarmIGN.Name = "NUD_ExFuelLossAlarmIGN";
            this.NUD_ExFuelLossAlarmIGN.Size = new System.Drawing.Size(93, 28);
            this.NUD_ExFuelLossAlarmIGN.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label2.Location = new System.Drawing.Point(35, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(163, 22);
            this.label2.TabIndex = 3;
            this.label2.Text = "Ex Fuel Loss Alarm IGN";
            // 
            // flp_panel_7
            // 
            this.flp_panel_7.Controls.Add(this.label10);
            this.flp_panel_7.Controls.Add(this.NUD_ExFuelLossAlarmIGF);
            this.flp_panel_7.Controls.Add(this.label9);
            this.flp_panel_7.Location = new System.Drawing.Point(0, 120);
            this.flp_panel_7.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_7.Name = "flp_panel_7";
            this.flp_panel_7.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_7.TabIndex = 6;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(301, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(36, 22);
            this.label10.TabIndex = 6;
            this.label10.Text = "*1%";
            // 
            // NUD_ExFuelLossAlarmIGF
            // 
            this.NUD_ExFuelLossAlarmIGF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_ExFuelLossAlarmIGF.Invalid_Range = "";
            this.NUD_ExFuelLossAlarmIGF.Location = new System.Drawing.Point(204, 6);
            this.NUD_ExFuelLossAlarmIGF.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.NUD_ExFuelLossAlarmIGF.Name = "NUD_ExFuelLossAlarmIGF";
            this.NUD_ExFuelLossAlarmIGF.Size = new System.Drawing.Size(93, 28);
            this.NUD_ExFuelLossAlarmIGF.TabIndex = 5;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label9.Location = new System.Drawing.Point(38, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(160, 22);
            this.label9.TabIndex = 4;
            this.label9.Text = "Ex Fuel Loss Alarm IGF";
            // 
            // EXFUEL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "EXFUEL";
            this.Command_Descritpion = "Extended Digital Fuel Sensor";
            this.Command_Query = "AT@EXFUEL?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "EXFUEL";
            this.Size = new System.Drawing.Size(780, 320);
            this.Size_1050 = new System.Drawing.Size(780, 320);
            this.Size_1440 = new System.Drawing.Size(780, 440);
            this.Size_1920 = new System.Drawing.Size(780, 480);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.flowLayoutPanel_EXFUEL.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ExFullValue)).EndInit();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ExDetectionFrequencyIGN)).EndInit();
            this.flp_panel_4.ResumeLayout(false);
            this.flp_panel_4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ExDetectionFrequencyIGF)).EndInit();
            this.flp_panel_5.ResumeLayout(false);
            this.flp_panel_5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SampleCountIGN)).EndInit();
            this.flp_panel_6.ResumeLayout(false);
            this.flp_panel_6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ExFuelLossAlarmIGN)).EndInit();
            this.flp_panel_7.ResumeLayout(false);
            this.flp_panel_7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ExFuelLossAlarmIGF)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
