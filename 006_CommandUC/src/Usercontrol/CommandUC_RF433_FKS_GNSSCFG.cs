/*
 * Defines three settings panels, RF433, FKS and GNSSCFG, each deriving from UC. Each constructor
 * first builds its controls in InitializeComponent, then fills Dic_Index_ControlObj with five
 * numbered entries, each pairing an input control, the controls grouped with it and a default
 * string; indexes without an input hold null entries. It then calls Refresh_CommandContext and,
 * for each numeric input, Show_Tip with a tip built from that input's bounds. Command,
 * Command_Query and the Size_1050, Size_1440 and Size_1920 sizes are set at the end of
 * InitializeComponent. Every override passes straight to the base except Check_Params_Valid, which
 * returns true.
 */
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    /// <summary>
    /// RF433
    /// </summary>
    public class RF433 : UC
    {
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Accepts 3 to 32 and starts at 3, the same value given as its default string at index 4.
        /// </summary>
        private NUD NUD_RadioInterval;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Each inner panel is 370 wide inside this 740-wide flow panel, so flp_panel_1 and
        /// flp_panel_2 share the first row and flp_panel_3 wraps to the second row at y 40.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_RF433;
        private System.Windows.Forms.Panel flp_panel_1;
        private System.Windows.Forms.Panel flp_panel_2;
        private System.Windows.Forms.Panel flp_panel_3;
        private CB CB_RFChannel;
        /// <summary>
        /// Accepts 1 to 88 and starts at 88, matching the "88" default string at index 2.
        /// </summary>
        private NUD NUD_PAPower;

        public RF433()
        {
            // Must run first, because it creates the controls that the dictionary entries below
            // reference; built before this call, those entries would hold null controls.
            InitializeComponent();
            // Indexes 2 to 4 carry the three inputs in screen order, while indexes 1 and 5 hold
            // null entries with empty strings.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                { 1,new ControlObj(null ,null, string.Empty)},
                { 2,new ControlObj(NUD_PAPower,new List<Control>(){label6,flp_panel_1}, "88")},
                { 3,new ControlObj(CB_RFChannel ,new List<Control>(){label3, flp_panel_2}, "1")},
                { 4,new ControlObj(NUD_RadioInterval ,new List<Control>(){label1, label2, flp_panel_3}, "3")},
                { 5,new ControlObj(null ,null, string.Empty)},
            };
            // Called only after the dictionary is assigned, so it sees the full set of entries.
            Refresh_CommandContext();
            // The bounds read here were set by InitializeComponent, so this tip reports the 1 to
            // 88 range.
            Show_Tip(NUD_PAPower, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_PAPower.Minimum, NUD_PAPower.Maximum, NUD_PAPower.Invalid_Range));
            Show_Tip(NUD_RadioInterval, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_RadioInterval.Minimum, NUD_RadioInterval.Maximum, NUD_RadioInterval.Invalid_Range));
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
        public override bool Check_Params_Valid()
        {
            // Returns true without inspecting any control value.
            return true;
        }
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposing the container releases the NUD and CB instances created with it; when
            // disposing is false this step is skipped and only the base cleanup runs.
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
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.NUD_RadioInterval = new CommandUC.NUD(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_RF433 = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.flp_panel_3 = new System.Windows.Forms.Panel();
            this.CB_RFChannel = new CommandUC.CB(this.components);
            this.NUD_PAPower = new CommandUC.NUD(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_RadioInterval)).BeginInit();
            this.flowLayoutPanel_RF433.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_PAPower)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(50, 22);
            this.LB_COMMAND.Text = "RF433";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(335, 16);
            this.LB_DESCRIPTION.Text = "RF433 Settings. Used to configure the RF433 chip..";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_RF433);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 120);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_RF433, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(50, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(72, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "PA Power";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(17, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Radio Interval";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(301, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "*0.5s";
            // 
            // NUD_RadioInterval
            // 
            this.NUD_RadioInterval.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_RadioInterval.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_RadioInterval.Invalid_Range = "";
            this.NUD_RadioInterval.Location = new System.Drawing.Point(128, 6);
            this.NUD_RadioInterval.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.NUD_RadioInterval.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.NUD_RadioInterval.Name = "NUD_RadioInterval";
            this.NUD_RadioInterval.Size = new System.Drawing.Size(165, 28);
            this.NUD_RadioInterval.TabIndex = 5;
            this.NUD_RadioInterval.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(34, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 22);
            this.label3.TabIndex = 6;
            this.label3.Text = "RF Channel";
            // 
            // flowLayoutPanel_RF433
            // 
            this.flowLayoutPanel_RF433.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_RF433.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_RF433.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_RF433.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_RF433.Location = new System.Drawing.Point(12, 35);
            this.flowLayoutPanel_RF433.Name = "flowLayoutPanel_RF433";
            this.flowLayoutPanel_RF433.Size = new System.Drawing.Size(740, 82);
            this.flowLayoutPanel_RF433.TabIndex = 9;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.NUD_PAPower);
            this.flp_panel_1.Controls.Add(this.label6);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.CB_RFChannel);
            this.flp_panel_2.Controls.Add(this.label3);
            this.flp_panel_2.Location = new System.Drawing.Point(370, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.label1);
            this.flp_panel_3.Controls.Add(this.label2);
            this.flp_panel_3.Controls.Add(this.NUD_RadioInterval);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // CB_RFChannel
            // 
            this.CB_RFChannel.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_RFChannel.FormattingEnabled = true;
            this.CB_RFChannel.Items.AddRange(new object[] {
            "1-433.0",
            "2-433.1",
            "3-433.2",
            "4-433.3",
            "5-433.4",
            "6-433.5",
            "7-433.6",
            "8-433.7",
            "9-433.8",
            "10-433.9",
            "11-434.0",
            "12-434.1",
            "13-434.2",
            "14-434.3",
            "15-434.4",
            "16-434.5",
            "17-434.6",
            "18-434.7",
            "19-434.8",
            "20-434.9"});
            this.CB_RFChannel.Location = new System.Drawing.Point(126, 5);
            this.CB_RFChannel.Name = "CB_RFChannel";
            this.CB_RFChannel.Real_Value = "0";
            this.CB_RFChannel.Size = new System.Drawing.Size(231, 30);
            this.CB_RFChannel.TabIndex = 7;
            this.CB_RFChannel.Text = "1-433.0";
            // 
            // NUD_PAPower
            // 
            this.NUD_PAPower.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_PAPower.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_PAPower.Invalid_Range = "";
            this.NUD_PAPower.Location = new System.Drawing.Point(128, 6);
            this.NUD_PAPower.Maximum = new decimal(new int[] {
            88,
            0,
            0,
            0});
            this.NUD_PAPower.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_PAPower.Name = "NUD_PAPower";
            this.NUD_PAPower.Size = new System.Drawing.Size(165, 28);
            this.NUD_PAPower.TabIndex = 6;
            this.NUD_PAPower.Value = new decimal(new int[] {
            88,
            0,
            0,
            0});
            // 
            // RF433
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "RF433";
            this.Command_Descritpion = "RF433 Settings";
            this.Command_Query = "AT@RF433?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "RF433";
            this.Size = new System.Drawing.Size(780, 210);
            this.Size_1050 = new System.Drawing.Size(780, 210);
            this.Size_1440 = new System.Drawing.Size(780, 230);
            this.Size_1920 = new System.Drawing.Size(780, 260);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_RadioInterval)).EndInit();
            this.flowLayoutPanel_RF433.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_PAPower)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
    /// <summary>
    /// FKS
    /// </summary>
    public class FKS : UC
    {
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Holds a single 720-wide inner panel, so the one row fills this flow panel.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_FKS;
        private System.Windows.Forms.Panel flp_panel_1;
        /// <summary>
        /// Lists three choices numbered 0 to 2 and starts on the "0-" item, matching the "0"
        /// default string at index 2.
        /// </summary>
        private CB CB_FunctionKeyMode;

        public FKS()
        {
            InitializeComponent();
            // Index 2 is the only entry with a control; indexes 1, 3, 4 and 5 hold null entries
            // with empty strings.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                { 1,new ControlObj(null ,null, string.Empty)},
                { 2,new ControlObj(CB_FunctionKeyMode,new List<Control>(){label1, flp_panel_1}, "0")},
                { 3,new ControlObj(null ,null, string.Empty)},
                { 4,new ControlObj(null ,null, string.Empty)},
                { 5,new ControlObj(null ,null, string.Empty)},
            };
            // No Show_Tip follows, because this panel has no numeric input.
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
        public override bool Check_Params_Valid()
        {
            // Returns true without inspecting the selected mode.
            return true;
        }
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Releases the CB created with this container.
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
            this.label1 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_FKS = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.CB_FunctionKeyMode = new CommandUC.CB(this.components);
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_FKS.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(34, 22);
            this.LB_COMMAND.Text = "FKS";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(478, 16);
            this.LB_DESCRIPTION.Text = "Function Key Settings. Used to configure the function key press operation.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_FKS);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 90);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_FKS, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(45, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(138, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Function Key Mode";
            // 
            // flowLayoutPanel_FKS
            // 
            this.flowLayoutPanel_FKS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_FKS.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_FKS.Location = new System.Drawing.Point(12, 36);
            this.flowLayoutPanel_FKS.Name = "flowLayoutPanel_FKS";
            this.flowLayoutPanel_FKS.Size = new System.Drawing.Size(740, 48);
            this.flowLayoutPanel_FKS.TabIndex = 6;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_FunctionKeyMode);
            this.flp_panel_1.Controls.Add(this.label1);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(720, 40);
            this.flp_panel_1.TabIndex = 1;
            // 
            // CB_FunctionKeyMode
            // 
            this.CB_FunctionKeyMode.DropDownWidth = 121;
            this.CB_FunctionKeyMode.FormattingEnabled = true;
            this.CB_FunctionKeyMode.Items.AddRange(new object[] {
            "0-The device will not perform any operation",
            "1-The device will power off",
            "2-SOS event will be triggered"});
            this.CB_FunctionKeyMode.Location = new System.Drawing.Point(189, 4);
            this.CB_FunctionKeyMode.Name = "CB_FunctionKeyMode";
            this.CB_FunctionKeyMode.Real_Value = "0";
            this.CB_FunctionKeyMode.Size = new System.Drawing.Size(386, 30);
            this.CB_FunctionKeyMode.TabIndex = 3;
            this.CB_FunctionKeyMode.Text = "0-The device will not perform any operation";
            // 
            // FKS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "FKS";
            this.Command_Descritpion = "Function Key Settings";
            this.Command_Query = "AT@FKS?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "FKS";
            this.Size = new System.Drawing.Size(780, 180);
            this.Size_1050 = new System.Drawing.Size(780, 180);
            this.Size_1440 = new System.Drawing.Size(780, 225);
            this.Size_1920 = new System.Drawing.Size(780, 250);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.flowLayoutPanel_FKS.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
    /// <summary>
    /// GNSSCFG
    /// </summary>
    public class GNSSCFG : UC
    {
        // Required designer variable.
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Accepts 60 to 300 and starts at 150, the value also used as its default string; label2
        /// beside it reads "seconds".
        /// </summary>
        private NUD NUD_GNSSTimeout;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_GNSSCFG;
        private System.Windows.Forms.Panel flp_panel_1;

        public GNSSCFG()
        {
            InitializeComponent();
            // Index 2 groups label1, label2 and flp_panel_1 with the timeout input; every other
            // index holds a null entry.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                { 1,new ControlObj(null ,null, string.Empty)},
                { 2,new ControlObj(NUD_GNSSTimeout,new List<Control>(){label1, label2, flp_panel_1}, "150")},
                { 3,new ControlObj(null ,null, string.Empty)},
                { 4,new ControlObj(null ,null, string.Empty)},
                { 5,new ControlObj(null ,null, string.Empty)},
            };
            // Runs once the dictionary is assigned, as in the other two panels.
            Refresh_CommandContext();
            // Uses the bounds set in InitializeComponent, so the tip reports 60 to 300.
            Show_Tip(NUD_GNSSTimeout, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_GNSSTimeout.Minimum, NUD_GNSSTimeout.Maximum, NUD_GNSSTimeout.Invalid_Range));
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
        public override bool Check_Params_Valid()
        {
            // Returns true without reading the timeout value.
            return true;
        }
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Releases the NUD created with this container before the base cleanup runs.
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.NUD_GNSSTimeout = new CommandUC.NUD(this.components);
            this.flowLayoutPanel_GNSSCFG = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_GNSSTimeout)).BeginInit();
            this.flowLayoutPanel_GNSSCFG.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(72, 22);
            this.LB_COMMAND.Text = "GNSSCFG";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(668, 16);
            this.LB_DESCRIPTION.Text = "GNSS Global Configuration. Used to configure the key properties (such as GNSS Tim" +
    "eout) of the GNSS.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_GNSSCFG);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 90);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_GNSSCFG, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(45, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "GNSS Timeout";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(265, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "seconds";
            // 
            // NUD_GNSSTimeout
            // 
            this.NUD_GNSSTimeout.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_GNSSTimeout.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_GNSSTimeout.Invalid_Range = "";
            this.NUD_GNSSTimeout.Location = new System.Drawing.Point(157, 4);
            this.NUD_GNSSTimeout.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.NUD_GNSSTimeout.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.NUD_GNSSTimeout.Name = "NUD_GNSSTimeout";
            this.NUD_GNSSTimeout.Size = new System.Drawing.Size(102, 28);
            this.NUD_GNSSTimeout.TabIndex = 5;
            this.NUD_GNSSTimeout.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
            // 
            // flowLayoutPanel_GNSSCFG
            // 
            this.flowLayoutPanel_GNSSCFG.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_GNSSCFG.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_GNSSCFG.Location = new System.Drawing.Point(12, 36);
            this.flowLayoutPanel_GNSSCFG.Name = "flowLayoutPanel_GNSSCFG";
            this.flowLayoutPanel_GNSSCFG.Size = new System.Drawing.Size(740, 48);
            this.flowLayoutPanel_GNSSCFG.TabIndex = 6;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.label1);
            this.flp_panel_1.Controls.Add(this.label2);
            this.flp_panel_1.Controls.Add(this.NUD_GNSSTimeout);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_1.TabIndex = 1;
            // 
            // GNSSCFG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "GNSSCFG";
            this.Command_Descritpion = "GNSS Global Configuration";
            this.Command_Query = "AT@GNSSCFG?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "GNSSCFG";
            this.Size = new System.Drawing.Size(780, 180);
            this.Size_1050 = new System.Drawing.Size(780, 180);
            this.Size_1440 = new System.Drawing.Size(780, 225);
            this.Size_1920 = new System.Drawing.Size(780, 250);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_GNSSTimeout)).EndInit();
            this.flowLayoutPanel_GNSSCFG.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
