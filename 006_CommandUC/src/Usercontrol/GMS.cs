/*
 * Edits the GMS command, which has a mode and a location request number limit plus two slots with
 * no control. GetCommandContext builds "AT@GMS=password,v1,v2,v3,v4,FFFF$" from the index map.
 * While doing so, it shows a link to the PWL command only when the limit's Real_Value is "1";
 * clicking that link passes "PWL" to Link_Command_Click. Parsing, refresh and UI updates are
 * handed to the base class.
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
     * Name: GMS
     * Query Command: AT@GMS?\password\,,FFFF$
     * */

    public class GMS : UC
    {
        private CB CB_MODE;
        private System.Windows.Forms.Label label6;
        private CB CB_LIMIT;
        private System.Windows.Forms.Label label1;
        private CFlowLayoutPanel flowLayoutPanel_GMS;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private LinkLabel linkLabelPWL;
        private System.ComponentModel.IContainer components = null;

        public GMS()
        {
            InitializeComponent();
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1, new ControlObj(CB_MODE, new List<Control> { label6 , flp_panel_1 }, "0") },//Query Default
                { 2, new ControlObj(CB_LIMIT, new List<Control> { label1 , flp_panel_2 }, "0") },
                { 3, new ControlObj(null, null, String.Empty) },
                { 4, new ControlObj(null, null, String.Empty) },
            };
            Refresh_CommandContext();
            linkLabelPWL.Click += linkLabelPWL_Click;
        }
        private void linkLabelPWL_Click(object sender, EventArgs e)
        {
            Link_Command_Click(this, "PWL");
        }

        public override string GetCommandContext(Object sender, EventArgs e)
        {
            var str = string.Empty;
            // Walks the keys from 1 to Count in order, so the map keys must run from 1 with no
            // gaps or the lookup throws. Each value is followed by a comma.
            for (var i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                // Link visibility changes only here, so it follows CB_LIMIT each time the command
                // text is built.
                if(i + 1 == 2)
                {
                    if(CB_LIMIT.Real_Value == "1")
                    {
                        linkLabelPWL.Visible = true;
                    }
                    else
                    {
                        linkLabelPWL.Visible = false;
                    }
                }
                str = str + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
            }

            // The loop leaves a trailing comma, which is why the format has no comma before FFFF$.
            // For example, mode "1" and limit "0" give "AT@GMS=P,1,0," followed by the two
            // empty-slot values, each with its comma, and then "FFFF$". The string is empty only
            // if the map is empty, and then "" is returned.
            if (!String.IsNullOrEmpty(str))
            {
                str = string.Format("AT@{0}={1},{2}FFFF$", Command, StaticPublicHelpers.GetDevicePassword(false), str);
            }
            return str;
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
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

        #region InitializeComponent
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label6 = new System.Windows.Forms.Label();
            this.CB_MODE = new CommandUC.CB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.CB_LIMIT = new CommandUC.CB(this.components);
            this.flowLayoutPanel_GMS = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.linkLabelPWL = new System.Windows.Forms.LinkLabel();
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_GMS.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(40, 22);
            this.LB_COMMAND.Text = "GMS";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(745, 16);
            this.LB_DESCRIPTION.Text = "Google Maps Hyperlink for SMS. Set the function of the terminal sending Location " +
    "SMS to respond the request SMS.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_GMS);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 120);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_GMS, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(71, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Mode";
            // 
            // CB_MODE
            // 
            this.CB_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_MODE.Location = new System.Drawing.Point(131, 4);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new System.Drawing.Size(173, 30);
            this.CB_MODE.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(29, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(223, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Location Request Number Limit";
            // 
            // CB_LIMIT
            // 
            this.CB_LIMIT.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_LIMIT.FormattingEnabled = true;
            this.CB_LIMIT.Items.AddRange(new object[] {
            "0-No limit",
            "1-White list only"});
            this.CB_LIMIT.Location = new System.Drawing.Point(261, 3);
            this.CB_LIMIT.Name = "CB_LIMIT";
            this.CB_LIMIT.Real_Value = "0";
            this.CB_LIMIT.Size = new System.Drawing.Size(169, 30);
            this.CB_LIMIT.TabIndex = 4;
            // 
            // flowLayoutPanel_GMS
            // 
            this.flowLayoutPanel_GMS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_GMS.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_GMS.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_GMS.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_GMS.Name = "flowLayoutPanel_GMS";
            this.flowLayoutPanel_GMS.Size = new System.Drawing.Size(760, 74);
            this.flowLayoutPanel_GMS.TabIndex = 5;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_MODE);
            this.flp_panel_1.Controls.Add(this.label6);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(318, 65);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.linkLabelPWL);
            this.flp_panel_2.Controls.Add(this.CB_LIMIT);
            this.flp_panel_2.Controls.Add(this.label1);
            this.flp_panel_2.Location = new System.Drawing.Point(318, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(442, 65);
            this.flp_panel_2.TabIndex = 1;
            // 
            // linkLabelPWL
            // 
            this.linkLabelPWL.AutoSize = true;
            this.linkLabelPWL.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabelPWL.LinkColor = System.Drawing.Color.Red;
            this.linkLabelPWL.Location = new System.Drawing.Point(213, 38);
            this.linkLabelPWL.Name = "linkLabelPWL";
            this.linkLabelPWL.Size = new System.Drawing.Size(217, 22);
            this.linkLabelPWL.TabIndex = 5;
            this.linkLabelPWL.TabStop = true;
            this.linkLabelPWL.Text = "Please see AT@PWL command.";
            this.linkLabelPWL.Visible = false;
            // 
            // GMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "GMS";
            this.Command_Descritpion = "Google Maps Hyperlink for SMS";
            this.Command_Query = "AT@GMS?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "GMS";
            this.Size = new System.Drawing.Size(780, 210);
            this.Size_1050 = new System.Drawing.Size(780, 210);
            this.Size_1440 = new System.Drawing.Size(780, 260);
            this.Size_1920 = new System.Drawing.Size(780, 280);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.flowLayoutPanel_GMS.ResumeLayout(false);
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
        #endregion
    }
}
