/*
 * Builds the settings panel for the PRESSURE command: a mode drop-down and five numeric fields for
 * low and high pressure in hPa and alarm validity, alarm interval and check interval in seconds.
 * The constructor creates the controls and maps parameter positions 1 to 7 to each control, its
 * labels and panel, and a default text in the inherited Dic_Index_ControlObj. It then calls
 * Refresh_CommandContext. Most overrides pass straight through to UC.
 */
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public class PRESSURE : UC
    {
        #region 设计器
        /// <summary>
        /// Owns the CB, NUD and panel components created with it, so Dispose can release them
        /// together.
        /// </summary>
        private IContainer components = null;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private NUD NUD_ALARM_INTERVAL;
        private NUD NUD_ALARM_VALIDITY;
        private NUD NUD_HIGH_PRESSURE;
        private NUD NUD_LOW_PRESSURE;
        private CB CB_MODE;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label1;
        private NUD NUD_CHECK_INTERVAL;
        private Label label11;
        private CFlowLayoutPanel flowLayoutPanel_ITMP;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;
        private CPanel flp_panel_4;
        private CPanel flp_panel_5;
        private CPanel flp_panel_6;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Six 380x40 row panels sit two per row in the 760-wide flow panel, which gives three rows
        /// at y 0, 40 and 80. Each NUD gets its range here, for example 300–1200 for both pressures
        /// and 1–86400 for the check interval.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            label6 = new Label();
            CB_MODE = new CB(components);
            NUD_LOW_PRESSURE = new NUD(components);
            NUD_HIGH_PRESSURE = new NUD(components);
            NUD_ALARM_VALIDITY = new NUD(components);
            NUD_ALARM_INTERVAL = new NUD(components);
            label7 = new Label();
            label8 = new Label();
            label9 = new Label();
            label10 = new Label();
            label1 = new Label();
            NUD_CHECK_INTERVAL = new NUD(components);
            label11 = new Label();
            flowLayoutPanel_ITMP = new CFlowLayoutPanel(components);
            flp_panel_1 = new CPanel(components);
            flp_panel_2 = new CPanel(components);
            flp_panel_3 = new CPanel(components);
            flp_panel_4 = new CPanel(components);
            flp_panel_5 = new CPanel(components);
            flp_panel_6 = new CPanel(components);
            PANEL_CENTER.SuspendLayout();
            ((ISupportInitialize)NUD_LOW_PRESSURE).BeginInit();
            ((ISupportInitialize)NUD_HIGH_PRESSURE).BeginInit();
            ((ISupportInitialize)NUD_ALARM_VALIDITY).BeginInit();
            ((ISupportInitialize)NUD_ALARM_INTERVAL).BeginInit();
            ((ISupportInitialize)NUD_CHECK_INTERVAL).BeginInit();
            flowLayoutPanel_ITMP.SuspendLayout();
            flp_panel_1.SuspendLayout();
            flp_panel_2.SuspendLayout();
            flp_panel_3.SuspendLayout();
            flp_panel_4.SuspendLayout();
            flp_panel_5.SuspendLayout();
            flp_panel_6.SuspendLayout();
            SuspendLayout();
            // 
            // LB_COMMAND
            // 
            LB_COMMAND.Size = new System.Drawing.Size(79, 22);
            LB_COMMAND.Text = "PRESSURE";
            // 
            // LB_DESCRIPTION
            // 
            LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            LB_DESCRIPTION.Size = new System.Drawing.Size(341, 16);
            LB_DESCRIPTION.Text = "Pressure Detection.Configure the pressure detection";
            // 
            // PANEL_CENTER
            // 
            PANEL_CENTER.Controls.Add(flowLayoutPanel_ITMP);
            PANEL_CENTER.Size = new System.Drawing.Size(780, 180);
            PANEL_CENTER.Controls.SetChildIndex(LB_DESCRIPTION, 0);
            PANEL_CENTER.Controls.SetChildIndex(flowLayoutPanel_ITMP, 0);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Alibaba Sans", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label2.Location = new System.Drawing.Point(121, 7);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(48, 22);
            label2.TabIndex = 2;
            label2.Text = "Mode";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Alibaba Sans", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label3.Location = new System.Drawing.Point(77, 8);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(99, 22);
            label3.TabIndex = 3;
            label3.Text = "Low Pressure";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Alibaba Sans", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label4.Location = new System.Drawing.Point(65, 8);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(103, 22);
            label4.TabIndex = 4;
            label4.Text = "High Pressure";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Alibaba Sans", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label5.Location = new System.Drawing.Point(72, 8);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(104, 22);
            label5.TabIndex = 5;
            label5.Text = "Alarm Validity";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Alibaba Sans", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label6.Location = new System.Drawing.Point(63, 8);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(105, 22);
            label6.TabIndex = 6;
            label6.Text = "Alarm Interval";
            // 
            // CB_MODE
            // 
            CB_MODE.DropDownWidth = 121;
            CB_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            CB_MODE.FormattingEnabled = true;
            CB_MODE.Items.AddRange(new object[] { "0-Disable", "1-Enable" });
            CB_MODE.Location = new System.Drawing.Point(177, 4);
            CB_MODE.Name = "CB_MODE";
            CB_MODE.Real_Value = "-1";
            CB_MODE.Size = new System.Drawing.Size(121, 30);
            CB_MODE.TabIndex = 7;
            // 
            // NUD_LOW_PRESSURE
            // 
            NUD_LOW_PRESSURE.BorderStyle = BorderStyle.FixedSingle;
            NUD_LOW_PRESSURE.Font = new System.Drawing.Font("Alibaba Sans", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            NUD_LOW_PRESSURE.Invalid_Range = "";
            NUD_LOW_PRESSURE.Location = new System.Drawing.Point(180, 6);
            NUD_LOW_PRESSURE.Maximum = new decimal(new int[] { 1200, 0, 0, 0 });
            NUD_LOW_PRESSURE.Minimum = new decimal(new int[] { 300, 0, 0, 0 });
            NUD_LOW_PRESSURE.Name = "NUD_LOW_PRESSURE";
            NUD_LOW_PRESSURE.Size = new System.Drawing.Size(120, 28);
            NUD_LOW_PRESSURE.TabIndex = 8;
            NUD_LOW_PRESSURE.Value = new decimal(new int[] { 300, 0, 0, 0 });
            // 
            // NUD_HIGH_PRESSURE
            // 
            NUD_HIGH_PRESSURE.BorderStyle = BorderStyle.FixedSingle;
            NUD_HIGH_PRESSURE.Font = new System.Drawing.Font("Alibaba Sans", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            NUD_HIGH_PRESSURE.Invalid_Range = "";
            NUD_HIGH_PRESSURE.Location = new System.Drawing.Point(177, 6);
            NUD_HIGH_PRESSURE.Maximum = new decimal(new int[] { 1200, 0, 0, 0 });
            NUD_HIGH_PRESSURE.Minimum = new decimal(new int[] { 300, 0, 0, 0 });
            NUD_HIGH_PRESSURE.Name = "NUD_HIGH_PRESSURE";
            NUD_HIGH_PRESSURE.Size = new System.Drawing.Size(120, 28);
            NUD_HIGH_PRESSURE.TabIndex = 9;
            NUD_HIGH_PRESSURE.Value = new decimal(new int[] { 300, 0, 0, 0 });
            // 
            // NUD_ALARM_VALIDITY
            // 
            NUD_ALARM_VALIDITY.BorderStyle = BorderStyle.FixedSingle;
            NUD_ALARM_VALIDITY.Font = new System.Drawing.Font("Alibaba Sans", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            NUD_ALARM_VALIDITY.Invalid_Range = "";
            NUD_ALARM_VALIDITY.Location = new System.Drawing.Point(180, 7);
            NUD_ALARM_VALIDITY.Maximum = new decimal(new int[] { 86400, 0, 0, 0 });
            NUD_ALARM_VALIDITY.Name = "NUD_ALARM_VALIDITY";
            NUD_ALARM_VALIDITY.Size = new System.Drawing.Size(120, 28);
            NUD_ALARM_VALIDITY.TabIndex = 10;
            NUD_ALARM_VALIDITY.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // NUD_ALARM_INTERVAL
            // 
            NUD_ALARM_INTERVAL.BorderStyle = BorderStyle.FixedSingle;
            NUD_ALARM_INTERVAL.Font = new System.Drawing.Font("Alibaba Sans", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            NUD_ALARM_INTERVAL.Invalid_Range = "1-29";
            NUD_ALARM_INTERVAL.Location = new System.Drawing.Point(177, 6);
            NUD_ALARM_INTERVAL.Maximum = new decimal(new int[] { 43200, 0, 0, 0 });
            NUD_ALARM_INTERVAL.Name = "NUD_ALARM_INTERVAL";
            NUD_ALARM_INTERVAL.Size = new System.Drawing.Size(120, 28);
            NUD_ALARM_INTERVAL.TabIndex = 11;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Alibaba Sans", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label7.Location = new System.Drawing.Point(306, 8);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(35, 22);
            label7.TabIndex = 12;
            label7.Text = "hPa";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Alibaba Sans", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label8.Location = new System.Drawing.Point(304, 9);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(35, 22);
            label8.TabIndex = 13;
            label8.Text = "hPa";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Alibaba Sans", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label9.Location = new System.Drawing.Point(306, 9);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(66, 22);
            label9.TabIndex = 14;
            label9.Text = "seconds";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Alibaba Sans", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label10.Location = new System.Drawing.Point(304, 8);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(66, 22);
            label10.TabIndex = 15;
            label10.Text = "seconds";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Alibaba Sans", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label1.Location = new System.Drawing.Point(72, 8);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(104, 22);
            label1.TabIndex = 16;
            label1.Text = "Check Interval";
            // 
            // NUD_CHECK_INTERVAL
            // 
            NUD_CHECK_INTERVAL.BorderStyle = BorderStyle.FixedSingle;
            NUD_CHECK_INTERVAL.Font = new System.Drawing.Font("Alibaba Sans", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            NUD_CHECK_INTERVAL.Invalid_Range = "";
            NUD_CHECK_INTERVAL.Location = new System.Drawing.Point(180, 6);
            NUD_CHECK_INTERVAL.Maximum = new decimal(new int[] { 86400, 0, 0, 0 });
            NUD_CHECK_INTERVAL.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            NUD_CHECK_INTERVAL.Name = "NUD_CHECK_INTERVAL";
            NUD_CHECK_INTERVAL.Size = new System.Drawing.Size(120, 28);
            NUD_CHECK_INTERVAL.TabIndex = 17;
            NUD_CHECK_INTERVAL.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Alibaba Sans", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label11.Location = new System.Drawing.Point(306, 8);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(66, 22);
            label11.TabIndex = 18;
            label11.Text = "seconds";
            // 
            // flowLayoutPanel_ITMP
            // 
            flowLayoutPanel_ITMP.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            flowLayoutPanel_ITMP.Controls.Add(flp_panel_1);
            flowLayoutPanel_ITMP.Controls.Add(flp_panel_2);
            flowLayoutPanel_ITMP.Controls.Add(flp_panel_3);
            flowLayoutPanel_ITMP.Controls.Add(flp_panel_4);
            flowLayoutPanel_ITMP.Controls.Add(flp_panel_5);
            flowLayoutPanel_ITMP.Controls.Add(flp_panel_6);
            flowLayoutPanel_ITMP.Location = new System.Drawing.Point(10, 40);
            flowLayoutPanel_ITMP.Name = "flowLayoutPanel_ITMP";
            flowLayoutPanel_ITMP.Size = new System.Drawing.Size(760, 128);
            flowLayoutPanel_ITMP.TabIndex = 20;
            // 
            // flp_panel_1
            // 
            flp_panel_1.Controls.Add(CB_MODE);
            flp_panel_1.Controls.Add(label2);
            flp_panel_1.Location = new System.Drawing.Point(0, 0);
            flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            flp_panel_1.Name = "flp_panel_1";
            flp_panel_1.Size = new System.Drawing.Size(380, 40);
            flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            flp_panel_2.Controls.Add(NUD_LOW_PRESSURE);
            flp_panel_2.Controls.Add(label3);
            flp_panel_2.Controls.Add(label7);
            flp_panel_2.Location = new System.Drawing.Point(380, 0);
            flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            flp_panel_2.Name = "flp_panel_2";
            flp_panel_2.Size = new System.Drawing.Size(380, 40);
            flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            flp_panel_3.Controls.Add(NUD_HIGH_PRESSURE);
            flp_panel_3.Controls.Add(label8);
            flp_panel_3.Controls.Add(label4);
            flp_panel_3.Location = new System.Drawing.Point(0, 40);
            flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            flp_panel_3.Name = "flp_panel_3";
            flp_panel_3.Size = new System.Drawing.Size(380, 40);
            flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            flp_panel_4.Controls.Add(NUD_ALARM_VALIDITY);
            flp_panel_4.Controls.Add(label5);
            flp_panel_4.Controls.Add(label9);
            flp_panel_4.Location = new System.Drawing.Point(380, 40);
            flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            flp_panel_4.Name = "flp_panel_4";
            flp_panel_4.Size = new System.Drawing.Size(380, 40);
            flp_panel_4.TabIndex = 3;
            // 
            // flp_panel_5
            // 
            flp_panel_5.Controls.Add(NUD_ALARM_INTERVAL);
            flp_panel_5.Controls.Add(label10);
            flp_panel_5.Controls.Add(label6);
            flp_panel_5.Location = new System.Drawing.Point(0, 80);
            flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            flp_panel_5.Name = "flp_panel_5";
            flp_panel_5.Size = new System.Drawing.Size(380, 40);
            flp_panel_5.TabIndex = 4;
            // 
            // flp_panel_6
            // 
            flp_panel_6.Controls.Add(NUD_CHECK_INTERVAL);
            flp_panel_6.Controls.Add(label11);
            flp_panel_6.Controls.Add(label1);
            flp_panel_6.Location = new System.Drawing.Point(380, 80);
            flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            flp_panel_6.Name = "flp_panel_6";
            flp_panel_6.Size = new System.Drawing.Size(380, 40);
            flp_panel_6.TabIndex = 5;
            // 
            // PRESSURE
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Command = "PRESSURE";
            Command_Descritpion = "Pressure Detection";
            Command_Query = "AT@PRESSURE?\\password\\,,FFFF$";
            Font = new System.Drawing.Font("Alibaba Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            Name = "PRESSURE";
            Size = new System.Drawing.Size(780, 270);
            Size_1050 = new System.Drawing.Size(780, 270);
            Size_1440 = new System.Drawing.Size(780, 310);
            Size_1920 = new System.Drawing.Size(780, 340);
            PANEL_CENTER.ResumeLayout(false);
            PANEL_CENTER.PerformLayout();
            ((ISupportInitialize)NUD_LOW_PRESSURE).EndInit();
            ((ISupportInitialize)NUD_HIGH_PRESSURE).EndInit();
            ((ISupportInitialize)NUD_ALARM_VALIDITY).EndInit();
            ((ISupportInitialize)NUD_ALARM_INTERVAL).EndInit();
            ((ISupportInitialize)NUD_CHECK_INTERVAL).EndInit();
            flowLayoutPanel_ITMP.ResumeLayout(false);
            flp_panel_1.ResumeLayout(false);
            flp_panel_1.PerformLayout();
            flp_panel_2.ResumeLayout(false);
            flp_panel_2.PerformLayout();
            flp_panel_3.ResumeLayout(false);
            flp_panel_3.PerformLayout();
            flp_panel_4.ResumeLayout(false);
            flp_panel_4.PerformLayout();
            flp_panel_5.ResumeLayout(false);
            flp_panel_5.PerformLayout();
            flp_panel_6.ResumeLayout(false);
            flp_panel_6.PerformLayout();
            ResumeLayout(false);
        }
        #endregion

        public PRESSURE()
        {
            InitializeComponent();

            // Key 1 has no control and an empty default. Keys 2–7 link each input to its labels
            // and panel. Low pressure defaults to "800", inside its 300–1200 range. Alarm interval
            // defaults to "0", outside its Invalid_Range of 1-29.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1,new ControlObj(null,null,string.Empty) },
                { 2,new ControlObj(CB_MODE, new List<Control>{ label2, flp_panel_1 }, "0")},
                { 3,new ControlObj(NUD_LOW_PRESSURE, new List<Control>{ label3, label7, flp_panel_2 }, "800")},
                { 4,new ControlObj(NUD_HIGH_PRESSURE, new List<Control>{ label4, label8, flp_panel_3 }, "1000")},
                { 5,new ControlObj(NUD_ALARM_VALIDITY, new List<Control>{ label5, label9, flp_panel_4 }, "5")},
                { 6,new ControlObj(NUD_ALARM_INTERVAL, new List<Control>{ label6, label10, flp_panel_5 }, "0")},
                { 7,new ControlObj(NUD_CHECK_INTERVAL, new List<Control>{ label1, label11, flp_panel_6 }, "5")},
            };

            Refresh_CommandContext();

            //初始化界面信息提示
            Show_Tip(NUD_LOW_PRESSURE, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_LOW_PRESSURE.Minimum, NUD_LOW_PRESSURE.Maximum, NUD_LOW_PRESSURE.Invalid_Range));
            // Each tip is built from that field's own Minimum, Maximum and Invalid_Range, so
            // changing a range in InitializeComponent also changes its tip.
            Show_Tip(NUD_HIGH_PRESSURE, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_HIGH_PRESSURE.Minimum, NUD_HIGH_PRESSURE.Maximum, NUD_HIGH_PRESSURE.Invalid_Range));
            Show_Tip(NUD_ALARM_VALIDITY, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_ALARM_VALIDITY.Minimum, NUD_ALARM_VALIDITY.Maximum, NUD_ALARM_VALIDITY.Invalid_Range));
            Show_Tip(NUD_ALARM_INTERVAL, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_ALARM_INTERVAL.Minimum, NUD_ALARM_INTERVAL.Maximum, NUD_ALARM_INTERVAL.Invalid_Range));
            Show_Tip(NUD_CHECK_INTERVAL, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_CHECK_INTERVAL.Minimum, NUD_CHECK_INTERVAL.Maximum, NUD_CHECK_INTERVAL.Invalid_Range));
        }

        #region 方法
        /// <summary>
        /// 获取命令内容
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            return base.GetCommandContext(sender, e);
        }

        /// <summary>
        /// 解析UI命令
        /// </summary>
        public override bool ParseCommand(string str)
        {
            return base.ParseCommand(str);
        }

        /// <summary>
        /// 重新获取 Params表达式里的参数值
        /// </summary>
        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        /// <summary>
        /// 校验所有参数设定是否正确
        /// </summary>
        public override bool Check_Params_Valid()
        {
            // Returns true without reading any control, so this override never rejects a setting.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
        #endregion
    }
}
