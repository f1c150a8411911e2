/*
 * Builds the settings panel for the BLESCAN command: a mode list, a filter list, and scan and idle
 * durations in seconds. Each field sits in its own 375×40 panel, and a flow layout arranges the
 * four panels in a two-by-two grid. The constructor lays out the controls and registers each field
 * with its labels and panel in the inherited index table. Only then does it call
 * Refresh_CommandContext and attach range tips to both number boxes. Every public override defers
 * to UC except validation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SharedClass;
using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    public class BLESCAN : UC
    {

        public BLESCAN()
        {
            InitializeComponent();

            // Entries 1 and 3 hold no control. The others bind mode (default "0"), filter ("0"),
            // scan duration ("10") and idle duration ("60"). Each entry lists the field's panel
            // among its companion controls. The designer starts the scan box at 5, not at the
            // table's "10".
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1,new ControlObj(null,null,string.Empty) },

                { 2,new ControlObj(CB_MODE_BLESCAN,new List<Control>(){label2,flp_panel_1},"0") },

                { 3,new ControlObj(null,null,string.Empty) },

                { 4,new ControlObj(CB_FILTER,new List<Control>(){label4,flp_panel_2},"0") },

                { 5,new ControlObj(NUD_SCAN_DURATION,new List<Control>(){label3,label5,flp_panel_3},"10") },
                { 6,new ControlObj(NUD_IDLE_DURATION,new List<Control>(){label1,label6,flp_panel_4},"60") },
                       

            };

            //初始化CommandContext
            Refresh_CommandContext();

            // The tip is built from the box's own bounds, so it follows any change to the designer
            // values. For the scan box these are 5, 60 and an empty Invalid_Range.
            Show_Tip(NUD_SCAN_DURATION, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_SCAN_DURATION.Minimum, NUD_SCAN_DURATION.Maximum, NUD_SCAN_DURATION.Invalid_Range));
            // The idle box passes Maximum 86400 and Invalid_Range "1-4". Its Minimum is not set in
            // this file.
            Show_Tip(NUD_IDLE_DURATION, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_IDLE_DURATION.Minimum, NUD_IDLE_DURATION.Maximum, NUD_IDLE_DURATION.Invalid_Range));
        }


        #region Public Method 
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
        /// Returns true without checking the fields. Only the number boxes' own bounds constrain
        /// input.
        /// </summary>
        public override bool Check_Params_Valid()
        {
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
        #endregion


        #region Windows 窗体设计器生成的代码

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
            this.CB_MODE_BLESCAN = new CommandUC.CB(this.components);
            this.CB_FILTER = new CommandUC.CB(this.components);
            this.NUD_SCAN_DURATION = new CommandUC.NUD(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.NUD_IDLE_DURATION = new CommandUC.NUD(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_BLESCAN = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.flp_panel_3 = new System.Windows.Forms.Panel();
            this.flp_panel_4 = new System.Windows.Forms.Panel();
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SCAN_DURATION)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_IDLE_DURATION)).BeginInit();
            this.flowLayoutPanel_BLESCAN.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(71, 22);
            this.LB_COMMAND.Text = "BLESCAN";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(398, 16);
            this.LB_DESCRIPTION.Text = "BLE Scan Settings.Configure the work mode of standard BLE.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_BLESCAN);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 135);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_BLESCAN, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(79, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Mode";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(21, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(106, 22);
            this.label3.TabIndex = 3;
            this.label3.Text = "Scan Duration";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(82, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 22);
            this.label4.TabIndex = 4;
            this.label4.Text = "Filter";
            // 
            // CB_MODE_BLESCAN
            // 
            this.CB_MODE_BLESCAN.DropDownWidth = 121;
            this.CB_MODE_BLESCAN.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_MODE_BLESCAN.FormattingEnabled = true;
            this.CB_MODE_BLESCAN.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable when active",
            "2-Enable always"});
            this.CB_MODE_BLESCAN.Location = new System.Drawing.Point(132, 4);
            this.CB_MODE_BLESCAN.Name = "CB_MODE_BLESCAN";
            this.CB_MODE_BLESCAN.Real_Value = "0";
            this.CB_MODE_BLESCAN.Size = new System.Drawing.Size(167, 30);
            this.CB_MODE_BLESCAN.TabIndex = 5;
            // 
            // CB_FILTER
            // 
            this.CB_FILTER.DropDownWidth = 121;
            this.CB_FILTER.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_FILTER.FormattingEnabled = true;
            this.CB_FILTER.Items.AddRange(new object[] {
            "0-No filter",
            "1-Filter"});
            this.CB_FILTER.Location = new System.Drawing.Point(130, 4);
            this.CB_FILTER.Name = "CB_FILTER";
            this.CB_FILTER.Real_Value = "0";
            this.CB_FILTER.Size = new System.Drawing.Size(167, 30);
            this.CB_FILTER.TabIndex = 6;
            // 
            // NUD_SCAN_DURATION
            // 
            this.NUD_SCAN_DURATION.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_SCAN_DURATION.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_SCAN_DURATION.Invalid_Range = "";
            this.NUD_SCAN_DURATION.Location = new System.Drawing.Point(132, 6);
            this.NUD_SCAN_DURATION.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.NUD_SCAN_DURATION.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.NUD_SCAN_DURATION.Name = "NUD_SCAN_DURATION";
            this.NUD_SCAN_DURATION.Size = new System.Drawing.Size(167, 28);
            this.NUD_SCAN_DURATION.TabIndex = 7;
            this.NUD_SCAN_DURATION.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(27, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 22);
            this.label1.TabIndex = 8;
            this.label1.Text = "Idle Duration";
            // 
            // NUD_IDLE_DURATION
            // 
            this.NUD_IDLE_DURATION.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_IDLE_DURATION.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_IDLE_DURATION.Invalid_Range = "1-4";
            this.NUD_IDLE_DURATION.Location = new System.Drawing.Point(130, 4);
            this.NUD_IDLE_DURATION.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.NUD_IDLE_DURATION.Name = "NUD_IDLE_DURATION";
            this.NUD_IDLE_DURATION.Size = new System.Drawing.Size(167, 28);
            this.NUD_IDLE_DURATION.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label5.Location = new System.Drawing.Point(303, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 22);
            this.label5.TabIndex = 10;
            this.label5.Text = "seconds";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(302, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 22);
            this.label6.TabIndex = 11;
            this.label6.Text = "seconds";
            // 
            // flowLayoutPanel_BLESCAN
            // 
            this.flowLayoutPanel_BLESCAN.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_BLESCAN.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_BLESCAN.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_BLESCAN.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_BLESCAN.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_BLESCAN.Location = new System.Drawing.Point(12, 36);
            this.flowLayoutPanel_BLESCAN.Name = "flowLayoutPanel_BLESCAN";
            this.flowLayoutPanel_BLESCAN.Size = new System.Drawing.Size(750, 87);
            this.flowLayoutPanel_BLESCAN.TabIndex = 12;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_MODE_BLESCAN);
            this.flp_panel_1.Controls.Add(this.label2);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(375, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.CB_FILTER);
            this.flp_panel_2.Controls.Add(this.label4);
            this.flp_panel_2.Location = new System.Drawing.Point(375, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(375, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.NUD_SCAN_DURATION);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Controls.Add(this.label5);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(375, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.label6);
            this.flp_panel_4.Controls.Add(this.label1);
            this.flp_panel_4.Controls.Add(this.NUD_IDLE_DURATION);
            this.flp_panel_4.Location = new System.Drawing.Point(375, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(375, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // BLESCAN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "BLESCAN";
            this.Command_Descritpion = "BLE Scan Settings";
            this.Command_Query = "AT@BLESCAN?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "BLESCAN";
            this.Size = new System.Drawing.Size(780, 225);
            this.Size_1050 = new System.Drawing.Size(780, 225);
            this.Size_1440 = new System.Drawing.Size(780, 300);
            this.Size_1920 = new System.Drawing.Size(780, 320);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SCAN_DURATION)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_IDLE_DURATION)).EndInit();
            this.flowLayoutPanel_BLESCAN.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.flp_panel_4.ResumeLayout(false);
            this.flp_panel_4.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region 定义控件
        private IContainer components;



        private Label label4;
        private Label label3;
        private Label label2;
        private CB CB_MODE_BLESCAN;
        private NUD NUD_SCAN_DURATION;
        private CB CB_FILTER;
        private NUD NUD_IDLE_DURATION;
        private Label label1;
        private Label label6;
        private Label label5;
        /// <summary>
        /// Hosts flp_panel_1 to flp_panel_4 at (0,0), (375,0), (0,40) and (375,40). Each panel has
        /// zero margin, so they tile the 750-wide area exactly.
        /// </summary>
        private FlowLayoutPanel flowLayoutPanel_BLESCAN;
        private Panel flp_panel_1;
        private Panel flp_panel_2;
        private Panel flp_panel_3;
        private Panel flp_panel_4;

        #endregion

        #region 释放资源（窗体默认代码，无需手动更改）
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Both CB and both NUD controls were created with this.components and are released
                // here.
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


    }
}
