/*
 * Builds the settings panel for the TEMP command: one mode drop-down and four numeric fields, each
 * in its own panel inside a flow layout. The constructor first lays out the controls. It then maps
 * indexes 1–6 to ControlObj entries, each pairing an input with its labels, its panel and a
 * default string, and calls Refresh_CommandContext. Last, it attaches a range tip to each numeric
 * field. Index 1 has no control. The other overrides pass straight to UC, except the validity
 * check, which always returns true.
 */
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public class TEMP : UC
    {
        public TEMP()
        {
            InitializeComponent();

            // InitializeComponent must run before this, or every control named here would still be
            // null. Defaults are kept as strings, for example "60" for the high temperature field.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>(){
                { 1, new ControlObj(null,null,string.Empty)},

                { 2, new ControlObj(CB_MODE,new List<Control>(){ label2,flp_panel_1},                 "0" )},
                { 3, new ControlObj(NUD_LOW_TEMPERATURE,new List<Control>(){label3,label7,flp_panel_2},   "0" )},
                { 4, new ControlObj(NUD_HIGH_TEMPERATURE,new List<Control>(){label4,label8,flp_panel_3}, "60" )},
                { 5, new ControlObj(NUD_ALARM_VALIDITY,new List<Control>(){label5,label9,flp_panel_4},     "5" )},
                { 6, new ControlObj(NUD_ALARM_INTERVAL,new List<Control>(){label6,label10,flp_panel_5},    "0" )},
            };

            // Placed after the map is assigned, so the map is already filled when this runs.
            Refresh_CommandContext();

            // Each tip is built from the field's own limits. For the low temperature field, the
            // designer stores Minimum as 40 with the sign flag set in the last int, which is -40,
            // and Maximum as 80, so this call passes -40 and 80.
            Show_Tip(NUD_LOW_TEMPERATURE, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_LOW_TEMPERATURE.Minimum, NUD_LOW_TEMPERATURE.Maximum, NUD_LOW_TEMPERATURE.Invalid_Range));
            Show_Tip(NUD_HIGH_TEMPERATURE, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_HIGH_TEMPERATURE.Minimum, NUD_HIGH_TEMPERATURE.Maximum, NUD_HIGH_TEMPERATURE.Invalid_Range));
            Show_Tip(NUD_ALARM_VALIDITY, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_ALARM_VALIDITY.Minimum, NUD_ALARM_VALIDITY.Maximum, NUD_ALARM_VALIDITY.Invalid_Range));
            Show_Tip(NUD_ALARM_INTERVAL, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_ALARM_INTERVAL.Minimum, NUD_ALARM_INTERVAL.Maximum, NUD_ALARM_INTERVAL.Invalid_Range));
        }

        public override string GetCommandContext(object sender, EventArgs e) => base.GetCommandContext(sender, e);

        public override bool ParseCommand(string str) => base.ParseCommand(str);

        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        /// <summary>
        /// Returns true for any values, so no field combination is refused at this level.
        /// </summary>
        public override bool Check_Params_Valid() => true;

        public override void Update_UI_Reference(object[] args) => base.Update_UI_Reference(args);

        #region UI

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container, which owns the custom controls created with it, before
        /// handing off to the base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out five 380×40 panels inside a flow area 760 wide, two per row. This gives three
        /// rows at y = 0, 40 and 80. It also sets the command name and the query string.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.CB_MODE = new CommandUC.CB(this.components);
            this.NUD_LOW_TEMPERATURE = new CommandUC.NUD(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.NUD_HIGH_TEMPERATURE = new CommandUC.NUD(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.NUD_ALARM_VALIDITY = new CommandUC.NUD(this.components);
            this.NUD_ALARM_INTERVAL = new CommandUC.NUD(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_TEMP = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.flp_panel_3 = new CommandUC.CPanel(this.components);
            this.flp_panel_4 = new CommandUC.CPanel(this.components);
            this.flp_panel_5 = new CommandUC.CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LOW_TEMPERATURE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HIGH_TEMPERATURE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ALARM_VALIDITY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ALARM_INTERVAL)).BeginInit();
            this.flowLayoutPanel_TEMP.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.flp_panel_5.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(47, 22);
            this.LB_COMMAND.Text = "TEMP";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(528, 16);
            this.LB_DESCRIPTION.Text = "Internal Temperature Detection.Configure the internal temperature alarm detection";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_TEMP);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 202);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_TEMP, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(128, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Mode";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(48, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(126, 22);
            this.label3.TabIndex = 3;
            this.label3.Text = "Low Temperature";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(45, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(130, 22);
            this.label4.TabIndex = 4;
            this.label4.Text = "High Temperature";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label5.Location = new System.Drawing.Point(68, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 22);
            this.label5.TabIndex = 5;
            this.label5.Text = "Alarm Validity";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(70, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(105, 22);
            this.label6.TabIndex = 6;
            this.label6.Text = "Alarm Interval";
            // 
            // CB_MODE
            // 
            this.CB_MODE.DropDownWidth = 121;
            this.CB_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_MODE.Location = new System.Drawing.Point(179, 3);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new System.Drawing.Size(121, 30);
            this.CB_MODE.TabIndex = 7;
            // 
            // NUD_LOW_TEMPERATURE
            // 
            this.NUD_LOW_TEMPERATURE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_LOW_TEMPERATURE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_LOW_TEMPERATURE.Invalid_Range = "";
            this.NUD_LOW_TEMPERATURE.Location = new System.Drawing.Point(178, 6);
            this.NUD_LOW_TEMPERATURE.Maximum = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.NUD_LOW_TEMPERATURE.Minimum = new decimal(new int[] {
            40,
            0,
            0,
            -2147483648});
            this.NUD_LOW_TEMPERATURE.Name = "NUD_LOW_TEMPERATURE";
            this.NUD_LOW_TEMPERATURE.Size = new System.Drawing.Size(120, 28);
            this.NUD_LOW_TEMPERATURE.TabIndex = 8;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label7.Location = new System.Drawing.Point(302, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(32, 22);
            this.label7.TabIndex = 9;
            this.label7.Text = "℃  ";
            // 
            // NUD_HIGH_TEMPERATURE
            // 
            this.NUD_HIGH_TEMPERATURE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_HIGH_TEMPERATURE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_HIGH_TEMPERATURE.Invalid_Range = "";
            this.NUD_HIGH_TEMPERATURE.Location = new System.Drawing.Point(179, 6);
            this.NUD_HIGH_TEMPERATURE.Maximum = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.NUD_HIGH_TEMPERATURE.Minimum = new decimal(new int[] {
            40,
            0,
            0,
            -2147483648});
            this.NUD_HIGH_TEMPERATURE.Name = "NUD_HIGH_TEMPERATURE";
            this.NUD_HIGH_TEMPERATURE.Size = new System.Drawing.Size(120, 28);
            this.NUD_HIGH_TEMPERATURE.TabIndex = 10;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label8.Location = new System.Drawing.Point(305, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(32, 22);
            this.label8.TabIndex = 11;
            this.label8.Text = "℃  ";
            // 
            // NUD_ALARM_VALIDITY
            // 
            this.NUD_ALARM_VALIDITY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_ALARM_VALIDITY.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_ALARM_VALIDITY.Invalid_Range = "";
            this.NUD_ALARM_VALIDITY.Location = new System.Drawing.Point(178, 7);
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
            this.NUD_ALARM_INTERVAL.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_ALARM_INTERVAL.Invalid_Range = "1-29";
            this.NUD_ALARM_INTERVAL.Location = new System.Drawing.Point(179, 6);
            this.NUD_ALARM_INTERVAL.Maximum = new decimal(new int[] {
            43200,
            0,
            0,
            0});
            this.NUD_ALARM_INTERVAL.Name = "NUD_ALARM_INTERVAL";
            this.NUD_ALARM_INTERVAL.Size = new System.Drawing.Size(120, 28);
            this.NUD_ALARM_INTERVAL.TabIndex = 13;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label9.Location = new System.Drawing.Point(304, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(66, 22);
            this.label9.TabIndex = 14;
            this.label9.Text = "seconds";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label10.Location = new System.Drawing.Point(305, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(66, 22);
            this.label10.TabIndex = 15;
            this.label10.Text = "seconds";
            // 
            // flowLayoutPanel_TEMP
            // 
            this.flowLayoutPanel_TEMP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_TEMP.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_TEMP.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_TEMP.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_TEMP.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_TEMP.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_TEMP.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_TEMP.Name = "flowLayoutPanel_TEMP";
            this.flowLayoutPanel_TEMP.Size = new System.Drawing.Size(760, 128);
            this.flowLayoutPanel_TEMP.TabIndex = 20;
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
            this.flp_panel_2.Controls.Add(this.NUD_LOW_TEMPERATURE);
            this.flp_panel_2.Controls.Add(this.label3);
            this.flp_panel_2.Controls.Add(this.label7);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.NUD_HIGH_TEMPERATURE);
            this.flp_panel_3.Controls.Add(this.label8);
            this.flp_panel_3.Controls.Add(this.label4);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.NUD_ALARM_VALIDITY);
            this.flp_panel_4.Controls.Add(this.label5);
            this.flp_panel_4.Controls.Add(this.label9);
            this.flp_panel_4.Location = new System.Drawing.Point(380, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.NUD_ALARM_INTERVAL);
            this.flp_panel_5.Controls.Add(this.label10);
            this.flp_panel_5.Controls.Add(this.label6);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // TEMP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "TEMP";
            this.Command_Descritpion = "Internal Temperature Detection";
            this.Command_Query = "AT@TEMP?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "TEMP";
            this.Size = new System.Drawing.Size(780, 292);
            this.Size_1050 = new System.Drawing.Size(780, 292);
            this.Size_1440 = new System.Drawing.Size(780, 340);
            this.Size_1920 = new System.Drawing.Size(780, 360);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LOW_TEMPERATURE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HIGH_TEMPERATURE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ALARM_VALIDITY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ALARM_INTERVAL)).EndInit();
            this.flowLayoutPanel_TEMP.ResumeLayout(false);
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
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private NUD NUD_LOW_TEMPERATURE;
        private CB CB_MODE;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private NUD NUD_HIGH_TEMPERATURE;
        private NUD NUD_ALARM_INTERVAL;
        private NUD NUD_ALARM_VALIDITY;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private CFlowLayoutPanel flowLayoutPanel_TEMP;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;
        private CPanel flp_panel_4;
        private CPanel flp_panel_5;
        #endregion
    }
}
