/*
 * Defines the SHOCK command panel, with a mode drop-down and spinners for sensitivity and
 * validity. The constructor builds the controls and maps them to numbered slots in
 * Dic_Index_ControlObj with their defaults. It then calls Refresh_CommandContext and attaches
 * range tips to both spinners. Every override except Check_Params_Valid forwards to UC.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    public class SHOCK : UC
    {
        private IContainer components;
        private Label label4;
        private Label label3;
        private Label label2;
        private NUD NUD_VALIDITY;
        private NUD NUD_SENSITIVITY;
        private CB CB_MODE;
        private Label label5;

        private CFlowLayoutPanel flowLayoutPanel_SHOCK;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;

        public SHOCK()
        {
            InitializeComponent();

            // Only slots 2 to 4 hold controls; slots 1, 5, 6 and 7 are empty. Slot 4 lists label5
            // alongside label4 and the panel. Its default "10" at the " *10ms" unit means 100 ms,
            // and its 1 to 500 range spans 10 ms to 5000 ms.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1,new ControlObj(null,null,string.Empty)},
                { 2,new ControlObj(CB_MODE,new List<Control>{label2,flp_panel_1},"1")},
                { 3,new ControlObj(NUD_SENSITIVITY,new List<Control>{label3,flp_panel_2},"3")},
                { 4,new ControlObj(NUD_VALIDITY,new List<Control>{label4,label5,flp_panel_3},"10")},
                { 5,new ControlObj(null,null,string.Empty)},
                { 6,new ControlObj(null,null,string.Empty)},
                { 7,new ControlObj(null,null,string.Empty)},
            };

            Refresh_CommandContext();

            // The tips are built from Minimum, Maximum and Invalid_Range, so they must run after
            // InitializeComponent has set these: 1 to 5 for sensitivity and 1 to 500 for validity.
            Show_Tip(NUD_SENSITIVITY,StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD,NUD_SENSITIVITY.Minimum,NUD_SENSITIVITY.Maximum,NUD_SENSITIVITY.Invalid_Range));
            Show_Tip(NUD_VALIDITY,StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD,NUD_VALIDITY.Minimum,NUD_VALIDITY.Maximum,NUD_VALIDITY.Invalid_Range));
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
        /// Returns true for any input. Values are bounded only by the spinners' Minimum and Maximum
        /// and by the two fixed CB_MODE items, "0-Disable" and "1-Enable".
        /// </summary>
        public override bool Check_Params_Valid()
        {
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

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
            components = new Container();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            CB_MODE = new CB(components);
            NUD_SENSITIVITY = new NUD(components);
            NUD_VALIDITY = new NUD(components);
            label5 = new Label();
            flowLayoutPanel_SHOCK = new CFlowLayoutPanel(components);
            flp_panel_1 = new CPanel(components);
            flp_panel_2 = new CPanel(components);
            flp_panel_3 = new CPanel(components);
            PANEL_CENTER.SuspendLayout();
            ((ISupportInitialize)NUD_SENSITIVITY).BeginInit();
            ((ISupportInitialize)NUD_VALIDITY).BeginInit();
            flowLayoutPanel_SHOCK.SuspendLayout();
            flp_panel_1.SuspendLayout();
            flp_panel_2.SuspendLayout();
            flp_panel_3.SuspendLayout();
            SuspendLayout();
            // 
            // LB_COMMAND
            // 
            LB_COMMAND.Size = new System.Drawing.Size(55, 22);
            LB_COMMAND.Text = "SHOCK";
            // 
            // LB_DESCRIPTION
            // 
            LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            LB_DESCRIPTION.Size = new System.Drawing.Size(116, 16);
            LB_DESCRIPTION.Text = "Shock Detection.";
            // 
            // PANEL_CENTER
            // 
            PANEL_CENTER.Controls.Add(flowLayoutPanel_SHOCK);
            PANEL_CENTER.Size = new System.Drawing.Size(780, 146);
            PANEL_CENTER.Controls.SetChildIndex(LB_DESCRIPTION, 0);
            PANEL_CENTER.Controls.SetChildIndex(flowLayoutPanel_SHOCK, 0);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            label2.Location = new System.Drawing.Point(128, 7);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(48, 22);
            label2.TabIndex = 2;
            label2.Text = "Mode";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            label3.Location = new System.Drawing.Point(104, 8);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(78, 22);
            label3.TabIndex = 3;
            label3.Text = "Sensitivity";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            label4.Location = new System.Drawing.Point(119, 8);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(60, 22);
            label4.TabIndex = 4;
            label4.Text = "Validity";
            // 
            // CB_MODE
            // 
            CB_MODE.DropDownWidth = 121;
            CB_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            CB_MODE.FormattingEnabled = true;
            CB_MODE.Items.AddRange(new object[] { "0-Disable", "1-Enable" });
            CB_MODE.Location = new System.Drawing.Point(184, 4);
            CB_MODE.Name = "CB_MODE";
            CB_MODE.Real_Value = "0";
            CB_MODE.Size = new System.Drawing.Size(121, 30);
            CB_MODE.TabIndex = 5;
            // 
            // NUD_SENSITIVITY
            // 
            NUD_SENSITIVITY.BorderStyle = BorderStyle.FixedSingle;
            NUD_SENSITIVITY.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            NUD_SENSITIVITY.Invalid_Range = "";
            NUD_SENSITIVITY.Location = new System.Drawing.Point(187, 6);
            NUD_SENSITIVITY.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            NUD_SENSITIVITY.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            NUD_SENSITIVITY.Name = "NUD_SENSITIVITY";
            NUD_SENSITIVITY.Size = new System.Drawing.Size(120, 28);
            NUD_SENSITIVITY.TabIndex = 6;
            NUD_SENSITIVITY.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // NUD_VALIDITY
            // 
            NUD_VALIDITY.BorderStyle = BorderStyle.FixedSingle;
            NUD_VALIDITY.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            NUD_VALIDITY.Invalid_Range = "";
            NUD_VALIDITY.Location = new System.Drawing.Point(184, 6);
            NUD_VALIDITY.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            NUD_VALIDITY.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            NUD_VALIDITY.Name = "NUD_VALIDITY";
            NUD_VALIDITY.Size = new System.Drawing.Size(120, 28);
            NUD_VALIDITY.TabIndex = 7;
            NUD_VALIDITY.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            label5.Location = new System.Drawing.Point(311, 8);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(56, 22);
            label5.TabIndex = 8;
            label5.Text = " *10ms";
            // 
            // flowLayoutPanel_SHOCK
            // 
            flowLayoutPanel_SHOCK.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            flowLayoutPanel_SHOCK.Controls.Add(flp_panel_1);
            flowLayoutPanel_SHOCK.Controls.Add(flp_panel_2);
            flowLayoutPanel_SHOCK.Controls.Add(flp_panel_3);
            flowLayoutPanel_SHOCK.Location = new System.Drawing.Point(10, 40);
            flowLayoutPanel_SHOCK.Name = "flowLayoutPanel_SHOCK";
            flowLayoutPanel_SHOCK.Size = new System.Drawing.Size(760, 87);
            flowLayoutPanel_SHOCK.TabIndex = 20;
            // 
            // flp_panel_1
            // 
            flp_panel_1.Controls.Add(CB_MODE);
            flp_panel_1.Controls.Add(label2);
            flp_panel_1.Location = new System.Drawing.Point(0, 0);
            flp_panel_1.Margin = new Padding(0);
            flp_panel_1.Name = "flp_panel_1";
            flp_panel_1.Size = new System.Drawing.Size(380, 40);
            flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            flp_panel_2.Controls.Add(NUD_SENSITIVITY);
            flp_panel_2.Controls.Add(label3);
            flp_panel_2.Location = new System.Drawing.Point(380, 0);
            flp_panel_2.Margin = new Padding(0);
            flp_panel_2.Name = "flp_panel_2";
            flp_panel_2.Size = new System.Drawing.Size(380, 40);
            flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            flp_panel_3.Controls.Add(NUD_VALIDITY);
            flp_panel_3.Controls.Add(label5);
            flp_panel_3.Controls.Add(label4);
            flp_panel_3.Location = new System.Drawing.Point(0, 40);
            flp_panel_3.Margin = new Padding(0);
            flp_panel_3.Name = "flp_panel_3";
            flp_panel_3.Size = new System.Drawing.Size(380, 40);
            flp_panel_3.TabIndex = 2;
            // 
            // SHOCK
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            AutoScaleMode = AutoScaleMode.Font;
            Command = "SHOCK";
            Command_Descritpion = "Shock Detection";
            Command_Query = "AT@SHOCK?\\password\\,,FFFF$";
            Font = new System.Drawing.Font("Alibaba Sans", 9F);
            Name = "SHOCK";
            Size = new System.Drawing.Size(780, 236);
            Size_1050 = new System.Drawing.Size(780, 236);
            Size_1440 = new System.Drawing.Size(780, 290);
            Size_1920 = new System.Drawing.Size(780, 310);
            PANEL_CENTER.ResumeLayout(false);
            PANEL_CENTER.PerformLayout();
            ((ISupportInitialize)NUD_SENSITIVITY).EndInit();
            ((ISupportInitialize)NUD_VALIDITY).EndInit();
            flowLayoutPanel_SHOCK.ResumeLayout(false);
            flp_panel_1.ResumeLayout(false);
            flp_panel_1.PerformLayout();
            flp_panel_2.ResumeLayout(false);
            flp_panel_2.PerformLayout();
            flp_panel_3.ResumeLayout(false);
            flp_panel_3.PerformLayout();
            ResumeLayout(false);
        }
    }
}
