/*
 * Builds the panel for the EDH command, with a mode combo box and two minute counters: driving
 * from 30 to 1440 and rest from 10 to 60. The constructor creates the controls, registers them by
 * index in the inherited Dic_Index_ControlObj, and then calls Refresh_CommandContext. Every
 * override except Check_Params_Valid passes straight to UC.
 */
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public class EDH : UC
    {
        public EDH()
        {
            // This must run first, because the map below stores references to the controls created
            // here, and until this call those fields are still null.
            InitializeComponent();
            // Indices 1 to 3 each pair an input control with its captions and panel plus a string
            // ("0", "240", "20"), while indices 4 to 6 hold no control, a null list and an empty
            // string.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                { 1, new ControlObj(CB_MODE_EDH, new List<Control>{ label6, flp_panel_1},         "0") },
                { 2, new ControlObj(NUD_DRIVING, new List<Control>{ label1,label2,flp_panel_2},   "240") },
                { 3, new ControlObj(NUD_REST,    new List<Control>{ label3,label4,flp_panel_3},   "20") },

                { 4, new ControlObj(null, null, String.Empty) },
                { 5, new ControlObj(null, null, String.Empty) },
                { 6, new ControlObj(null, null, String.Empty) }
            };
            Refresh_CommandContext();
            //Set Show Tip
            Show_Tip(NUD_DRIVING, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_DRIVING.Minimum, NUD_DRIVING.Maximum, NUD_DRIVING.Invalid_Range));
            // The tip text reads the limits set in InitializeComponent, 10 and 60 for NUD_REST, so
            // editing Minimum or Maximum there changes the tip as well.
            Show_Tip(NUD_REST, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_REST.Minimum, NUD_REST.Maximum, NUD_REST.Invalid_Range));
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
            // Returns true without reading any control, so nothing here rejects a value.
            return true;
        }
        public override void Update_UI_Reference(object[] args) { base.Update_UI_Reference(args); }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        private System.ComponentModel.IContainer components = null;
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label6 = new System.Windows.Forms.Label();
            this.CB_MODE_EDH = new CommandUC.CB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.NUD_DRIVING = new CommandUC.NUD(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.NUD_REST = new CommandUC.NUD(this.components);
            this.flowLayoutPanel_EDH = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.flp_panel_3 = new CommandUC.CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DRIVING)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_REST)).BeginInit();
            this.flowLayoutPanel_EDH.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(38, 22);
            this.LB_COMMAND.Text = "EDH";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(449, 16);
            this.LB_DESCRIPTION.Text = "Excessive Driving Hours Alarm. Configure the fatigue driving detection.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_EDH);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 130);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_EDH, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label6.Location = new System.Drawing.Point(120, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Mode";
            // 
            // CB_MODE_EDH
            // 
            this.CB_MODE_EDH.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.CB_MODE_EDH.FormattingEnabled = true;
            this.CB_MODE_EDH.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_MODE_EDH.Location = new System.Drawing.Point(178, 5);
            this.CB_MODE_EDH.Name = "CB_MODE_EDH";
            this.CB_MODE_EDH.Real_Value = "0";
            this.CB_MODE_EDH.Size = new System.Drawing.Size(193, 30);
            this.CB_MODE_EDH.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label1.Location = new System.Drawing.Point(47, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Driving Duration";
            // 
            // NUD_DRIVING
            // 
            this.NUD_DRIVING.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_DRIVING.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.NUD_DRIVING.Invalid_Range = "";
            this.NUD_DRIVING.Location = new System.Drawing.Point(178, 6);
            this.NUD_DRIVING.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.NUD_DRIVING.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.NUD_DRIVING.Name = "NUD_DRIVING";
            this.NUD_DRIVING.Size = new System.Drawing.Size(120, 28);
            this.NUD_DRIVING.TabIndex = 5;
            this.NUD_DRIVING.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label2.Location = new System.Drawing.Point(306, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "minutes";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label3.Location = new System.Drawing.Point(70, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "Rest Duration";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label4.Location = new System.Drawing.Point(305, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 22);
            this.label4.TabIndex = 2;
            this.label4.Text = "minutes";
            // 
            // NUD_REST
            // 
            this.NUD_REST.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_REST.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.NUD_REST.Invalid_Range = "";
            this.NUD_REST.Location = new System.Drawing.Point(179, 6);
            this.NUD_REST.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.NUD_REST.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NUD_REST.Name = "NUD_REST";
            this.NUD_REST.Size = new System.Drawing.Size(120, 28);
            this.NUD_REST.TabIndex = 5;
            this.NUD_REST.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // flowLayoutPanel_EDH
            // 
            this.flowLayoutPanel_EDH.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_EDH.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_EDH.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_EDH.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_EDH.Location = new System.Drawing.Point(8, 40);
            this.flowLayoutPanel_EDH.Name = "flowLayoutPanel_EDH";
            this.flowLayoutPanel_EDH.Size = new System.Drawing.Size(760, 87);
            this.flowLayoutPanel_EDH.TabIndex = 6;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_MODE_EDH);
            this.flp_panel_1.Controls.Add(this.label6);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(760, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.NUD_DRIVING);
            this.flp_panel_2.Controls.Add(this.label1);
            this.flp_panel_2.Controls.Add(this.label2);
            this.flp_panel_2.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.NUD_REST);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Controls.Add(this.label4);
            this.flp_panel_3.Location = new System.Drawing.Point(380, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // EDH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "EDH";
            this.Command_Descritpion = "Excessive Driving Hours Alarm";
            this.Command_Query = "AT@EDH?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "EDH";
            this.Size = new System.Drawing.Size(780, 220);
            this.Size_1050 = new System.Drawing.Size(780, 220);
            this.Size_1440 = new System.Drawing.Size(780, 260);
            this.Size_1920 = new System.Drawing.Size(780, 280);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DRIVING)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_REST)).EndInit();
            this.flowLayoutPanel_EDH.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.ResumeLayout(false);

        }

        private CommandUC.CB CB_MODE_EDH;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private CommandUC.NUD NUD_REST;
        private System.Windows.Forms.Label label4;
        private CommandUC.NUD NUD_DRIVING;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private CommandUC.CFlowLayoutPanel flowLayoutPanel_EDH;
        private CommandUC.CPanel flp_panel_1;
        private CommandUC.CPanel flp_panel_2;
        private CommandUC.CPanel flp_panel_3;
        #endregion
    }
}
