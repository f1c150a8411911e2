/*
 * Builds the settings panel for the ECU command: mode, ECU type and automatic locking time. The
 * constructor lays out the controls, maps command positions 1 to 3 to the three drop-downs and
 * positions 4 and 5 to no control, and then calls Refresh_CommandContext, so the map must exist
 * before that call. Building and parsing the command string, refreshing, and UI updates are all
 * left to the base class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Windows.Forms;
using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    public class ECU : UC
    {
        private IContainer components;
        private CB CB_MODE_ECU;
        private Label label6;
        private CB CB_ECUTYPE;
        private Label label1;
        private CFlowLayoutPanel cFlowLayoutPanel1;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;
        private CB CB_TimeForAutomaticLocking;
        private Label label2;

        public ECU()
        {
            InitializeComponent();
            // Each entry pairs an input with its label and panel. The default "0" matches the
            // Real_Value each drop-down is given in InitializeComponent.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                { 1,new ControlObj(CB_MODE_ECU,new List<Control>(){label6,flp_panel_1},"0")},
                { 2,new ControlObj(CB_ECUTYPE,new List<Control>(){label1,flp_panel_2},"0")},
                { 3,new ControlObj(CB_TimeForAutomaticLocking,new List<Control>(){label2,flp_panel_3},"0")},
                { 4,new ControlObj(null,null,string.Empty)},
                { 5,new ControlObj(null,null,string.Empty)},
            };
            Refresh_CommandContext();
        }

        #region 实现父类方法

        public override string GetCommandContext(object sender, EventArgs e)
        {
            return base.GetCommandContext(sender, e);
        }
        //解析命令
        public override bool ParseCommand(string str)
        {
            return base.ParseCommand(str);
        }

        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        public override bool Check_Params_Valid()
        {
            // Accepts every selection without checking.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

        #endregion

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
            this.label6 = new System.Windows.Forms.Label();
            this.CB_MODE_ECU = new CommandUC.CB(this.components);
            this.CB_ECUTYPE = new CommandUC.CB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.cFlowLayoutPanel1 = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.flp_panel_3 = new CommandUC.CPanel(this.components);
            this.CB_TimeForAutomaticLocking = new CommandUC.CB(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.PANEL_CENTER.SuspendLayout();
            this.cFlowLayoutPanel1.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(36, 22);
            this.LB_COMMAND.Text = "ECU";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(441, 16);
            this.LB_DESCRIPTION.Text = "ECU Settings. Configure the ECU type and other related information.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.cFlowLayoutPanel1);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 134);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.cFlowLayoutPanel1, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(62, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Mode";
            // 
            // CB_MODE_ECU
            // 
            this.CB_MODE_ECU.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_MODE_ECU.FormattingEnabled = true;
            this.CB_MODE_ECU.Items.AddRange(new object[] {
            "0-None. No supported models",
            "11-qj750-6",
            "12-qj750-7",
            "13-600GS-3A"});
            this.CB_MODE_ECU.Location = new System.Drawing.Point(122, 5);
            this.CB_MODE_ECU.Name = "CB_MODE_ECU";
            this.CB_MODE_ECU.Real_Value = "0";
            this.CB_MODE_ECU.Size = new System.Drawing.Size(231, 30);
            this.CB_MODE_ECU.TabIndex = 4;
            // 
            // CB_ECUTYPE
            // 
            this.CB_ECUTYPE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_ECUTYPE.FormattingEnabled = true;
            this.CB_ECUTYPE.Items.AddRange(new object[] {
            "0-Unknown",
            "11-MT05p3 (CAN)"});
            this.CB_ECUTYPE.Location = new System.Drawing.Point(153, 4);
            this.CB_ECUTYPE.Name = "CB_ECUTYPE";
            this.CB_ECUTYPE.Real_Value = "0";
            this.CB_ECUTYPE.Size = new System.Drawing.Size(200, 30);
            this.CB_ECUTYPE.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(75, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "ECU Type";
            // 
            // cFlowLayoutPanel1
            // 
            this.cFlowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cFlowLayoutPanel1.Controls.Add(this.flp_panel_1);
            this.cFlowLayoutPanel1.Controls.Add(this.flp_panel_2);
            this.cFlowLayoutPanel1.Controls.Add(this.flp_panel_3);
            this.cFlowLayoutPanel1.Location = new System.Drawing.Point(24, 40);
            this.cFlowLayoutPanel1.Name = "cFlowLayoutPanel1";
            this.cFlowLayoutPanel1.Size = new System.Drawing.Size(720, 88);
            this.cFlowLayoutPanel1.TabIndex = 5;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_MODE_ECU);
            this.flp_panel_1.Controls.Add(this.label6);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(360, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.CB_ECUTYPE);
            this.flp_panel_2.Controls.Add(this.label1);
            this.flp_panel_2.Location = new System.Drawing.Point(360, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(360, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.CB_TimeForAutomaticLocking);
            this.flp_panel_3.Controls.Add(this.label2);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(360, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // CB_TimeForAutomaticLocking
            // 
            this.CB_TimeForAutomaticLocking.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_TimeForAutomaticLocking.FormattingEnabled = true;
            this.CB_TimeForAutomaticLocking.Items.AddRange(new object[] {
            "5-5 minutes",
            "10-10 minutes",
            "15-15 minutes",
            "20-20 minutes",
            "30-30 minutes",
            "60-60 minutes",
            "90-90 minutes"});
            this.CB_TimeForAutomaticLocking.Location = new System.Drawing.Point(204, 5);
            this.CB_TimeForAutomaticLocking.Name = "CB_TimeForAutomaticLocking";
            this.CB_TimeForAutomaticLocking.Real_Value = "0";
            this.CB_TimeForAutomaticLocking.Size = new System.Drawing.Size(149, 30);
            this.CB_TimeForAutomaticLocking.TabIndex = 4;
            this.CB_TimeForAutomaticLocking.Text = "5-5 minutes";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(1, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(197, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Time For Automatic Locking";
            // 
            // ECU
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "ECU";
            this.Command_Descritpion = "ECU Settings";
            this.Command_Query = "AT@ECU?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "ECU";
            this.Size = new System.Drawing.Size(780, 224);
            this.Size_1050 = new System.Drawing.Size(780, 224);
            this.Size_1440 = new System.Drawing.Size(780, 270);
            this.Size_1920 = new System.Drawing.Size(780, 290);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.cFlowLayoutPanel1.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
