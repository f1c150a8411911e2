/*
 * Builds the settings form for the ITMP command, with a mode drop-down and five numeric inputs for
 * temperature limits and alarm and check timing, each on its own panel in a flow layout. The
 * constructor maps integer keys to ControlObj entries, calls Refresh_CommandContext, then attaches
 * range tips. Every command override passes straight to UC except Check_Params_Valid.
 */
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public class ITMP : UC
    {
        public ITMP()
        {
            // InitializeComponent must run first, because the map and the tip calls below read
            // control fields that stay null until it creates them.
            InitializeComponent();

            // Keys 1 to 7 each pair an input with the labels and panel beside it, plus a string.
            // Key 1 holds no control. Key 4, for example, pairs NUD_HIGH_TEMPERATURE with label4,
            // label8, flp_panel_3 and "60".
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                { 1, new ControlObj(null, null, string.Empty)},
                { 2, new ControlObj(CB_MODE, new List<Control>() { label2, flp_panel_1 }, "0")},
                { 3, new ControlObj(NUD_LOW_TEMPERATURE, new List<Control>() { label3, label7, flp_panel_2}, "0")},
                { 4, new ControlObj(NUD_HIGH_TEMPERATURE, new List<Control>() { label4, label8, flp_panel_3}, "60")},
                { 5, new ControlObj(NUD_ALARM_VALIDITY, new List<Control>() { label5, label9, flp_panel_4}, "5")},
                { 6, new ControlObj(NUD_ALARM_INTERVAL, new List<Control>() { label6, label10, flp_panel_5}, "0")},
                { 7, new ControlObj(NUD_CHECK_INTERVAL, new List<Control>() { label1, label11, flp_panel_6}, "5")}
            };
            // Runs only after all seven entries are in place.
            Refresh_CommandContext();

            // Each tip is built from the input's Minimum, Maximum and Invalid_Range. Here the
            // designer decimal {40,0,0,int.MinValue} sets the sign flag, so the range is -40 to
            // 79.
            Show_Tip(NUD_LOW_TEMPERATURE, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_LOW_TEMPERATURE.Minimum, NUD_LOW_TEMPERATURE.Maximum, NUD_LOW_TEMPERATURE.Invalid_Range));
            Show_Tip(NUD_HIGH_TEMPERATURE, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_HIGH_TEMPERATURE.Minimum, NUD_HIGH_TEMPERATURE.Maximum, NUD_HIGH_TEMPERATURE.Invalid_Range));
            Show_Tip(NUD_ALARM_VALIDITY, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_ALARM_VALIDITY.Minimum, NUD_ALARM_VALIDITY.Maximum, NUD_ALARM_VALIDITY.Invalid_Range));
            // Only this input has a non-empty Invalid_Range, "1-29". It is passed along with its
            // Maximum of 43200.
            Show_Tip(NUD_ALARM_INTERVAL, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_ALARM_INTERVAL.Minimum, NUD_ALARM_INTERVAL.Maximum, NUD_ALARM_INTERVAL.Invalid_Range));
            Show_Tip(NUD_CHECK_INTERVAL, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_CHECK_INTERVAL.Minimum, NUD_CHECK_INTERVAL.Maximum, NUD_CHECK_INTERVAL.Invalid_Range));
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
        /// Returns true without calling the base or reading any input.
        /// </summary>
        public override bool Check_Params_Valid()
        {
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

        private System.ComponentModel.IContainer components = null;

        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private NUD NUD_LOW_TEMPERATURE;
        private CB CB_MODE;
        private Label label7;
        private Label label8;
        private NUD NUD_HIGH_TEMPERATURE;
        private NUD NUD_ALARM_INTERVAL;
        private NUD NUD_ALARM_VALIDITY;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label1;
        private NUD NUD_CHECK_INTERVAL;
        private CFlowLayoutPanel flowLayoutPanel_ITMP;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;
        private CPanel flp_panel_4;
        private CPanel flp_panel_5;
        private CPanel flp_panel_6;

        /// <summary>
        /// components owns the CB, NUD and panel instances created with it, so disposing it
        /// releases them before the base cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            this.CB_MODE = new CommandUC.CB(this.components);
            this.NUD_LOW_TEMPERATURE = new CommandUC.NUD(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.NUD_HIGH_TEMPERATURE = new CommandUC.NUD(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.NUD_ALARM_VALIDITY = new CommandUC.NUD(this.components);
            this.NUD_ALARM_INTERVAL = new CommandUC.NUD(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.NUD_CHECK_INTERVAL = new CommandUC.NUD(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_ITMP = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.flp_panel_3 = new CommandUC.CPanel(this.components);
            this.flp_panel_4 = new CommandUC.CPanel(this.components);
            this.flp_panel_5 = new CommandUC.CPanel(this.components);
            this.flp_panel_6 = new CommandUC.CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LOW_TEMPERATURE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HIGH_TEMPERATURE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ALARM_VALIDITY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ALARM_INTERVAL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CHECK_INTERVAL)).BeginInit();
            this.flowLayoutPanel_ITMP.SuspendLayout();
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
            this.LB_COMMAND.Size = new System.Drawing.Size(43, 22);
            this.LB_COMMAND.Text = "ITMP";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(528, 16);
            this.LB_DESCRIPTION.Text = "Internal Temperature Detection.Configure the internal temperature alarm detection";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_ITMP);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 202);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_ITMP, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(126, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Mode";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(46, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(126, 22);
            this.label3.TabIndex = 3;
            this.label3.Text = "Low Temperature";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(43, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(130, 22);
            this.label4.TabIndex = 4;
            this.label4.Text = "High Temperature";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label5.Location = new System.Drawing.Point(66, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 22);
            this.label5.TabIndex = 5;
            this.label5.Text = "Alarm Validity";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(65, 8);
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
            this.CB_MODE.Location = new System.Drawing.Point(180, 4);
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
            this.NUD_LOW_TEMPERATURE.Location = new System.Drawing.Point(181, 6);
            this.NUD_LOW_TEMPERATURE.Maximum = new decimal(new int[] {
            79,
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
            this.label7.Location = new System.Drawing.Point(306, 9);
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
            this.NUD_HIGH_TEMPERATURE.Location = new System.Drawing.Point(180, 6);
            this.NUD_HIGH_TEMPERATURE.Maximum = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.NUD_HIGH_TEMPERATURE.Minimum = new decimal(new int[] {
            39,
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
            this.label8.Location = new System.Drawing.Point(306, 8);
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
            this.NUD_ALARM_VALIDITY.Location = new System.Drawing.Point(181, 7);
            this.NUD_ALARM_VALIDITY.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.NUD_ALARM_VALIDITY.Name = "NUD_ALARM_VALIDITY";
            this.NUD_ALARM_VALIDITY.Size = new System.Drawing.Size(120, 28);
            this.NUD_ALARM_VALIDITY.TabIndex = 12;
            // 
            // NUD_ALARM_INTERVAL
            // 
            this.NUD_ALARM_INTERVAL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_ALARM_INTERVAL.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_ALARM_INTERVAL.Invalid_Range = "1-29";
            this.NUD_ALARM_INTERVAL.Location = new System.Drawing.Point(180, 6);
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
            this.label9.Location = new System.Drawing.Point(306, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(66, 22);
            this.label9.TabIndex = 14;
            this.label9.Text = "seconds";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label10.Location = new System.Drawing.Point(306, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(66, 22);
            this.label10.TabIndex = 15;
            this.label10.Text = "seconds";
            // 
            // NUD_CHECK_INTERVAL
            // 
            this.NUD_CHECK_INTERVAL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_CHECK_INTERVAL.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_CHECK_INTERVAL.Invalid_Range = "";
            this.NUD_CHECK_INTERVAL.Location = new System.Drawing.Point(181, 6);
            this.NUD_CHECK_INTERVAL.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.NUD_CHECK_INTERVAL.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_CHECK_INTERVAL.Name = "NUD_CHECK_INTERVAL";
            this.NUD_CHECK_INTERVAL.Size = new System.Drawing.Size(120, 28);
            this.NUD_CHECK_INTERVAL.TabIndex = 16;
            this.NUD_CHECK_INTERVAL.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(66, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 22);
            this.label1.TabIndex = 17;
            this.label1.Text = "Check Interval";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label11.Location = new System.Drawing.Point(306, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(66, 22);
            this.label11.TabIndex = 18;
            this.label11.Text = "seconds";
            // 
            // flowLayoutPanel_ITMP
            // 
            this.flowLayoutPanel_ITMP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_ITMP.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_ITMP.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_ITMP.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_ITMP.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_ITMP.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_ITMP.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_ITMP.Location = new System.Drawing.Point(9, 40);
            this.flowLayoutPanel_ITMP.Name = "flowLayoutPanel_ITMP";
            this.flowLayoutPanel_ITMP.Size = new System.Drawing.Size(760, 128);
            this.flowLayoutPanel_ITMP.TabIndex = 19;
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
            this.flp_panel_2.Controls.Add(this.label7);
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
            this.flp_panel_3.Controls.Add(this.NUD_HIGH_TEMPERATURE);
            this.flp_panel_3.Controls.Add(this.label8);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.NUD_ALARM_VALIDITY);
            this.flp_panel_4.Controls.Add(this.label9);
            this.flp_panel_4.Controls.Add(this.label5);
            this.flp_panel_4.Location = new System.Drawing.Point(380, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.NUD_ALARM_INTERVAL);
            this.flp_panel_5.Controls.Add(this.label6);
            this.flp_panel_5.Controls.Add(this.label10);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Controls.Add(this.NUD_CHECK_INTERVAL);
            this.flp_panel_6.Controls.Add(this.label11);
            this.flp_panel_6.Controls.Add(this.label1);
            this.flp_panel_6.Location = new System.Drawing.Point(380, 80);
            this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_6.TabIndex = 5;
            // 
            // ITMP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "ITMP";
            this.Command_Descritpion = "Internal Temperature Detection";
            this.Command_Query = "AT@ITMP?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "ITMP";
            this.Size = new System.Drawing.Size(780, 292);
            this.Size_1050 = new System.Drawing.Size(780, 292);
            this.Size_1440 = new System.Drawing.Size(780, 320);
            this.Size_1920 = new System.Drawing.Size(780, 350);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LOW_TEMPERATURE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HIGH_TEMPERATURE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ALARM_VALIDITY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ALARM_INTERVAL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CHECK_INTERVAL)).EndInit();
            this.flowLayoutPanel_ITMP.ResumeLayout(false);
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
    }
}
