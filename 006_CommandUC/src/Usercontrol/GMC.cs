/*
 * Describes the GMC command as a UC control with two combo-box parameters, a mode and a location
 * request number limit, plus two slots that have no control. The constructor maps parameter
 * indexes to controls and then calls Refresh_CommandContext. Parsing, command building, parameter
 * refresh and UI updates are all handed to the base class, and validation always passes.
 */
using SharedClass.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CommandUC.Comm;
using CommandUC.ChildForms;

using static CommandUC.Comm.PublicParams;
using CommandUC.Properties;
using System.Drawing;

namespace CommandUC.Usercontrol
{
    /*
     * Name: GMC
     * Query Command: AT@GMC?\password\,,FFFF$
     * */

    public class GMC : UC
    {
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private CB CB_LRNL;
        private CB CB_MODE_GMC;
        private CFlowLayoutPanel flowLayoutPanel_GMC;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private System.ComponentModel.IContainer components = null;

        public GMC()
        {
            InitializeComponent();
            // Keys are the parameter positions. Slots 3 and 4 have no control and an empty string,
            // so they hold their places in the index order without showing anything.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1, new ControlObj(CB_MODE_GMC, new List<Control> { label2 , flp_panel_1 }, "0") },//Query Default
                { 2, new ControlObj(CB_LRNL, new List<Control> { label3 , flp_panel_2 }, "0") },
                { 3, new ControlObj(null, null, String.Empty) },
                { 4, new ControlObj(null, null, String.Empty) },
            };
            // Runs only after Dic_Index_ControlObj is set, so anything it reads from that map is
            // already in place.
            Refresh_CommandContext();
        }

        public override string GetCommandContext(Object sender, EventArgs e)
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
            // Always returns true; nothing is checked here.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.CB_MODE_GMC = new CommandUC.CB(this.components);
            this.CB_LRNL = new CommandUC.CB(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_GMC = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_GMC.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(40, 22);
            this.LB_COMMAND.Text = "GMC";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(210, 16);
            this.LB_DESCRIPTION.Text = "Google Maps Hyperlink for Call.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_GMC);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 101);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_GMC, 0);
            // 
            // CB_MODE_GMC
            // 
            this.CB_MODE_GMC.DropDownWidth = 121;
            this.CB_MODE_GMC.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_MODE_GMC.FormattingEnabled = true;
            this.CB_MODE_GMC.Items.AddRange(new object[] {
            "0-Disable this function",
            "1-Enable this function"});
            this.CB_MODE_GMC.Location = new System.Drawing.Point(114, 5);
            this.CB_MODE_GMC.Name = "CB_MODE_GMC";
            this.CB_MODE_GMC.Real_Value = "0";
            this.CB_MODE_GMC.Size = new System.Drawing.Size(206, 30);
            this.CB_MODE_GMC.TabIndex = 2;            
            // 
            // CB_LRNL
            // 
            this.CB_LRNL.DropDownWidth = 121;
            this.CB_LRNL.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_LRNL.FormattingEnabled = true;
            this.CB_LRNL.Items.AddRange(new object[] {
            "0-No limit",
            "1-White list only"});
            this.CB_LRNL.Location = new System.Drawing.Point(254, 5);
            this.CB_LRNL.Name = "CB_LRNL";
            this.CB_LRNL.Real_Value = "0";
            this.CB_LRNL.Size = new System.Drawing.Size(168, 30);
            this.CB_LRNL.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(57, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 22);
            this.label2.TabIndex = 4;
            this.label2.Text = "Mode";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(23, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(223, 22);
            this.label3.TabIndex = 5;
            this.label3.Text = "Location Request Number Limit";
            // 
            // flowLayoutPanel_GMC
            // 
            this.flowLayoutPanel_GMC.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_GMC.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_GMC.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_GMC.Location = new System.Drawing.Point(9, 40);
            this.flowLayoutPanel_GMC.Name = "flowLayoutPanel_GMC";
            this.flowLayoutPanel_GMC.Size = new System.Drawing.Size(760, 49);
            this.flowLayoutPanel_GMC.TabIndex = 6;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_MODE_GMC);
            this.flp_panel_1.Controls.Add(this.label2);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(331, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.label3);
            this.flp_panel_2.Controls.Add(this.CB_LRNL);
            this.flp_panel_2.Location = new System.Drawing.Point(331, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(429, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // GMC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "GMC";
            this.Command_Descritpion = "Google Maps Hyperlink for Call";
            this.Command_Query = "AT@GMC?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "GMC";
            this.Size = new System.Drawing.Size(780, 191);
            this.Size_1050 = new System.Drawing.Size(780, 191);
            this.Size_1440 = new System.Drawing.Size(780, 230);
            this.Size_1920 = new System.Drawing.Size(780, 250);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.flowLayoutPanel_GMC.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
